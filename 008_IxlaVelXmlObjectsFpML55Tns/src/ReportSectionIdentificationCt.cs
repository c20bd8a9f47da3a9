/*
 * Identifies one report section by an optional report identifier and an optional section number,
 * and both may be null together.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportSectionIdentification","http://www.fpml.org/FpML-5/reporting")]
	public class ReportSectionIdentificationCt {
		[LxElementCtAttribute("reportId","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ReportIdCt? ReportId {get;set;}
		/// <summary>
		/// Unbounded BigInteger matches the range of xsd:integer.
		/// </summary>
		[LxElementValueAttribute("sectionNumber","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdInteger, MinOccurs=0, MaxOccurs=1)]
		public System.Numerics.BigInteger? SectionNumber {get;set;}
	}
}
