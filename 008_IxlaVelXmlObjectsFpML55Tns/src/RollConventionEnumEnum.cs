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
    /// <item><term>EOM</term></item>
    /// <item><term>FRN</term></item>
    /// <item><term>IMM</term></item>
    /// <item><term>IMMCAD</term></item>
    /// <item><term>IMMAUD</term></item>
    /// <item><term>IMMNZD</term></item>
    /// <item><term>SFE</term></item>
    /// <item><term>NONE</term></item>
    /// <item><term>TBILL</term></item>
    /// <item><term>1 to 30</term></item>
    /// <item><term>MON</term></item>
    /// <item><term>TUE</term></item>
    /// <item><term>WED</term></item>
    /// <item><term>THU</term></item>
    /// <item><term>FRI</term></item>
    /// <item><term>SAT</term></item>
    /// <item><term>SUN</term></item>
    /// </list>
    /// </summary>
    public enum RollConventionEnumEnum
    {
        /// <summary>Enum EOMEnum</summary>
        [LxEnumValueAttribute("EOM")]
        EOM = 0,

        /// <summary>Enum FRNEnum</summary>
        [LxEnumValueAttribute("FRN")]
        FRN = 1,

        /// <summary>Enum IMMEnum</summary>
        [LxEnumValueAttribute("IMM")]
        IMM = 2,

        /// <summary>Enum IMMCADEnum</summary>
        [LxEnumValueAttribute("IMMCAD")]
        IMMCAD = 3,

        /// <summary>Enum IMMAUDEnum</summary>
        [LxEnumValueAttribute("IMMAUD")]
        IMMAUD = 4,

        /// <summary>Enum IMMNZDEnum</summary>
        [LxEnumValueAttribute("IMMNZD")]
        IMMNZD = 5,

        /// <summary>Enum SFEEnum</summary>
        [LxEnumValueAttribute("SFE")]
        SFE = 6,

        /// <summary>Enum NONEEnum</summary>
        [LxEnumValueAttribute("NONE")]
        NONE = 7,

        /// <summary>Enum TBILLEnum</summary>
        [LxEnumValueAttribute("TBILL")]
        TBILL = 8,

        /// <summary>Enum N1Enum</summary>
        [LxEnumValueAttribute("1")]
        N1 = 9,

        /// <summary>Enum N2Enum</summary>
        [LxEnumValueAttribute("2")]
        N2 = 10,

        /// <summary>Enum N3Enum</summary>
        [LxEnumValueAttribute("3")]
        N3 = 11,

        /// <summary>Enum N4Enum</summary>
        [LxEnumValueAttribute("4")]
        N4 = 12,

        /// <summary>Enum N5Enum</summary>
        [LxEnumValueAttribute("5")]
        N5 = 13,

        /// <summary>Enum N6Enum</summary>
        [LxEnumValueAttribute("6")]
        N6 = 14,

        /// <summary>Enum N7Enum</summary>
        [LxEnumValueAttribute("7")]
        N7 = 15,

        /// <summary>Enum N8Enum</summary>
        [LxEnumValueAttribute("8")]
        N8 = 16,

        /// <summary>Enum N9Enum</summary>
        [LxEnumValueAttribute("9")]
        N9 = 17,

        /// <summary>Enum N10Enum</summary>
        [LxEnumValueAttribute("10")]
        N10 = 18,

        /// <summary>Enum N11Enum</summary>
        [LxEnumValueAttribute("11")]
        N11 = 19,

        /// <summary>Enum N12Enum</summary>
        [LxEnumValueAttribute("12")]
        N12 = 20,

        /// <summary>Enum N13Enum</summary>
        [LxEnumValueAttribute("13")]
        N13 = 21,

        /// <summary>Enum N14Enum</summary>
        [LxEnumValueAttribute("14")]
        N14 = 22,

        /// <summary>Enum N15Enum</summary>
        [LxEnumValueAttribute("15")]
        N15 = 23,

        /// <summary>Enum N16Enum</summary>
        [LxEnumValueAttribute("16")]
        N16 = 24,

        /// <summary>Enum N17Enum</summary>
        [LxEnumValueAttribute("17")]
        N17 = 25,

        /// <summary>Enum N18Enum</summary>
        [LxEnumValueAttribute("18")]
        N18 = 26,

        /// <summary>Enum N19Enum</summary>
        [LxEnumValueAttribute("19")]
        N19 = 27,

        /// <summary>Enum N20Enum</summary>
        [LxEnumValueAttribute("20")]
        N20 = 28,

        /// <summary>Enum N21Enum</summary>
        [LxEnumValueAttribute("21")]
        N21 = 29,

        /// <summary>Enum N22Enum</summary>
        [LxEnumValueAttribute("22")]
        N22 = 30,

        /// <summary>Enum N23Enum</summary>
        [LxEnumValueAttribute("23")]
        N23 = 31,

        /// <summary>Enum N24Enum</summary>
        [LxEnumValueAttribute("24")]
        N24 = 32,

        /// <summary>Enum N25Enum</summary>
        [LxEnumValueAttribute("25")]
        N25 = 33,

        /// <summary>Enum N26Enum</summary>
        [LxEnumValueAttribute("26")]
        N26 = 34,

        /// <summary>Enum N27Enum</summary>
        [LxEnumValueAttribute("27")]
        N27 = 35,

        /// <summary>Enum N28Enum</summary>
        [LxEnumValueAttribute("28")]
        N28 = 36,

        /// <summary>Enum N29Enum</summary>
        [LxEnumValueAttribute("29")]
        N29 = 37,

        /// <summary>Enum N30Enum</summary>
        [LxEnumValueAttribute("30")]
        N30 = 38,

        /// <summary>Enum MONEnum</summary>
        [LxEnumValueAttribute("MON")]
        MON = 39,

        /// <summary>Enum TUEEnum</summary>
        [LxEnumValueAttribute("TUE")]
        TUE = 40,

        /// <summary>Enum WEDEnum</summary>
        [LxEnumValueAttribute("WED")]
        WED = 41,

        /// <summary>Enum THUEnum</summary>
        [LxEnumValueAttribute("THU")]
        THU = 42,

        /// <summary>Enum FRIEnum</summary>
        [LxEnumValueAttribute("FRI")]
        FRI = 43,

        /// <summary>Enum SATEnum</summary>
        [LxEnumValueAttribute("SAT")]
        SAT = 44,

        /// <summary>Enum SUNEnum</summary>
        [LxEnumValueAttribute("SUN")]
        SUN = 45
    }

     
    #endregion
}
