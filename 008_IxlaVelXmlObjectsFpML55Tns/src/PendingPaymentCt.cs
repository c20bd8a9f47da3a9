/*
 * Extends PaymentBaseCt with an optional payment date, amount and accrued interest. The date is an
 * xsd date held in a nullable LxDateTime, and the two amounts reuse MoneyCt.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PendingPayment", "http://www.fpml.org/FpML-5/reporting")]
    public class PendingPaymentCt : PaymentBaseCt
    {
        [LxElementValue("paymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Date,
            MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? PaymentDate { get; set; }

        [LxElementCt("amount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt Amount { get; set; }

        /// <summary>
        /// This is a separate element from amount; nothing in this class links or sums the two.
        /// </summary>
        [LxElementCt("accruedInterest", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt AccruedInterest { get; set; }
    }
}
