using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdditionalPaymentAmountCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdditionalPaymentAmount", "http://www.fpml.org/FpML-5/reporting")]
	public class AdditionalPaymentAmountCt
	{
		/// <summary>
		///   An explicit amount (e.g. 100,000) as seen in a transaction confirmation or allocation.
		/// </summary>
		[LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt PaymentAmount
		{
			// Optional single element. Null leaves paymentAmount out; nothing here stops it being
			// set together with Formula.
			get;
			set;
        }

        /// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("formula", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FormulaCt Formula
		{
			// Either or both of PaymentAmount and Formula may be null, and this class does not
			// enforce that one is present.
			get;
			set;
        }
			
		//constructor
		public AdditionalPaymentAmountCt()
		{
		} 
	}
	#endregion
}
