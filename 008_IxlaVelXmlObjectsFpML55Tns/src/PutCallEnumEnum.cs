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
    /// <term>Put</term>
    /// </item>
    /// <item>
    /// <term>Call</term>
    /// </item>
    /// </list>
    /// </summary>
    public enum PutCallEnumEnum
    {
        /// <summary>Enum PutEnum</summary>
        [LxEnumValueAttribute("Put")]
        Put = 0,

        /// <summary>Enum CallEnum</summary>
        [LxEnumValueAttribute("Call")]
        Call = 1
    }

     
    #endregion
}
