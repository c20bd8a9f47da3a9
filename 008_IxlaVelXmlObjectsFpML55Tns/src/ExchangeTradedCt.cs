/*
 * Abstract base for exchange-traded underlyings that extends UnderlyingAssetCt with three lists of
 * exchange identifiers: related, options and specified. The contract and calculated-price types
 * derive from it, so each such asset carries these lists, which are allocated with the instance
 * and never null.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeTraded", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class ExchangeTradedCt : UnderlyingAssetCt
    {

        [LxElementCt("relatedExchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ExchangeIdCt> RelatedExchangeIds { get; } = new List<ExchangeIdCt>();


        [LxElementCt("optionsExchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ExchangeIdCt> OptionsExchangeIds { get; } = new List<ExchangeIdCt>();


        [LxElementCt("specifiedExchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ExchangeIdCt> SpecifiedExchangeIds { get; } = new List<ExchangeIdCt>();

    }
}
