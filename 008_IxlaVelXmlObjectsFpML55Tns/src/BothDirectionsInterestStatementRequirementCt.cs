using IxlaVel.XmlObjects.Runtime;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    // &lt;xs:complexType name="BothDirectionsInterestStatementRequirement"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BothDirectionsInterestStatementRequirement", "http://www.fpml.org/FpML-5/reporting")]
    public class BothDirectionsInterestStatementRequirementCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: Unbounded
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("interestAccrued", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public System.Collections.Generic.List<IxlaVel.XmlObjects.FpML55.Tns.InterestAccruedCt> InterestAccrueds { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.InterestAccruedCt>();
    }
    // &lt;/xs:complexType&gt;
}
