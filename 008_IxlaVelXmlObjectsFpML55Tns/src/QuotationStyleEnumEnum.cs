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
    /// <term>PointsUpFront</term>
    /// </item>
    /// <item>
    /// <term>TradedSpread</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum QuotationStyleEnumEnum
    {
        /// <summary>Enum PointsUpFrontEnum</summary>
        [LxEnumValueAttribute("PointsUpFront")]
        PointsUpFront = 0,

        /// <summary>Enum TradedSpreadEnum</summary>
        [LxEnumValueAttribute("TradedSpread")]
        TradedSpread = 1
    }

     
    #endregion
}
