/*
 * Models an exception message by extending the base message type with an exception-specific
 * header, correlation identifiers, a sequence number, extra data, and repeated validation and
 * reason entries. Single children stay null when absent, while the two lists are allocated up
 * front and exposed without setters.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Exception", "http://www.fpml.org/FpML-5/reporting")]
    public class ExceptionCt : MessageCt
    {

        [LxElementCt("header", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExceptionMessageHeaderCt Header { get; set; }


        /// <summary>
        /// ParentCorrelationId and CorrelationId share the CorrelationIdCt type, so only the
        /// element name tells them apart.
        /// </summary>
        [LxElementCt("parentCorrelationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CorrelationIdCt ParentCorrelationId { get; set; }


        [LxElementCt("correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CorrelationIdCt CorrelationId { get; set; }


        /// <summary>
        /// BigInteger lets any positive integer fit without overflow; the XSD positiveInteger type
        /// excludes zero and negatives, so 0 or -1 fall outside it.
        /// </summary>
        [LxElementValue("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? SequenceNumber { get; set; }


        [LxElementCt("additionalData", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdditionalDataCt AdditionalData { get; set; }


        [LxElementCt("validation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ValidationCt> Validations { get; } = new List<ValidationCt>();


        [LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ReasonCt> Reasons { get; } = new List<ReasonCt>();

    }
}
