#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Defines the structure for representations that can be made under an agreement, if any; it is optional. These representations include:
	/// 1. non-reliance;
	/// 2. agreements regarding hedging;
	/// 3. agreement regarding the index disclaimer;
	/// 4. additional acknowledgments.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("Representations","http://www.fpml.org/FpML-5/reporting")]
	public class RepresentationsCt {
		/// <summary>
		/// Each representation is a nullable flag, so an omitted element stays distinct from an
		/// explicit false. The serializer writes only the flags that have values.
		/// </summary>
		[LxElementValueAttribute("nonReliance","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? NonReliance {get;set;}
		[LxElementValueAttribute("agreementsRegardingHedging","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? AgreementsRegardingHedging {get;set;}
		[LxElementValueAttribute("indexDisclaimer","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? IndexDisclaimer {get;set;}
		[LxElementValueAttribute("additionalAcknowledgements","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? AdditionalAcknowledgements {get;set;}
	}
}
