/*
 * Models the header of a request message, extending MessageHeaderCt with sender and recipient
 * addresses, creation and expiry timestamps, an implementation specification, per-party message
 * information and signatures. RequestMessageCt exposes it through its Header property. All
 * elements are optional. The address, party-information and signature elements can repeat and are
 * kept in get-only lists that are created empty.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {


	/// <summary>A message header type that may contain an additional timestamp with  an expiry.</summary> 
	[LxSimpleComplexTypeDefinition("RequestMessageHeader", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestMessageHeaderCt: MessageHeaderCt {

		[LxElementCt("sentBy", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MessageAddressCt? SentBy { get; set; }

		[LxElementValue("creationTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)] 

		public LxDateTime? CreationTimestamp { get; set; }

		/// <summary>
		/// This is xs:dateTime text held as LxDateTime, like CreationTimestamp; the class stores
		/// the two timestamps as independent values.
		/// </summary>
		[LxElementValue("expiryTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)] 

		public LxDateTime? ExpiryTimestamp { get; set; }

		[LxElementCt("implementationSpecification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public ImplementationSpecificationCt? ImplementationSpecification { get; set; }

		[LxElementCt("sendTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<MessageAddressCt> SendTos { get; } = new List<MessageAddressCt>();

		[LxElementCt("copyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<MessageAddressCt> CopyTos { get; } = new List<MessageAddressCt>();

		[LxElementCt("partyMessageInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyMessageInformationCt> PartyMessageInformations { get; } = new List<PartyMessageInformationCt>();

		/// <summary>
		/// Unlike the other elements, Signature belongs to the W3C XML Signature namespace, which
		/// is why the FpML55.Ds types are imported here.
		/// </summary>
		[LxElementCt("Signature", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<SignatureTypeCt> Signatures { get; } = new List<SignatureTypeCt>();
	}
} 
