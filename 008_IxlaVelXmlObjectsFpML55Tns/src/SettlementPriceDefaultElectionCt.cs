namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementPriceDefaultElection
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementPriceDefaultElection", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementPriceDefaultElectionCt
    {

        /// <summary>Attribute that stands for  %22;settlementPriceDefaultElectionScheme%22;.</summary>
        [LxAttribute("settlementPriceDefaultElectionScheme", "", LxValueType.Undefined, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/settlement-price-default-election")]
        public string SettlementPriceDefaultElectionScheme { get; set; }

        /// <summary>Value: the default value is %22;&%23;34;.</summary>
        [LxValue(LxValueType.Undefined, XsdType.String, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
