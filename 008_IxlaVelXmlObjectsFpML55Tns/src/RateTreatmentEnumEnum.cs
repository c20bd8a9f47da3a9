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
    /// <term>BondEquivalentYield</term>
    /// </item>
    /// <item>
    /// <term>MoneyMarketYield</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum RateTreatmentEnumEnum
    {
        /// <summary>Enum BondEquivalentYieldEnum</summary>
        [LxEnumValueAttribute("BondEquivalentYield")]
        BondEquivalentYield = 0,

        /// <summary>Enum MoneyMarketYieldEnum</summary>
        [LxEnumValueAttribute("MoneyMarketYield")]
        MoneyMarketYield = 1
    }

     
    #endregion
}
