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
    /// <term>AlternativeObligation</term>
    /// </item>
    /// <item>
    /// <term>CancellationAndPayment</term>
    /// </item>
    /// <item>
    /// <term>OptionsExchange</term>
    /// </item>
    /// <item>
    /// <term>CalculationAgent</term>
    /// </item>
    /// <item>
    /// <term>ModifiedCalculationAgent</term>
    /// </item>
    /// <item>
    /// <term>PartialCancellationAndPayment</term>
    /// </item>
    /// <item>
    /// <term>Component</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum ShareExtraordinaryEventEnumEnum
    {
        /// <summary>Enum AlternativeObligationEnum</summary>
        [LxEnumValueAttribute("AlternativeObligation")]
        AlternativeObligation = 0,

        /// <summary>Enum CancellationAndPaymentEnum</summary>
        [LxEnumValueAttribute("CancellationAndPayment")]
        CancellationAndPayment = 1,

        /// <summary>Enum OptionsExchangeEnum</summary>
        [LxEnumValueAttribute("OptionsExchange")]
        OptionsExchange = 2,

        /// <summary>Enum CalculationAgentEnum</summary>
        [LxEnumValueAttribute("CalculationAgent")]
        CalculationAgent = 3,

        /// <summary>Enum ModifiedCalculationAgentEnum</summary>
        [LxEnumValueAttribute("ModifiedCalculationAgent")]
        ModifiedCalculationAgent = 4,

        /// <summary>Enum PartialCancellationAndPaymentEnum</summary>
        [LxEnumValueAttribute("PartialCancellationAndPayment")]
        PartialCancellationAndPayment = 5,

        /// <summary>Enum ComponentEnum</summary>
        [LxEnumValueAttribute("Component")]
        Component = 6
    }

     
    #endregion
}
