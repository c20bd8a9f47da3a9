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
    /// <term>PercentageOfCallCurrencyAmount</term>
    /// </item>
    /// <item>
    /// <term>PercentageOfPutCurrencyAmount</term>
    /// </item>
    /// <item>
    /// <term>CallCurrencyPerPutCurrency</term>
    /// </item>
    /// <item>
    /// <term>PutCurrencyPerCallCurrency</term>
    /// </item>
    /// <item>
    /// <term>Explicit</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PremiumQuoteBasisEnumEnum
    {
        /// <summary>Enum PercentageOfCallCurrencyAmountEnum</summary>
        [LxEnumValueAttribute("PercentageOfCallCurrencyAmount")]
        PercentageOfCallCurrencyAmount = 0,

        /// <summary>Enum PercentageOfPutCurrencyAmountEnum</summary>
        [LxEnumValueAttribute("PercentageOfPutCurrencyAmount")]
        PercentageOfPutCurrencyAmount = 1,

        /// <summary>Enum CallCurrencyPerPutCurrencyEnum</summary>
        [LxEnumValueAttribute("CallCurrencyPerPutCurrency")]
        CallCurrencyPerPutCurrency = 2,

        /// <summary>Enum PutCurrencyPerCallCurrencyEnum</summary>
        [LxEnumValueAttribute("PutCurrencyPerCallCurrency")]
        PutCurrencyPerCallCurrency = 3,

        /// <summary>Enum ExplicitEnum</summary>
        [LxEnumValueAttribute("Explicit")]
        Explicit_ = 4
    }

     
    #endregion
}
