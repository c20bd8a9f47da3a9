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
    /// <term>CalculationAgent</term>
    /// </item>
    /// <item>
    /// <term>OptionsExchange</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum MethodOfAdjustmentEnumEnum
    {
        /// <summary>Enum CalculationAgentEnum</summary>
        [LxEnumValueAttribute("CalculationAgent")]
        CalculationAgent = 0,

        /// <summary>Enum OptionsExchangeEnum</summary>
        [LxEnumValueAttribute("OptionsExchange")]
        OptionsExchange = 1
    }

     
    #endregion
}
