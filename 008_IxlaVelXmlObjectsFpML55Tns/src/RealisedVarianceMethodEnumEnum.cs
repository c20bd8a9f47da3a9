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
    /// <term>Previous</term>
    /// </item>
    /// <item>
    /// <term>Last</term>
    /// </item>
    /// <item>
    /// <term>Both</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum RealisedVarianceMethodEnumEnum
    {
        /// <summary>Enum PreviousEnum</summary>
        [LxEnumValueAttribute("Previous")]
        Previous = 0,

        /// <summary>Enum LastEnum</summary>
        [LxEnumValueAttribute("Last")]
        Last = 1,

        /// <summary>Enum BothEnum</summary>
        [LxEnumValueAttribute("Both")]
        Both = 2
    }

     
    #endregion
}
