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
    /// <term>ProRataShare</term>
    /// </item>
    /// <item>
    /// <term>FacilityPosition</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum InterestCalculationMethodEnumEnum
    {
        /// <summary>Enum ProRataShareEnum</summary>
        [LxEnumValueAttribute("ProRataShare")]
        ProRataShare = 0,

        /// <summary>Enum FacilityPositionEnum</summary>
        [LxEnumValueAttribute("FacilityPosition")]
        FacilityPosition = 1
    }

     
    #endregion
}
