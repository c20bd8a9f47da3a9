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
    /// <term>Bid</term>
    /// </item>
    /// <item>
    /// <term>Ask</term>
    /// </item>
    /// <item>
    /// <term>Mid</term>
    /// </item>
    /// <item>
    /// <term>ExercisingPartyPays</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum QuotationRateTypeEnumEnum
    {
        /// <summary>Enum BidEnum</summary>
        [LxEnumValueAttribute("Bid")]
        Bid = 0,

        /// <summary>Enum AskEnum</summary>
        [LxEnumValueAttribute("Ask")]
        Ask = 1,

        /// <summary>Enum MidEnum</summary>
        [LxEnumValueAttribute("Mid")]
        Mid = 2,

        /// <summary>Enum ExercisingPartyPaysEnum</summary>
        [LxEnumValueAttribute("ExercisingPartyPays")]
        ExercisingPartyPays = 3
    }

     
    #endregion
}
