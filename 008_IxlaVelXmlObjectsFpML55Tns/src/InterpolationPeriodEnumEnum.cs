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
    /// <term>Initial</term>
    /// </item>
    /// <item>
    /// <term>InitialAndFinal</term>
    /// </item>
    /// <item>
    /// <term>Final</term>
    /// </item>
    /// <item>
    /// <term>AnyPeriod</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum InterpolationPeriodEnumEnum
    {
        /// <summary>Enum InitialEnum</summary>
        [LxEnumValueAttribute("Initial")]
        Initial = 0,

        /// <summary>Enum InitialAndFinalEnum</summary>
        [LxEnumValueAttribute("InitialAndFinal")]
        InitialAndFinal = 1,

        /// <summary>Enum FinalEnum</summary>
        [LxEnumValueAttribute("Final")]
        Final = 2,

        /// <summary>Enum AnyPeriodEnum</summary>
        [LxEnumValueAttribute("AnyPeriod")]
        AnyPeriod = 3
    }

     
    #endregion
}
