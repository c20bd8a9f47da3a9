/*
 * Extends section identification with two optional elements: how many sections the report has and
 * whether all submissions are complete.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportIdentification","http://www.fpml.org/FpML-5/reporting")]
	public class ReportIdentificationCt : ReportSectionIdentificationCt {
		/// <summary>
		/// BigInteger backs xsd:integer, so any section count fits without overflow; null means the
		/// element is absent.
		/// </summary>
		[LxElementValueAttribute("numberOfSections","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdInteger, MinOccurs=0, MaxOccurs=1)]
		public System.Numerics.BigInteger? NumberOfSections {get;set;}
		[LxElementValueAttribute("submissionsComplete","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? SubmissionsComplete {get;set;}
	}
}
