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
    /// <term>Up</term>
    /// </item>
    /// <item>
    /// <term>Down</term>
    /// </item>
    /// <item>
    /// <term>Nearest</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum RoundingDirectionEnumEnum
    {
        /// <summary>Enum UpEnum</summary>
        [LxEnumValueAttribute("Up")]
        Up = 0,

        /// <summary>Enum DownEnum</summary>
        [LxEnumValueAttribute("Down")]
        Down = 1,

        /// <summary>Enum NearestEnum</summary>
        [LxEnumValueAttribute("Nearest")]
        Nearest = 2
    }

     
    #endregion
}
