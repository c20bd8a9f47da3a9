/*
 * Maps the BankruptcyEvent type, adding nothing to the members it inherits from CreditEventCt.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BankruptcyEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class BankruptcyEventCt : CreditEventCt
	{
	}
}
