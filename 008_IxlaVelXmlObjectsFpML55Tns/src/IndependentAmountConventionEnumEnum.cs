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
    /// <term>NettedAfterThreshold</term>
    /// </item>
    /// <item>
    /// <term>NettedBeforeThreshold</term>
    /// </item>
    /// <item>
    /// <term>Segregated</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum IndependentAmountConventionEnumEnum
    {
        /// <summary>Enum NettedAfterThresholdEnum</summary>
        [LxEnumValueAttribute("NettedAfterThreshold")]
        NettedAfterThreshold = 0,

        /// <summary>Enum NettedBeforeThresholdEnum</summary>
        [LxEnumValueAttribute("NettedBeforeThreshold")]
        NettedBeforeThreshold = 1,

        /// <summary>Enum SegregatedEnum</summary>
        [LxEnumValueAttribute("Segregated")]
        Segregated = 2
    }

     
    #endregion
}
