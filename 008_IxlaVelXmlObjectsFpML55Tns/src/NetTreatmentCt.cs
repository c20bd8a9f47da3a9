#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NetTreatment", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NetTreatmentCt
    {
        /// <summary>
        /// Element 'alg:paymentDetails', type 'InterestPaymentDetailsCt'
        /// The net amount and details of the interest leg(s).
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("paymentDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public InterestPaymentDetailsCt PaymentDetails { get; set; }
    }
}
