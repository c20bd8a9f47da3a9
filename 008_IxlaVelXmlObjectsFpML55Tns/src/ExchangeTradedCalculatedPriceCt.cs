/*
 * Abstract exchange-traded type that adds a list of constituent exchange identifiers.
 * ExchangeTradedFundCt is the concrete subclass, and the list is created with each instance.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeTradedCalculatedPrice", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class ExchangeTradedCalculatedPriceCt : ExchangeTradedCt
    {

        [LxElementCt("constituentExchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ExchangeIdCt> ConstituentExchangeIds { get; } = new List<ExchangeIdCt>();

    }
}
