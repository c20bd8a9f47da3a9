using System;
using System.ComponentModel.Design;
using System.Globalization;

namespace IxlaVel.Common
{
	/// <summary>
	/// StringBackedDictionary
	/// <para>This class represents a high-level named string-to-string collection, with utility functions to 
	/// perform typed gets and sets. All keys are case-insensitive</para>
	/// </summary>
	public abstract class StringBackedDictionary
	{
		/// <summary>
		/// Implementations return null when the key is absent; every getter here treats null as
		/// "missing", so a stored value must never be null.
		/// </summary>
		protected abstract string FindValue(string propertyName);

		/// <summary>
		/// DoesValueExist
		/// <para>A function that lets the developer test for the existence of a key based value.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns True if the value exists.</returns>
		public abstract bool DoesValueExist(string propertyName);

		/// <summary>
		/// RemoveValue
		/// <para>A subroutine to let the developer delete the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>

		public abstract void RemoveValue(string propertyName);

		/// <summary>
		/// SetValueAsString
		/// <para>A subroutine to set the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		public abstract void SetValueAsString(string propertyName, string value);

		/// <summary>
		/// GetValueAsString
		/// <para>A function that gets the string-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the string value associated with the key.  Throws an exception if the key does not exist.</returns>
		public string GetValueAsString(string propertyName)
		{
			var value = FindValue(propertyName);

			// A missing key throws, while an empty string is a stored value and is returned as it
			// is.
			if (value == null)
				throw new Exception(string.Format("The property {0} does not exist.", propertyName));

			return value;
		}

		/// <summary>
		/// GetValueAsString
		/// <para>A function that gets the string-value of the specified key.</para>
		/// </summary>
		/// <param name="defaultValue">A string. A default string value that should be returned if the key does not exist.</param>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the string value associated with the key.  Otherwise it returns defaultValue if the key does not exist.</returns>
		public string GetValueAsString(string propertyName, string defaultValue)
		{
			var value = FindValue(propertyName);

			// Only a missing key yields defaultValue; an empty stored string is still returned.
			if (value == null)
				return defaultValue;

			return value;
		}

