namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementPeriodsReference
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementPeriodsReferenceCt : ReferenceCt
    {

        /// <summary>Attribute that stands for  %22;href%22;.</summary>
        [LxAttribute("href", "", LxValueType.Undefined, XsdType.IDREF, Required = true)]
        public string Href { get; set; } = "";
    }
}
