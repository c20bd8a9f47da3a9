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
    /// <term>PhysicalSettlement</term>
    /// </item>
    /// <item>
    /// <term>RollIn</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum InterestMethodEnumEnum
    {
        /// <summary>Enum PhysicalSettlementEnum</summary>
        [LxEnumValueAttribute("PhysicalSettlement")]
        PhysicalSettlement = 0,

        /// <summary>Enum RollInEnum</summary>
        [LxEnumValueAttribute("RollIn")]
        RollIn = 1
    }

     
    #endregion
}
