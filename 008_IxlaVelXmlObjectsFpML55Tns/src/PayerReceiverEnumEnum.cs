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
    /// <term>Payer</term>
    /// </item>
    /// <item>
    /// <term>Receiver</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PayerReceiverEnumEnum
    {
        /// <summary>Enum PayerEnum</summary>
        [LxEnumValueAttribute("Payer")]
        Payer = 0,

        /// <summary>Enum ReceiverEnum</summary>
        [LxEnumValueAttribute("Receiver")]
        Receiver = 1
    }

     
    #endregion
}
