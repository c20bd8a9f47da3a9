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
    /// <term>American</term>
    /// </item>
    /// <item>
    /// <term>Bermuda</term>
    /// </item>
    /// <item>
    /// <term>European</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum ExerciseStyleEnumEnum
    {
        /// <summary>Enum AmericanEnum</summary>
        [LxEnumValueAttribute("American")]
        American = 0,

        /// <summary>Enum BermudaEnum</summary>
        [LxEnumValueAttribute("Bermuda")]
        Bermuda = 1,

        /// <summary>Enum EuropeanEnum</summary>
        [LxEnumValueAttribute("European")]
        European = 2
    }

     
    #endregion
}
