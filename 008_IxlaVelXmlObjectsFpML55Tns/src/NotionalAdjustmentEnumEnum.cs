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
    /// <term>Execution</term>
    /// </item>
    /// <item>
    /// <term>PortfolioRebalancing</term>
    /// </item>
    /// <item>
    /// <term>Standard</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum NotionalAdjustmentEnumEnum
    {
        /// <summary>Enum ExecutionEnum</summary>
        [LxEnumValueAttribute("Execution")]
        Execution = 0,

        /// <summary>Enum PortfolioRebalancingEnum</summary>
        [LxEnumValueAttribute("PortfolioRebalancing")]
        PortfolioRebalancing = 1,

        /// <summary>Enum StandardEnum</summary>
        [LxEnumValueAttribute("Standard")]
        Standard = 2
    }

     
    #endregion
}
