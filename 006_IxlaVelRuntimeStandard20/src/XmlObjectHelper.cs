using System;
using System.Xml;
using System.Numerics;
using IxlaVel.Runtime.Standard20;

namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// Static helper functions used by the xml serialization runtime
	/// </summary>
	internal class XmlObjectHelper
	{
		/// <summary>
		/// The ID of this application
		/// </summary>
		static string _appID = "LXDB16";

		/// <summary>
		/// Check whether a namespace that has been deserialized conforms to the restrictions
		/// of the containing field 
		/// </summary>
		/// <param name="namespaceToTest">The namespace to test</param>
		/// <param name="namespaceRestriction">The restrictiosn placed on the namespace</param>
		/// <param name="targetNamespace">The target namespace of the containing field</param>
		/// <exception cref="LtInvalidNamespaceException">
		/// Thrown if the value is outside the standard restrictions</exception>
		internal static void TestNamespace(string namespaceToTest, string namespaceRestriction, string targetNamespace)
		{
			// Throws rather than returning false; the message lists the tested namespace, the
			// restriction and the target namespace.
			if (!IsNamespaceValid(namespaceToTest, namespaceRestriction, targetNamespace)) 
			{
				throw new LtInvalidNamespaceException("Invalid namespace [" + namespaceToTest + "]. The namespace must be one of [" + namespaceRestriction + "] where the target namespace is [" + targetNamespace + "]", null);
			}
		}

		/// <summary>
		/// Check whether a namespace that has been deserialized conforms to the restrictions
		/// of the containing field 
		/// </summary>
		/// <param name="namespaceToTest">The namespace to test</param>
		/// <param name="namespaceRestriction">The restrictiosn placed on the namespace</param>
		/// <param name="targetNamespace">The target namespace of the containing field</param>
		/// <returns>false if the value is outside the standard restrictions</returns>
		internal static bool IsNamespaceValid(string namespaceToTest, string namespaceRestriction, string targetNamespace)
		{
			// "##any" accepts every namespace, including an empty one. Any other restriction is
			// checked below.
			if (namespaceRestriction != "##any")
			{
				if (namespaceRestriction == "##other")
				{
					// Under "##other", a namespace equal to the target namespace is rejected; any
					// other is accepted.
					if (namespaceToTest == targetNamespace)
					{
						return false;
					}
				}
				else if (namespaceRestriction == "##local")
				{
					// Under "##local", only an empty namespace is accepted.
					if (namespaceToTest != "")
					{
						return false;
					}
				}
				else if (namespaceRestriction == "##targetNamespace")
				{
					// Under "##targetNamespace", only an exact match of the target namespace is
					// accepted.
					if (namespaceToTest != targetNamespace)
					{
						return false;
					}
				}
				else if ((namespaceRestriction != namespaceToTest) && (namespaceToTest != ""))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Find the first sibling to this node of type element
		/// </summary>
		/// <param name = "xmlChild">The first sibling node to start the search at</param>
		internal static XmlElement FindFirstSliblingElement(XmlNode xmlChild)
		{
			// Starts with the given node itself, so if xmlChild is already an element it is
			// returned unchanged. Text, comments and whitespace nodes are skipped. A null argument
			// returns null.
			while ((xmlChild != null) && (xmlChild.NodeType != XmlNodeType.Element))
				xmlChild = xmlChild.NextSibling;

			return (XmlElement)xmlChild;
		}

		/// <summary>
		/// Move to the next sibling to this node of type element
		/// </summary>
		/// <param name = "xmlChild">The sibling node to move the search relative too</param>
		internal static XmlElement MoveNextSiblingElement(XmlNode xmlChild)
		{
			// Always steps past the given node first, so repeated calls walk element siblings in
			// order. Returns null when no element follows. xmlChild must not be null.
			do 
			{
				xmlChild = xmlChild.NextSibling;
			} while ((xmlChild != null) && (xmlChild.NodeType != XmlNodeType.Element));
			return (XmlElement)xmlChild;
		}

		/// <summary>
		/// Determine whether a given attribute specifies a namespace
		/// </summary>
		internal static bool IsNamespaceAttribute(XmlAttribute xmlAttr, SerializationContext context)
		{
			// DTD-based schemas have no xsi or xmlns handling, so no attribute is treated as
			// special.
			if(context.SchemaType == SchemaType.DTD)
			{
				return false;
			}
			// Both the XML Schema instance namespace and the xmlns namespace are accepted. The
			// attribute must also be an xmlns prefix or declaration, or one of type,
			// schemaLocation or noNamespaceSchemaLocation.
			if (( xmlAttr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" 
				|| xmlAttr.NamespaceURI == "http://www.w3.org/2000/xmlns/" ) &&
				 (xmlAttr.Prefix == "xmlns" 
				 || xmlAttr.LocalName == "xmlns"
				 || xmlAttr.LocalName == "type"
				 || xmlAttr.LocalName == "schemaLocation"
				 || xmlAttr.LocalName == "noNamespaceSchemaLocation"
				 ))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determine whether a given attribute is the nil attribute
		/// </summary>
		internal static bool IsNilAttribute(XmlAttribute xmlAttr, SerializationContext context)
		{
			if(context.SchemaType == SchemaType.DTD)
			{
				return false;
			}
			// "nil" is recognised under either of the two namespaces, and only when the schema is
			// not a DTD.
			if (( xmlAttr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" 
				|| xmlAttr.NamespaceURI == "http://www.w3.org/2000/xmlns/" ) &&
				(xmlAttr.LocalName == "nil" 
				))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="dataType">The value's data type</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestriction(string itemName, object val, Conversions.ConversionType dataType, PrimitiveRestrictions primValues)
		{
			// Each ConversionType selects a checker and unboxes val to that exact CLR type. A
			// boxed value of any other type throws InvalidCastException before any facet is
			// tested.
			switch (dataType)
			{
				// hexBinary and base64Binary are both checked by byte length of the BinaryData.
				// They differ only in how the rejected value is printed in the message.
				case Conversions.ConversionType.type_hexBinary:
					CheckRestrictionForhexBinary(itemName, (BinaryData) val, primValues);
					break;
				case Conversions.ConversionType.type_base64Binary:
					CheckRestrictionForbase64Binary(itemName, (BinaryData) val, primValues);
					break;
				case Conversions.ConversionType.type_i1:
					CheckRestrictionFori1(itemName, (System.SByte) val, primValues);
					break;
				case Conversions.ConversionType.type_i2:
					CheckRestrictionFori2(itemName, (System.Int16) val, primValues);
					break;
				case Conversions.ConversionType.type_i4:
					CheckRestrictionFori4(itemName, (System.Int32) val, primValues);
					break;
				case Conversions.ConversionType.type_i8:
					CheckRestrictionFori8(itemName, (System.Int64) val, primValues);
					break;
				case Conversions.ConversionType.type_ui1:
					CheckRestrictionForui1(itemName, (System.Byte) val, primValues);
					break;
				case Conversions.ConversionType.type_ui2:
					CheckRestrictionForui2(itemName, (System.UInt16) val, primValues);
					break;
				case Conversions.ConversionType.type_ui4:
					CheckRestrictionForui4(itemName, (System.UInt32) val, primValues);
					break;
				case Conversions.ConversionType.type_ui8:
					CheckRestrictionForui8(itemName, (System.UInt64) val, primValues);
					break;
				case Conversions.ConversionType.type_r4:
					CheckRestrictionForr4(itemName, (System.Single) val, primValues);
					break;
				case Conversions.ConversionType.type_r8:
					CheckRestrictionForr8(itemName, (System.Double) val, primValues);
					break;
				case Conversions.ConversionType.type_duration:
					CheckRestrictionForduration(itemName, (XmlDateTimeSpan) val, primValues);
					break;
				case Conversions.ConversionType.type_yearMonth:
					CheckRestrictionForyearMonth(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_monthDay:
					CheckRestrictionFormonthDay(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_year:
					CheckRestrictionForyear(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_month:
					CheckRestrictionFormonth(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_day:
					CheckRestrictionForday(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_date:
					CheckRestrictionFordate(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_datetime:
					CheckRestrictionFordatetime(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_time:
					CheckRestrictionFortime(itemName, (XmlDateTime) val, primValues);
					break;
				case Conversions.ConversionType.type_string:
					CheckRestrictionForstring(itemName, (System.String) val, primValues);
					break;
				case Conversions.ConversionType.type_boolean:
					CheckRestrictionForboolean(itemName, (System.Boolean) val, primValues);
					break;
				case Conversions.ConversionType.type_decimal:
					CheckRestrictionFordecimal(itemName, (System.Decimal) val, primValues);
					break;
				case Conversions.ConversionType.type_integer:
					CheckRestrictionForinteger(itemName, (BigInteger) val, primValues);
					break;
				default:
					// A type with no case here is reported as an invalid value rather than passing
					// unchecked.
					throw( new LtInvalidValueException("unknown type [" + dataType.ToString() + "]"));
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForhexBinary(string itemName, BinaryData val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			// The length is taken from BinaryData.Length, not from the encoded text. For example,
			// 3 bytes give Length 3 even though the hex form "AABBCC" has 6 characters.
			long valLen = (System.Int64) val.Length;
			if (primValues.MinLen > -1)
			{
				// When MinLen, MaxLen and Len are all set, all three must hold.
				valid = valLen >= primValues.MinLen;
			}
			if ((valid) && (primValues.MaxLen > -1))
			{
				valid = valLen <= primValues.MaxLen;
			}
			if ((valid) && (primValues.Len > -1))
			{
				valid = valLen == primValues.Len;
			}
			if (!valid)
			{
				// The message shows the value hex-encoded.
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + (System.String) val.HexEncoded + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForbase64Binary(string itemName, BinaryData val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			long valLen = (System.Int64) val.Length;
			if (primValues.MinLen > -1)
			{
				valid = valLen >= primValues.MinLen;
			}
			if ((valid) && (primValues.MaxLen > -1))
			{
				valid = valLen <= primValues.MaxLen;
			}
			if ((valid) && (primValues.Len > -1))
			{
				valid = valLen == primValues.Len;
			}
			if (!valid)
			{
				// The message shows the value base64-encoded.
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + (System.String) val.Base64Encoded + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFori1(string itemName, System.SByte val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			// An empty facet string means the facet is absent. Each bound is parsed from its
			// string on every call, with whitespace collapsed first, and bounds are tested in the
			// order min/max inclusive, then min/max exclusive.
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.SByte restrictionValue = Conversions.i1FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				// Inclusive bound: a value equal to the limit passes.
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.SByte restrictionValue = Conversions.i1FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.SByte restrictionValue = Conversions.i1FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				// Exclusive bound: a value equal to the limit fails.
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.SByte restrictionValue = Conversions.i1FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				// TotalDigits uses the length of the value's text, so the minus sign counts. For
				// example, -100 has length 4, so TotalDigits 3 rejects it while 100 passes.
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFori2(string itemName, System.Int16 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Int16 restrictionValue = Conversions.i2FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Int16 restrictionValue = Conversions.i2FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Int16 restrictionValue = Conversions.i2FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Int16 restrictionValue = Conversions.i2FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFori4(string itemName, System.Int32 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Int32 restrictionValue = Conversions.i4FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Int32 restrictionValue = Conversions.i4FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Int32 restrictionValue = Conversions.i4FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Int32 restrictionValue = Conversions.i4FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFori8(string itemName, System.Int64 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Int64 restrictionValue = Conversions.i8FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Int64 restrictionValue = Conversions.i8FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Int64 restrictionValue = Conversions.i8FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Int64 restrictionValue = Conversions.i8FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForui1(string itemName, System.Byte val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Byte restrictionValue = Conversions.ui1FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Byte restrictionValue = Conversions.ui1FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Byte restrictionValue = Conversions.ui1FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Byte restrictionValue = Conversions.ui1FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForui2(string itemName, System.UInt16 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.UInt16 restrictionValue = Conversions.ui2FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.UInt16 restrictionValue = Conversions.ui2FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.UInt16 restrictionValue = Conversions.ui2FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.UInt16 restrictionValue = Conversions.ui2FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForui4(string itemName, System.UInt32 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.UInt32 restrictionValue = Conversions.ui4FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.UInt32 restrictionValue = Conversions.ui4FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.UInt32 restrictionValue = Conversions.ui4FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.UInt32 restrictionValue = Conversions.ui4FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForui8(string itemName, System.UInt64 val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.UInt64 restrictionValue = Conversions.ui8FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.UInt64 restrictionValue = Conversions.ui8FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.UInt64 restrictionValue = Conversions.ui8FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.UInt64 restrictionValue = Conversions.ui8FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForr4(string itemName, System.Single val, PrimitiveRestrictions primValues)
		{

			// Float types check only the four range facets; TotalDigits is not applied to r4 or
			// r8.
			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Single restrictionValue = Conversions.r4FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				// Under IEEE comparison rules a NaN value makes every comparison false, so NaN
				// fails any range facet that is set.
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Single restrictionValue = Conversions.r4FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Single restrictionValue = Conversions.r4FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Single restrictionValue = Conversions.r4FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForr8(string itemName, System.Double val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Double restrictionValue = Conversions.r8FromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Double restrictionValue = Conversions.r8FromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Double restrictionValue = Conversions.r8FromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Double restrictionValue = Conversions.r8FromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForduration(string itemName, XmlDateTimeSpan val, PrimitiveRestrictions primValues)
		{

			// Durations are compared with XmlDateTimeSpan's own operators; only the four range
			// facets are checked.
			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTimeSpan restrictionValue = Conversions.durationFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTimeSpan restrictionValue = Conversions.durationFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTimeSpan restrictionValue = Conversions.durationFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTimeSpan restrictionValue = Conversions.durationFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForyearMonth(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			// Each date and time kind parses its bound with the parser for the same kind, so a
			// bound string must be in that kind's lexical form or parsing happens in the
			// converter.
			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFormonthDay(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthDayFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthDayFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthDayFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthDayFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFormonthYear(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearMonthFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForyear(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.yearFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFormonth(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.monthFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForday(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dayFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dayFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dayFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dayFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFordate(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			// Comparison uses XmlDateTime's operators on values parsed with dateFromString.
			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dateFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dateFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dateFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.dateFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFordatetime(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.datetimeFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.datetimeFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.datetimeFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.datetimeFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFortime(string itemName, XmlDateTime val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.timeFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.timeFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.timeFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				XmlDateTime restrictionValue = Conversions.timeFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForstring(string itemName, System.String val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			// A null string is rejected before any length or pattern check, because every later
			// test reads val.Length.
			if (val == null)
			{
				throw new LtInvalidValueException("Strings may not be set to null");
			}
			// Length is counted in UTF-16 chars as reported by String.Length, widened to long to
			// compare with the long limits.
			long valLen = (System.Int64) val.Length;
			// A limit of -1 or less means the facet is absent. Each later test runs only while the
			// value is still valid, so the first failed facet decides.
			if (primValues.MinLen > -1)
			{
				valid = valLen >= primValues.MinLen;
			}
			if ((valid) && (primValues.MaxLen > -1))
			{
				valid = valLen <= primValues.MaxLen;
			}
			if ((valid) && (primValues.Len > -1))
			{
				valid = valLen == primValues.Len;
			}
			if ((valid) && (primValues.Pattern.Length > 0))
			{
				try
				{
					// The pattern is wrapped in ^( … )$ so it must match the whole value, not a
					// substring. The grouping keeps an alternation such as "a|b" bound by both
					// anchors rather than only its outer branches.
					System.Text.RegularExpressions.Regex checkPatt = new System.Text.RegularExpressions.Regex("^(" + primValues.Pattern + ")$");
					System.Text.RegularExpressions.Match valMatch = checkPatt.Match(val);
					// The index and length checks repeat the anchoring rule. A match counts only
					// if it starts at 0 and covers every character of the value.
					valid = (valMatch.Success && (valMatch.Index == 0) && (valMatch.Length == val.Length));
				}
				catch (System.ArgumentException ex)
				{
					// An ArgumentException whose message does not begin with "parsing" is rethrown
					// as LtValidationException, with the original kept as the inner exception. One
					// whose message begins with "parsing" is caught here and not rethrown.
					if ((ex.Message.Length <= 7) || (ex.Message.Substring(0, 7) != "parsing"))
						throw new LtValidationException("An unexpected error occurred while evaluating the regular expression [" + primValues.Pattern + "]. It may be that the expression is invalid", null, ex);
				}
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		internal static void CheckRestrictionForboolean(string itemName, System.Boolean val, PrimitiveRestrictions primValues)
		{
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionFordecimal(string itemName, System.Decimal val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				System.Decimal restrictionValue = Conversions.decimalFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				System.Decimal restrictionValue = Conversions.decimalFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				System.Decimal restrictionValue = Conversions.decimalFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				System.Decimal restrictionValue = Conversions.decimalFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				// The digit count is the length of the decimal's ToString text, so a minus sign
				// and a decimal point are counted too. For example, -12.5 gives "-12.5", length 5,
				// which fails TotalDigits 4.
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if ((valid) && (primValues.FractionalDigits > -1))
			{
				// Fraction digits are counted by Utils.CountFractionalDigits rather than from the
				// text, and checked only if every earlier facet passed.
				valid = Utils.CountFractionalDigits(val) <= primValues.FractionalDigits;
			}

			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Check the val against any restrictions applied to the field
		/// </summary>
		/// <param name="itemName">The name of the value i.e. the element or attribute name</param>
		/// <param name="val">The value to test</param>
		/// <param name="primValues">Any restrictions on the value</param>
		/// <exception cref="LtInvalidValueException">
		/// Thrown if the value is outside the standard restrictions
		/// </exception>
		internal static void CheckRestrictionForinteger(string itemName, BigInteger val, PrimitiveRestrictions primValues)
		{

			bool valid = true;
			if ((valid) && (primValues.MinInclusive.Length > 0))
			{
				BigInteger restrictionValue = Conversions.integerFromString(primValues.MinInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val >= restrictionValue;
			}
			if ((valid) && (primValues.MaxInclusive.Length > 0))
			{
				BigInteger restrictionValue = Conversions.integerFromString(primValues.MaxInclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val <= restrictionValue;
			}
			if ((valid) && (primValues.MinExclusive.Length > 0))
			{
				BigInteger restrictionValue = Conversions.integerFromString(primValues.MinExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val > restrictionValue;
			}
			if ((valid) && (primValues.MaxExclusive.Length > 0))
			{
				BigInteger restrictionValue = Conversions.integerFromString(primValues.MaxExclusive, WhitespaceUtils.WhitespaceRule.Collapse);
				valid = val < restrictionValue;
			}
			if ((valid) && (primValues.TotalDigits > -1))
			{
				// Counted from the BigInteger text, so a leading minus is included. For example,
				// -999 has length 4 and fails TotalDigits 3.
				valid = val.ToString().Length <= primValues.TotalDigits;
			}
			if (!valid)
			{
				throw new LtInvalidValueException("Invalid Value for " + itemName + " [" + val.ToString() + "]");
			}
		}

		/// <summary>
		/// Register the runtime
		/// </summary>
		internal static void Register(string licensee, string schema, string licenseCode)
		{
			// Registration validates the licence against this runtime's application ID together
			// with the licensee, schema and code.
			Registration.Validate(_appID, licensee, schema, licenseCode);
		}

		private const string _XmlComment = "Created by Data Binding Toolkit (www.binding-toolkit.example) for ";

		/// <summary>
		/// Write the banner comment to the xml output
		/// </summary>
		internal static void WriteBanner(XmlWriter xmlOut)
		{
			// The banner is written unless the runtime is licensed, the NoBanner flag is set and
			// the licence is not an education one; all three must hold to suppress it.
			if (!Registration.IsLicensed || !Registration.NoBanner || Registration.IsEducation)
			{
				// The comment names the registered licensee, so Register must run before output if
				// the banner should carry a name.
				xmlOut.WriteComment(_XmlComment + Registration.Licensee);
			}
		}


	}



}
