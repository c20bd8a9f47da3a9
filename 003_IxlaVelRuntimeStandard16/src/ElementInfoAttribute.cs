using System;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Abstract class that is the base class for all the specific child element attribute types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property , AllowMultiple = false, Inherited = true)]
    public abstract class ElementInfoAttribute : System.Attribute
    {
        /// <summary>
        /// Holds the Xsd element name.
        /// </summary>
        internal readonly string ElementName;

        /// <summary>
        /// Holds the Xsd element namespace.
        /// </summary>
        internal readonly string ElementNamespace;

        private PropertyInfo _propInfo;
        private Type _enumClass;
        private Type _classFactoryType;
        internal readonly XmlObjectBase.XmlElementType _attributeClassElementType;
        private readonly string _isNilProperty;
        internal PropertyInfo _isNilPropInfo;

        private readonly string _isValidProperty;
        private PropertyInfo _isValidPropInfo;

        internal bool _isNullableType;

        private readonly string _fromStringMethod;
        private MethodInfo _fromStringMethodInfo;

        private readonly string _toStringMethod;
        private MethodInfo _toStringMethodInfo;

        private readonly bool _isPrimitive;
        private PrimitiveRestrictions _primValues;
        internal readonly Conversions.ConversionType _dataType;
        private readonly string _formatOverride;
        internal readonly WhitespaceUtils.WhitespaceRule _wsRule;
        internal readonly string _defaultValue;

        private readonly string _createObjectMethod;
        internal MethodInfo _createObjectMethodInfo;

        internal readonly Type _classType;

        /// <summary>
        /// De-serializes this element's contents from an XML stream into the 
        /// specified parent object.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML. Will be 
        /// null if the element does not occur in the XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns true if xmlChild was valid XML for this element, else returns false.</returns>
        protected internal abstract bool ElementFromXml(SerializationContext context,
            XmlObjectBase parentObj,
            XElement xmlParent,
            ref XElement xmlChild,
            string parentNamespace,
            XmlObjectBase.XmlElementType parentClassElementType);

        /// <summary>
        /// Serializes this element's contents from the passed in 
        /// object to an XML stream using the provided XML writer.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>The function returns false if no XML was output (e.g. if this elements 
        /// min,occuers is zero and not data has been set for it); true is returned otherwise.
        /// </returns>
        protected internal abstract bool ElementToXml(SerializationContext context,
            XmlObjectBase parentObj,
            XmlWriter xmlOut);

        /// <summary>
        /// Constructor for partially built element attributes.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        protected ElementInfoAttribute(string elementName, string elementNamespace)
        {
            ElementName = elementName;
            ElementNamespace = elementNamespace;
        }

        /// <summary>
        /// Constructor for enum elements.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="isValidProperty">Name of IsSet property.</param>
        /// <param name="isNilProperty">Name of IsNil property.</param>
        /// <param name="enumClass">Type of the enum class.</param>
        /// <param name="fromStringMethod">From String method for the enum class.</param>
        /// <param name="toStringMethod">To String method for the enum class.</param>
        /// <param name="defaultValue">Default value for the enum.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            string isValidProperty,
            string isNilProperty,
            Type enumClass,
            string fromStringMethod,
            string toStringMethod,
            string defaultValue)
            : this(elementName, elementNamespace)
        {
            _isValidProperty = isValidProperty;
            _isNilProperty = isNilProperty;
            _enumClass = enumClass;
            _fromStringMethod = fromStringMethod;
            _toStringMethod = toStringMethod;
            _defaultValue = defaultValue;
        }
        /// <summary>
        /// Constructor for Nullable enum elements.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="isNullableType">Indictaes if he enum type has the nullable flag set.</param>
        /// <param name="isNilProperty">Name of IsNil property.</param>
        /// <param name="enumClass">Type of the enum class.</param>
        /// <param name="fromStringMethod">From String method for the enum class.</param>
        /// <param name="toStringMethod">To String method for the enum class.</param>
        /// <param name="defaultValue">Default value for the enum.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            bool isNullableType,
            string isNilProperty,
            Type enumClass,
            string fromStringMethod,
            string toStringMethod,
            string defaultValue)
            : this(elementName,
                    elementNamespace,
                    null,
                    isNilProperty,
                    enumClass,
                    fromStringMethod,
                    toStringMethod,
                    defaultValue)
        {
            _isNullableType = isNullableType;
        }

        /// <summary>
        /// Constructor for primitives.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="isValidProperty">Name of IsSet property.</param>
        /// <param name="isNilProperty">Name of IsNil property.</param>
        /// <param name="dataType">Xsd data type of the element.</param>
        /// <param name="formatOverride">Display format override for the type.</param>
        /// <param name="wsRule">White space rule to apply.</param>
        /// <param name="pattern">Regex pattern validation rule.</param>
        /// <param name="minLen">Minimum length validation rule.</param>
        /// <param name="maxLen">Maximum length validation rule.</param>
        /// <param name="minInclusive">Minimum inclusive value to check.</param>
        /// <param name="maxInclusive">Maximum inclusive value to check.</param>
        /// <param name="minExclusive">Minimum exclusive value to check.</param>
        /// <param name="maxExclusive">Maximum exclusive value to check.</param>
        /// <param name="len">Exact length validation rule.</param>
        /// <param name="totalDigits">Total number of allowed digits validation rule.</param>
        /// <param name="fractionalDigits">Total number of allowed fraction digits validation rule.</param>
        /// <param name="defaultValue">The default value for the element.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            string isValidProperty,
            string isNilProperty,
            Conversions.ConversionType dataType,
            string formatOverride,
            WhitespaceUtils.WhitespaceRule wsRule,
            string pattern,
            long minLen,
            long maxLen,
            string minInclusive,
            string maxInclusive,
            string minExclusive,
            string maxExclusive,
            long len,
            long totalDigits,
            long fractionalDigits,
            string defaultValue)
            : this(elementName, elementNamespace)
        {
            _isValidProperty = isValidProperty;
            _isNilProperty = isNilProperty;

            _isPrimitive = true;
            _primValues = new PrimitiveRestrictions(pattern,
                minLen,
                maxLen,
                minInclusive,
                maxInclusive,
                minExclusive,
                maxExclusive,
                len,
                totalDigits,
                fractionalDigits);

            _defaultValue = defaultValue;
            _dataType = dataType;
            _formatOverride = formatOverride;
            _wsRule = wsRule;
        }

        /// <summary>
        /// Constructor for Nullable primitives.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="isNullableType">Indictaes if he type has the nullable flag set.</param>
        /// <param name="isNilProperty">Name of IsNil property.</param>
        /// <param name="dataType">Xsd data type of the element.</param>
        /// <param name="formatOverride">Display format override for the type.</param>
        /// <param name="wsRule">White space rule to apply.</param>
        /// <param name="pattern">Regex pattern validation rule.</param>
        /// <param name="minLen">Minimum length validation rule.</param>
        /// <param name="maxLen">Maximum length validation rule.</param>
        /// <param name="minInclusive">Minimum inclusive value to check.</param>
        /// <param name="maxInclusive">Maximum inclusive value to check.</param>
        /// <param name="minExclusive">Minimum exclusive value to check.</param>
        /// <param name="maxExclusive">Maximum exclusive value to check.</param>
        /// <param name="len">Exact length validation rule.</param>
        /// <param name="totalDigits">Total number of allowed digits validation rule.</param>
        /// <param name="fractionalDigits">Total number of allowed fraction digits validation rule.</param>
        /// <param name="defaultValue">The default value for the element.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            bool isNullableType,
            string isNilProperty,
            Conversions.ConversionType dataType,
            string formatOverride,
            WhitespaceUtils.WhitespaceRule wsRule,
            string pattern,
            long minLen,
            long maxLen,
            string minInclusive,
            string maxInclusive,
            string minExclusive,
            string maxExclusive,
            long len,
            long totalDigits,
            long fractionalDigits,
            string defaultValue)
            : this(elementName,
                    elementNamespace,
                    null,
                    isNilProperty,
                    dataType,
                    formatOverride,
                    wsRule,
                    pattern,
                    minLen,
                    maxLen,
                    minInclusive,
                    maxInclusive,
                    minExclusive,
                    maxExclusive,
                    len,
                    totalDigits,
                    fractionalDigits,
                    defaultValue)
        {
            _isNullableType = isNullableType;
        }

        /// <summary>
        /// Constructor for choice elements.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="attributeClassElementType">Element type of the class. 
        /// Either a type of Element, Attribute or PseudoAttribute.</param>
        /// <param name="classFactoryType">Type for the factory class that can create an instance of the class.</param>
        /// <param name="createObjectMethod">Name of the factory method on <paramref name="classFactoryType"/> for creating an instance of the class.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType,
            Type classFactoryType,
            string createObjectMethod)
            : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
            _classFactoryType = classFactoryType;
            _createObjectMethod = createObjectMethod;
        }

        /// <summary>
        /// Constructor for choice elements.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="attributeClassElementType">Element type of the class. 
        /// Either a type of Element, Attribute or PseudoAttribute.</param>
        /// <param name="classType">Type of the generated class.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType,
            Type classType)
            : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
            _classType = classType;
        }

        /// <summary>
        /// Constructor for choice elements.
        /// </summary>
        /// <param name="elementName">The name of the XSD element that this class instance applies.</param>
        /// <param name="elementNamespace">The namespace of the XSD element that this class/enum/primitive instance applies.</param>
        /// <param name="attributeClassElementType">Element type of the class. 
        /// Either a type of Element, Attribute or PseudoAttribute.</param>
        protected ElementInfoAttribute(string elementName,
            string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType)
            : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
        }

        /// <summary>
        /// Only the primitive constructors set this flag; CheckRestriction throws for every other
        /// kind.
        /// </summary>
        internal bool IsPrimitive { get { return _isPrimitive; } }

        internal PrimitiveRestrictions Restrictions
        {
            get { return _primValues; }
        }

        /// <summary>
        /// Checks a value against this element's schema restrictions using its data type; only
        /// valid on primitive mappings.
        /// </summary>
        internal void CheckRestriction(object val)
        {
            if (!_isPrimitive)
                throw new LtException("Cannot CheckRestriction for type: " + GetType().FullName);

            XmlObjectHelper.CheckRestriction(ElementName, val, _dataType, _primValues);
        }

        /// <summary>
        /// Resolves the named helper properties and methods by reflection once the owning property
        /// is known; each lookup runs only when its name was supplied, so the matching PropertyInfo
        /// or MethodInfo stays null otherwise.
        /// </summary>
        internal virtual void SetPropInfo(Type type, PropertyInfo propInfo)
        {
            _propInfo = propInfo;

            if (_isNilProperty != null)
                _isNilPropInfo = ReflectionExtensions.GetProperty(type, _isNilProperty, BindingFlags.Public | BindingFlags.Instance);

            if (_isValidProperty != null)
                _isValidPropInfo = ReflectionExtensions.GetProperty(type, _isValidProperty, BindingFlags.Public | BindingFlags.Instance);

            if (_fromStringMethod != null)
                _fromStringMethodInfo = ReflectionExtensions.GetMethod(_enumClass, _fromStringMethod);

            if (_toStringMethod != null)
                _toStringMethodInfo = ReflectionExtensions.GetMethod(_enumClass, _toStringMethod);

            // The factory method is looked up by its exact signature (XElement,
            // SerializationContext), so a factory with any other parameter list is not found.
            if (_createObjectMethod != null)
                _createObjectMethodInfo = ReflectionExtensions.GetMethod(_classFactoryType, _createObjectMethod,
                    new Type[] { typeof(XElement), typeof(SerializationContext) });
        }

        /// <summary>
        /// These wrappers turn a TargetInvocationException from a generated getter or setter into
        /// an LtValidationException that carries the inner exception; any other exception passes
        /// through unchanged.
        /// </summary>
        internal bool InvokeIsNilPropertyGet(object obj)
        {
            try
            {
                return ((bool)_isNilPropInfo.GetValue(obj, null));
            }
            catch (TargetInvocationException e)
            {
                throw new LtValidationException(string.Format(
                    "Failed to get the IsNil property value for [{0}].", ElementName), null, e.InnerException);
            }
        }

        internal void InvokeIsNilPropertySet(object obj, object value, object[] index, XElement xmlElm)
        {
            try
            {
                _isNilPropInfo.SetValue(obj, value, index);
            }
            catch (TargetInvocationException e)
            {
                // The message uses the XML element's local name, not ElementName, and the XPath
                // locates the element in the input.
                throw new LtValidationException(
                    string.Format("Failed to set the IsNil property value for [{0}].", xmlElm.Name.LocalName),
                    XPathExtensions.GetXPath(xmlElm), e.InnerException);
            }
        }

        internal bool InvokeIsValidPropertyGet(object obj)
        {
            try
            {
                return ((bool)_isValidPropInfo.GetValue(obj, null));
            }
            catch (TargetInvocationException e)
            {
                throw new LtValidationException(string.Format(
                    "Failed to get the IsValid property value for [{0}].", ElementName), null, e.InnerException);
            }
        }

        internal object InvokePropertyGet(object obj)
        {
            try
            {
                return _propInfo.GetValue(obj, null);
            }
            catch (TargetInvocationException e)
            {
                throw new LtValidationException(string.Format("Failed to get the property value for [{0}].",
                    ElementName), null, e.InnerException);
            }
        }

        internal void InvokePropertySet(object obj, object value, XElement xmlElm)
        {
            try
            {
                _propInfo.SetValue(obj, value, null);
            }
            catch (TargetInvocationException e)
            {
                throw new LtValidationException("Failed to set the property value.",
                    XPathExtensions.GetXPath(xmlElm), e.InnerException);
            }
        }

        /// <summary>
        /// This method is used to write the content to the output by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">Writer to use for constructing/streaming the output.</param>
        protected bool ElementToXmlCol(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Assumes the property always holds a collection instance; an empty collection writes
            // nothing and returns false.
            XmlCollectionBase list = (XmlCollectionBase)InvokePropertyGet(parentObj);

            if (list.Count > 0)
            {
                list.ToXml(xmlOut, false, ElementNamespace, context);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// This method is used to write the content to the output by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">Writer to use for constructing/streaming the output.</param>
        protected bool ElementToXmlCls(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut, bool isOptionalChoice)
        {
            XmlObjectBase obj = (XmlObjectBase)InvokePropertyGet(parentObj);
            
            if (obj != null)
            {
                obj.ToXml(xmlOut, false, ElementNamespace, context, isOptionalChoice);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// This method is used to write the xml content to the output by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">Writer to use for constructing/streaming the output.</param>
        protected bool ElementToXmlPrim(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Nil takes precedence over the value: a nil element is written as an empty element
            // with the nil attribute, and neither IsValid nor the value is read.
            if (_isNilProperty != null && InvokeIsNilPropertyGet(parentObj))
            {
                xmlOut.WriteStartElement(ElementName, ElementNamespace);

                xmlOut.WriteAttributeNil();

                xmlOut.WriteEndElement();
            }
            else
            {
                // Nullable mappings skip the IsValid check and treat a null value as "not set"
                // instead.
                if (!_isNullableType)
                {
                    if (_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj))
                        return false;
                }

                object obj = InvokePropertyGet(parentObj);

                // Nullable types can be null if not set so just return
                if (_isNullableType && obj == null)
                    return false;

                // The comparison with the default uses the formatted string, so the format
                // override decides whether a value counts as the default.
                string val = Conversions.ToString(_dataType, obj, _formatOverride);

                // A value equal to the schema default is written through the overload with an
                // extra flag, and skips CheckRestriction, so it is not checked against the
                // pattern, length or range rules.
                if (_defaultValue != null && val == _defaultValue)
                {
                    xmlOut.WriteStartElement(ElementName, ElementNamespace);

                    xmlOut.WriteString(val, _dataType, true);

                    xmlOut.WriteEndElement();
                }
                else
                {
                    // Non-default values are checked before the start tag is written, so a failing
                    // value throws before any partial element reaches the writer.
                    CheckRestriction(obj);

                    xmlOut.WriteStartElement(ElementName, ElementNamespace);

                    xmlOut.WriteString(val, _dataType);

                    xmlOut.WriteEndElement();
                }
            }

            return true;
        }

        /// <summary>
        /// This method is used to write Enum (Simple Type) xml content to the output by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">Writer to use for constructing/streaming the output.</param>
        protected bool ElementToXmlEnum(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_isNilProperty != null && InvokeIsNilPropertyGet(parentObj))
            {
                xmlOut.WriteStartElement(ElementName, ElementNamespace);

                xmlOut.WriteAttributeNil();

                xmlOut.WriteEndElement();
            }
            else
            {
                if (!_isNullableType)
                {
                    if (_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj))
                        return false;
                }

                object obj = InvokePropertyGet(parentObj);

                // Nullable types can be null if not set so just return
                if (_isNullableType && obj == null)
                    return false;

                // Enum text comes from the generated static to-string method; enum values are not
                // checked against restrictions here.
                string val = (string)_toStringMethodInfo.Invoke(null, new object[] { obj });

                if (_defaultValue != null && val == _defaultValue)
                {
                    xmlOut.WriteStartElement(ElementName, ElementNamespace);

                    xmlOut.WriteString(val, Conversions.ConversionType.type_string, true);

                    xmlOut.WriteEndElement();
                }
                else
                {
                    xmlOut.WriteStartElement(ElementName, ElementNamespace);

                    xmlOut.WriteString(val, Conversions.ConversionType.type_string);

                    xmlOut.WriteEndElement();
                }
            }

            return true;
        }

        /// <summary>
        /// This method is used to read the xml content from the input that are Enums (Simple Types) by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlChild">XElement for reading the input.</param>
        protected void ElementFromXmlEnum(SerializationContext context, XmlObjectBase parentObj, ref XElement xmlChild)
        {
            // Any non-nil attribute is reported through the context; reading throws unless the
            // event handler sets IgnoreError.
            bool isNil = false;

            foreach (XAttribute attrib in xmlChild.Attributes())
            {
                if (XmlObjectHelper.IsNilAttribute(attrib, context))
                {
                    // xsi:nil of "false" or "0" (case-insensitive for "false") means not nil;
                    // "true" or "1" set IsNil, and any other value throws, but only on a nillable
                    // element.
                    if (attrib.Value.ToLower() == "false" || attrib.Value == "0")
                        isNil = false;
                    else
                    {
                        isNil = true;

                        if (_isNilPropInfo != null)
                        {
                            if (attrib.Value.ToLower() == "true" || attrib.Value == "1")
                                _isNilPropInfo.SetValue(parentObj, true, null);
                            else
                                throw new LtValidationException("Unexpected Value [" + attrib.Value + 
                                    "] for 'nil' Attribute found.", XPathExtensions.GetXPath(attrib));
                        }
                        else
                            throw new LtValidationException("Invalid use of 'nil' attribute in non-nillable element.",
                                XPathExtensions.GetXPath(xmlChild));
                    }
                }
                else
                {
                    SerializationContext.SerializationErrorEventArgs e = new SerializationContext.SerializationErrorEventArgs(
                        SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute,
                        ElementName, attrib.Name.LocalName, context.IgnoreUnknownAttributes);

                    context.FireSerializationError(this, e);

                    if (!e.IgnoreError)
                        throw new LtValidationException("Unexpected Attribute found.", XPathExtensions.GetXPath(attrib));
                }
            }

            if (!isNil)
            {
                string val = GetElementText(context, xmlChild);

                // Empty element text is replaced by the default when there is one; for example
                // <x/> with default "A" is read as "A". Without a default, the empty string goes
                // to the converter.
                if (val.Length == 0 && _defaultValue != null)
                    val = _defaultValue;

                object result = _fromStringMethodInfo.Invoke(null, new object[] { val });

                InvokePropertySet(parentObj, result, xmlChild);
            }

            // The cursor always moves to the next sibling element, whether or not the element was
            // nil.
            xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
        }

        /// <summary>
        /// This method is used to read the xml content from the input that are Primitive Types by derived classes.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlChild">XElement for reading the input.</param>
        protected void ElementFromXmlPrim(SerializationContext context, XmlObjectBase parentObj, ref XElement xmlChild)
        {
            bool isNil = false;

            foreach (XAttribute attrib in xmlChild.Attributes())
            {
                if (XmlObjectHelper.IsNilAttribute(attrib, context))
                {
                    if (attrib.Value.ToLower() == "false" || attrib.Value == "0")
                        isNil = false;
                    else
                    {
                        isNil = true;

                        if (_isNilPropInfo != null)
                        {
                            if (attrib.Value.ToLower() == "true" || attrib.Value == "1")
                                _isNilPropInfo.SetValue(parentObj, true, null);
                            else
                                throw new LtValidationException("Unexpected Value [" + attrib.Value + 
                                    "] for 'nil' Attribute found.", XPathExtensions.GetXPath(attrib));
                        }
                        else
                            throw new LtValidationException("Invalid use of 'nil' attribute in non-nillable element.",
                                XPathExtensions.GetXPath(xmlChild));
                    }
                }
                else
                {
                    SerializationContext.SerializationErrorEventArgs e = new SerializationContext.SerializationErrorEventArgs(
                        SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute,
                        ElementName, attrib.Name.LocalName, context.IgnoreUnknownAttributes);

                    context.FireSerializationError(this, e);

                    if (!e.IgnoreError)
                        throw new LtValidationException("Unexpected Attribute found.", XPathExtensions.GetXPath(attrib));
                }
            }

            if (!isNil)
            {
                string val = GetElementText(context, xmlChild);

                if (val.Length == 0 && _defaultValue != null)
                    val = _defaultValue;

                // Whitespace is handled by the converter according to the element's whitespace
                // rule before the property is set.
                InvokePropertySet(parentObj, Conversions.FromString(_dataType, val, _wsRule), xmlChild);
            }

            xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
        }

        /// <summary>
        /// Helper function to return the element text of an element (taking into account CDATA sections if set).
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="xmlChild">The XML element that contains the element text to get.</param>
        /// <returns>The element value as a string.</returns>
        protected string GetElementText(SerializationContext context, XElement xmlChild)
        {
            // Raw node text, including the CDATA markup, is kept only when the first node is CDATA
            // and the context does not strip CDATA; otherwise Value gives the concatenated text
            // with CDATA content unwrapped.
            if (xmlChild.FirstNode != null
                && xmlChild.FirstNode.NodeType == XmlNodeType.CDATA
                && !context.StripCDATA)
            {
                string val = "";

                foreach (XNode node in xmlChild.Nodes())
                {
                    val += node.ToString();
                }
                return val;
            }
            else
                return xmlChild.Value;
        }

        /// <summary>
        /// Serializes this element's attributes to an XML stream using the provided XML writer if it is a attribute class instance.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        protected internal virtual void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Only pseudo elements put their attributes onto the parent's element; other kinds
            // write nothing here.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase obj = (XmlObjectBase)InvokePropertyGet(parentObj);

                if (obj != null)
                    obj.AttributesToXml(xmlOut, context);
            }
        }

        /// <summary>
        /// Create Class instance helper method.
        /// </summary>
        /// <param name="type">The type of anything implementing <see cref="IxlaVel.Runtime.Standard16.XmlObjectBase"/>.</param>
        /// <param name="elementName">The name of the element that it will represent.</param>
        /// <returns>A new instance of <paramref name="type"/>.</returns>
        protected static XmlObjectBase CreateClass(Type type, string elementName)
        {
            // Needs a public parameterless constructor on a type derived from XmlObjectBase; the
            // element name is set before the object is returned to the caller.
            XmlObjectBase obj = (XmlObjectBase)Activator.CreateInstance(type);

            obj.SetElementName(obj, elementName);

            return obj;
        }

        internal static bool DoesElementNameMatch(SerializationContext context,
            XElement xmlElm,
            string name,
            string namespaceURI)
        {
            // With DTD schemas the full XName must match exactly; otherwise the local name must
            // match and the namespace is compared unless the context ignores namespaces.
            if (context.SchemaType == SchemaType.DTD)
                return xmlElm.Name == name;
            else
            {
                if (xmlElm.Name.LocalName == name)
                    return (context.IgnoreNamespaces || xmlElm.Name.NamespaceName == namespaceURI);
            }

            return false;
        }

        protected static string GetAnyDefaultNamespace(string namespaceRestriction, string defaultNamespace,
            string targetNamespace)
        {
            if (namespaceRestriction == "##any")
                return defaultNamespace;

            if (namespaceRestriction == "##other")
            {
                // For "##other", an empty parent namespace returns the literal "DefaultNamespace"
                // and a non-empty one returns "".
                if (defaultNamespace == "")
                    return "DefaultNamespace";
                else
                    return "";
            }

            if (namespaceRestriction == "##local")
                return "";

            if (namespaceRestriction == "##targetNamespace")
                return targetNamespace;

            // A space-separated list is resolved by its first token only; for example "##local
            // urn:a" gives "", and a plain URI list such as "urn:a urn:b" also gives "".
            string nsParsed = namespaceRestriction.Split(' ')[0];
            if (nsParsed.Length > 2 && nsParsed.Substring(0, 2) == "##")
                return GetAnyDefaultNamespace(nsParsed, defaultNamespace, targetNamespace);

            // Must be a namespace that is not the parent namespace
            return "";
        }
    }
}
