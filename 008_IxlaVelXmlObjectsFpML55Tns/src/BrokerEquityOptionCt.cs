/*
 * Extends the short-form equity derivative base with broker-specific data: a delta-crossed flag, a
 * brokerage fee and free-text notes. All three members are optional and are stored as given.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BrokerEquityOption"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BrokerEquityOption", "http://www.fpml.org/FpML-5/reporting")]
    public class BrokerEquityOptionCt : IxlaVel.XmlObjects.FpML55.Tns.EquityDerivativeShortFormBaseCt
    {
        /// <summary>
        /// Type: xsd:boolean
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("deltaCrossed", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? DeltaCrossed
        {
            // Nullable flag: null means not stated, which differs from false.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("brokerageFee", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.MoneyCt BrokerageFee
        {
            // MoneyCt object reference, which is null when no fee is recorded.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("brokerNotes", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string BrokerNotes
        {
            // Free text mapped to xsd:string. Unlike the 255-character normalizedString values
            // elsewhere, its attribute declares no length limit.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