		/// <summary>
		///  GetValueAsEnum
		/// <para>A function that gets the enum-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the Enum value associated with the key. Throws an exception if the key does not exist.</returns>
		public TEnum GetValueAsEnum<TEnum>(string propertyName) where TEnum : struct
		{
			var value = GetValueAsString(propertyName);

			// The strict getters trim before parsing, so " Red " behaves like "Red"; the
			// defaulting overloads below do not trim.
			value = StringHelpers.TrimEx(value);

			// IsDefined is case-sensitive and rejects undefined numeric values, so "red" or "7"
			// throws here even where Enum.Parse would accept it.
			if (Enum.IsDefined(typeof(TEnum), value) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a {2}", propertyName, value, typeof(TEnum).Name));

			return (TEnum)Enum.Parse(typeof(TEnum), value);
		}

		/// <summary>
		/// GetValueAsEnum
		/// <para>A function that gets the enum-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A TEnum. A default enum value that should be returned if the key does not exist.</param>
		/// <returns>Returns the Enum value associated with the key. Otherwise it returns defaultValue if the key does not exist..</returns>
		public TEnum GetValueAsEnum<TEnum>(string propertyName, TEnum defaultValue) where TEnum : struct
		{
			TEnum value;

			// Despite its name, this string is the raw stored value, not lower-cased.
			var lowerCaseString = FindValue(propertyName);

			if (lowerCaseString != null)
			{
				// TryParse is case-sensitive and accepts any integer text, so "7" can yield a
				// value that is not a named member; an unparsable value falls back to defaultValue
				// instead of throwing.
				if (Enum.TryParse(lowerCaseString, out value))
					return value;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsEnum
		/// <para>A subroutine to set the specified enum-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The enum value to set in the string-backed dictionary.</param>
		public void SetValueAsEnum<T>(string propertyName, T value)
		{
			// Enums are stored by name, for example "Red", which both enum getters can read back.
			SetValueAsString(propertyName, value.ToString());
		}

		/// <summary>
		/// GetValueAsDate
		/// <para>A function that gets the date-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the DateTime value associated with the key. Throws an exception if the key does not exist.</returns>
		public DateTime GetValueAsDate(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			DateTime date;

			// RoundtripKind keeps the Kind recorded in the text, so a value written with "o" and a
			// trailing "Z" comes back as Utc rather than Local.
			if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind, out date) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a date", propertyName, value));

			return date;
		}

		/// <summary>
		/// GetValueAsDate
		/// <para>A function that gets the date-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A DateTime. A default date/time value that should be returned if the key does not exist.</param>
		/// <returns>Returns the DateTime value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public DateTime GetValueAsDate(string propertyName, DateTime defaultValue)
		{
			DateTime date;

			var value = FindValue(propertyName);

			// A stored value that fails to parse returns defaultValue as well, so a corrupt entry
			// cannot be told apart from a missing one.
			if (value != null)
			{
				if (DateTime.TryParse(value, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind, out date))
					return date;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsDate
		/// <para>A subroutine to set the specified date-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The date/time value to set in the string-backed dictionary.</param>
		public void SetValueAsDate(string propertyName, DateTime value)
		{
			// The "o" round-trip format keeps ticks and Kind, for example
			// 2000-01-02T03:04:05.0000000Z, so the getters recover the exact value.
			SetValueAsString(propertyName, value.ToString("o", DateTimeFormatInfo.InvariantInfo));
		}

		/// <summary>
		/// GetValueAsBool
		/// <para>A function that gets the bool-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the bool value associated with the key. Throws an exception if the key does not exist.</returns>
		public bool GetValueAsBool(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			bool val;

			// bool.TryParse accepts only "True" or "False" in any case, so "1" or "yes" throws.
			if (bool.TryParse(value, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Bool", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsBool
		/// <para>A function that gets the bool-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A bool. A default bool value that should be returned if the key does not exist.</param>
		/// <returns>Returns the bool value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public bool GetValueAsBool(string propertyName, bool defaultValue)
		{
			bool val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				if (bool.TryParse(value, out val))
					return val;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsBool
		/// <para>A subroutine to set the specified bool-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The bool value to set in the string-backed dictionary.</param>
		public void SetValueAsBool(string propertyName, bool value)
		{
			// Writes "True" or "False", which bool.TryParse reads back.
			SetValueAsString(propertyName, value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// GetValueAsInt16
		/// <para>A function that gets the Int16-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the short value associated with the key. Throws an exception if the key does not exist.</returns>
		public Int16 GetValueAsInt16(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			Int16 val;

			// NumberStyles.Any permits thousands separators, currency symbols and parentheses, so
			// "(1,000)" parses as -1000; values outside -32768..32767 fail and throw.
			if (Int16.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Int16", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsInt16
		/// <para>A function that gets the Int16-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A short. A default Int16 value that should be returned if the key does not exist.</param>
		/// <returns>Returns the short value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public Int16 GetValueAsInt16(string propertyName, Int16 defaultValue)
		{
			Int16 val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				// An out-of-range value such as "40000" fails TryParse and returns defaultValue.
				if (Int16.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
					return val;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsInt16
		/// <para>A subroutine to set the specified Int16-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The short value to set in the string-backed dictionary.</param>
		public void SetValueAsInt16(string propertyName, Int16 value)
		{
			SetValueAsString(propertyName, value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// GetValueAsInt32
		/// <para>A function that gets the Int32-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the Int32 value associated with the key. Throws an exception if the key does not exist..</returns>
		public Int32 GetValueAsInt32(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			Int32 val;

			// Values outside the Int32 range fail to parse and throw rather than wrapping.
			if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Int32", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsInt32
		/// <para>A function that gets the Int32-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">An int. A default Int32 value that should be returned if the key does not exist.</param>
		/// <returns>Returns the Int32 value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public Int32 GetValueAsInt32(string propertyName, Int32 defaultValue)
		{
			Int32 val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
					return val;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsInt32
		/// <para>A subroutine to set the specified Int32-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The Int32 value to set in the string-backed dictionary.</param>
		public void SetValueAsInt32(string propertyName, Int32 value)
		{
			SetValueAsString(propertyName, value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// GetValueAsInt64
		/// <para>A function that gets the Int64-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the Int64 value associated with the key. Throws an exception if the key does not exist</returns>
		public Int64 GetValueAsInt64(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			Int64 val;
			// Values outside the Int64 range fail to parse and throw rather than wrapping.
			if (Int64.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Int64", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsInt64
		/// <para>A function that gets the Int64-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A long. A default Int64 value that should be returned if the key does not exist.</param>
		/// <returns>Returns the Int64 value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public Int64 GetValueAsInt64(string propertyName, Int64 defaultValue)
		{
			Int64 val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				if (Int64.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
					return val;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsInt64
		/// <para>A subroutine to set the specified Int64-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		///  <param name="value">The Int64 value to set in the string-backed dictionary.</param>
		public void SetValueAsInt64(string propertyName, Int64 value)
		{
			SetValueAsString(propertyName, value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// GetValueAsDouble
		/// <para>A function that gets the double-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the double associated with the key. Throws an exception if the key does not exist..</returns>
		public double GetValueAsDouble(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			Double val;
			// With NumberStyles.Any a comma is read as a group separator under the invariant
			// culture, so "1,5" gives 15, not 1.5.
			if (Double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Double", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsDouble
		/// <para>A function that gets the double-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A double. A default Double value that should be returned if the key does not exist.</param>
		/// <returns>Returns the double associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public double GetValueAsDouble(string propertyName, double defaultValue)
		{
			Double val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				if (Double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
					return val;
			}

			return defaultValue;
		}


		/// <summary>
		/// SetValueAsDouble
		/// <para>A subroutine to set the specified double-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The double value to set in the string-backed dictionary.</param>
		public void SetValueAsDouble(string propertyName, double value)
		{
			// The "r" format writes enough digits that parsing the text returns the identical
			// double, for example 0.1 stays 0.1 and not 0.10000000000000001.
			SetValueAsString(propertyName, value.ToString(@"r", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// GetValueAsSingle
		/// <para>A function that gets the float-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <returns>Returns the float value associated with the key. Throws an exception if the key does not exist.</returns>
		public float GetValueAsSingle(string propertyName)
		{
			var value = GetValueAsString(propertyName);

			value = StringHelpers.TrimEx(value);

			Single val;

			if (Single.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val) == false)
				throw new Exception(string.Format("The property {0} contains the value '{1}', but this is not a valid value for a Single", propertyName, value));

			return val;
		}

		/// <summary>
		/// GetValueAsSingle
		/// <para>A function that gets the float-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="defaultValue">A float. A default Single value that should be returned if the key does not exist.</param>
		/// <returns>Returns the float value associated with the key. Otherwise it returns defaultValue if the key does not exist.</returns>
		public float GetValueAsSingle(string propertyName, float defaultValue)
		{
			Single val;

			var value = FindValue(propertyName);

			if (value != null)
			{
				if (Single.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
					return val;
			}

			return defaultValue;
		}

		/// <summary>
		/// SetValueAsSingle
		/// <para>A subroutine to set the specified Float-value of the specified key.</para>
		/// </summary>
		/// <param name="propertyName">A string.  This is a case insensitive key value.</param>
		/// <param name="value">The float value to set in the string-backed dictionary.</param>
		public void SetValueAsSingle(string propertyName, float value)
		{
			// "r" makes the stored text parse back to the same float bit for bit.
			SetValueAsString(propertyName, value.ToString(@"r", CultureInfo.InvariantCulture));
		}
	}
}
