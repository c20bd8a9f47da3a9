using System;
using System.Xml;
using System.Reflection;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// The base class used for metedata attribute decorating class members that are serializable
    /// </summary>
    /// <exclude/>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=true)]
    public abstract class ElementInfoAttribute : System.Attribute
    {
        internal readonly string ElementName;
        internal readonly string ElementNamespace;

        private PropertyInfo _propInfo;
        internal readonly XmlObjectBase.XmlElementType _attributeClassElementType;

        private readonly string _isNilProperty;
        internal PropertyInfo _isNilPropInfo;

        private readonly string _isValidProperty;
        private PropertyInfo _isValidPropInfo;

        internal bool _isNullableType;

        private readonly System.Type _enumClass;
        private readonly string _fromStringMethod;
        private MethodInfo _fromStringMethodInfo;

        private readonly string _toStringMethod;
        private MethodInfo _toStringMethodInfo;

        private readonly bool _isPrimitive;
        private readonly PrimitiveRestrictions _primValues;
        internal readonly Conversions.ConversionType _dataType;
        private readonly string _formatOverride;
        internal readonly WhitespaceUtils.WhitespaceRule _wsRule;

        internal readonly string _defaultValue;

        private readonly Type _classFactoryType;
        private readonly string _createObjectMethod;
        internal MethodInfo _createObjectMethodInfo;
        internal readonly Type _classType;

        
        
        protected ElementInfoAttribute(string elementName, string elementNamespace)
        {
            ElementName = elementName;
            ElementNamespace = elementNamespace;
        }


        protected internal abstract bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut);
        protected internal abstract bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType);


        /// <summary>
        /// Constructors for enumeration members; the from/to string methods are resolved later on
        /// the enumeration class by SetPropInfo.
        /// </summary>
        protected ElementInfoAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : this(elementName, elementNamespace)
        {
            _isValidProperty = isValidProperty;
            _isNilProperty = isNilProperty;
            _enumClass = enumClass;
            _fromStringMethod = fromStringMethod;
            _toStringMethod = toStringMethod;
            _defaultValue = defaultValue;
        }

        /// <summary>
        /// Nullable overload: the IsValid property is dropped (passed as null), because a null
        /// value itself marks absence.
        /// </summary>
        protected ElementInfoAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : this(elementName, elementNamespace, null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        { 
            _isNullableType = isNullableType;
        }

        protected ElementInfoAttribute
            (
                string elementName,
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
                string defaultValue
            )
            : this(elementName, elementNamespace)
        {
            _isValidProperty = isValidProperty;
            _isNilProperty = isNilProperty;
            _isPrimitive = true;
            _primValues = new PrimitiveRestrictions(pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);
            _defaultValue = defaultValue;
            _dataType = dataType;
            _formatOverride = formatOverride;
            _wsRule = wsRule;
        }

        /// <summary>
        /// Nullable overload of the primitive constructor: IsValid is passed as null and absence is
        /// signalled by a null value.
        /// </summary>
        protected ElementInfoAttribute
            (
                string elementName,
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
                string defaultValue
            ) : this(elementName, elementNamespace, null, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        { 
            _isNullableType = isNullableType;
        }

        protected ElementInfoAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
            _classFactoryType = classFactoryType;
            _createObjectMethod = createObjectMethod;
        }

        protected ElementInfoAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType) : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
            _classType = classType;
        }

        protected ElementInfoAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) : this(elementName, elementNamespace)
        {
            _attributeClassElementType = attributeClassElementType;
        }

        internal bool IsPrimitive
        {
            get
            {
                return _isPrimitive;
            }
        }

        internal PrimitiveRestrictions Restrictions
        {
            get
            {
                return _primValues;
            }
        }

        /// <summary>
        /// Only primitive members carry restrictions; calling this on any other kind is a
        /// programming error, so it throws.
        /// </summary>
        internal void CheckRestriction(object val)
        {
            if (_isPrimitive == false)
            {
                throw new LtException("Cannot CheckRestriction for type: " + this.GetType().FullName);
            }
            XmlObjectHelper.CheckRestriction(ElementName, val, _dataType, _primValues);
        }

        /// <summary>
        /// Must be called before any Invoke* helper; otherwise those helpers dereference null
        /// PropertyInfo fields. A method name without a matching class type also fails here.
        /// </summary>
        internal virtual void SetPropInfo(System.Type type, PropertyInfo propInfo)
        {
            _propInfo = propInfo;
            if (_isNilProperty != null)
            {
                _isNilPropInfo = type.GetProperty(_isNilProperty, BindingFlags.Instance | BindingFlags.Public);
            }
            if (_isValidProperty != null)
            {
                _isValidPropInfo = type.GetProperty(_isValidProperty, BindingFlags.Instance | BindingFlags.Public);
            }
            if (_fromStringMethod != null)
            {
                _fromStringMethodInfo = _enumClass.GetMethod(_fromStringMethod);
            }
            if (_toStringMethod != null)
            {
                _toStringMethodInfo = _enumClass.GetMethod(_toStringMethod);
            }
            if (_createObjectMethod != null)
            {
                // The factory method must take exactly (XmlElement, SerializationContext); any
                // other signature leaves the MethodInfo null.
                _createObjectMethodInfo = _classFactoryType.GetMethod(_createObjectMethod, new Type[] {typeof(System.Xml.XmlElement), typeof(SerializationContext)});
            }
        }

        /// <summary>
        /// Reflection wraps exceptions thrown by getters; they are unwrapped so the validation
        /// error carries the real cause.
        /// </summary>
        internal bool InvokeIsNilPropertyGet(object obj)
        {
            try
            {
                return ((bool)(_isNilPropInfo.GetValue(obj, null)));
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw new LtValidationException(string.Format("Failed to get the IsNil property value for [{0}].", ElementName), null, ex.InnerException);
            }
        }

        internal void InvokeIsNilPropertySet(object obj, object value, object[] index, System.Xml.XmlElement xmlElm)
        {
            try
            {
                _isNilPropInfo.SetValue(obj, value, index);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw new LtValidationException(string.Format("Failed to set the IsNil property value for [{0}].", xmlElm.LocalName), xmlElm.GetXPath(), ex.InnerException);
            }
        }

        internal bool InvokeIsValidPropertyGet(object obj)
        {
            try
            {
                return ((bool)(_isValidPropInfo.GetValue(obj, null)));
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw new LtValidationException(string.Format("Failed to get the IsValid property value for [{0}].", ElementName), null, ex.InnerException);
            }
        }

        internal object InvokePropertyGet(object obj)
        {
            try
            {
                return _propInfo.GetValue(obj, null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw new LtValidationException(string.Format("Failed to get the property value for [{0}].", ElementName), null, ex.InnerException);
            }
        }

        internal void InvokePropertySet(object obj, object value, System.Xml.XmlElement xmlElm)
        {
            try
            {
                _propInfo.SetValue(obj, value, null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // The XPath comes from xmlElm, so callers must pass a non-null element even when
                // they only clear the property.
                throw new LtValidationException("Failed to set the property value.", xmlElm.GetXPath(), ex.InnerException);
            }
        }

        /// <summary>
        /// Assumes the collection property is never null; an empty collection writes nothing and
        /// returns false.
        /// </summary>
        protected bool ElementToXmlCol(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Test to see if this item has something in it, and exit without doing anything if not

            var tempColl = (XmlCollectionBase)InvokePropertyGet(parentObj);

            if (tempColl.Count <= 0)
            {
                return false;
            }

            // Convert all the data into the XML in the provided XmlWriter object

            tempColl.ToXml(xmlOut, false, ElementNamespace, context, false);

            return true;
        }

        /// <summary>
        /// isOptionalChoice is passed on to the child's ToXml; a null child writes nothing and
        /// returns false.
        /// </summary>
        protected bool ElementToXmlCls(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut, bool isOptionalChoice)
        {
            var tempChild = (XmlObjectBase)InvokePropertyGet(parentObj);

            if (tempChild == null)
            {
                return false;
            }

            tempChild.ToXml(xmlOut, false, ElementNamespace, context, isOptionalChoice);

            return true;
        }

        /// <summary>
        /// The order matters: nil wins over IsValid, IsValid over a null value, and only then is
        /// the value converted and written.
        /// </summary>
        protected bool ElementToXmlPrim(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Check for NIL items first

            if ((_isNilProperty != null) && InvokeIsNilPropertyGet(parentObj))
            {
                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteAttributeNil();
                xmlOut.WriteEndElement();

                return true;
            }
            
            // Some Item Nullable items should not be serialized so ignore them - so not do this for a nullable type

            if ((_isNullableType == false) && (_isValidProperty != null) && (InvokeIsValidPropertyGet(parentObj) == false))
            {
				return false;
            }

            // Test to see if this item has something in it, and exit without doing anything if not

            var val = InvokePropertyGet(parentObj);

            // A null non-nullable value is not skipped here; it goes on to conversion.
            if((val == null) && (_isNullableType == true))
			{
				return false;
			}

            // Convert the primitive item

            string str = Conversions.ToString(_dataType, val, _formatOverride);

            // The comparison is on the converted text, so a default of "1.0" only matches when the
            // formatter produces exactly "1.0".
            if ((_defaultValue != null) && (str == _defaultValue))
            {
                // The value is the default value - so write an actual default value (as long as it's not NIL -which is handled above) - we write out an actual default item so that it forces the value to which it is equal - in case it could be set
                // to something else by the Namespace/SchemaLocation info

                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteString(str, _dataType, true);
                xmlOut.WriteEndElement();
            }
            else
            {
                // Check the data validation rules if this element has any in - not for default values because the Schema check rules may stop them working

                this.CheckRestriction(val);

                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteString(str, _dataType, false);
                xmlOut.WriteEndElement();
            }

            return true;
        }

        /// <summary>
        /// Mirrors ElementToXmlPrim but converts through the enumeration's to-string method and
        /// always writes as a string type.
        /// </summary>
        protected bool ElementToXmlEnum(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Check for NIL items first

            if ((_isNilProperty != null) && (InvokeIsNilPropertyGet(parentObj)))
            {
                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteAttributeNil();
                xmlOut.WriteEndElement();

                return true;
            }

            // Some Item Nullable items should not be serialized so ignore them - so not do this for a nullable type

            if ((_isNullableType == false) && (_isValidProperty != null) && (InvokeIsValidPropertyGet(parentObj) == false))
            {
                return false;
            }

            // Test to see if this item has something in it, and exit without doing anything if not

            var val = InvokePropertyGet(parentObj);

            if ((val == null) && (_isNullableType == true))
            {
                return false;
            }

            // Convert the enumeration item

            string str = (string)_toStringMethodInfo.Invoke(null, new object[] { val });

            if ((_defaultValue != null) && (str == _defaultValue))
            {
                // The value is the default value - so write an actual default value (as long as it's not NIL -which is handled above) - we write out an actual default item so that it forces the value to which it is equal - in case it could be set
                // to something else by the Namespace/SchemaLocation info

                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteString(str, Conversions.ConversionType.type_string, true);
                xmlOut.WriteEndElement();
            }
            else
            {
                xmlOut.WriteStartElement(ElementName, ElementNamespace);
                xmlOut.WriteString(str, Conversions.ConversionType.type_string, false);
                xmlOut.WriteEndElement();
            }

            return true;
        }

        /// <summary>
        /// Reads one enumeration element and always advances xmlChild to the next sibling element,
        /// even when it is nil.
        /// </summary>
        protected void ElementFromXmlEnum(SerializationContext context, XmlObjectBase parentObj, ref System.Xml.XmlElement xmlChild)
        {
            bool isNil = false;

            foreach (System.Xml.XmlAttribute elementInfo in xmlChild.Attributes)
            {
                if (XmlObjectHelper.IsNilAttribute(elementInfo, context))
                {
                    // A nil value of "false" or "0" counts as not nil, so the text is still read.
                    if ((elementInfo.Value.ToLower() == "false") || (elementInfo.Value == "0"))
                    {
                        isNil = false;
                    }
                    else
                    {
                        isNil = true;

                        if (_isNilProperty != null)
                        {
                            // Only "true" or "1" are accepted here; any other value on a nillable
                            // element is rejected.
                            if ((elementInfo.Value.ToLower() == "true") || (elementInfo.Value == "1"))
                            {
                                InvokeIsNilPropertySet(parentObj, true, null, xmlChild);
                            }
                            else
                            {
                                throw new LtValidationException("Unexpected Value [" + elementInfo.Value + "] for 'nil' Attribute found.", elementInfo.GetXPath());
                            }
                        }
                        else
                        {
                            throw new LtValidationException("Invalid use of 'nil' attribute in non-nillable element.", xmlChild.GetXPath());
                        }
                    }
                }
                else
                {
                    // Non-nil attributes go to the error event first; the handler may set
                    // IgnoreError, seeded from context.IgnoreUnknownAttributes.
                    var invalidAttributeData = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute, ElementName, elementInfo.LocalName, context.IgnoreUnknownAttributes);

                    context.FireSerializationError(this, invalidAttributeData);

                    if (!invalidAttributeData.IgnoreError)
                    {
                        throw new LtValidationException("Unexpected Attribute found.", elementInfo.GetXPath());
                    }
                }
            }

            if (!isNil)
            {
                string str = GetElementText(context, xmlChild);

                // An empty element falls back to the default value; without a default, the empty
                // string goes to the parser.
                if ((str.Length == 0) && (_defaultValue != null))
                {
                    str = _defaultValue;
                }

                object val = _fromStringMethodInfo.Invoke(null, new object[] { str });

                InvokePropertySet(parentObj, val, xmlChild);
            }

            xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
        }

        /// <summary>
        /// Same attribute and nil handling as the enumeration reader, but the text is parsed by
        /// data type and whitespace rule.
        /// </summary>
        protected void ElementFromXmlPrim(SerializationContext context, XmlObjectBase parentObj, ref System.Xml.XmlElement xmlChild)
        {
            bool isNil = false;

            foreach (System.Xml.XmlAttribute elementInfo in xmlChild.Attributes)
            {
                if (XmlObjectHelper.IsNilAttribute(elementInfo, context))
                {
                    if ((elementInfo.Value.ToLower() == "false") || (elementInfo.Value == "0"))
                    {
                        isNil = false;
                    }
                    else
                    {
                        isNil = true;

                        if (_isNilProperty != null)
                        {
                            if ((elementInfo.Value.ToLower() == "true") || (elementInfo.Value == "1"))
                            {
                                InvokeIsNilPropertySet(parentObj, true, null, xmlChild);
                            }
                            else
                            {
                                throw new LtValidationException("Unexpected Value [" + elementInfo.Value + "] for 'nil' Attribute found.", elementInfo.GetXPath());
                            }
                        }
                        else
                        {
                            throw new LtValidationException("Invalid use of 'nil' attribute in non-nillable element.", xmlChild.GetXPath());
                        }
                    }
                }
                else
                {
                    var invalidAttributeData = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute, ElementName, elementInfo.LocalName, context.IgnoreUnknownAttributes);

                    context.FireSerializationError(this, invalidAttributeData);

                    if (!invalidAttributeData.IgnoreError)
                    {
                        throw new LtValidationException("Unexpected Attribute found.", elementInfo.GetXPath());
                    }
                }
            }

            if (!isNil)
            {
                string str = GetElementText(context, xmlChild);

                // Default substitution happens before whitespace handling, so whitespace-only text
                // is not replaced by the default.
                if ((str.Length == 0) && (_defaultValue != null))
                {
                    str = _defaultValue;
                }

                object val = Conversions.FromString(_dataType, str, _wsRule);

                InvokePropertySet(parentObj, val, xmlChild);
            }

            xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
        }

        /// <summary>
        /// A CDATA first child is returned as raw InnerXml, wrapper included, unless
        /// context.StripCDATA is set.
        /// </summary>
        protected string GetElementText(SerializationContext context, System.Xml.XmlElement xmlChild)
        {
            // confusingly, the inner text function can give us the wrong results if what the xml element contains is a CDATA section that's far larger than the size in the InnerText field. in this 
            // case we need to get the inner XML and STIL string out the CData wrapping.

            if ((xmlChild.HasChildNodes) && (xmlChild.FirstChild.NodeType == XmlNodeType.CDATA) && (context.StripCDATA == false))
            {
                return xmlChild.InnerXml;
            }
            else
            {
                return xmlChild.InnerText;
            }
        }

        protected internal virtual void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // only useful on a pseudo child element

            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                var tempElm = (XmlObjectBase)InvokePropertyGet(parentObj);

                if (tempElm != null)
                {
                    tempElm.AttributesToXml(xmlOut, context);
                }
            }
        }

        /// <summary>
        /// The type must have a public parameterless constructor and derive from XmlObjectBase, or
        /// the cast fails.
        /// </summary>
        protected static XmlObjectBase CreateClass(Type type, string elementName)
        {
            var obj = (XmlObjectBase)Activator.CreateInstance(type);
            
            obj.SetElementName(obj, elementName);

            return obj;
        }

        /// <summary>
        /// DTD matching compares the qualified Name, prefix included; otherwise the local name plus
        /// namespace must match, unless namespaces are ignored.
        /// </summary>
        internal static bool DoesElementNameMatch(SerializationContext context, System.Xml.XmlElement xmlElm, string name, string namespaceURI)
        {
            if (context.SchemaType == SchemaType.DTD)
            {
                return xmlElm.Name == name;
            }
            else
            {
                return ((xmlElm.LocalName == name) && ((context.IgnoreNamespaces) || (xmlElm.NamespaceURI == namespaceURI)));
            }
        }

		/// <summary>
		/// Maps an xs:any namespace constraint to the namespace given to a temporary wildcard
		/// element.
		/// </summary>
		protected static string GetAnyDefaultNamespace(string namespaceRestriction, string defaultNamespace, string targetNamespace)
		{
			if(namespaceRestriction == "##any")
			{
				// A blank string can be returned here, which will resolve to inherit the parent namespace

				return defaultNamespace;
			}
			else if(namespaceRestriction == "##other")
			{
				// Cause a mismatch for a NS restriction - but this is the best we can do, if there is no parent
				// namespace

				if(defaultNamespace == "")
				{
					// With "##other" and no parent namespace, a non-empty placeholder is returned
					// so an unqualified element does not match.
					return "DefaultNamespace";
				}
				else
				{
					// A blank string means resolve to any namespace except that of the encapsulating element (so we have no matches possible)

					return "";
				}
			}
			else if(namespaceRestriction == "##local")
			{
				// Namespace resolves to nothing

				return "";
			}
			else if(namespaceRestriction == "##targetNamespace")
			{
				// Requested Target Namespace

				return targetNamespace;
			}
			else
			{
				// String contains a list of namespaces (typically for XML Schema Version 1.1)

				string firstNamespace = namespaceRestriction.Split(' ')[0];

				// See if it starts with ## - which means it's one of the special tokens - in which case, loop this call for this value recursively

				if((firstNamespace.Length > 2) && (firstNamespace.Substring(0, 2) == "##"))
				{
					return GetAnyDefaultNamespace(firstNamespace, defaultNamespace, targetNamespace);
				}

				// The first namespace specified on that list is just a namespace

				// For safetys sake, we've specified the namespace list incorrectly - so we can't find a match for this element
			
				return "";
			}
		}
    }
}
