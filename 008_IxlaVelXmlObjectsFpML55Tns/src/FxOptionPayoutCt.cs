/*
 * Extends a non-negative money amount with a payout style and settlement information, so the
 * amount itself is held by the base type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxOptionPayout", "http://www.fpml.org/FpML-5/reporting")]
    public class FxOptionPayoutCt : NonNegativeMoneyCt
    {
        /// <summary>
        /// Nullable enum, so the payout style stays unset until a caller assigns one.
        /// </summary>
        [LxElementValueAttribute("payoutStyle", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdAutoDetect, MaxOccurs=1, MinOccurs=0)]
        public PayoutEnumEnum? PayoutStyle { get; set; }
        
        [LxElementCtAttribute("settlementInformation", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public SettlementInformationCt SettlementInformation { get; set; }
    }
}
