/*
 * Maps an averaging feature of an FX option to XML: each property's attribute names its child
 * element in the FpML reporting namespace, its XSD type and how often it may occur. Single-valued
 * children are plain or nullable properties, while the repeated rateObservation element is held in
 * a list.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxAsianFeature complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxAsianFeature", "http://www.fpml.org/FpML-5/reporting")]
	public class FxAsianFeatureCt
	{
		 [LxElementCt("primaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public InformationSourceCt PrimaryRateSource { get; set; }

		 [LxElementCt("secondaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public InformationSourceCt SecondaryRateSource { get; set; }

		 [LxElementCt("fixingTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public BusinessCenterTimeCt FixingTime { get; set; }

		 [LxElementCt("observationSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxAverageRateObservationScheduleCt ObservationSchedule { get; set; }

		 /// <summary>
		 /// An enum-valued element, marked LxValueType.Enum; null means no quote basis is set.
		 /// </summary>
		 [LxElementValue("rateObservationQuoteBasis", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<StrikeQuoteBasisEnumEnum> RateObservationQuoteBasis { get; set; }

		 [LxElementValue("payoutFormula", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_String, MinOccurs=0, MaxOccurs=1)]
		 public String PayoutFormula { get; set; }

		 /// <summary>
		 /// The schema type is xsd:int but the value is held as a BigInteger, so the property type
		 /// alone does not bound it to the 32-bit range.
		 /// </summary>
		 [LxElementValue("precision", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Int, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<System.Numerics.BigInteger> Precision { get; set; }

		 /// <summary>
		 /// Get-only and created empty, so callers add observations to this list rather than assign
		 /// one; Int32.MaxValue stands for an unbounded count.
		 /// </summary>
		 [LxElementCt("rateObservation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxAverageRateObservationCt> RateObservations { get; } = new List<FxAverageRateObservationCt>();
	}
}
