/*
 * Reads typed values from child elements of an XmlElement. Each child is looked up with
 * SelectSingleNode, so the child name is an XPath expression and only the first match counts.
 * Every typed reader starts from ReadRequiredText or ReadOptionalText and then parses the text.
 * Parse failures are rethrown as plain Exceptions whose message names the element, the child and
 * the offending text, with the parser's exception kept as the inner exception where there is one.
 */
namespace Deactivation.Dialogs
{
	internal static class XmlElementReader
	{
		/// <summary>
		/// Enum.IsDefined with a string matches member names exactly. For an enum with Red and
		/// Green, the text Green passes, but green and the number 1 are rejected, although
		/// Enum.Parse alone would accept 1. T must be an enum type.
		/// </summary>
		internal static T ReadEnum<T>(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			if (!System.Enum.IsDefined(typeof(T), text))
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for {3}", new object[]
				{
					element.Name,
					childName,
					text,
					typeof(T).Name
				}));
			}
			return (T)System.Enum.Parse(typeof(T), text);
		}
		/// <summary>
		/// A present but empty child returns an empty string rather than an error. InnerText joins
		/// the text of all descendants.
		/// </summary>
		internal static string ReadRequiredText(System.Xml.XmlElement element, string childName)
		{
			System.Xml.XmlNode xmlNode = element.SelectSingleNode(childName);
			if (xmlNode == null)
			{
				throw new System.Exception(string.Format("The element {0} did not contain the child element {1}", element.Name, childName));
			}
			return xmlNode.InnerText;
		}
		internal static string ReadOptionalText(System.Xml.XmlElement element, string childName, string defaultValue)
		{
			System.Xml.XmlNode xmlNode = element.SelectSingleNode(childName);
			if (xmlNode == null)
			{
				return defaultValue;
			}
			return xmlNode.InnerText;
		}
		/// <summary>
		/// TryParse uses the current culture. ToUniversalTime treats a value with no offset or zone
		/// as local time, so the result depends on the machine's culture and time zone.
		/// </summary>
		internal static System.DateTime ReadDateTime(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			System.DateTime result;
			if (!System.DateTime.TryParse(text, out result))
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for a DateTime", element.Name, childName, text));
			}
			return result.ToUniversalTime();
		}
		internal static System.Guid ReadGuid(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			System.Guid result;
			try
			{
				result = new System.Guid(text);
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for a Guid", element.Name, childName, text), innerException);
			}
			return result;
		}
		internal static bool ReadBool(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			bool result;
			try
			{
				result = bool.Parse(text);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for a Boolean", element.Name, childName, text), innerException);
			}
			return result;
		}
		internal static bool ReadBoolOrDefault(System.Xml.XmlElement element, string childName, bool defaultValue)
		{
			// A missing child yields defaultValue.ToString(), which is True or False and parses
			// back to the default. A child that exists but is empty fails to parse and throws.
			string text = XmlElementReader.ReadOptionalText(element, childName, defaultValue.ToString());
			bool result;
			try
			{
				result = bool.Parse(text);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for a Boolean", element.Name, childName, text), innerException);
			}
			return result;
		}
		internal static System.Version ReadVersion(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			System.Version result;
			try
			{
				result = new System.Version(text);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for a Version", element.Name, childName, text), innerException);
			}
			return result;
		}
		internal static int ReadIntOrDefault(System.Xml.XmlElement element, string childName, int defaultValue)
		{
			string text = XmlElementReader.ReadOptionalText(element, childName, defaultValue.ToString());
			// Only this reader treats empty text as missing, so an empty child returns
			// defaultValue instead of throwing. With a default of 5, a missing child gives 5, text
			// 42 gives 42, and 4.2 throws.
			if (string.IsNullOrEmpty(text))
			{
				return defaultValue;
			}
			int result;
			try
			{
				// Invariant culture makes parsing the same on every machine. A value outside the
				// Int32 range is wrapped like any other failure.
				result = int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for an Int32", element.Name, childName, text), innerException);
			}
			return result;
		}
		internal static int ReadInt(System.Xml.XmlElement element, string childName)
		{
			string text = XmlElementReader.ReadRequiredText(element, childName);
			int result;
			try
			{
				result = int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception(string.Format("The element {0} contained the child element {1} with a value {2}, this is not a valid value for an Int32", element.Name, childName, text), innerException);
			}
			return result;
		}
	}
}
