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
    /// <term>D</term>
    /// </item>
    /// <item>
    /// <term>W</term>
    /// </item>
    /// <item>
    /// <term>M</term>
    /// </item>
    /// <item>
    /// <term>Y</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PeriodEnumEnum
    {
        /// <summary>Enum DEnum</summary>
        [LxEnumValueAttribute("D")]
        D = 0,

        /// <summary>Enum WEnum</summary>
        [LxEnumValueAttribute("W")]
        W = 1,

        /// <summary>Enum MEnum</summary>
        [LxEnumValueAttribute("M")]
        M = 2,

        /// <summary>Enum YEnum</summary>
        [LxEnumValueAttribute("Y")]
        Y = 3
    }

     
    #endregion
}
