/*
 * Adds a repeating paymentType element to the members inherited from NonNegativePaymentCt, holding
 * zero or more PaymentTypeCt entries.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("ClassifiedPayment", "http://www.fpml.org/FpML-5/reporting")]
	public partial class ClassifiedPaymentCt : global::IxlaVel.XmlObjects.FpML55.Tns.NonNegativePaymentCt
	{
		/// <summary>
		/// The list is get-only and initialised empty, so it is never null.
		/// </summary>
		[LxElementCt("paymentType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PaymentTypeCt> PaymentTypes { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PaymentTypeCt>();
	}
}
