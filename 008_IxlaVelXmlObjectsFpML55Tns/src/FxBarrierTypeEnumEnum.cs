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
    /// <term>Knockin</term>
    /// </item>
    /// <item>
    /// <term>Knockout</term>
    /// </item>
    /// <item>
    /// <term>ReverseKnockin</term>
    /// </item>
    /// <item>
    /// <term>ReverseKnockout</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FxBarrierTypeEnumEnum
    {
        /// <summary>Enum KnockinEnum</summary>
        [LxEnumValueAttribute("Knockin")]
        Knockin = 0,

        /// <summary>Enum KnockoutEnum</summary>
        [LxEnumValueAttribute("Knockout")]
        Knockout = 1,

        /// <summary>Enum ReverseKnockinEnum</summary>
        [LxEnumValueAttribute("ReverseKnockin")]
        ReverseKnockin = 2,

        /// <summary>Enum ReverseKnockoutEnum</summary>
        [LxEnumValueAttribute("ReverseKnockout")]
        ReverseKnockout = 3
    }

     
    #endregion
}
