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
    /// <term>ISDA</term>
    /// </item>
    /// <item>
    /// <term>AFMA</term>
    /// </item>
    /// <item>
    /// <term>NONE</term>
    /// </item>
    /// <item>
    /// <term>ISDAYield</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum FraDiscountingEnumEnum
    {
        /// <summary>Enum ISDAEnum</summary>
        [LxEnumValueAttribute("ISDA")]
        ISDA = 0,

        /// <summary>Enum AFMAEnum</summary>
        [LxEnumValueAttribute("AFMA")]
        AFMA = 1,

        /// <summary>Enum NONEEnum</summary>
        [LxEnumValueAttribute("NONE")]
        NONE = 2,

        /// <summary>Enum ISDAYieldEnum</summary>
        [LxEnumValueAttribute("ISDAYield")]
        ISDAYield = 3
    }

     
    #endregion
}
