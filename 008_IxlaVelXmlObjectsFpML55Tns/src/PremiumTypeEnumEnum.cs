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
    /// <term>PrePaid</term>
    /// </item>
    /// <item>
    /// <term>PostPaid</term>
    /// </item>
    /// <item>
    /// <term>Variable</term>
    /// </item>
    /// <item>
    /// <term>Fixed</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PremiumTypeEnumEnum
    {
        /// <summary>Enum PrePaidEnum</summary>
        [LxEnumValueAttribute("PrePaid")]
        PrePaid = 0,

        /// <summary>Enum PostPaidEnum</summary>
        [LxEnumValueAttribute("PostPaid")]
        PostPaid = 1,

        /// <summary>Enum VariableEnum</summary>
        [LxEnumValueAttribute("Variable")]
        Variable = 2,

        /// <summary>Enum FixedEnum</summary>
        [LxEnumValueAttribute("Fixed")]
        Fixed_ = 3
    }

     
    #endregion
}
