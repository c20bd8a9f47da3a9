namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessEventIdentifier"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessEventIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessEventIdentifierCt
    {
        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.ID)]
        public string Id
        {
            // Document-unique xsd:ID; optional.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt PartyReference
        {
            // Party and account references are independent optional elements.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt AccountReference
        {
            // Null omits the element.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("eventId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.EventIdCt EventId
        {
            // The event id is an optional element; nothing in this class requires it.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
