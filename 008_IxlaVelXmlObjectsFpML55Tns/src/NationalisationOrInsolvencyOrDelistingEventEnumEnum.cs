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
    /// <term>NegotiatedCloseout</term>
    /// </item>
    /// <item>
    /// <term>CancellationAndPayment</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum NationalisationOrInsolvencyOrDelistingEventEnumEnum
    {
        /// <summary>Enum NegotiatedCloseoutEnum</summary>
        [LxEnumValueAttribute("NegotiatedCloseout")]
        NegotiatedCloseout = 0,

        /// <summary>Enum CancellationAndPaymentEnum</summary>
        [LxEnumValueAttribute("CancellationAndPayment")]
        CancellationAndPayment = 1
    }

     
    #endregion
}
