/*
 * Defines a product that consists of one optional payment, extending ProductCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BulletPayment"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BulletPayment", "http://www.fpml.org/FpML-5/reporting")]
    public class BulletPaymentCt : IxlaVel.XmlObjects.FpML55.Tns.ProductCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PaymentCt Payment
        {
            // Starts null. All payment details live inside the PaymentCt object.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
