using System;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    ///  Stores an XML Attribute. An Attribute is a modifier on an Element.
    ///  For example
    /// <element attriute="attributeValue">Contents<element>
    /// 
    /// </summary>
    public class Attribute : XmlObjectBase    // tag: @XmlAttribute
    {
        /// <summary>
        /// Name, value and namespace are set together by the internal constructor and copied as a
        /// set by Clone; they are all null for an instance made with the public constructor.
        /// </summary>
        private string _name;
        private string _value;
        private string _namespace;

        /// <summary>
        /// Constructs an Attribute class instance.
        /// </summary>
        public Attribute()
        {
        }

        /// <summary>
        /// Constructs an Attribute class instance.
        /// </summary>
        /// <param name="attributeName">Attribute node name</param>
        /// <param name="attributeValue">Attribute node value</param>
        /// <param name="attributeNamespace">Attribute node XML namespace</param>
        internal Attribute(string attributeName, string attributeValue, string attributeNamespace)
        {
            _name = attributeName;
            _value = attributeValue;
            _namespace = attributeNamespace;
        }


        /// <summary>
        /// Deep Copy Constructor Clone method. Deep copies all member variables
        /// and their values in a new instance of this class
        /// Returns an Attribute class instance.
        /// </summary>
        /// <returns>New Attribute instance</returns>       
        public override object Clone()
        {
            // Strings are immutable, so copying the three references gives a fully independent
            // instance. Event subscribers are not carried over, and the collection attaches its
            // own handlers to the copy.
            return new Attribute(_name, _value, _namespace);
        }

        /// <summary>
        /// Gets or sets the XML name
        /// <OnChangeName(...) callback will be raised whenever any of the following
        /// functions are called: 
        ///   Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            // The event fires before the field changes, so a handler that throws leaves the old
            // name in place.
            set { FireOnChangeName(value); _name = value; }
        }

        /// <summary>
        /// Gets or sets the XML value
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// XML namespace
        /// Do not set the namespace to a value that does not conform to the type's
        /// namespace restriction specified in the Schema
        /// SetNamespace(...) can be used to directly set the namespace
        /// </summary>
        protected internal override string TargetNamespace
        {
            // Returns the same field as Namespace; an attribute has no separate target namespace
            // of its own.
            get { return _namespace; }
        }           

        /// <summary>
        /// Gets the XML namespace
        /// </summary>
        /// <value>
        /// XML namespace
        /// </value>
        public override string Namespace
        {
            get { return _namespace; }
        }         
        
        /// <summary>
        /// Sets the XML namespace
        /// <OnChangeName(...) OnChangeNamespace will be raised whenever any of the following
        /// functions are called: 
        ///   SetNamespace
        /// </summary>              
        public void SetNamespace(string ns)
        {
            // The event fires before assignment. When the attribute belongs to an AttributeCol,
            // the handler checks the new namespace against the collection's restriction, so an
            // invalid value throws and the old namespace is kept.
            FireOnChangeNamespace(ns); _namespace = ns;
        }        

        //***** Xml read/write and validation methods *****

        /// <summary>
        /// For internal use only
        /// </summary>
        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            // It is much easier to deal with the attributes in the reult from an element
            xmlOut.WriteAttributeString(_name, _namespace, _value, Conversions.ConversionType.type_string);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        protected internal override System.Xml.Linq.XElement FromXml(System.Xml.Linq.XElement xmlParent, System.Xml.Linq.XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            // This should never get called
            throw new LtException("This should be done by the collection");
        }
        /// <summary>
        /// Not used in this Class.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            // An Attribute is its own serializable base, so the collection can hand it to the
            // shared ToXml helper directly.
            return this;
        }

        /// <summary>
        /// Raised whenever the Attribute.Name property is set
        /// </summary>
        public delegate void OnChangeNameEvent(Attribute a, string newName);

        /// <summary>
        /// Raised whenever the Attribute.Name property is set
        /// </summary>
        public event OnChangeNameEvent OnChangeName;
        /// <summary>
        /// For internal use only
        /// </summary>
        protected void FireOnChangeName(string newName)
        {
            // Raising the event is skipped when there are no subscribers; an attribute outside any
            // collection can be renamed freely.
            if (OnChangeName != null)
                OnChangeName(this, newName);
        }

        /// <summary>
        /// Raised whenever the Attribute.Namespace property is set
        /// </summary>
        public delegate void OnChangeNamespaceEvent(Attribute a, string newNamespace);
        /// <summary>
        /// Raised whenever the Attribute.Namespace property is set
        /// </summary>
        public event OnChangeNamespaceEvent OnChangeNamespace;
        /// <summary>
        /// For internal use only
        /// </summary>
        protected void FireOnChangeNamespace(string newNamespace)
        {
            if (OnChangeNamespace != null)
                OnChangeNamespace(this, newNamespace);
        }
    }

    /// <summary>
    /// Manages a set of XML Attribute instances.
    /// XML Attributes are modifiers on Elements.
    /// </summary>
    public class AttributeCol : XmlTemplatedCollectionBase<Attribute>  // tag: @XmlAttribute
    {
        private string _namespace;
        private string _namespaceRestriction;

        /// <summary>
        /// Constructs an AttributeCol instance.
        /// </summary>
        /// <param name="defaultNamespace">Schema's default namespace.</param>
        /// <param name="namespaceRestriction">Namespace space separated restriction list.</param>
        /// <param name="targetNamespace">Namespace of the parent XmlObjectBase.</param>
        public AttributeCol(string defaultNamespace, string namespaceRestriction, string targetNamespace)
            : base(targetNamespace)
        {
            // Only the first space-separated token of the restriction list is used. For example,
            // "urn:a ##local" gives "urn:a". A null restriction throws here.
            string namespaceTest = namespaceRestriction.IndexOf(' ') == -1 ? namespaceRestriction : namespaceRestriction.Substring(0, namespaceRestriction.IndexOf(' '));
            // With no default namespace, a concrete first restriction such as "urn:a" becomes the
            // collection namespace. Wildcard tokens starting with "##", and tokens shorter than
            // two characters, fall back to the empty default.
            if (defaultNamespace == "" && namespaceTest.Length >= 2 && namespaceTest.Substring(0, 2) != "##")
                _namespace = namespaceTest;
            else
                _namespace = defaultNamespace;

            // tag: @attribute.namespace, format: [any|##other|{targetNamespace}]
            _namespaceRestriction = namespaceRestriction;
        }

		        /// <summary>
        /// Gets the XML namespace.
        /// </summary>
        public override string Namespace
        {
            get { return _namespace; }
        }
        /// <summary>
        /// Constructs an instance of an Attribute class and stores it
        /// in the collection
        /// </summary>
        /// <param name="attributeName">XML attribute name</param>
        /// <param name="attributeValue">XML attribute value</param>
        /// <param name="attributeNamespace">XML namespace</param>
        /// <returns>New Attribute instance</returns>
        public Attribute Add(string attributeName, string attributeValue, string attributeNamespace)
        {
            // The check runs before the attribute is created, so an invalid namespace throws and
            // leaves the collection unchanged.
            TestNamespace(attributeNamespace, _namespaceRestriction, _targetNamespace);

            Attribute a = new Attribute(attributeName, attributeValue, attributeNamespace);
            base.Add(a);

            // These handlers keep later namespace changes on the stored attribute subject to the
            // collection's restriction. Removing an attribute through RemoveAt detaches them
            // again.
            a.OnChangeName += new Attribute.OnChangeNameEvent(Attribute_OnChangeName);
            a.OnChangeNamespace += new Attribute.OnChangeNamespaceEvent(Attribute_OnChangeNamespace);

            return a;
        }

        /// <summary>
        /// Constructs an instance of an Attribute class and stores it in the collection.
        /// </summary>
        /// <param name="attributeName">XML attribute name</param>
        /// <param name="attributeValue">XML attribute value</param>
        /// <returns>New Attribute instance</returns>
        public Attribute Add(string attributeName, string attributeValue)
        {
            // The collection namespace is checked on every add, because it may have come from a
            // default that the restriction list does not allow.
            TestNamespace(_namespace, _namespaceRestriction, _targetNamespace);
            Attribute a = new Attribute(attributeName, attributeValue, _namespace);
            base.Add(a);

            a.OnChangeName += new Attribute.OnChangeNameEvent(Attribute_OnChangeName);
            a.OnChangeNamespace += new Attribute.OnChangeNamespaceEvent(Attribute_OnChangeNamespace);

            return a;
        }

        /// <summary>
        /// Constructs an instance of an Attribute class and stores it in the collection.
        /// <param name="attributeName">XML attribute name</param>
        /// </summary>
        /// <returns>New Attribute instance</returns>
        public Attribute Add(string attributeName)
        {
            TestNamespace(_namespace, _namespaceRestriction, _targetNamespace);
            // The value defaults to an empty string rather than null, so the serializer always has
            // a value to write.
            Attribute a = new Attribute(attributeName, "", _namespace);
            base.Add(a);

            a.OnChangeName += new Attribute.OnChangeNameEvent(Attribute_OnChangeName);
            a.OnChangeNamespace += new Attribute.OnChangeNamespaceEvent(Attribute_OnChangeNamespace);            
            
            return a;
        }

        /// <summary>
        /// Constructs an instance of an Attribute class and stores it in the collection.
        /// </summary>
        /// <param name="attrib">Attribute instance to copy</param>
        /// <returns>New Attribute instance</returns>
        public Attribute Add(Attribute attrib)
        {
            // The collection stores a clone, so later edits to the caller's instance do not reach
            // it. This overload does not check the namespace against the restriction.
            Attribute a = (Attribute)attrib.Clone();
            base.Add(a);

            a.OnChangeName += new Attribute.OnChangeNameEvent(Attribute_OnChangeName);
            a.OnChangeNamespace += new Attribute.OnChangeNamespaceEvent(Attribute_OnChangeNamespace);
            return a;
        }

        /// <summary>
        /// Removes the instance at the specified
        /// index from the the collection.
        /// </summary>
        /// <param name="index">index of instance to remove</param>
        public override void RemoveAt(int index)
        {
            // Both ends of the range are rejected before any handler is detached, so a bad index
            // leaves every attribute wired up.
            if (index > Count - 1 || index < 0)
                throw new LtInvalidParamException("index " + index + "is out of range, use 0 - " + Count, null);

            Attribute a = this[index];
            // Detaching matches on the same target and method, so the handlers added by Add are
            // removed. A removed attribute can then change namespace without the collection's
            // check.
            a.OnChangeName -= new Attribute.OnChangeNameEvent(Attribute_OnChangeName);
            a.OnChangeNamespace -= new Attribute.OnChangeNamespaceEvent(Attribute_OnChangeNamespace);

            base.RemoveAt(index);
        }

        /// <summary>
        /// Deep copy constructor. Deep copies all member variables and their values in a new instance of this class.
        /// </summary>
        /// <returns>New AttributeCol instance</returns>
        public override object Clone()
        {
            // The constructor runs again with the current namespace as the default, so the clone
            // keeps this collection's namespace whatever the restriction list says.
            AttributeCol col = new AttributeCol(_namespace, _namespaceRestriction, _targetNamespace);
            // Each attribute is cloned twice here, once in this loop and again inside
            // Add(Attribute). Only the second copy is stored.
            foreach (Attribute v in _list)
                col.Add((Attribute)v.Clone());
            return col;
        }

        //***** Xml read/write and validation methods *****

        /// <summary>
        /// For internal use only
        /// </summary>
        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            foreach (Attribute a in _list)
            {
                // The namespace flag and the optional-choice flag are always false; each attribute
                // writes its own namespace.
                ToXml(a.GetBase(), xmlOut, false, namespaceUri, context, false);
            }
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        protected internal override System.Xml.Linq.XElement FromXml(System.Xml.Linq.XElement xmlParent, System.Xml.Linq.XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            // Every attribute on the parent element is read here; the xmlChild argument is only
            // passed back unchanged.
            foreach (System.Xml.Linq.XAttribute n in xmlParent.Attributes())
            {               
                // xmlns declarations are skipped, so they never become stored attributes or fail
                // the namespace test.
                if (!n.IsNamespaceDeclaration)
                {
                    // This check runs before Add, so the error carries the element's XPath. It
                    // stops at the first attribute that fails, and attributes added before it stay
                    // in the collection.
                    if (!IsNamespaceValid(n.Name.NamespaceName, _namespaceRestriction, _targetNamespace))
                        throw new LtInvalidNamespaceException("Invalid Attribute [" + n.Name.LocalName + "]. The attributes namespace is Inappropriate.", xmlParent.GetXPath());

                    Add(n.Name.LocalName, n.Value, n.Name.NamespaceName);
                }
            }

            return xmlChild;
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        protected void Attribute_OnChangeName(Attribute a, string newName)
        {
            // This is intentionally empty
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        protected void Attribute_OnChangeNamespace(Attribute a, string newNamespace)
        {
            // Throwing here cancels the namespace change, because the attribute assigns its field
            // only after the event returns.
            TestNamespace(newNamespace, _namespaceRestriction, _targetNamespace);
        }
    }

    /// <summary>
    /// Stores Attribute Meta data for the Xsd Schema read from. For internal use only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public abstract class AttributeInfoAttribute : System.Attribute
    {
        /// <summary>
        /// The name and namespace are matched against incoming attributes and used when writing.
        /// The default value is stored whitespace-collapsed so it can be compared with serialized
        /// text.
        /// </summary>
        internal readonly string _attributeName;
        internal readonly string _attributeNamespace;
        private System.Reflection.PropertyInfo _propInfo;
        private System.Reflection.PropertyInfo _isValidPropInfo;
        internal readonly string _isValidProperty;
        internal bool _isNullableType;
        internal readonly string _defaultValue;

        /// <summary>
        /// Each subclass decides how a property becomes attribute text, whether it is left out, and
        /// how it is parsed back.
        /// </summary>
        protected internal abstract void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut);
        protected internal abstract bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XAttribute xmlAttr);
        protected internal abstract void Validate(SerializationContext context, bool foundAttribute);

        protected AttributeInfoAttribute(string attributeName, string attributeNamespace, string isValidProperty, string defaultValue)
        {
            _attributeName = attributeName;
            _attributeNamespace = attributeNamespace;
            _isValidProperty = isValidProperty;
            // The IsValid form is treated as optional. The nullable constructor overwrites this
            // flag after chaining here.
            _isNullableType = false;  // You can't have a non-nullable type with an IsValid Property
            
            // A null default means there is none, and it turns off the default-suppression check
            // when writing.
            if (defaultValue != null)
                _defaultValue = WhitespaceUtils.Collapse(defaultValue);
        }

        /// <summary>
        /// Chains with no IsValid property, so only the nullable flag marks the attribute as
        /// optional.
        /// </summary>
        protected AttributeInfoAttribute(string attributeName, string attributeNamespace, bool isNullableType, string defaultValue)
            : this(attributeName, attributeNamespace, null, defaultValue)
        {
            _isNullableType = isNullableType;     
        }

        // This function is protected internal so that all classes that are derived from AttributeInfoAttribute and implement protected internal functions
        // can use it in their implementation!
        protected internal bool DoesAttributeNameMatch(SerializationContext context, System.Xml.Linq.XAttribute xmlAttr, string name, string namespaceURI)
        {
            // DTD schemas compare the full name. Otherwise only the local name is compared, and
            // the namespace is compared as well unless the context ignores namespaces.
            if (context.SchemaType == SchemaType.DTD)
            {
                return xmlAttr.Name == name;
            }
            else
            {
                return (xmlAttr.Name.LocalName == name && (context.IgnoreNamespaces || xmlAttr.Name.NamespaceName == namespaceURI));
            }
        }

        /// <summary>
        /// This must run before any Invoke call, because the property infos are null until then. An
        /// IsValid name that matches no public instance property leaves its info null.
        /// </summary>
        internal virtual void SetPropInfo(System.Type type, System.Reflection.PropertyInfo propInfo)
        {
            _propInfo = propInfo;
            if (_isValidProperty != null)			
                _isValidPropInfo = type.GetProperty(_isValidProperty,	System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance);			
        }

        internal bool InvokeIsValidPropertyGet(Object obj)
        {
            try
            {
                // Only TargetInvocationException is wrapped, and it is rethrown with the getter's
                // own exception as the inner cause.
                return (bool)(_isValidPropInfo.GetValue(obj, null));
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
				throw new LtValidationException(string.Format("Failed to get the IsValid property value for [{0}].", _attributeName), null, ex.InnerException);
            }
        }

        internal object InvokePropertyGet(Object obj)
        {
            try
            {
                return _propInfo.GetValue(obj, null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
				throw new LtValidationException(string.Format("Failed to get the property value for [{0}].", _attributeName), null, ex.InnerException);
            }
        }

        internal void InvokePropertySet(XmlObjectBase parentObj, Object value, System.Xml.Linq.XAttribute xmlAttr)
        {
            try
            {
                // A failure inside the setter is reported with the raw XML value and the
                // attribute's XPath.
                _propInfo.SetValue(parentObj, value, null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
				throw new LtValidationException(string.Format("Failed to set the property value [{0}].", xmlAttr.Value), xmlAttr.GetXPath(), ex.InnerException);
            }
        }
    }

    /// <summary>
    /// Stores Primitive Attribute Meta data for the Xsd Schema read from. For internal use only.
    /// </summary>
    public class AttributeInfoPrimitiveAttribute : AttributeInfoAttribute
    {
        protected PrimitiveRestrictions _primValues;
        protected Conversions.ConversionType _dataType;
        protected string _formatOverride;
        protected WhitespaceUtils.WhitespaceRule _wsRule;

        /// <summary>
        /// Constructs an AttributeInfoPrimitiveAttribute instance. For internal use only.
        /// </summary>
         public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace
                                                 , Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule
                                                 , string pattern, long minLen, long maxLen
                                                 , string minInclusive, string maxInclusive, string minExclusive, string maxExclusive
                                                 , long len, long totalDigits, long fractionalDigits, string defaultValue) :
            this(attributeName, attributeNamespace, (string)null, dataType, formatOverride, wsRule, pattern, minLen, maxLen,minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
         {
		 }

        /// <summary>
        /// Constructs an AttributeInfoPrimitiveAttribute instance. For internal use only.
        /// </summary>
        public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace, string isValidProperty
                                                , Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule
                                                , string pattern, long minLen, long maxLen
                                                , string minInclusive, string maxInclusive, string minExclusive, string maxExclusive
                                                , long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(attributeName, attributeNamespace, isValidProperty, defaultValue)
        {
            // All restriction facets are passed through as given; the range facets stay strings
            // until CheckRestriction converts them for the data type.
            _primValues = new PrimitiveRestrictions(pattern, minLen, maxLen, 
                minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);

            _dataType = dataType;
            _formatOverride = formatOverride;
            _wsRule = wsRule;
        }


        /// <summary>
        /// Constructs an AttributeInfoPrimitiveAttribute instance. For internal use only.
        /// </summary>
         public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace, bool isNullableType
                                                 , Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule
                                                 , string pattern, long minLen, long maxLen
                                                 , string minInclusive, string maxInclusive, string minExclusive, string maxExclusive
                                                 , long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(attributeName, attributeNamespace, isNullableType, defaultValue)
        {
            _primValues = new PrimitiveRestrictions(pattern, minLen, maxLen,
                minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);

            _dataType = dataType;
            _formatOverride = formatOverride;
            _wsRule = wsRule;
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        // This is only used to expose the restrictions to descendant primitive types!
        public PrimitiveRestrictions Restrictions
        {
            get { return _primValues; }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public void CheckRestriction(Object val)
        {
			XmlObjectHelper.CheckRestriction(_attributeName, val, _dataType, _primValues);
        }

        //***** Xml read/write and validation methods *****

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // When the IsValid property is false, the attribute is left out, with no value
            // conversion or restriction check.
            if(_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj)) // Check to see if we really need to serialise
                return;
            
            object val = InvokePropertyGet(parentObj);

            if(_isNullableType && val == null) // Check to see if we really need to serialise
                return;

            // The value is converted before the default comparison, so the comparison works on
            // text, not on the typed value.
            string xmlValue = Conversions.ToString(_dataType, val, _formatOverride); 

            // Only optional attributes, either nullable or with an IsValid property, can be
            // suppressed when they equal the default. A required attribute is always written.
            if(_isNullableType || _isValidProperty != null) // Check to see if we really need to serialise
                if(_defaultValue != null && context.NoOptionalAttributeDefaultOutput && xmlValue == _defaultValue)
                    return;

            // Restrictions are checked only for values that will actually be written, so a
            // suppressed default never throws.
            CheckRestriction(val);

            xmlOut.WriteAttributeString(_attributeName, _attributeNamespace, xmlValue, _dataType);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XAttribute xmlAttr)
        {
            if (DoesAttributeNameMatch(context, xmlAttr, _attributeName, _attributeNamespace))
            {
                // Whitespace is handled by the rule during conversion. Restrictions are not
                // checked while reading.
                InvokePropertySet(parentObj, Conversions.FromString(_dataType, xmlAttr.Value, _wsRule), xmlAttr);
                return true;
            }

            return false;
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void Validate(SerializationContext context, bool foundAttribute)
        {
            // An attribute is required only when it is neither nullable nor tied to an IsValid
            // property.
            if (!_isNullableType && _isValidProperty == null && !foundAttribute)
                throw new LtValidationException("Failed to find the required Attribute [" + _attributeName + "].", null);
        }        
    }

    /// <summary>
    /// Stores Enum Attribute Meta data for the Xsd Schema read from. For internal use only.
    /// </summary>
    public class AttributeInfoEnumAttribute : AttributeInfoAttribute
    {
        private readonly System.Type _enumClass;
        private readonly string _fromStringMethod;
        private System.Reflection.MethodInfo _fromStringMethodInfo;
        private readonly string _toStringMethod;
        private System.Reflection.MethodInfo _toStringMethodInfo;

        /// <summary>
        /// For internal use only.
        /// </summary>
        public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) :
            this(attributeName, attributeNamespace, (string)null, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, string isValidProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(attributeName, attributeNamespace, isValidProperty, defaultValue)
        {
            _enumClass = enumClass;
            _fromStringMethod = fromStringMethod;
            _toStringMethod = toStringMethod;
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, bool isNullableType, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(attributeName, attributeNamespace, isNullableType, defaultValue)
        {
            _enumClass = enumClass;
            _fromStringMethod = fromStringMethod;
            _toStringMethod = toStringMethod;
        }

        internal override void SetPropInfo(System.Type type, System.Reflection.PropertyInfo propInfo)
        {
            base.SetPropInfo(type, propInfo);

            // Cache some method infos
            _fromStringMethodInfo = _enumClass.GetMethod(_fromStringMethod);
            // GetMethod returns null when the name is not found, and the later Invoke calls would
            // then fail.
            _toStringMethodInfo = _enumClass.GetMethod(_toStringMethod);
        }

        //***** Xml read/write and validation methods *****

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
             if (_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj)) // Check to see if we really need to serialise
                return;

            object val = InvokePropertyGet(parentObj);

            if(_isNullableType && val == null) // Check to see if we really need to serialise
                return;

            // The static conversion method turns the enum value into its XML text. That text is
            // written as a plain string type.
            string xmlValue = (string)_toStringMethodInfo.Invoke(null, new object[] { val });

            if(_isNullableType || _isValidProperty != null) // Check to see if we really need to serialise
                if(_defaultValue != null && context.NoOptionalAttributeDefaultOutput && xmlValue == _defaultValue)
                    return;

            xmlOut.WriteAttributeString(_attributeName, _attributeNamespace, xmlValue, Conversions.ConversionType.type_string);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XAttribute xmlAttr)
        {
            if (DoesAttributeNameMatch(context, xmlAttr, _attributeName, _attributeNamespace))
            {
                // This assumes the FromString method validates the restriction
                object val = _fromStringMethodInfo.Invoke(null, new object[] { xmlAttr.Value });

                InvokePropertySet(parentObj, val, xmlAttr);
                return true;
            }

            return false;
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void Validate(SerializationContext context, bool foundAttribute)
        {
            // Check for the required presence of an attribute
            if (!_isNullableType && _isValidProperty == null && !foundAttribute)
                throw new LtValidationException("Failed to find the required Attribute [" + _attributeName + "].", null);
        }
    }

    /// <summary>
    /// Stores Any Attribute Meta data for the Xsd Schema read from. For internal use only.
    /// </summary>
    public class AttributeInfoAnyAttribute : AttributeInfoAttribute
    {
        public string AnyAttributeNamespace;
        public string DefaultNamespace;

        public AttributeInfoAnyAttribute(string attributeName, string attributeNamespace, string anyAttributeNamespace, string defaultNamespace, string defaultValue)
            :base(attributeName, attributeNamespace, (string)null, defaultValue)
        {
            AnyAttributeNamespace = anyAttributeNamespace;
            DefaultNamespace = defaultNamespace;
        }


        //***** Xml read/write and validation methods *****

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // The property is expected to hold an attribute collection; each entry in it writes
            // its own name, namespace and value.
            XmlObjectBase anyAttr = (XmlObjectBase)InvokePropertyGet(parentObj);

            anyAttr.ToXml(xmlOut, false, parentObj.TargetNamespace, context, false);            
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XAttribute xmlAttr)
        {
            // Attributes outside the any-attribute namespace list return false, so the caller can
            // try other descriptors or treat them as unmatched.
            if(XmlObjectBase.IsNamespaceValid(xmlAttr.Name.NamespaceName, AnyAttributeNamespace, DefaultNamespace))
            {
                AttributeCol anyAttr = (AttributeCol)InvokePropertyGet(parentObj);
                // Add checks the namespace again against the collection's own restriction and can
                // throw even after the test above passed.
                anyAttr.Add(xmlAttr.Name.LocalName, xmlAttr.Value, xmlAttr.Name.NamespaceName);
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal override void Validate(SerializationContext context, bool foundAttribute)
        {   
            // Nothing is requried of any
        }
    }
}
