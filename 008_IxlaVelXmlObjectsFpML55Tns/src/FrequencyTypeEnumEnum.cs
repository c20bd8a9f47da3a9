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
    /// <term>Day</term>
    /// </item>
    /// <item>
    /// <term>Business</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FrequencyTypeEnumEnum
    {
        /// <summary>Enum DayEnum</summary>
        [LxEnumValueAttribute("Day")]
        Day = 0,

        /// <summary>Enum BusinessEnum</summary>
        [LxEnumValueAttribute("Business")]
        Business = 1
    }

     
    #endregion
}
