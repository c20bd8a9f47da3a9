/*
 * Describes a bond option by extending OptionBaseExtendedCt with a strike and the bond the option
 * is on. Bond and ConvertibleBond are stored independently, so this class allows either, both or
 * neither to be set. Any choice between them has to be made by the code that fills or reads the
 * object.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BondOption"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BondOption", "http://www.fpml.org/FpML-5/reporting")]
    public class BondOptionCt : IxlaVel.XmlObjects.FpML55.Tns.OptionBaseExtendedCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("strike", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BondOptionStrikeCt Strike
        {
            // BondOptionStrikeCt holds a reference swap curve and a price, each of them optional.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("bond", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BondCt Bond
        {
            // Holds a full BondCt object whose own members are all optional too, so a non-null
            // Bond can still be nearly empty.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("convertibleBond", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.ConvertibleBondCt ConvertibleBond
        {
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
