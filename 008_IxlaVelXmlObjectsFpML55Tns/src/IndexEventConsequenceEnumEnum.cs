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
    /// <term>CalculationAgentAdjustment</term>
    /// </item>
    /// <item>
    /// <term>NegotiatedCloseOut</term>
    /// </item>
    /// <item>
    /// <term>CancellationAndPayment</term>
    /// </item>
    /// <item>
    /// <term>RelatedExchange</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum IndexEventConsequenceEnumEnum
    {
        /// <summary>Enum CalculationAgentAdjustmentEnum</summary>
        [LxEnumValueAttribute("CalculationAgentAdjustment")]
        CalculationAgentAdjustment = 0,

        /// <summary>Enum NegotiatedCloseOutEnum</summary>
        [LxEnumValueAttribute("NegotiatedCloseOut")]
        NegotiatedCloseOut = 1,

        /// <summary>Enum CancellationAndPaymentEnum</summary>
        [LxEnumValueAttribute("CancellationAndPayment")]
        CancellationAndPayment = 2,

        /// <summary>Enum RelatedExchangeEnum</summary>
        [LxEnumValueAttribute("RelatedExchange")]
        RelatedExchange = 3
    }

     
    #endregion
}
