using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResponseMessageHeader element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResponseMessageHeader", "http://www.fpml.org/FpML-5/reporting")]
	public class ResponseMessageHeaderCt : MessageHeaderCt
	{
		/// <summary>ResponseMessageHeader element - inReplyTo element (0 to 1)</summary>
		[LxElementCtAttribute("inReplyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MessageIdCt InReplyTo { get; set; }
		/// <summary>ResponseMessageHeader element - sentBy element (0 to 1)</summary>
		[LxElementCtAttribute("sentBy", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MessageAddressCt SentBy { get; set; }
		/// <summary>ResponseMessageHeader element - creationTimestamp element (0 to 1)</summary>
		[LxElementValueAttribute("creationTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsddateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? CreationTimestamp { get; set; }
		/// <summary>ResponseMessageHeader element - expiryTimestamp element (0 to 1)</summary>
		[LxElementValueAttribute("expiryTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsddateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? ExpiryTimestamp { get; set; }
		/// <summary>ResponseMessageHeader element - implementationSpecification element (0 to 1)</summary>
		[LxElementCtAttribute("implementationSpecification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ImplementationSpecificationCt ImplementationSpecification { get; set; }
		/// <summary>ResponseMessageHeader element - sendTo (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("sendTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<MessageAddressCt> SendTos { get; } = new List<MessageAddressCt>();
		/// <summary>ResponseMessageHeader element - copyTo (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("copyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<MessageAddressCt> CopyTos { get; } = new List<MessageAddressCt>();
		/// <summary>ResponseMessageHeader element - partyMessageInformation (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("partyMessageInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyMessageInformationCt> PartyMessageInformations { get; } = new List<PartyMessageInformationCt>();
		/// <summary>ResponseMessageHeader element - Signature (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("Signature", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Ds.SignatureTypeCt> Signatures { get; } = new List<IxlaVel.XmlObjects.FpML55.Ds.SignatureTypeCt>();
	}
}
