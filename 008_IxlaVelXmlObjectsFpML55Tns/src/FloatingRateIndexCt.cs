/*
 * Maps the FloatingRateIndex complex type of the FpML reporting namespace, whose element text is
 * held in Value, alongside an optional floatingRateIndexScheme attribute.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// FloatingRateIndex
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingRateIndex", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingRateIndexCt {

		/// <summary>
		/// Value carries the element's own text, declared as a normalized string capped at 255
		/// characters; it starts as an empty string rather than null.
		/// </summary>
		[LxValue(LxValueType = LxValueType.Normal, XsdType = XsdType.NormalizedString, MaxLength="255")]
		public String Value { get; set; } = "";

		//-----------------------------------------------------------------
		// floatingRateIndexScheme
		//-----------------------------------------------------------------
		[LxAttribute("floatingRateIndexScheme", "", LxValueType = LxValueType.Normal, XsdType = XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/floating-rate-index")]
		public String FloatingRateIndexScheme { get; set; } = null;

	}
}
