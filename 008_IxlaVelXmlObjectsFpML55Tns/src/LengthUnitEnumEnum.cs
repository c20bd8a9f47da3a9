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
    /// <term>Pages</term>
    /// </item>
    /// <item>
    /// <term>TimeUnit</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum LengthUnitEnumEnum
    {
        /// <summary>Enum PagesEnum</summary>
        [LxEnumValueAttribute("Pages")]
        Pages = 0,

        /// <summary>Enum TimeUnitEnum</summary>
        [LxEnumValueAttribute("TimeUnit")]
        TimeUnit = 1
    }

     
    #endregion
}
