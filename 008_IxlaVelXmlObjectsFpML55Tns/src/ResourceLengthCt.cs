using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResourceLength element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResourceLength", "http://www.fpml.org/FpML-5/reporting")]
	public class ResourceLengthCt
	{
		/// <summary>ResourceLength element - lengthUnit element (0 to 1)</summary>
		[LxElementValueAttribute("lengthUnit", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
		public LengthUnitEnumEnum? LengthUnit { get; set; }
		/// <summary>ResourceLength element - lengthValue element (0 to 1)</summary>
		[LxElementValueAttribute("lengthValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Xsddecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? LengthValue { get; set; }
	}
}
