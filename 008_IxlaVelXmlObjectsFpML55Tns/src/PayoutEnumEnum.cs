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
    /// <term>Deferred</term>
    /// </item>
    /// <item>
    /// <term>Immediate</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PayoutEnumEnum
    {
        /// <summary>Enum DeferredEnum</summary>
        [LxEnumValueAttribute("Deferred")]
        Deferred = 0,

        /// <summary>Enum ImmediateEnum</summary>
        [LxEnumValueAttribute("Immediate")]
        Immediate = 1
    }

     
    #endregion
}
