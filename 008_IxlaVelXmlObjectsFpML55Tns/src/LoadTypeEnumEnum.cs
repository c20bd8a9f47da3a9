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
    /// <term>Base</term>
    /// </item>
    /// <item>
    /// <term>Peak</term>
    /// </item>
    /// <item>
    /// <term>OffPeak</term>
    /// </item>
    /// <item>
    /// <term>BlockHours</term>
    /// </item>
    /// <item>
    /// <term>Custom</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum LoadTypeEnumEnum
    {
        /// <summary>Enum BaseEnum</summary>
        [LxEnumValueAttribute("Base")]
        Base_ = 0,

        /// <summary>Enum PeakEnum</summary>
        [LxEnumValueAttribute("Peak")]
        Peak = 1,

        /// <summary>Enum OffPeakEnum</summary>
        [LxEnumValueAttribute("OffPeak")]
        OffPeak = 2,

        /// <summary>Enum BlockHoursEnum</summary>
        [LxEnumValueAttribute("BlockHours")]
        BlockHours = 3,

        /// <summary>Enum CustomEnum</summary>
        [LxEnumValueAttribute("Custom")]
        Custom = 4
    }

     
    #endregion
}
