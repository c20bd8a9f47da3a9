/*
 * Has the same two elements as CoalAttributeDecimalCt, but each is bounded by MinInclusive 0 and
 * MaxInclusive 1, so 0.06 fits while 6 does not. The bound sits in attribute metadata, not in the
 * setters.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalAttributePercentage", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalAttributePercentageCt 
	{
		[LxElementValue("standardContent", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive="0", MaxInclusive="1")]
		public BigDecimal? StandardContent{ get; set; }

		[LxElementValue("rejectionLimit", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive="0", MaxInclusive="1")]
		public BigDecimal? RejectionLimit{ get; set; }
	}
}
