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
    /// <term>PotentialAdjustmentEvent</term>
    /// </item>
    /// <item>
    /// <term>CashEquivalent</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum NonCashDividendTreatmentEnumEnum
    {
        /// <summary>Enum PotentialAdjustmentEventEnum</summary>
        [LxEnumValueAttribute("PotentialAdjustmentEvent")]
        PotentialAdjustmentEvent = 0,

        /// <summary>Enum CashEquivalentEnum</summary>
        [LxEnumValueAttribute("CashEquivalent")]
        CashEquivalent = 1
    }

     
    #endregion
}
