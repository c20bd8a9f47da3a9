/*
 * Abstract base for property attributes that bind a property of an XmlObjectBase subclass to an
 * XML child element. Each instance holds the element name and namespace plus, depending on the
 * constructor, enum converter method names, a primitive data type with facet restrictions, or a
 * class factory. SetPropInfo resolves these names to reflection handles against the owning type
 * and must run before any read or write. Subclasses implement ElementToXml and ElementFromXml with
 * the protected helpers, which access the property by reflection and move a ref cursor to the next
 * sibling element after consuming one.
 */
using System;
using System.Xml.Linq;
using System.Reflection;
namespace IxlaVel.Runtime.PCL
{
	/// <summary>
	/// Allows one binding per property, and the binding is inherited by overrides.
	/// </summary>
	[AttributeUsage (AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public abstract class ElementInfoAttribute : Attribute
	{
		internal readonly string ElementName;
		internal readonly string ElementNamespace;
		/// <summary>
		/// Set only by SetPropInfo; every InvokePropertyGet and InvokePropertySet call depends on
		/// it.
		/// </summary>
		private PropertyInfo _propInfo;
		/// <summary>
		/// PseudoElement makes readers treat the matched element itself as the object, and makes
		/// PseudoChildAttributeToXml write that object's attributes.
		/// </summary>
		internal readonly XmlObjectBase.XmlElementType _attributeClassElementType;
		/// <summary>
		/// The IsNil and IsValid property names are resolved by SetPropInfo into the PropertyInfo
		/// fields, which stay null when no name was given.
		/// </summary>
		private readonly string _isNilProperty;
		internal PropertyInfo _isNilPropInfo;
		private readonly string _isValidProperty;
		private PropertyInfo _isValidPropInfo;
		/// <summary>
		/// When true, a null property value means absent, and the IsValid property is not consulted
		/// when writing.
		/// </summary>
		internal bool _isNullableType;

		/// <summary>
		/// The enum converters are static methods on _enumClass, named here and resolved by
		/// SetPropInfo; they are invoked with a null target.
		/// </summary>
		private readonly Type _enumClass;
		private readonly string _fromStringMethod;
		private MethodInfo _fromStringMethodInfo;
		private readonly string _toStringMethod;
		private MethodInfo _toStringMethodInfo;

		/// <summary>
		/// Filled only by the primitive constructors; _isPrimitive guards CheckRestriction.
		/// </summary>
		private readonly bool _isPrimitive;
		private readonly PrimitiveRestrictions _primValues;
		internal readonly Conversions.ConversionType _dataType;
		private readonly string _formatOverride;
		internal readonly WhitespaceUtils.WhitespaceRule _wsRule;
		internal readonly string _defaultValue;

		/// <summary>
		/// The factory method must be static and take (XElement, SerializationContext), because
		/// subclasses invoke it with a null target and cast its result with as XmlObjectBase.
		/// </summary>
		private readonly Type _classFactoryType;
		private readonly string _createObjectMethod;
		internal MethodInfo _createObjectMethodInfo;
		internal readonly Type _classType;

		#region - protected internal methods -
		protected internal abstract bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut);
		/// <summary>
		/// Implementations read at the cursor xmlChild and must leave it on the next element they
		/// have not consumed.
		/// </summary>
		protected internal abstract bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType);
		#endregion
		#region - public constructors -
		protected ElementInfoAttribute (string elementName, string elementNamespace)
		{
			this.ElementName = elementName;
			this.ElementNamespace = elementNamespace;
		}
		/// <summary>
		/// Enum constructor: it takes the names of the IsValid and IsNil properties and of the
		/// static conversion methods, all resolved later by SetPropInfo.
		/// </summary>
		protected ElementInfoAttribute (string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : this (elementName, elementNamespace)
		{
			this._isValidProperty = isValidProperty;
			this._isNilProperty = isNilProperty;
			this._enumClass = enumClass;
			this._fromStringMethod = fromStringMethod;
			this._toStringMethod = toStringMethod;
			this._defaultValue = defaultValue;
		}
		/// <summary>
		/// The nullable variant passes no IsValid property name, so only the nullable flag together
		/// with a null value marks absence.
		/// </summary>
		protected ElementInfoAttribute (string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : this (elementName, elementNamespace, (string)null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
			this._isNullableType = isNullableType;
		}
		/// <summary>
		/// Primitive constructor: facet values go into a PrimitiveRestrictions object, which
		/// CheckRestriction uses when writing non-default values.
		/// </summary>
		protected ElementInfoAttribute (string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue) : this (elementName, elementNamespace)
		{
			this._isValidProperty = isValidProperty;
			this._isNilProperty = isNilProperty;
			this._isPrimitive = true;
			this._primValues = new PrimitiveRestrictions (pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);
			this._defaultValue = defaultValue;
			this._dataType = dataType;
			this._formatOverride = formatOverride;
			this._wsRule = wsRule;
		}
		protected ElementInfoAttribute (string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue) : this (elementName, elementNamespace, (string)null, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
		{
			this._isNullableType = isNullableType;
		}
		/// <summary>
		/// Class-factory constructor: the factory type and method name are resolved in SetPropInfo.
		/// </summary>
		protected ElementInfoAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) : this (elementName, elementNamespace)
		{
			this._attributeClassElementType = attributeClassElementType;
			this._classFactoryType = classFactoryType;
			this._createObjectMethod = createObjectMethod;
		}
		protected ElementInfoAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType) : this (elementName, elementNamespace)
		{
			this._attributeClassElementType = attributeClassElementType;
			this._classType = classType;
		}
		protected ElementInfoAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) : this (elementName, elementNamespace)
		{
			this._attributeClassElementType = attributeClassElementType;
		}
		#endregion
		#region - internal only methods -
		internal bool IsPrimitive {
			get { return this._isPrimitive; }
		}

		internal PrimitiveRestrictions Restrictions {
			get { return this._primValues; }
		}


		/// <summary>
		/// Throws for non-primitive bindings; otherwise it checks val against the stored facets for
		/// the element's data type.
		/// </summary>
		internal void CheckRestriction (object val)
		{
			if (!this._isPrimitive) {
				throw new LtException ("Cannot CheckRestriction for type: " + this.GetType ().FullName);
			}

			XmlObjectHelper.CheckRestriction (this.ElementName, val, this._dataType, this._primValues);
		}

		/// <summary>
		/// Must run before any read or write. It resolves the stored names against type, the class
		/// owning the property, and against the enum or factory type. GetProperty and GetMethod
		/// return null for unknown names, which leaves the matching field null. The factory lookup
		/// requires exactly the (XElement, SerializationContext) parameter list.
		/// </summary>
		internal virtual void SetPropInfo (Type type, PropertyInfo propInfo)
		{
			this._propInfo = propInfo;
			if (this._isNilProperty != null) {
				this._isNilPropInfo = type.GetProperty (this._isNilProperty, BindingFlags.Instance | BindingFlags.Public);
			}
			if (this._isValidProperty != null) {
				this._isValidPropInfo = type.GetProperty (this._isValidProperty, BindingFlags.Instance | BindingFlags.Public);
			}
			if (this._fromStringMethod != null) {
				this._fromStringMethodInfo = this._enumClass.GetMethod (this._fromStringMethod);
			}
			if (this._toStringMethod != null) {
				this._toStringMethodInfo = this._enumClass.GetMethod (this._toStringMethod);
			}
			if (this._createObjectMethod != null) {
				this._createObjectMethodInfo = this._classFactoryType.GetMethod (this._createObjectMethod, new Type[] { typeof(XElement), typeof(SerializationContext) });
			}
		}

		/// <summary>
		/// Each Invoke wrapper calls the reflected property and rethrows a getter or setter
		/// exception as LtValidationException carrying the inner exception. The setters also attach
		/// the XPath of the element being read.
		/// </summary>
		internal bool InvokeIsNilPropertyGet (object obj)
		{
			try {
				return (bool)this._isNilPropInfo.GetValue (obj, null);
			} catch (TargetInvocationException ex) {
				// Reflection invoke exceptions occur when the property getter has an unhandled exception
				throw new LtValidationException (string.Format ("Failed to get the IsNil property value for [{0}].", new object[] {
					this.ElementName
				}), null, ex.InnerException);
			}
		}
		internal void InvokeIsNilPropertySet (object obj, object value, object[] index, XElement xmlElm)
		{
			try {
				this._isNilPropInfo.SetValue (obj, value, index);
			} catch (TargetInvocationException ex) {
				// Reflection invoke exceptions occur when the property setter has an unhandled exception
				throw new LtValidationException (string.Format ("Failed to set the IsNil property value for [{0}].", new object[] {
					xmlElm.Name.LocalName
				}), XPathExtensions.GetXPath (xmlElm), ex.InnerException);
			}
		}

		internal bool InvokeIsValidPropertyGet (object obj)
		{
			try {
				return (bool)this._isValidPropInfo.GetValue (obj, null);
			} catch (TargetInvocationException ex) {
				// Reflection invoke exceptions occur when the property getter has an unhandled exception
				throw new LtValidationException (string.Format ("Failed to get the IsValid property value for [{0}].", new object[] {
					this.ElementName
				}), null, ex.InnerException);
			}
		}

		internal object InvokePropertyGet (object obj)
		{
			try {
				return this._propInfo.GetValue (obj, null);
			} catch (TargetInvocationException ex) {
				// Reflection invoke exceptions occur when the property getter has an unhandled exception
				throw new LtValidationException (string.Format ("Failed to get the property value for [{0}].", new object[] {
					this.ElementName
				}), null, ex.InnerException);
			}
		}
		internal void InvokePropertySet (object obj, object value, XElement xmlElm)
		{
			try {
				this._propInfo.SetValue (obj, value, null);
			} catch (TargetInvocationException ex) {
				// Reflection invoke exceptions occur when the property setter has an unhandled exception
				throw new LtValidationException ("Failed to set the property value.", XPathExtensions.GetXPath (xmlElm), ex.InnerException);
			}
		}


		#endregion
		#region - Protected helper methods -


		/// <summary>
		/// Writes the collection only when it holds at least one item; an empty collection writes
		/// nothing and returns false.
		/// </summary>
		protected bool ElementToXmlCol (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			XmlCollectionBase xmlCollectionBase = (XmlCollectionBase)this.InvokePropertyGet (parentObj);
			if (xmlCollectionBase.Count > 0) {
				xmlCollectionBase.ToXml (xmlOut, false, this.ElementNamespace, context, false);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns false without writing when the property is null; mandatory subclasses turn that
		/// false into an exception.
		/// </summary>
		protected bool ElementToXmlCls (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut, bool isOptionalChoice)
		{
			XmlObjectBase xmlObjectBase = (XmlObjectBase)this.InvokePropertyGet (parentObj);
			if (xmlObjectBase == null) {
				return false;
			}
			xmlObjectBase.ToXml (xmlOut, false, this.ElementNamespace, context, isOptionalChoice);
			return true;
		}
		/// <summary>
		/// The checks run in this order. A true IsNil property writes an empty element with a nil
		/// attribute. Otherwise the element is skipped when IsValid is false on a non-nullable
		/// binding, or when a nullable value is null. A value whose string form equals
		/// _defaultValue is written with the flag set and bypasses CheckRestriction. For example,
		/// with default "0", a value converting to "0" has no facet checked, while "5" is checked
		/// first.
		/// </summary>
		protected bool ElementToXmlPrim (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (this._isNilProperty != null && this.InvokeIsNilPropertyGet (parentObj)) {
				xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
				xmlOut.WriteAttributeNil ();
				xmlOut.WriteEndElement ();
			} else {
				if (!this._isNullableType && this._isValidProperty != null && !this.InvokeIsValidPropertyGet (parentObj)) {
					return false;
				}
				object obj = this.InvokePropertyGet (parentObj);
				if (this._isNullableType && obj == null) {
					return false;
				}
				string stringData = Conversions.ToString (this._dataType, obj, this._formatOverride);
				if (this._defaultValue != null && stringData == this._defaultValue) {
					// Value is the default
					xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
					xmlOut.WriteString (stringData, this._dataType, true);
					xmlOut.WriteEndElement ();
				} else {
					// Validate against restrictions - If Needed
					this.CheckRestriction (obj);
					xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
					xmlOut.WriteString (stringData, this._dataType, false);
					xmlOut.WriteEndElement ();
				}
			}
			return true;
		}
		/// <summary>
		/// Follows the same order as ElementToXmlPrim, but the text comes from the static toString
		/// converter and is written as a string type, and no restrictions are checked.
		/// </summary>
		protected bool ElementToXmlEnum (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (this._isNilProperty != null && this.InvokeIsNilPropertyGet (parentObj)) {
				xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
				xmlOut.WriteAttributeNil ();
				xmlOut.WriteEndElement ();
			} else {
				if (!this._isNullableType && this._isValidProperty != null && !this.InvokeIsValidPropertyGet (parentObj)) {
					return false;
				}
				object obj = this.InvokePropertyGet (parentObj);
				if (this._isNullableType && obj == null) {
					return false;
				}
				string text = (string)this._toStringMethodInfo.Invoke (null, new object[]{ obj });

				if (this._defaultValue != null && text == this._defaultValue) {
					// Value is the default
					xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
					xmlOut.WriteString (text, Conversions.ConversionType.type_string, true);
					xmlOut.WriteEndElement ();
				} else {
					xmlOut.WriteStartElement (this.ElementName, this.ElementNamespace);
					xmlOut.WriteString (text, Conversions.ConversionType.type_string, false);
					xmlOut.WriteEndElement ();
				}
			}
			return true;
		}
		/// <summary>
		/// Reads one enum element at the cursor, scanning attributes first. A nil attribute of
		/// false or 0 (false in any case) means not nil, while true or 1 sets the IsNil property.
		/// Any other value, or nil on a binding without an IsNil property, throws. Other attributes
		/// raise a serialization error event built with context.IgnoreUnknownAttributes, and the
		/// read throws unless IgnoreError is true afterwards. When there are several nil
		/// attributes, the last one decides.
		/// </summary>
		protected void ElementFromXmlEnum (SerializationContext context, XmlObjectBase parentObj, ref XElement xmlChild)
		{
			bool flag = false;
			foreach (XAttribute current in xmlChild.Attributes()) {
				if (XmlObjectHelper.IsNilAttribute (current, context)) {
					if (current.Value.ToLower () == "false" || current.Value == "0") {
						flag = false;
					} else {
						flag = true;
						if (this._isNilPropInfo != null) {
							if (current.Value.ToLower () == "true" || current.Value == "1") {
								this._isNilPropInfo.SetValue (parentObj, true, null);
							} else {
								throw new LtValidationException ("Unexpected Value [" + current.Value + "] for 'nil' Attribute found.", XPathExtensions.GetXPath (current));
							}
						} else {
							throw new LtValidationException ("Invalid use of 'nil' attribute in non-nillable element.", XPathExtensions.GetXPath (xmlChild));
						}
					}
				} else {
					SerializationContext.SerializationErrorEventArgs serializationErrorEventArgs = new SerializationContext.SerializationErrorEventArgs (SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute, this.ElementName, current.Name.LocalName, context.IgnoreUnknownAttributes);
					context.FireSerializationError (this, serializationErrorEventArgs);
					if (!serializationErrorEventArgs.IgnoreError) {
						throw new LtValidationException ("Unexpected Attribute found.", XPathExtensions.GetXPath (current));
					}
				}
			}
			// Only a non-nil element sets the value. Empty text falls back to _defaultValue when
			// one exists, and then the static fromString converter produces the value. The cursor
			// advances in both cases.
			if (!flag) {
				string text = this.GetElementText (context, xmlChild);
				if (text.Length == 0 && this._defaultValue != null) {
					text = this._defaultValue;
				}
				object value = this._fromStringMethodInfo.Invoke (null, new object[]{ text });
				this.InvokePropertySet (parentObj, value, xmlChild);
			}
			xmlChild = XmlObjectHelper.MoveNextSiblingElement (xmlChild);
		}
		/// <summary>
		/// Handles attributes and nil the same way as ElementFromXmlEnum; the text is converted
		/// with Conversions.FromString using the data type and whitespace rule.
		/// </summary>
		protected void ElementFromXmlPrim (SerializationContext context, XmlObjectBase parentObj, ref XElement xmlChild)
		{
			bool flag = false;
			foreach (XAttribute current in xmlChild.Attributes()) {
				if (XmlObjectHelper.IsNilAttribute (current, context)) {
					if (current.Value.ToLower () == "false" || current.Value == "0") {
						flag = false;
					} else {
						flag = true;
						if (this._isNilPropInfo != null) {
							if (current.Value.ToLower () == "true" || current.Value == "1") {
								this._isNilPropInfo.SetValue (parentObj, true, null);
							} else {
								throw new LtValidationException ("Unexpected Value [" + current.Value + "] for 'nil' Attribute found.", XPathExtensions.GetXPath (current));
							}
						} else {
							throw new LtValidationException ("Invalid use of 'nil' attribute in non-nillable element.", XPathExtensions.GetXPath (xmlChild));
						}
					}
				} else {
					SerializationContext.SerializationErrorEventArgs serializationErrorEventArgs = new SerializationContext.SerializationErrorEventArgs (SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute, this.ElementName, current.Name.LocalName, context.IgnoreUnknownAttributes);
					context.FireSerializationError (this, serializationErrorEventArgs);
					if (!serializationErrorEventArgs.IgnoreError) {
						throw new LtValidationException ("Unexpected Attribute found.", XPathExtensions.GetXPath (current));
					}
				}
			}
			if (!flag) {
				string text = this.GetElementText (context, xmlChild);
				if (text.Length == 0 && this._defaultValue != null) {
					text = this._defaultValue;
				}
				this.InvokePropertySet (parentObj, Conversions.FromString (this._dataType, text, this._wsRule), xmlChild);
			}
			xmlChild = XmlObjectHelper.MoveNextSiblingElement (xmlChild);
		}

		/// <summary>
		/// When the first child node is CDATA and StripCDATA is off, the child nodes are
		/// concatenated in their XML form, keeping the markup. For example,
		/// &lt;a&gt;&lt;![CDATA[x&lt;y]]&gt;&lt;/a&gt; yields "&lt;![CDATA[x&lt;y]]&gt;" rather
		/// than the "x&lt;y" that Value returns.
		/// </summary>
		protected string GetElementText (SerializationContext context, XElement xmlChild)
		{
			if (xmlChild.FirstNode != null && xmlChild.FirstNode.NodeType == System.Xml.XmlNodeType.CDATA && !context.StripCDATA) {
				string text = "";
				foreach (XNode current in xmlChild.Nodes()) {
					text += current;
				}
				return text;
			}
			return xmlChild.Value;
		}
		#endregion
		/// <summary>
		/// Only pseudo-elements contribute: the held object writes its attributes through xmlOut,
		/// and a null property writes nothing.
		/// </summary>
		protected internal virtual void PseudoChildAttributeToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {
				XmlObjectBase xmlObjectBase = (XmlObjectBase)this.InvokePropertyGet (parentObj);
				if (xmlObjectBase != null) {
					xmlObjectBase.AttributesToXml (xmlOut, context);
				}
			}
		}
		/// <summary>
		/// Needs a public parameterless constructor on type; the new object is then given
		/// elementName.
		/// </summary>
		protected static XmlObjectBase CreateClass (Type type, string elementName)
		{
			XmlObjectBase xmlObjectBase = (XmlObjectBase)Activator.CreateInstance (type);
			xmlObjectBase.SetElementName (xmlObjectBase, elementName);
			return xmlObjectBase;
		}

		/// <summary>
		/// In schema mode with IgnoreNamespaces set, only the local name has to match.
		/// </summary>
		internal static bool DoesElementNameMatch (SerializationContext context, XElement xmlElm, string name, string namespaceURI)
		{
			// If in DTD mode a linqXElm.Name consists solely of the localName
			if (context.SchemaType == SchemaType.DTD) {
				return xmlElm.Name == name;
			} else {
				// In Schema Mode the linqXElm.Name can be subdivided into name and namespaceURI
				return xmlElm.Name.LocalName == name && (context.IgnoreNamespaces || xmlElm.Name.NamespaceName == namespaceURI);
			}
		}

		/// <summary>
		/// Maps an any-element namespace restriction to the namespace a new element should use.
		/// ##any keeps the default, ##local gives empty, and ##targetNamespace gives
		/// targetNamespace. ##other gives the literal DefaultNamespace when the default is empty,
		/// and empty otherwise. For a list only the first token counts: "##targetNamespace ##local"
		/// recurses on ##targetNamespace and returns targetNamespace, while "urn:a urn:b" returns
		/// empty.
		/// </summary>
		protected static string GetAnyDefaultNamespace (string namespaceRestriction, string defaultNamespace, string targetNamespace)
		{
			if (namespaceRestriction == "##any") {
				return defaultNamespace;
			} else if (namespaceRestriction == "##other") {
				if (defaultNamespace == "") {
					return "DefaultNamespace";
				}
				return "";
			} else if (namespaceRestriction == "##local") {
				return "";
			} else if (namespaceRestriction == "##targetNamespace") {
				return targetNamespace;
			} else {
				string text = namespaceRestriction.Split (new char[] { ' ' })[0];
				if (text.Length > 2 && text.Substring (0, 2) == "##") {
					return ElementInfoAttribute.GetAnyDefaultNamespace (text, defaultNamespace, targetNamespace);
				}
				return "";
			}
		}
	}
}
