#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonNegativeStep", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonNegativeStepCt : StepBaseCt
    {
        /// <summary>
        /// Element 'alg:stepValue', value type 'BigDecimal'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("stepValue", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<BigDecimal> StepValue { get; set; }
    }
}
