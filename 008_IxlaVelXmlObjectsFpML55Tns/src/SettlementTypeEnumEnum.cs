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
    /// <term>Cash</term>
    /// </item>
    /// <item>
    /// <term>Physical</term>
    /// </item>
    /// <item>
    /// <term>Election</term>
    /// </item>
    /// <item>
    /// <term>CashOrPhysical</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum SettlementTypeEnumEnum
    {
        /// <summary>Enum CashEnum</summary>
        [LxEnumValueAttribute("Cash")]
        Cash = 0,

        /// <summary>Enum PhysicalEnum</summary>
        [LxEnumValueAttribute("Physical")]
        Physical = 1,

        /// <summary>Enum ElectionEnum</summary>
        [LxEnumValueAttribute("Election")]
        Election = 2,

        /// <summary>Enum CashOrPhysicalEnum</summary>
        [LxEnumValueAttribute("CashOrPhysical")]
        CashOrPhysical = 3
    }

     
    #endregion
}
