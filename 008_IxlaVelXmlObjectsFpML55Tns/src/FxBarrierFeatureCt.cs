/*
 * Holds the terms of an FX barrier as an XML-mapped object whose attributes give each child
 * element's name in the FpML reporting namespace, its XSD type and its occurrence limits. The
 * barrier is described by its type and direction enums, the currency pair and trigger rate, and an
 * observation window that pairs a date with a separate business-center time at each end. Repeated
 * information sources and observation points are kept in lists.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxBarrierFeature complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxBarrierFeature", "http://www.fpml.org/FpML-5/reporting")]
	public class FxBarrierFeatureCt
	{
		 [LxElementValue("barrierType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<FxBarrierTypeEnumEnum> BarrierType { get; set; }

		 [LxElementValue("direction", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<FxBarrierDirectionEnumEnum> Direction { get; set; }

		 [LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }

		 /// <summary>
		 /// MinExclusive="0" declares that the rate must be strictly positive: 1.25 meets it, while
		 /// 0 does not.
		 /// </summary>
		 [LxElementValue("triggerRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Decimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
		 public Nullable<BigDecimal> TriggerRate { get; set; }

		 /// <summary>
		 /// The window's start is this date plus the optional time in ObservationStartTime; the end
		 /// uses the same pairing with ObservationEndDate and ObservationEndTime.
		 /// </summary>
		 [LxElementValue("observationStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> ObservationStartDate { get; set; }

		 [LxElementCt("observationStartTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public BusinessCenterTimeCt ObservationStartTime { get; set; }

		 [LxElementValue("observationEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> ObservationEndDate { get; set; }

		 [LxElementCt("observationEndTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public BusinessCenterTimeCt ObservationEndTime { get; set; }

		 /// <summary>
		 /// Both lists are get-only and start empty, so they are filled with Add; an empty list
		 /// stands for no occurrences of the element.
		 /// </summary>
		 [LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<InformationSourceCt> InformationSources { get; } = new List<InformationSourceCt>();

		 [LxElementCt("observationPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxBusinessCenterDateTimeCt> ObservationPoints { get; } = new List<FxBusinessCenterDateTimeCt>();
	}
}
