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
    /// <term>New</term>
    /// </item>
    /// <item>
    /// <term>Existing</term>
    /// </item>
    /// <item>
    /// <term>Closed</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PositionStatusEnumEnum
    {
        /// <summary>Enum NewEnum</summary>
        [LxEnumValueAttribute("New")]
        New_ = 0,

        /// <summary>Enum ExistingEnum</summary>
        [LxEnumValueAttribute("Existing")]
        Existing = 1,

        /// <summary>Enum ClosedEnum</summary>
        [LxEnumValueAttribute("Closed")]
        Closed = 2
    }

     
    #endregion
}
