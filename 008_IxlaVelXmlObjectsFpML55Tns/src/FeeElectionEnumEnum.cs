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
    /// <term>FlatFee</term>
    /// </item>
    /// <item>
    /// <term>AmortizedFee</term>
    /// </item>
    /// <item>
    /// <term>FundingFee</term>
    /// </item>
    /// <item>
    /// <term>FlatFeeAndFundingFee</term>
    /// </item>
    /// <item>
    /// <term>AmortizedFeeAndFundingFee</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FeeElectionEnumEnum
    {
        /// <summary>Enum FlatFeeEnum</summary>
        [LxEnumValueAttribute("FlatFee")]
        FlatFee = 0,

        /// <summary>Enum AmortizedFeeEnum</summary>
        [LxEnumValueAttribute("AmortizedFee")]
        AmortizedFee = 1,

        /// <summary>Enum FundingFeeEnum</summary>
        [LxEnumValueAttribute("FundingFee")]
        FundingFee = 2,

        /// <summary>Enum FlatFeeAndFundingFeeEnum</summary>
        [LxEnumValueAttribute("FlatFeeAndFundingFee")]
        FlatFeeAndFundingFee = 3,

        /// <summary>Enum AmortizedFeeAndFundingFeeEnum</summary>
        [LxEnumValueAttribute("AmortizedFeeAndFundingFee")]
        AmortizedFeeAndFundingFee = 4
    }

     
    #endregion
}
