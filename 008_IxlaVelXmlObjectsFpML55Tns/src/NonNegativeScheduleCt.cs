#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonNegativeSchedule", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonNegativeScheduleCt
    {
        /// <summary>
        /// Attribute 'alg:id', type 'id'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtId)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public string Id { get; set; }

        /// <summary>
        /// Element 'alg:initialValue', value type 'BigDecimal'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("initialValue", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<BigDecimal> InitialValue { get; set; }

        /// <summary>
        /// Element 'alg:step', type 'NonNegativeStepCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("step", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<NonNegativeStepCt> Steps { get; } = new global::System.Collections.Generic.List<NonNegativeStepCt>();
    }
}
