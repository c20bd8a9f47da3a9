#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonNegativeMoney", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonNegativeMoneyCt : MoneyBaseCt
    {
        /// <summary>
        /// Element 'alg:amount', value type 'BigDecimal'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("amount", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<BigDecimal> Amount { get; set; }
    }
}
