/*
 * Extends the exchange-traded contract with an optional strike and option type, so it also carries
 * the multiplier, contract reference and expiration date.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeTradedOption", "http://www.fpml.org/FpML-5/reporting")]
    public class ExchangeTradedOptionCt : ExchangeTradedContractCt
    {

        [LxElementValue("strike", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Strike { get; set; }


        /// <summary>
        /// Mapped as an enumeration into PutCallEnumEnum and nullable, so it may be left unset.
        /// </summary>
        [LxElementValue("optionType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public PutCallEnumEnum? OptionType { get; set; }
    } //	End Class ExchangeTradedOptionCt
}
