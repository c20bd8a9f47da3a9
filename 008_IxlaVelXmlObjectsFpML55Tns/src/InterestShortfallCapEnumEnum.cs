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
    /// <term>Fixed</term>
    /// </item>
    /// <item>
    /// <term>Variable</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum InterestShortfallCapEnumEnum
    {
        /// <summary>Enum FixedEnum</summary>
        [LxEnumValueAttribute("Fixed")]
        Fixed_ = 0,

        /// <summary>Enum VariableEnum</summary>
        [LxEnumValueAttribute("Variable")]
        Variable = 1
    }

     
    #endregion
}
