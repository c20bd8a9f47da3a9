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
    /// <term>Simple</term>
    /// </item>
    /// <item>
    /// <term>Compounding</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum InterestCalculationTypeEnumEnum
    {
        /// <summary>Enum SimpleEnum</summary>
        [LxEnumValueAttribute("Simple")]
        Simple = 0,

        /// <summary>Enum CompoundingEnum</summary>
        [LxEnumValueAttribute("Compounding")]
        Compounding = 1
    }

     
    #endregion
}
