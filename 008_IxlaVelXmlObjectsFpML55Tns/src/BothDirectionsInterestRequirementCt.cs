/*
 * Captures an interest requirement that applies in both directions. It has optional net and gross
 * treatment objects and an unbounded list of accrued-interest entries. The list property is
 * get-only and is created along with the object, so it is never null. Callers add or remove
 * entries on it rather than assigning a new list. An empty list matches MinOccurs 0.
 */
using IxlaVel.XmlObjects.Runtime;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    // &lt;xs:complexType name="BothDirectionsInterestRequirement"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BothDirectionsInterestRequirement", "http://www.fpml.org/FpML-5/reporting")]
    public class BothDirectionsInterestRequirementCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("netTreatment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.NetTreatmentCt NetTreatment
        {
            // NetTreatment and GrossTreatment are independent optional references, and this class
            // lets both be set at once.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("grossTreatment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.GrossTreatmentCt GrossTreatment
        {
            // Starts null, like NetTreatment.
            get;
            set;
        }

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
