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
    /// <term>Applicable</term>
    /// </item>
    /// <item>
    /// <term>NotApplicable</term>
    /// </item>
    /// <item>
    /// <term>AsSpecifiedInMasterAgreement</term>
    /// </item>
    /// <item>
    /// <term>AsSpecifiedInConfirmation</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum MarketDisruptionEventsEnumEnum
    {
        /// <summary>Enum ApplicableEnum</summary>
        [LxEnumValueAttribute("Applicable")]
        Applicable = 0,

        /// <summary>Enum NotApplicableEnum</summary>
        [LxEnumValueAttribute("NotApplicable")]
        NotApplicable = 1,

        /// <summary>Enum AsSpecifiedInMasterAgreementEnum</summary>
        [LxEnumValueAttribute("AsSpecifiedInMasterAgreement")]
        AsSpecifiedInMasterAgreement = 2,

        /// <summary>Enum AsSpecifiedInConfirmationEnum</summary>
        [LxEnumValueAttribute("AsSpecifiedInConfirmation")]
        AsSpecifiedInConfirmation = 3
    }

     
    #endregion
}
