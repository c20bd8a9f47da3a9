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
    /// <term>2Hours</term>
    /// </item>
    /// <item>
    /// <term>1Hour</term>
    /// </item>
    /// <item>
    /// <term>30Minutes</term>
    /// </item>
    /// <item>
    /// <term>15Minutes</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum SettlementPeriodDurationEnumEnum
    {
        /// <summary>Enum N2HoursEnum</summary>
        [LxEnumValueAttribute("2Hours")]
        N2Hours = 0,

        /// <summary>Enum N1HourEnum</summary>
        [LxEnumValueAttribute("1Hour")]
        N1Hour = 1,

        /// <summary>Enum N30MinutesEnum</summary>
        [LxEnumValueAttribute("30Minutes")]
        N30Minutes = 2,

        /// <summary>Enum N15MinutesEnum</summary>
        [LxEnumValueAttribute("15Minutes")]
        N15Minutes = 3
    }

     
    #endregion
}
