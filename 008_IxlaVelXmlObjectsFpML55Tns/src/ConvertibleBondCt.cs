using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A security representing a convertible bond.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ConvertibleBond", "http://www.fpml.org/FpML-5/reporting")]
    public class ConvertibleBondCt : BondCt
    {
        /// <summary>
        /// The underlying equity of a bond.
        /// </summary>
        [LxElementCt("underlyingEquity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EquityAssetCt UnderlyingEquity { get; set; }
        
        /// <summary>
        /// The redemption date of the bond.
        /// </summary>
        [LxElementValue("redemptionDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<LxDateTime> RedemptionDate { get; set; }
    }
}
