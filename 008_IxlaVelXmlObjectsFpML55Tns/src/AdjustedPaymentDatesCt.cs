/*
 * Pairs an optional adjusted payment date with an optional payment amount.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustedPaymentDatesCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustedPaymentDates", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustedPaymentDatesCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? AdjustedPaymentDate
		{
			// A nullable LxDateTime declared as an XSD date rather than an XSD dateTime, so no
			// time of day belongs to the declared type.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public MoneyCt PaymentAmount
		{
			// Uses MoneyCt, not the non-negative money type that AdditionalPaymentAmountCt uses.
			get;
			set;
		}
			
		//constructor
		public AdjustedPaymentDatesCt()
		{
		} 
	}
	#endregion
}
