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
    /// <term>TransfersWithRiskOfLoss</term>
    /// </item>
    /// <item>
    /// <term>DoesNotTransferWithRiskOfLoss</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum MetalTitleEnumEnum
    {
        /// <summary>Enum TransfersWithRiskOfLossEnum</summary>
        [LxEnumValueAttribute("TransfersWithRiskOfLoss")]
        TransfersWithRiskOfLoss = 0,

        /// <summary>Enum DoesNotTransferWithRiskOfLossEnum</summary>
        [LxEnumValueAttribute("DoesNotTransferWithRiskOfLoss")]
        DoesNotTransferWithRiskOfLoss = 1
    }

     
    #endregion
}
