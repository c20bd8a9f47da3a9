namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementRateOption
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementRateOption", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementRateOptionCt
    {

        /// <summary>Attribute that stands for  %22;settlementRateOptionScheme%22;.</summary>
        [LxAttribute("settlementRateOptionScheme", "", LxValueType.Undefined, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/settlement-rate-option")]
        public string SettlementRateOptionScheme { get; set; }

        /// <summary>Value: the default value is %22;&%23;34;.</summary>
        [LxValue(LxValueType.Undefined, XsdType.String, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
