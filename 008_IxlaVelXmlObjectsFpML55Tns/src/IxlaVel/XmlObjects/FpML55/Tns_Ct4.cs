/*
 * Model classes for four XML complex types in the FpML reporting namespace, one class per type.
 * The Lx attributes on each class and property record the XML name, namespace, XSD type and
 * occurrence limits that tie each member to a child element, an XML attribute or the element's
 * text. Members are plain auto-properties with no checks, so any value set in code is stored as
 * given. Nested objects hold child elements, such as FailureToPayCt.GracePeriodExtension, and
 * get-only lists hold repeating children.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55
{
	namespace Tns
	{
		[LxSimpleComplexTypeDefinition("FacilityType",@"http://www.fpml.org/FpML-5/reporting")]
		public class FacilityTypeCt
		{

			/// <summary>
			/// The Default on the attribute is not assigned to the property, so it stays null until
			/// set. The empty namespace makes it an unqualified XML attribute, unlike the elements,
			/// which sit in the reporting namespace.
			/// </summary>
			[LxAttribute("facilityTypeScheme","",LxValueType.Value,XsdType.UriReference, Default = "http://www.fpml.org/coding-scheme/facility-type")]
			public string FacilityTypeScheme
			{
				get;
				set;
			}

			/// <summary>
			/// The element's text content starts as "" rather than null. The 255-character
			/// MaxLength is declared only on the attribute; the setter does not enforce it.
			/// </summary>
			[LxValue(LxValueType.Value, XsdType.String, MaxLength = "255")]
			public string Value
			{
				get;
				set;
			} = "";
		}

		[LxSimpleComplexTypeDefinition("FailureToPay",@"http://www.fpml.org/FpML-5/reporting")]
		public class FailureToPayCt
		{

			/// <summary>
			/// Nullable, so an unset flag stays distinct from an explicit false.
			/// </summary>
			[LxElementValue("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? Applicable
			{
				get;
				set;
			}

			[LxElementCt("gracePeriodExtension", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public GracePeriodExtensionCt GracePeriodExtension
			{
				get;
				set;
			}

			[LxElementCt("paymentRequirement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public MoneyCt PaymentRequirement
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Adds no members of its own and takes all of its content from CreditEventCt.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FailureToPayEvent",@"http://www.fpml.org/FpML-5/reporting")]
		public class FailureToPayEventCt : CreditEventCt
		{
		}

		[LxSimpleComplexTypeDefinition("FallbackReferencePrice",@"http://www.fpml.org/FpML-5/reporting")]
		public class FallbackReferencePriceCt
		{

			[LxElementCt("valuationPostponement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public ValuationPostponementCt ValuationPostponement
			{
				get;
				set;
			}

			[LxElementCt("fallbackSurveyValuationPostponenment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public EmptyCt FallbackSurveyValuationPostponenment
			{
				get;
				set;
			}

			/// <summary>
			/// The list is created with the object and exposed get-only, so it is never null and
			/// callers add to it instead of replacing it. A MaxOccurs of Int32.MaxValue allows any
			/// number of repeats, including none.
			/// </summary>
			private List<SettlementRateOptionCt> p_FallbackSettlementRateOptions = new List<SettlementRateOptionCt>();
			[LxElementCt("fallbackSettlementRateOption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
			public List<SettlementRateOptionCt> FallbackSettlementRateOptions
			{
				get
				{
					return this.p_FallbackSettlementRateOptions;
				}
			}

			[LxElementCt("calculationAgentDetermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationAgentCt CalculationAgentDetermination
			{
				get;
				set;
			}
		}
	}
}
