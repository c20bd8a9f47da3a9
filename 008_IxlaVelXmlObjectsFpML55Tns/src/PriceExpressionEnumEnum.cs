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
    /// <term>AbsoluteTerms</term>
    /// </item>
    /// <item>
    /// <term>PercentageOfNotional</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PriceExpressionEnumEnum
    {
        /// <summary>Enum AbsoluteTermsEnum</summary>
        [LxEnumValueAttribute("AbsoluteTerms")]
        AbsoluteTerms = 0,

        /// <summary>Enum PercentageOfNotionalEnum</summary>
        [LxEnumValueAttribute("PercentageOfNotional")]
        PercentageOfNotional = 1
    }

     
    #endregion
}
