namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Schema;
    using IxlaVel.XmlObjects.Attribution;
    using IxlaVel.XmlObjects.Api;
    
    #region Simple Types
    
     
    
    /// <summary>
    /// <para>Simple enumeration facet. The enumerated values are:</para>
    /// <list type="">
    /// <item>
    /// <term>Payment</term>
    /// </item>
    /// <item>
    /// <term>BorrowedMoney</term>
    /// </item>
    /// <item>
    /// <term>ReferenceObligationsOnly</term>
    /// </item>
    /// <item>
    /// <term>Bond</term>
    /// </item>
    /// <item>
    /// <term>Loan</term>
    /// </item>
    /// <item>
    /// <term>BondOrLoan</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum ObligationCategoryEnumEnum
    {
        /// <summary>Enum PaymentEnum</summary>
        [LxEnumValueAttribute("Payment")]
        Payment = 0,

        /// <summary>Enum BorrowedMoneyEnum</summary>
        [LxEnumValueAttribute("BorrowedMoney")]
        BorrowedMoney = 1,

        /// <summary>Enum ReferenceObligationsOnlyEnum</summary>
        [LxEnumValueAttribute("ReferenceObligationsOnly")]
        ReferenceObligationsOnly = 2,

        /// <summary>Enum BondEnum</summary>
        [LxEnumValueAttribute("Bond")]
        Bond = 3,

        /// <summary>Enum LoanEnum</summary>
        [LxEnumValueAttribute("Loan")]
        Loan = 4,

        /// <summary>Enum BondOrLoanEnum</summary>
        [LxEnumValueAttribute("BondOrLoan")]
        BondOrLoan = 5
    }

     
    #endregion
}
