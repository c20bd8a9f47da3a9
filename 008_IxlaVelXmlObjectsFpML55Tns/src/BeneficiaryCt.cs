/*
 * Describes a payment beneficiary by routing data and a party reference. Routing may come as
 * identifiers, as explicit details or as both combined, each in its own optional property; all
 * three may be set or left null at once, since nothing in this class limits them to one.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("Beneficiary", "http://www.fpml.org/FpML-5/reporting")]
	public class BeneficiaryCt
	{
		[LxElementCt("routingIds", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RoutingIdsCt? RoutingIds { get; set; }

		[LxElementCt("routingExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RoutingExplicitDetailsCt? RoutingExplicitDetails { get; set; }

		[LxElementCt("routingIdsAndExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RoutingIdsAndExplicitDetailsCt? RoutingIdsAndExplicitDetails { get; set; }

		[LxElementCt("beneficiaryPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? BeneficiaryPartyReference { get; set; }
	}
}
