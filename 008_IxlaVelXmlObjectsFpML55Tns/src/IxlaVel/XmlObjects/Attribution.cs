/*
 * Two enums, LxValueType and XsdType, carry many alias names per number, and the attribute classes
 * take either or both alongside element or attribute names. Constructor arguments become read-only
 * properties. Occurrence limits, facets and flags are settable named arguments that keep their
 * defaults when omitted.
 */
using System;

// The attributes that map the generated FpML classes to their schema: element and attribute names,
// namespaces, occurrence limits and the kind of value each property holds. They only keep what
// they are given, for whatever reads the mapping back.
namespace IxlaVel.XmlObjects.Attribution
{
    // The kind of value a property holds. The generated files name each kind under several
    // spellings; every other spelling has the value of the one that leads its group.
    public enum LxValueType
    {
        // A plain simple-typed value
        Value = 0,
        /// <summary>
        /// Because these aliases share the number 0, a switch cannot have case labels for two of
        /// them, and Enum.ToString or Enum.GetName on 0 returns one of the names with no guaranteed
        /// choice.
        /// </summary>
        Simple = Value, Text = Value, Normal = Value, String = Value, STRING = Value, CsStr = Value, Default = Value,
        Auto = Value, Assignment = Value, GenericXsdType = Value, ElementValue = Value, Element = Value, TNS = Value,
        ANY = Value, Unspecified = Value, Undefined = Value, None = Value, LxNone = Value, @string = Value,

        // A value of an enumeration
        Enum = 1,
        Enumeration = Enum, enumeration = Enum, XsdEnumeration = Enum, CsEnum = Enum, ValueEnum = Enum, EnumValue = Enum,
        /// <summary>
        /// Enum.Parse accepts any of these spellings, and every one yields 1.
        /// </summary>
        EnumAssignment = Enum, EnumOrObject = Enum, @enum = Enum,

        // A value of a union of simple types
        Union = 2,
        /// <summary>
        /// Only the numbers 0 to 2 are named in this enum, so casting any other int to LxValueType
        /// gives an unnamed value without error.
        /// </summary>
        UnionValue = Union, UnionOfEnumerations = Union, Ref = Union
    }

