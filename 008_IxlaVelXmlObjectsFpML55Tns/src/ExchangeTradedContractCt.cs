/*
 * Concrete exchange-traded contract that adds a multiplier, a contract reference string and an
 * expiration date to ExchangeTradedCt; ExchangeTradedOptionCt builds on it.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeTradedContract", "http://www.fpml.org/FpML-5/reporting")]
    public class ExchangeTradedContractCt : ExchangeTradedCt
    {

        /// <summary>
        /// Multiplier is a BigInteger typed as XSD positiveInteger, so its values start at 1 and
        /// have no fixed upper size.
        /// </summary>
        [LxElementValue("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? Multiplier { get; set; }


        [LxElementValue("contractReference", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public string ContractReference { get; set; }


        [LxElementCt("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt ExpirationDate { get; set; }

    }
}
