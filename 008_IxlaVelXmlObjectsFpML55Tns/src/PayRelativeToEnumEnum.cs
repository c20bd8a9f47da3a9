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
    /// <term>CalculationPeriodStartDate</term>
    /// </item>
    /// <item>
    /// <term>CalculationPeriodEndDate</term>
    /// </item>
    /// <item>
    /// <term>LastPricingDate</term>
    /// </item>
    /// <item>
    /// <term>ResetDate</term>
    /// </item>
    /// <item>
    /// <term>ValuationDate</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PayRelativeToEnumEnum
    {
        /// <summary>Enum CalculationPeriodStartDateEnum</summary>
        [LxEnumValueAttribute("CalculationPeriodStartDate")]
        CalculationPeriodStartDate = 0,

        /// <summary>Enum CalculationPeriodEndDateEnum</summary>
        [LxEnumValueAttribute("CalculationPeriodEndDate")]
        CalculationPeriodEndDate = 1,

        /// <summary>Enum LastPricingDateEnum</summary>
        [LxEnumValueAttribute("LastPricingDate")]
        LastPricingDate = 2,

        /// <summary>Enum ResetDateEnum</summary>
        [LxEnumValueAttribute("ResetDate")]
        ResetDate = 3,

        /// <summary>Enum ValuationDateEnum</summary>
        [LxEnumValueAttribute("ValuationDate")]
        ValuationDate = 4
    }

     
    #endregion
}