    // The XML Schema type of a value, with the spellings the generated files use for each. Union
    // and Enum stand for the generated union and enumeration types.
    public enum XsdType
    {
        /// <summary>
        /// Numbers run 0 to 52 without gaps and are written out, so reordering the members does not
        /// change what a stored or cast number means.
        /// </summary>
        None = 0,
        AnySimpleType = 1,
        AnyType = 2,
        AnyURI = 3,
        /// <summary>
        /// Same-number names make the spellings interchangeable: XsdType.anyURI and XsdType.AnyURI
        /// compare equal, both being 3.
        /// </summary>
        ANYURI = AnyURI, AnyUri = AnyURI, anyURI = AnyURI, Attribute_Anyuri = AnyURI, UriReference = AnyURI, XsAnyUri = AnyURI,
        XsdAnyURI = AnyURI, XsdAnyUri = AnyURI, XsdanyURI = AnyURI, XsdType_anyURI = AnyURI, XsAnyURI = AnyURI,
        Base64Binary = 4,
        base64Binary = Base64Binary, Xsdbase64Binary = Base64Binary,
        Boolean = 5,
        @bool = Boolean, @boolean = Boolean, BooleanType = Boolean, LxVtBoolean = Boolean, xboolean = Boolean, XsBoolean = Boolean,
        XsdBoolean = Boolean,
        Byte = 6,
        Date = 7,
        DATE = Date, date = Date, DateType = Date, LxVtDate = Date, XsDate = Date, XsdDate = Date, XsdType_date = Date, Xsd_Date = Date,
        DateTime = 8,
        dateTime = DateTime, DateTimeType = DateTime, LxVtDateTime = DateTime, XsdDateTime = DateTime, XsddateTime = DateTime,
        XsdType_dateTime = DateTime,
        DateTimeStamp = 9,
        DayTimeDuration = 10,
        Decimal = 11,
        /// <summary>
        /// Decimal gathers thirteen extra spellings, all 11; BigDecimal here is an enum member,
        /// separate from the BigDecimal struct in IxlaVel.XmlObjects.
        /// </summary>
        @decimal = Decimal, BigDecimal = Decimal, DECIMAL = Decimal, DecimalBigDecimal = Decimal, DecimalXsd = Decimal,
        LxVtDecimal = Decimal, NonNegativeDecimal = Decimal, xdecimal = Decimal, XsdDecimal = Decimal, Xsddecimal = Decimal,
        XsDecimal = Decimal, XsdType_decimal = Decimal, Xsd_Decimal = Decimal,
        Double = 12,
        Duration = 13,
        ENTITIES = 14,
        ENTITY = 15,
        Float = 16,
        GDay = 17,
        GMonth = 18,
        GMonthDay = 19,
        GYear = 20,
        XsdGYear = GYear,
        GYearMonth = 21,
        Xsd_Gyearmonth = GYearMonth,
        HexBinary = 22,
        hexBinary = HexBinary, XsdhexBinary = HexBinary,
        AnyAtomicType = 23,
        ID = 24,
        /// <summary>
        /// C# is case-sensitive, so Id, id and ID are separate names that all mean 24, while IDREF
        /// and its spellings stay 25.
        /// </summary>
        Id = ID, id = ID, IdId = ID, IDXsd = ID, LxVtId = ID, XsdID = ID, XsdId = ID, XsdType_ID = ID, XsId = ID, XsID = ID,
        IDREF = 25,
        IdRef = IDREF, Idref = IDREF, IDREFXsd = IDREF, XsdIDREF = IDREF, XsdIDRef = IDREF, XsdIdRef = IDREF, XsdType_IDREF = IDREF,
        XsIdRef = IDREF, XsIdref = IDREF,
        IDREFS = 26,
        Int = 27,
        Xsd_Int = Int,
        Integer = 28,
        integer = Integer, XsdBigInteger = Integer, XsdInteger = Integer, Xsd_Integer = Integer,
        Language = 29,
        Long = 30,
        Name = 31,
        NCName = 32,
        NegativeInteger = 33,
        NMTOKEN = 34,
        NmToken = NMTOKEN,
        NMTOKENS = 35,
        NonNegativeInteger = 36,
        nonNegativeInteger = NonNegativeInteger, LxVtNonNegativeInteger = NonNegativeInteger, Nonnegative = NonNegativeInteger,
        XsdNonNegativeInteger = NonNegativeInteger, XsdType_nonNegativeInteger = NonNegativeInteger, XsNonNegativeInteger = NonNegativeInteger,
        NonPositiveInteger = 37,
        NormalizedString = 38,
        NORMALIZEDSTRING = NormalizedString, normalizedString = NormalizedString, NormalizedStringString = NormalizedString,
        NormalizedStringType = NormalizedString, XsdNormalizedString = NormalizedString, XsdnormalizedString = NormalizedString,
        XsNormalizedString = NormalizedString,
        PositiveInteger = 39,
        positiveInteger = PositiveInteger, XsdPositiveInteger = PositiveInteger, XsdpositiveInteger = PositiveInteger,
        XsdType_positiveInteger = PositiveInteger,
        QName = 40,
        Short = 41,
        NOTATION = 42,
        String = 43,
        /// <summary>
        /// String is 43 here but 0 in LxValueType, which has a member of the same name; a cast
        /// between the two enums keeps the number, not the meaning.
        /// </summary>
        @string = String, Extended_String = String, RestrictedString = String, STRING = String, StringType = String, XsdString = String,
        Xsdstring = String, XsdType_string = String, Xsd_String = String, xstring = String,
        Time = 44,
        time = Time,
        Token = 45,
        token = Token, XsdToken = Token,
        UnsignedByte = 46,
        UnsignedInt = 47,
        UnsignedLong = 48,
        UnsignedShort = 49,
        YearMonthDuration = 50,
        Enum = 51,
        /// <summary>
        /// TNS is Enum, 51, in this enum, while LxValueType.TNS is Value, 0.
        /// </summary>
        Enumeration = Enum, enumeration = Enum, NmTokenEnum = Enum, PayRelativeToEnum = Enum, TNS = Enum, TokenEnumeration = Enum,
        XsdAutoDetect = Enum, XsdEnum = Enum, XsdType_Enum = Enum,
        /// <summary>
        /// Union has the last number, 52, so a new type needs 53 onward to leave existing numbers
        /// alone.
        /// </summary>
        Union = 52,
        XsdUnion = Union
    }

