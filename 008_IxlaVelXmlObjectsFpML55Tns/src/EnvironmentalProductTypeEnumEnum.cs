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
    /// <term>EUAllowance</term>
    /// </item>
    /// <item>
    /// <term>EUCredit</term>
    /// </item>
    /// <item>
    /// <term>AlternativeAllowance</term>
    /// </item>
    /// <item>
    /// <term>NOXEmissionsProduct</term>
    /// </item>
    /// <item>
    /// <term>RegionalEmissionsProduct</term>
    /// </item>
    /// <item>
    /// <term>RGGIEmissionsProduct</term>
    /// </item>
    /// <item>
    /// <term>SO2EmissionsProduct</term>
    /// </item>
    /// <item>
    /// <term>StateEmissionProduct</term>
    /// </item>
    /// <item>
    /// <term>VoluntaryEmissionProduct</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum EnvironmentalProductTypeEnumEnum
    {
        /// <summary>Enum EUAllowanceEnum</summary>
        [LxEnumValueAttribute("EUAllowance")]
        EUAllowance = 0,

        /// <summary>Enum EUCreditEnum</summary>
        [LxEnumValueAttribute("EUCredit")]
        EUCredit = 1,

        /// <summary>Enum AlternativeAllowanceEnum</summary>
        [LxEnumValueAttribute("AlternativeAllowance")]
        AlternativeAllowance = 2,

        /// <summary>Enum NOXEmissionsProductEnum</summary>
        [LxEnumValueAttribute("NOXEmissionsProduct")]
        NOXEmissionsProduct = 3,

        /// <summary>Enum RegionalEmissionsProductEnum</summary>
        [LxEnumValueAttribute("RegionalEmissionsProduct")]
        RegionalEmissionsProduct = 4,

        /// <summary>Enum RGGIEmissionsProductEnum</summary>
        [LxEnumValueAttribute("RGGIEmissionsProduct")]
        RGGIEmissionsProduct = 5,

        /// <summary>Enum SO2EmissionsProductEnum</summary>
        [LxEnumValueAttribute("SO2EmissionsProduct")]
        SO2EmissionsProduct = 6,

        /// <summary>Enum StateEmissionProductEnum</summary>
        [LxEnumValueAttribute("StateEmissionProduct")]
        StateEmissionProduct = 7,

        /// <summary>Enum VoluntaryEmissionProductEnum</summary>
        [LxEnumValueAttribute("VoluntaryEmissionProduct")]
        VoluntaryEmissionProduct = 8
    }

     
    #endregion
}
