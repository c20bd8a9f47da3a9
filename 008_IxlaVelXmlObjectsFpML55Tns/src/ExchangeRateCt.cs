/*
 * Describes an exchange rate as a quoted currency pair, the rate, an optional spot rate, forward
 * points and point value, plus any number of cross rates, with each decimal a nullable BigDecimal
 * so it can be absent.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeRate", "http://www.fpml.org/FpML-5/reporting")]
    public class ExchangeRateCt
    {

        [LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }


        /// <summary>
        /// MinExclusive 0 on rate and spotRate declares a strictly positive range: 1.2345 lies
        /// inside it, while 0 does not.
        /// </summary>
        [LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive="0")]
        public BigDecimal? Rate { get; set; }


        [LxElementValue("spotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive="0")]
        public BigDecimal? SpotRate { get; set; }


        /// <summary>
        /// ForwardPoints has no lower bound, so negative points such as -0.0025 stay within its
        /// declared range.
        /// </summary>
        [LxElementValue("forwardPoints", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ForwardPoints { get; set; }


        /// <summary>
        /// The pattern is the literal 1, and an XSD pattern must match the whole lexical value, so
        /// 1 matches while 1.0 does not.
        /// </summary>
        [LxElementValue("pointValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, Pattern="1")]
        public BigDecimal? PointValue { get; set; }


        [LxElementCt("crossRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<CrossRateCt> CrossRates { get; } = new List<CrossRateCt>();

    }
}
