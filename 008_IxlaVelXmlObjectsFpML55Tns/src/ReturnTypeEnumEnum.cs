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
    /// <term>Dividend</term>
    /// </item>
    /// <item>
    /// <term>Price</term>
    /// </item>
    /// <item>
    /// <term>Total</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum ReturnTypeEnumEnum
    {
        /// <summary>Enum DividendEnum</summary>
        [LxEnumValueAttribute("Dividend")]
        Dividend = 0,

        /// <summary>Enum PriceEnum</summary>
        [LxEnumValueAttribute("Price")]
        Price = 1,

        /// <summary>Enum TotalEnum</summary>
        [LxEnumValueAttribute("Total")]
        Total = 2
    }

     
    #endregion
}
