/*
 * Declares an abstract base type with no members. PercentageRuleCt derives from it to give a
 * concrete payment rule.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PaymentRule", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class PaymentRuleCt
    {
    }
}
