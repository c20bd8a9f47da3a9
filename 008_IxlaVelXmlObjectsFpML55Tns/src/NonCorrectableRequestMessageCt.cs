#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonCorrectableRequestMessage", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonCorrectableRequestMessageCt : RequestMessageCt
    {
        /// <summary>
        /// Element 'alg:parentCorrelationId', type 'CorrelationIdCt'
        /// Points to a businessMessageReference whose correlationId value should be used
        /// by verb -&lt; verb correlation.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("parentCorrelationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public CorrelationIdCt ParentCorrelationId { get; set; }

        /// <summary>
        /// Element 'alg:correlationId', type 'CorrelationIdCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public CorrelationIdCt CorrelationId { get; set; }

        /// <summary>
        /// Element 'alg:sequenceNumber', value type 'System.Numerics.BigInteger'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtNonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<global::System.Numerics.BigInteger> SequenceNumber { get; set; }

        /// <summary>
        /// Element 'alg:onBehalfOf', type 'OnBehalfOfCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("onBehalfOf", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<OnBehalfOfCt> OnBehalfOfs { get; } = new global::System.Collections.Generic.List<OnBehalfOfCt>();
    }
}
