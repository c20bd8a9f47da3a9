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
    /// </list>
    /// </summary>
    public enum ResetRelativeToEnumEnum
    {
        /// <summary>Enum CalculationPeriodStartDateEnum</summary>
        [LxEnumValueAttribute("CalculationPeriodStartDate")]
        CalculationPeriodStartDate = 0,

        /// <summary>Enum CalculationPeriodEndDateEnum</summary>
        [LxEnumValueAttribute("CalculationPeriodEndDate")]
        CalculationPeriodEndDate = 1
    }

     
    #endregion
}
