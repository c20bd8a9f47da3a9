/*
 * Custom attributes placed on properties describe how each property maps to an XML attribute,
 * covering the name, namespace, optionality and default value. `SetPropInfo` must bind the
 * property by reflection before any read or write. After that, `AttributeToXml` gets the property
 * value and writes it as a string. `AttributeFromXml` tests whether an incoming attribute matches,
 * then converts and sets the value. `Validate` throws when a required attribute was not found. The
 * primitive variant converts through `Conversions`, the enum variant through static methods looked
 * up by name, and the any-attribute variant passes everything to an `AttributeCol`.
 */
using System;
using System.Reflection;
using System.Xml;
using Conversions = IxlaVel.Runtime.Standard20.Conversions;

namespace IxlaVel.Runtime.Standard20
{
	// Each property carries at most one of these. `Inherited = true` lets derived classes see it
	// on overridden properties.
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	#region AttributeInfoAttribute
	public abstract class AttributeInfoAttribute : System.Attribute
	{
		/// <summary>
		/// The XML attribute name used for both matching and writing.
		/// </summary>
		internal readonly string _attributeName;
		internal readonly string _attributeNamespace;

		// These are saved from the symbolic names to speed up the attribute to and from methods

		PropertyInfo _propInfo;
		/// <summary>
		/// Bound by `SetPropInfo` from `_isValidProperty`. When that name is null, this stays null
		/// and is never read.
		/// </summary>
		PropertyInfo _isValidPropInfo;
		internal readonly string _isValidProperty;
		/// <summary>
		/// An attribute is optional when this is true or when `_isValidProperty` is set. Otherwise
		/// `Validate` treats it as required.
		/// </summary>
		internal bool _isNullableType;
		/// <summary>
		/// Stored whitespace-collapsed so it can be compared with the converted output string when
		/// deciding to suppress a default.
		/// </summary>
		internal readonly string _defaultValue;


		//ABSTRACT

		protected internal abstract void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut);

