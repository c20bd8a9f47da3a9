/*
 * Models the AdditionalFixedPayments complex type of the FpML reporting namespace as a plain data
 * holder. It has three optional boolean elements, and an attribute on each one maps it to its XML
 * element name and the XSD boolean type.
 */
using System;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdditionalFixedPaymentsCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdditionalFixedPayments", "http://www.fpml.org/FpML-5/reporting")]
	public class AdditionalFixedPaymentsCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("interestShortfallReimbursement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
		public bool? InterestShortfallReimbursement
		{
			// Nullable so the property can hold no value at all, which matches the MinOccurs=0
			// declared on the element.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("principalShortfallReimbursement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
		public bool? PrincipalShortfallReimbursement
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("writedownReimbursement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
		public bool? WritedownReimbursement
		{
			// This is a plain auto-property, so assigning it runs no checks and has no effect on
			// the other two flags.
			get;
			set;
		}
			
		//constructor
		public AdditionalFixedPaymentsCt()
		{
		} 
	}
	#endregion
}
