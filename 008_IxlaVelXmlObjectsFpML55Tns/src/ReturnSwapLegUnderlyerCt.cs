/*
 * Abstract leg type that adds to DirectionalLegCt a strike date, the underlyer and settlement
 * details. It cannot be created directly, so these members reach a document only through a
 * subclass.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapLegUnderlyer", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class ReturnSwapLegUnderlyerCt : DirectionalLegCt
    {

        [LxElementCt("strikeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt StrikeDate { get; set; }

        [LxElementCt("underlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public UnderlyerCt Underlyer { get; set; }

        /// <summary>
        /// Nullable enum: null means the element is not set, and any other value must be a member
        /// of SettlementTypeEnumEnum.
        /// </summary>
        [LxElementValue("settlementType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public SettlementTypeEnumEnum? SettlementType { get; set; }

        [LxElementCt("settlementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt SettlementDate { get; set; }

        /// <summary>
        /// SettlementAmount, as money, and SettlementCurrency, as a currency, are separate optional
        /// elements. Nothing here ties them together or checks that only one is set.
        /// </summary>
        [LxElementCt("settlementAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt SettlementAmount { get; set; }

        [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt SettlementCurrency { get; set; }

    }

}
