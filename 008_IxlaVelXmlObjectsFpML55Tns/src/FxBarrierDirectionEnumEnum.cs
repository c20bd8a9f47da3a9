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
    /// <term>Down</term>
    /// </item>
    /// <item>
    /// <term>Up</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FxBarrierDirectionEnumEnum
    {
        /// <summary>Enum DownEnum</summary>
        [LxEnumValueAttribute("Down")]
        Down = 0,

        /// <summary>Enum UpEnum</summary>
        [LxEnumValueAttribute("Up")]
        Up = 1
    }

     
    #endregion
}