		protected internal abstract bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, XmlAttribute xmlAttr);

		protected internal abstract void Validate(SerializationContext context, bool foundAttribute);

		// CONSTRUCTORS

		protected AttributeInfoAttribute(string attributeName, string attributeNamespace, string isValidProperty, string defaultValue)
		{
			_attributeName = attributeName;
			_attributeNamespace = attributeNamespace;
			_isValidProperty = isValidProperty;
			_isNullableType = false;

			if (defaultValue != null)
				_defaultValue = WhitespaceUtils.Collapse( defaultValue);
		}

		protected AttributeInfoAttribute(string attributeName, string attributeNamespace, bool isNullableType, string defaultValue)
			: this(attributeName, attributeNamespace, null, defaultValue)
		{
			_isNullableType = isNullableType;
		}

		// PROTECTED

		protected internal bool DoesAttributeNameMatch(SerializationContext context, XmlAttribute xmlAttr, string name, string namespaceURI)
		{
			// With DTD, the whole qualified name is compared to the plain name, so a prefixed
			// attribute does not match.
			if ( context.SchemaType == SchemaType.DTD)
				return xmlAttr.Name == name;

			// Outside DTD mode, the local name must match and the namespace must match unless
			// namespaces are ignored. For example, "p:id" in urn:x matches name "id" with
			// namespace "urn:x".
			return xmlAttr.LocalName == name && (context.IgnoreNamespaces || xmlAttr.NamespaceURI == namespaceURI);
		}

		// INTERNAL

		internal virtual void SetPropInfo(Type type, PropertyInfo propInfo)
		{
			// This must run before any `Invoke*` method, since they all read the stored
			// `PropertyInfo`.
			_propInfo = propInfo;

			// Check for more methods
			if (_isValidProperty != null)
				_isValidPropInfo = type.GetProperty(_isValidProperty, BindingFlags.Public | BindingFlags.Instance);
		}

		internal Boolean InvokeIsValidPropertyGet(object obj)
		{
			try
			{
				// A reflected getter's exception arrives wrapped in `TargetInvocationException`.
				// It is unwrapped below into a validation error naming the attribute.
				return (Boolean) _isValidPropInfo.GetValue(obj, null);
			}
			catch(TargetInvocationException tie)
			{
				throw new LtValidationException(string.Format("Failed to get the IsValid property value for [{0}].", _attributeName), null, tie.InnerException);
			}
		}

		internal object InvokePropertyGet(object obj)
		{
			try
			{
				return _propInfo.GetValue( obj, null);
			}
			catch(TargetInvocationException tie)
			{
				throw new LtValidationException(string.Format("Failed to get the property value for [{0}].", _attributeName), null, tie.InnerException);
			}
		}


		internal void InvokePropertySet(XmlObjectBase parentObj, object value, XmlAttribute xmlAttr)
		{
			try
			{
				_propInfo.SetValue( parentObj, value, null);
			}
			catch(TargetInvocationException tie)
			{
				// The failing XML value and its XPath go into the message, and the setter's own
				// exception is kept as the inner exception.
				throw new LtValidationException(string.Format("Failed to set the property value [{0}].", xmlAttr.Value), xmlAttr.GetXPath(), tie.InnerException);
			}
		}
	}
	#endregion

	#region AttributeInfoPrimitiveAttribute
	/// <summary>
	/// Maps a property of a primitive type to an XML attribute. The value is converted to and from
	/// a string with `Conversions` and checked against XSD-style restrictions before writing.
	/// </summary>
	public class AttributeInfoPrimitiveAttribute : AttributeInfoAttribute
	{
		// VARS

		protected PrimitiveRestrictions _primValues;
		protected Conversions.ConversionType _dataType;
		protected string _formatOverride;
		protected WhitespaceUtils.WhitespaceRule _wsRule;

		//CONSTRUCTORS

		public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
			string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
			: this(attributeName, attributeNamespace, null, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
		{
		}

		public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace, string isValidProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
			string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
			: base( attributeName, attributeNamespace, isValidProperty, defaultValue)
		{
			// All facet arguments are stored together and passed to `CheckRestriction` on write.
			_primValues = new PrimitiveRestrictions( pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);
			_dataType = dataType;
			_formatOverride = formatOverride;
			_wsRule = wsRule;
		}

		public AttributeInfoPrimitiveAttribute(string attributeName, string attributeNamespace, bool isNullableType, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
			string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
			: base(attributeName, attributeNamespace, isNullableType, defaultValue)
		{
			_primValues = new PrimitiveRestrictions(pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);
			_dataType = dataType;
			_formatOverride = formatOverride;
			_wsRule = wsRule;
		}

		#region XsdPrimitiveAttribute Interface

		public PrimitiveRestrictions Restrictions
		{
			get { return _primValues; }
		}

		/// <summary>
		/// The object value is checked against the stored facets under this attribute's name.
		/// </summary>
		public void CheckRestriction(object val)
		{
			XmlObjectHelper.CheckRestriction(_attributeName, val, _dataType, _primValues);
		}

		protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// A false `IsValid` property means the attribute is absent, so nothing is written.
			if (_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj))
				return;

			var obj = InvokePropertyGet(parentObj);

			if (_isNullableType && obj == null)
				return;

			// `_formatOverride` is passed to the conversion, so the text written can differ from
			// the type's default string form.
			var strVal = Conversions.ToString(_dataType, obj, _formatOverride);

			if (_isNullableType || _isValidProperty != null)
			{
				// Only optional attributes can be left out for equalling their default. For
				// example, with default "0", the flag set and value 0, `strVal` is "0" and nothing
				// is written.
				if (_defaultValue != null && context.NoOptionalAttributeDefaultOutput && strVal == _defaultValue)
					return;

			}

			// Restrictions are checked only for values that will actually be written.
			CheckRestriction(obj);
			xmlOut.WriteAttributeString(_attributeName, _attributeNamespace, strVal, _dataType);
		}


		protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, XmlAttribute xmlAttr)
		{
			if (DoesAttributeNameMatch( context, xmlAttr, _attributeName, _attributeNamespace))
			{
				// The text is normalised by `_wsRule` while converting to the property's type.
				// Returning true tells the caller this attribute was consumed.
				InvokePropertySet(parentObj, Conversions.FromString(_dataType, xmlAttr.Value, _wsRule), xmlAttr);
				return true;
			}
			return false;
		}

		protected internal override void Validate(SerializationContext context, bool foundAttribute)
		{
			// An attribute is required only when it has neither a nullable type nor an `IsValid`
			// property.
			if (!_isNullableType && _isValidProperty == null)
			{
				if (!foundAttribute)
				{
					throw new LtValidationException("Failed to find the required Attribute [" + _attributeName + "].", null);
				}
			}
		}
		#endregion
	}

	#endregion

	#region AttributeInfoEnumAttribute
	/// <summary>
	/// Maps an enum-like property to an XML attribute through two static methods of `_enumClass`,
	/// found by name, that convert the value to and from its string form.
	/// </summary>
	public class AttributeInfoEnumAttribute : AttributeInfoAttribute
	{
		// VARS

		private readonly Type _enumClass;
		private readonly string _fromStringMethod;
		MethodInfo _fromStringMethodInfo;
		private readonly string _toStringMethod;
		MethodInfo _toStringMethodInfo;

		//CONSTRUCTORS

		public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: this(attributeName, attributeNamespace, null, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}

		public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, string isValidProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(attributeName, attributeNamespace, isValidProperty, defaultValue)
		{
			_enumClass = enumClass;
			_fromStringMethod = fromStringMethod;
			_toStringMethod = toStringMethod;
		}

		public AttributeInfoEnumAttribute(string attributeName, string attributeNamespace, bool isNullableType, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(attributeName, attributeNamespace, isNullableType, defaultValue)
		{
			_enumClass = enumClass;
			_fromStringMethod = fromStringMethod;
			_toStringMethod = toStringMethod;
		}

		/// <summary>
		/// The base binding runs first, then the two conversion methods are resolved once and
		/// cached for reuse on every read and write.
		/// </summary>
		internal override void SetPropInfo(Type type, PropertyInfo propInfo)
		{
			base.SetPropInfo(type, propInfo);

			// Check for more methods
			_fromStringMethodInfo = _enumClass.GetMethod(_fromStringMethod);
			_toStringMethodInfo = _enumClass.GetMethod(_toStringMethod);
		}

		protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (_isValidProperty != null && !InvokeIsValidPropertyGet(parentObj))
				return;

			var obj = InvokePropertyGet(parentObj);

			if (_isNullableType && obj == null)
				return;

			// The method is invoked with a null target, so it must be static. It receives the
			// property value and must return a string.
			var strVal = (string)_toStringMethodInfo.Invoke(null, new [] {obj});

			if (_isNullableType || _isValidProperty != null)
			{
				if (_defaultValue != null && context.NoOptionalAttributeDefaultOutput && strVal == _defaultValue)
					return;
			}

			// No restriction check happens here. The string from the enum class is written as a
			// plain string.
			xmlOut.WriteAttributeString( _attributeName, _attributeNamespace, strVal, Conversions.ConversionType.type_string);
		}


		protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, XmlAttribute xmlAttr)
		{
			if (DoesAttributeNameMatch( context, xmlAttr, _attributeName, _attributeNamespace))
			{
				// The raw attribute text is passed to the static method without any whitespace
				// rule.
				var obj = _fromStringMethodInfo.Invoke( null, new object[] { xmlAttr.Value});
				InvokePropertySet( parentObj, obj, xmlAttr);
				return true;
			}
			return false;
		}

		protected internal override void Validate(SerializationContext context, bool foundAttribute)
		{
			if (!_isNullableType && _isValidProperty == null)
			{
				if (!foundAttribute)
				{
					throw new LtValidationException("Failed to find the required Attribute [" + _attributeName + "].", null);
				}
			}
		}
	}
	#endregion

	#region AttributeInfoAnyAttribute
	/// <summary>
	/// Collects attributes matched by a namespace wildcard into an `AttributeCol` held by the
	/// property, rather than mapping a single named attribute.
	/// </summary>
	public class AttributeInfoAnyAttribute : AttributeInfoAttribute
	{
		/// <summary>
		/// Namespace rule that incoming attributes are tested against. `DefaultNamespace` is passed
		/// along with it to `IsNamespaceValid`.
		/// </summary>
		public string AnyAttributeNamespace;
		public string DefaultNamespace;

		public AttributeInfoAnyAttribute(string attributeName, string attributeNamespace, string anyAttributeNamespace, string defaultNamespace, string defaultValue)
			: base(attributeName, attributeNamespace, null, defaultValue)
		{
			AnyAttributeNamespace = anyAttributeNamespace;
			DefaultNamespace = defaultNamespace;
		}

		#region AttributeInfoAttribute Interface

		protected internal override void AttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			var col = (XmlObjectBase)InvokePropertyGet(parentObj);

			// The whole collection writes itself, using the parent's target namespace. There is no
			// `IsValid` or null check here.
			col.ToXml(xmlOut, false, parentObj.TargetNamespace, context, false);
		}



		protected internal override bool AttributeFromXml(SerializationContext context, XmlObjectBase parentObj, XmlAttribute xmlAttr)
		{
			// `AttributeFromXml` on this type is what puts wildcard attributes into the
			// collection.
			if (XmlObjectBase.IsNamespaceValid(xmlAttr.NamespaceURI, AnyAttributeNamespace, DefaultNamespace))
			{
				// The property must hold an `AttributeCol`. Its `Add` applies the collection's own
				// namespace test again.
				var col = (AttributeCol)InvokePropertyGet(parentObj);

				col.Add(xmlAttr.LocalName, xmlAttr.Value, xmlAttr.NamespaceURI);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Wildcard attributes are never required, so nothing is checked.
		/// </summary>
		protected internal override void Validate(SerializationContext context, bool foundAttribute)
		{
		}
		#endregion
	}

	#endregion
}
