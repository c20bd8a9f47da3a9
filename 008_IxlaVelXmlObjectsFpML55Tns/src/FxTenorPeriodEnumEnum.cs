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
    /// <term>Broken</term>
    /// </item>
    /// <item>
    /// <term>Today</term>
    /// </item>
    /// <item>
    /// <term>Tomorrow</term>
    /// </item>
    /// <item>
    /// <term>TomorrowNext</term>
    /// </item>
    /// <item>
    /// <term>Spot</term>
    /// </item>
    /// <item>
    /// <term>SpotNext</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FxTenorPeriodEnumEnum
    {
        /// <summary>Enum BrokenEnum</summary>
        [LxEnumValueAttribute("Broken")]
        Broken = 0,

        /// <summary>Enum TodayEnum</summary>
        [LxEnumValueAttribute("Today")]
        Today = 1,

        /// <summary>Enum TomorrowEnum</summary>
        [LxEnumValueAttribute("Tomorrow")]
        Tomorrow = 2,

        /// <summary>Enum TomorrowNextEnum</summary>
        [LxEnumValueAttribute("TomorrowNext")]
        TomorrowNext = 3,

        /// <summary>Enum SpotEnum</summary>
        [LxEnumValueAttribute("Spot")]
        Spot = 4,

        /// <summary>Enum SpotNextEnum</summary>
        [LxEnumValueAttribute("SpotNext")]
        SpotNext = 5
    }

     
    #endregion
}
