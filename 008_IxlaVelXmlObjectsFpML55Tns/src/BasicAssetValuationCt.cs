/*
 * Extends ValuationCt with an unbounded list of basic quotations, each written as a quote element;
 * the list is get-only and starts empty.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasicAssetValuation", "http://www.fpml.org/FpML-5/reporting")]
	public class BasicAssetValuationCt : ValuationCt
	{
		[LxElementCt("quote", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<BasicQuotationCt> Quotes { get; } = new List<BasicQuotationCt>();
	}
}
