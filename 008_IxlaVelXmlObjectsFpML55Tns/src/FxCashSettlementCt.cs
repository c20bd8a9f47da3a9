using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxCashSettlement complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxCashSettlement", "http://www.fpml.org/FpML-5/reporting")]
	public class FxCashSettlementCt
	{
		 /// <summary>
		 /// Settlement and reference currencies are separate single elements; null means the
		 /// element is absent.
		 /// </summary>
		 [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CurrencyCt SettlementCurrency { get; set; }

		 [LxElementCt("referenceCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CurrencyCt ReferenceCurrency { get; set; }

		 /// <summary>
		 /// Uses a positive-money type, so the notional cannot be zero or negative under the
		 /// schema.
		 /// </summary>
		 [LxElementCt("notionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public PositiveMoneyCt NotionalAmount { get; set; }

		 [LxElementCt("settlementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public AdjustableDateCt SettlementDate { get; set; }

		 /// <summary>
		 /// Both fixing lists start empty and are never null; items keep document order when
		 /// written.
		 /// </summary>
		 [LxElementCt("fixing", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxFixingCt> Fixings { get; } = new List<FxFixingCt>();

		 [LxElementCt("rateSourceFixing", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxRateSourceFixingCt> RateSourceFixings { get; } = new List<FxRateSourceFixingCt>();
	}
}
