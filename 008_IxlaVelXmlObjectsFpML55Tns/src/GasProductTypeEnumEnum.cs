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
    /// <term>NaturalGas</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum GasProductTypeEnumEnum
    {
        /// <summary>Enum NaturalGasEnum</summary>
        [LxEnumValueAttribute("NaturalGas")]
        NaturalGas = 0
    }

     
    #endregion
}
