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
    /// <term>Fixed</term>
    /// </item>
    /// <item>
    /// <term>Floating</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FlatRateEnumEnum
    {
        /// <summary>Enum FixedEnum</summary>
        [LxEnumValueAttribute("Fixed")]
        Fixed_ = 0,

        /// <summary>Enum FloatingEnum</summary>
        [LxEnumValueAttribute("Floating")]
        Floating = 1
    }

     
    #endregion
}
