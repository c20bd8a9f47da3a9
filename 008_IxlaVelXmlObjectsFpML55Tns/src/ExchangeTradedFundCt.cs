/*
 * Concrete calculated-price exchange-traded type that adds only an optional fund manager string;
 * the constituent and exchange identifier lists come from its base classes.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeTradedFund", "http://www.fpml.org/FpML-5/reporting")]
    public class ExchangeTradedFundCt : ExchangeTradedCalculatedPriceCt
    {

        [LxElementValue("fundManager", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public string FundManager { get; set; }

    }
}
