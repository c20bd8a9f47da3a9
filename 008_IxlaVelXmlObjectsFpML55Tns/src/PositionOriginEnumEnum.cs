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
    /// <term>Trade</term>
    /// </item>
    /// <item>
    /// <term>Allocation</term>
    /// </item>
    /// <item>
    /// <term>Novation</term>
    /// </item>
    /// <item>
    /// <term>Netting</term>
    /// </item>
    /// <item>
    /// <term>Exercise</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PositionOriginEnumEnum
    {
        /// <summary>Enum TradeEnum</summary>
        [LxEnumValueAttribute("Trade")]
        Trade = 0,

        /// <summary>Enum AllocationEnum</summary>
        [LxEnumValueAttribute("Allocation")]
        Allocation = 1,

        /// <summary>Enum NovationEnum</summary>
        [LxEnumValueAttribute("Novation")]
        Novation = 2,

        /// <summary>Enum NettingEnum</summary>
        [LxEnumValueAttribute("Netting")]
        Netting = 3,

        /// <summary>Enum ExerciseEnum</summary>
        [LxEnumValueAttribute("Exercise")]
        Exercise = 4
    }

     
    #endregion
}
