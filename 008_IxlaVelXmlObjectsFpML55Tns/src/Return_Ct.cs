using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>Return element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("Return", "http://www.fpml.org/FpML-5/reporting")]
	public class Return_Ct
	{
		/// <summary>Return element - returnType element (0 to 1)</summary>
		[LxElementValueAttribute("returnType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
		public ReturnTypeEnumEnum? ReturnType { get; set; }
		/// <summary>Return element - dividendConditions element (0 to 1)</summary>
		[LxElementCtAttribute("dividendConditions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DividendConditionsCt DividendConditions { get; set; }
	}
}
