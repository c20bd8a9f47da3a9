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
    /// <term>Currency1PerCurrency2</term>
    /// </item>
    /// <item>
    /// <term>Currency2PerCurrency1</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum QuoteBasisEnumEnum
    {
        /// <summary>Enum Currency1PerCurrency2Enum</summary>
        [LxEnumValueAttribute("Currency1PerCurrency2")]
        Currency1PerCurrency2 = 0,

        /// <summary>Enum Currency2PerCurrency1Enum</summary>
        [LxEnumValueAttribute("Currency2PerCurrency1")]
        Currency2PerCurrency1 = 1
    }

     
    #endregion
}
