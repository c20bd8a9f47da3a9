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
    /// <term>FPVClose</term>
    /// </item>
    /// <item>
    /// <term>FPVHedgeExecution</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FPVFinalPriceElectionFallbackEnumEnum
    {
        /// <summary>Enum FPVCloseEnum</summary>
        [LxEnumValueAttribute("FPVClose")]
        FPVClose = 0,

        /// <summary>Enum FPVHedgeExecutionEnum</summary>
        [LxEnumValueAttribute("FPVHedgeExecution")]
        FPVHedgeExecution = 1
    }

     
    #endregion
}
