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
    /// <term>NegativeInterestRateMethod</term>
    /// </item>
    /// <item>
    /// <term>ZeroInterestRateMethod</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum NegativeInterestRateTreatmentEnumEnum
    {
        /// <summary>Enum NegativeInterestRateMethodEnum</summary>
        [LxEnumValueAttribute("NegativeInterestRateMethod")]
        NegativeInterestRateMethod = 0,

        /// <summary>Enum ZeroInterestRateMethodEnum</summary>
        [LxEnumValueAttribute("ZeroInterestRateMethod")]
        ZeroInterestRateMethod = 1
    }

     
    #endregion
}
