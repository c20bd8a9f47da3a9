/*
 * Extends the base message header with reply, addressing, timing and signature details for
 * exception messages. Single children are optional and null when unset. The sendTo, copyTo,
 * partyMessageInformation and Signature elements may repeat and are held in lists that are created
 * with the object and cannot be replaced.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExceptionMessageHeader", "http://www.fpml.org/FpML-5/reporting")]
    public class ExceptionMessageHeaderCt : MessageHeaderCt
    {

        [LxElementCt("inReplyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MessageIdCt InReplyTo { get; set; }


        /// <summary>
        /// SentBy and every entry in SendTos and CopyTos share the MessageAddressCt type.
        /// </summary>
        [LxElementCt("sentBy", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MessageAddressCt SentBy { get; set; }


        /// <summary>
        /// Both timestamps use the XSD dateTime type and are nullable LxDateTime values, so an
        /// omitted element leaves them null.
        /// </summary>
        [LxElementValue("creationTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? CreationTimestamp { get; set; }


        [LxElementValue("expiryTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ExpiryTimestamp { get; set; }


        [LxElementCt("implementationSpecification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ImplementationSpecificationCt ImplementationSpecification { get; set; }


        [LxElementCt("sendTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<MessageAddressCt> SendTos { get; } = new List<MessageAddressCt>();


        [LxElementCt("copyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<MessageAddressCt> CopyTos { get; } = new List<MessageAddressCt>();


        [LxElementCt("partyMessageInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyMessageInformationCt> PartyMessageInformations { get; } = new List<PartyMessageInformationCt>();


        /// <summary>
        /// Signature elements belong to the W3C XML Signature namespace rather than the reporting
        /// namespace, and use the capitalised element name Signature.
        /// </summary>
        [LxElementCt("Signature", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<SignatureTypeCt> Signatures { get; } = new List<SignatureTypeCt>();

    }
}
