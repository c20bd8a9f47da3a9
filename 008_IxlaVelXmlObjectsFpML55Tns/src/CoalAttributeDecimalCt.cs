/*
 * Holds two optional decimals, standardContent and rejectionLimit. Unlike
 * CoalAttributePercentageCt, they carry no MinInclusive or MaxInclusive facet, so any decimal is
 * allowed.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalAttributeDecimal", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalAttributeDecimalCt 
	{
		[LxElementValue("standardContent", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? StandardContent{ get; set; }

		[LxElementValue("rejectionLimit", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? RejectionLimit{ get; set; }
	}
}
