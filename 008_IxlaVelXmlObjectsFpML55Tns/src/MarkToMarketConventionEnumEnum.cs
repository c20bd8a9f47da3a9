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
    /// <term>Gross</term>
    /// </item>
    /// <item>
    /// <term>Netted</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum MarkToMarketConventionEnumEnum
    {
        /// <summary>Enum GrossEnum</summary>
        [LxEnumValueAttribute("Gross")]
        Gross = 0,

        /// <summary>Enum NettedEnum</summary>
        [LxEnumValueAttribute("Netted")]
        Netted = 1
    }

     
    #endregion
}
