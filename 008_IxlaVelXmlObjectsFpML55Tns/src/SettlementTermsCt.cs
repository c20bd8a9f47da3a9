namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementTerms
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementTerms", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementTermsCt
    {

        /// <summary>Attribute that stands for  %22;id%22;.</summary>
        [LxAttribute("id", "", LxValueType.Undefined, XsdType.ID)]
        public string Id { get; set; }    /// <summary>
        /// Element that stands for  %22;settlementCurrency%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt SettlementCurrency { get; set; }
    }
}