    public enum ElementScopeType
    {
        GlobalElement = 0,
        /// <summary>
        /// Global and GlobalElement are one value, so either spelling in an attribute reads back as
        /// 0.
        /// </summary>
        Global = GlobalElement,
        LocalElement = 1
    }

    public enum LicenseTermsType
    {
        /// <summary>
        /// None is 0, the value of a LicenseTermsType field that was never assigned.
        /// </summary>
        None = 0,
        Full = 1,
        Community = 2,
        Trial = 3
    }

    /// <summary>
    /// AttributeUsage leaves AllowMultiple false, so a class or struct carries at most one such
    /// definition, and Inherited stays true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class LxSimpleComplexTypeDefinitionAttribute : Attribute
    {
        /// <summary>
        /// Name and Namespace are get-only, so these constructor arguments fix them; IsAbstract is
        /// false unless named.
        /// </summary>
        public LxSimpleComplexTypeDefinitionAttribute(string name, string ns)
        {
            Name = name;
            Namespace = ns;
        }

        public string Name { get; }
        public string Namespace { get; }
        public bool IsAbstract { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class LxSimpleElementDefinitionAttribute : Attribute
    {
        /// <summary>
        /// Scope has no default, so every element definition states GlobalElement or LocalElement.
        /// </summary>
        public LxSimpleElementDefinitionAttribute(string name, string ns, ElementScopeType scope)
        {
            Name = name;
            Namespace = ns;
            Scope = scope;
        }

        public string Name { get; }
        public string Namespace { get; }
        public ElementScopeType Scope { get; }
        public bool IsAbstract { get; set; }
    }

    // A child element holding a complex type.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxElementCtAttribute : Attribute
    {
        public LxElementCtAttribute(string name, string ns)
        {
            Name = name;
            Namespace = ns;
        }

        public string Name { get; }
        public string Namespace { get; }
        /// <summary>
        /// Without a named MinOccurs and MaxOccurs, the child is described as occurring exactly
        /// once, 1..1.
        /// </summary>
        public int MinOccurs { get; set; } = 1;
        public int MaxOccurs { get; set; } = 1;
    }

    // A child element holding a simple value.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxElementValueAttribute : Attribute
    {
        public LxElementValueAttribute(string name, string ns)
        {
            Name = name;
            Namespace = ns;
        }

        /// <summary>
        /// Chains to the two-argument constructor for the names, then sets the types; the
        /// two-argument form leaves LxValueType at Value and XsdType at None, both 0.
        /// </summary>
        public LxElementValueAttribute(string name, string ns, LxValueType valueType, XsdType xsdType)
            : this(name, ns)
        {
            LxValueType = valueType;
            XsdType = xsdType;
        }

        public string Name { get; }
        public string Namespace { get; }
        public int MinOccurs { get; set; } = 1;
        public int MaxOccurs { get; set; } = 1;
        public LxValueType LxValueType { get; set; }
        public XsdType XsdType { get; set; }
        /// <summary>
        /// Facet bounds, pattern and length are kept as unparsed strings; C# attribute arguments
        /// cannot be decimal, so text can carry a decimal bound such as 0.01.
        /// </summary>
        public string MinInclusive { get; set; }
        public string MinExclusive { get; set; }
        public string MaxInclusive { get; set; }
        public string Pattern { get; set; }
        public string Length { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxAttributeAttribute : Attribute
    {
        public LxAttributeAttribute(string name, string ns)
        {
            Name = name;
            Namespace = ns;
        }

        public LxAttributeAttribute(string name, string ns, LxValueType valueType, XsdType xsdType)
            : this(name, ns)
        {
            LxValueType = valueType;
            XsdType = xsdType;
        }

        public string Name { get; }
        public string Namespace { get; }
        public LxValueType LxValueType { get; set; }
        public XsdType XsdType { get; set; }
        /// <summary>
        /// Default and Pattern stay null, and Required stays false, when not named.
        /// </summary>
        public string Default { get; set; }
        public bool Required { get; set; }
        public string Pattern { get; set; }
    }

    // The text value of a simple-content type.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxValueAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form leaves both types at 0: Value and None.
        /// </summary>
        public LxValueAttribute()
        {
        }

        public LxValueAttribute(LxValueType valueType, XsdType xsdType)
        {
            LxValueType = valueType;
            XsdType = xsdType;
        }

        public LxValueType LxValueType { get; set; }
        public XsdType XsdType { get; set; }
        /// <summary>
        /// The length bounds are strings as well, and are null when not named.
        /// </summary>
        public string MaxLength { get; set; }
        public string MinLength { get; set; }
    }

    // The schema's text for an enumeration member.
    [AttributeUsage(AttributeTargets.Field)]
    public class LxEnumValueAttribute : Attribute
    {
        /// <summary>
        /// The attribute is allowed on fields only, which is what enum members are.
        /// </summary>
        public LxEnumValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    // A child element from a substitution group, with the types that may stand in it.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxElementSubstGrpAttribute : Attribute
    {
        /// <summary>
        /// params lets the types be listed directly; with no arguments Types is an empty array,
        /// while an explicit null stays null.
        /// </summary>
        public LxElementSubstGrpAttribute(params Type[] types)
        {
            Types = types;
        }

        public Type[] Types { get; }
        public int MinOccurs { get; set; } = 1;
        public int MaxOccurs { get; set; } = 1;
    }

    // The member type a union constructor takes.
    [AttributeUsage(AttributeTargets.Constructor)]
    public class LxUnionAttribute : Attribute
    {
        /// <summary>
        /// Both types are get-only and must be given, unlike the settable types of the element and
        /// attribute mappings.
        /// </summary>
        public LxUnionAttribute(LxValueType valueType, XsdType xsdType)
        {
            LxValueType = valueType;
            XsdType = xsdType;
        }

        public LxValueType LxValueType { get; }
        public XsdType XsdType { get; }
    }

    // Wildcard child elements (xs:any).
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxElementAnyAttribute : Attribute
    {
        /// <summary>
        /// With no constructor, TargetNamespaceUri and Namespaces stay null unless named, and
        /// occurrences default to 1..1.
        /// </summary>
        public string TargetNamespaceUri { get; set; }
        public string[] Namespaces { get; set; }
        public int MinOccurs { get; set; } = 1;
        public int MaxOccurs { get; set; } = 1;
    }

    // A reference to a global element, named by the property's type.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LxElementRefAttribute : Attribute
    {
        /// <summary>
        /// Carries no name or namespace, only occurrence limits that default to 1..1.
        /// </summary>
        public int MinOccurs { get; set; } = 1;
        public int MaxOccurs { get; set; } = 1;
    }

    // What the generated code was built with; metadata, nothing reads it.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
    public class LxRuntimeRequirementsAttribute : Attribute
    {
        /// <summary>
        /// All four values are fixed at construction, and the class has no settable members.
        /// </summary>
        public LxRuntimeRequirementsAttribute(string version, string licensee, string licenseKey, LicenseTermsType terms)
        {
            Version = version;
            Licensee = licensee;
            LicenseKey = licenseKey;
            Terms = terms;
        }

        public string Version { get; }
        public string Licensee { get; }
        public string LicenseKey { get; }
        public LicenseTermsType Terms { get; }
    }
}
