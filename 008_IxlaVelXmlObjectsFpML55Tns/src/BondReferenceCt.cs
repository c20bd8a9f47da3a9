/*
 * Refers to a bond and records two yes/no flags about it. Each member maps to an element in the
 * FpML reporting namespace.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BondReference"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BondReference", "http://www.fpml.org/FpML-5/reporting")]
    public class BondReferenceCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("bond", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BondCt Bond
        {
            // Holds a full BondCt object rather than an ID reference, so the bond's details are
            // carried inside this object.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:boolean
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("conditionPrecedentBond", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ConditionPrecedentBond
        {
            // bool? gives three states: true, false, and null for a flag that was never set. Code
            // that treats null as false loses that distinction.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:boolean
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("discrepancyClause", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? DiscrepancyClause
        {
            // Follows the same three-state rule as ConditionPrecedentBond, and the two flags are
            // independent of each other.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
