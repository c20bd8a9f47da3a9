using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>Resource element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("Resource", "http://www.fpml.org/FpML-5/reporting")]
	public class ResourceCt
	{
		/// <summary>Resource element - resourceId element (0 to 1)</summary>
		[LxElementCtAttribute("resourceId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ResourceIdCt ResourceId { get; set; }
		/// <summary>Resource element - resourceType element (0 to 1)</summary>
		[LxElementCtAttribute("resourceType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ResourceTypeCt ResourceType { get; set; }
		/// <summary>Resource element - language element (0 to 1)</summary>
		[LxElementCtAttribute("language", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public LanguageCt Language { get; set; }
		/// <summary>Resource element - sizeInBytes element (0 to 1)</summary>
		[LxElementValueAttribute("sizeInBytes", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Xsddecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? SizeInBytes { get; set; }
		/// <summary>Resource element - length element (0 to 1)</summary>
		[LxElementCtAttribute("length", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ResourceLengthCt Length { get; set; }
		/// <summary>Resource element - mimeType element (0 to 1)</summary>
		[LxElementCtAttribute("mimeType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MimeTypeCt MimeType { get; set; }
		/// <summary>Resource element - name element (0 to 1)</summary>
		[LxElementValueAttribute("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdnormalizedString, MinOccurs = 0, MaxOccurs = 1)]
		public string Name { get; set; }
		/// <summary>Resource element - comments element (0 to 1)</summary>
		[LxElementValueAttribute("comments", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Xsdstring, MinOccurs = 0, MaxOccurs = 1)]
		public string Comments { get; set; }
		/// <summary>Resource element - string element (0 to 1)</summary>
		[LxElementValueAttribute("string", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Xsdstring, MinOccurs = 0, MaxOccurs = 1)]
		public string String_ { get; set; }
		/// <summary>Resource element - hexadecimalBinary element (0 to 1)</summary>
		[LxElementValueAttribute("hexadecimalBinary", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdhexBinary, MinOccurs = 0, MaxOccurs = 1)]
		public byte[] HexadecimalBinary { get; set; }
		/// <summary>Resource element - base64Binary element (0 to 1)</summary>
		[LxElementValueAttribute("base64Binary", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Xsdbase64Binary, MinOccurs = 0, MaxOccurs = 1)]
		public byte[] Base64Binary { get; set; }
		/// <summary>Resource element - url element (0 to 1)</summary>
		[LxElementValueAttribute("url", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdanyURI, MinOccurs = 0, MaxOccurs = 1)]
		public string Url { get; set; }
	}
}
