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
    /// <term>Long</term>
    /// </item>
    /// <item>
    /// <term>Short</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PositionTypeEnumEnum
    {
        /// <summary>Enum LongEnum</summary>
        [LxEnumValueAttribute("Long")]
        Long_ = 0,

        /// <summary>Enum ShortEnum</summary>
        [LxEnumValueAttribute("Short")]
        Short_ = 1
    }

     
    #endregion
}
