/*
 * Wraps CashType as a single list of currency elements, from zero up to Int32.MaxValue. The list
 * is created empty and can only be filled, never replaced.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashType", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashTypeCt 
	{
		[LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CurrencyCt> Currencies { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CurrencyCt>();
	}
}
