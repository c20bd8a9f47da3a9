/*
 * Describes one reporting regime: an optional regime name and reporting role, two optional
 * clearing flags, an optional entity classification, and any number of supervisor registrations
 * and reporting purposes.
 */
#pragma warning disable CS1591

using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportingRegime","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingRegimeCt {
		[LxElementCtAttribute("name","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ReportingRegimeNameCt? Name {get;set;}
		[LxElementCtAttribute("reportingRole","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ReportingRoleCt? ReportingRole {get;set;}
		/// <summary>
		/// Nullable bools keep three states: null when the element is absent, otherwise the
		/// explicit true or false.
		/// </summary>
		[LxElementValueAttribute("mandatorilyClearable","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? MandatorilyClearable {get;set;}
		[LxElementValueAttribute("exceedsClearingThreshold","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? ExceedsClearingThreshold {get;set;}
		[LxElementCtAttribute("entityClassification","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EntityClassificationCt? EntityClassification {get;set;}
		/// <summary>
		/// Both repeating members are get-only lists created empty, so callers add entries and
		/// never see null; an empty list means no such element.
		/// </summary>
		[LxElementCtAttribute("supervisorRegistration","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<SupervisorRegistrationCt> SupervisorRegistrations { get; } = new List<SupervisorRegistrationCt>();
		[LxElementCtAttribute("reportingPurpose","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ReportingPurposeCt> ReportingPurposes { get; } = new List<ReportingPurposeCt>();
	}
}
