using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Extends the PropertyDescriptor to add extra functionality
	/// </summary>
	public class EnumTypeDescription : LTPropertyDescriptor
	{
        //convenience generic version of TypedEnumConverter
        public class GenericEnumConverter<T>
            : TypedEnumConverter
        {
            /// <summary>
            /// The parameterless constructor lets the converter be named in a
            /// TypeConverterAttribute, which can only create converters that have one.
            /// </summary>
            public GenericEnumConverter() : base(typeof(T)) { }
        }

		public class TypedEnumConverter : EnumConverter
		{
			Type _enumType;

			/// <summary>
			///  Ctor passing the type we are creating a converter for
			/// </summary>
			/// <param name="type">The Enum type for this description</param>
			public TypedEnumConverter(Type type) : base(type) {
				_enumType = type;
			}

			/// <summary>
			/// Overridden to allow conversion only from the correct Enum type or the string representation
			/// </summary>
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				try
				{
					//convert from display string
					if (sourceType == typeof(string))
					{
						return true;
					}

					return base.CanConvertFrom(context, sourceType);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}
				return false;
			}

			/// <summary>
			///  Converts from the Format or from the string description to the enum value
			/// </summary>
			public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				try
				{
					//convert from display string
					if (value is string)
					{
						// A DescriptionAttribute match wins over the field name. When several
						// fields share a description, the first one in declaration order is used.
						foreach (System.Reflection.FieldInfo fi in _enumType.GetFields())
						{
							DescriptionAttribute dna = (DescriptionAttribute)(Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)));

							if ((dna != null) && ((string)value == dna.Description))
							{
								return Enum.Parse(_enumType, fi.Name);
							}
						}

						// If no description matches, the text is parsed as a member name
						// (case-sensitive) or a number; a failure is reported and null returned.
						return Enum.Parse(_enumType, (string)value);
					}

					return base.ConvertFrom(context, culture, value);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}

				return null;
			}

			/// <summary>
			/// Overridden to allow conversion to a string or only from the correct enum type
			/// </summary>
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				try
				{
					if (destinationType == _enumType)
					{
						return true;
					}

					return base.CanConvertTo(context, destinationType);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}
				return false;
			}

			/// <summary>
			/// Overridden - converts from enum to string with description note formatting
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				try
				{
					// Null is passed straight through, so an unset value shows as blank.
					if (value == null)
						return null;

					if (value.GetType() == _enumType)
					{
						// Enum.GetName returns null for a value with no named member, such as
						// combined flags, so such a value is shown in its plain text form.
						string name = Enum.GetName(_enumType, value);
						if (name == null)
							return value.ToString();
						DescriptionAttribute dna = (DescriptionAttribute)(Attribute.GetCustomAttribute(_enumType.GetField(name), typeof(DescriptionAttribute)));

						if (dna != null)
						{
							return dna.Description;
						}
						else
							return value.ToString();
					}

					return base.ConvertTo(context, culture, value, destinationType);
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					Common.LtErrorHandler.OnError(ex);
				}

				return null;
			}
		}

		/// <summary>
		/// Each constructor creates its own converter for propertyType, so the values offered
		/// always follow the declared enum.
		/// </summary>
		public EnumTypeDescription(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description) : base(propertyName, displayName, propertyType, defaultValue, category, description, false, -1, false, new TypedEnumConverter(propertyType))
		{
		}

		public EnumTypeDescription(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly) : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, -1, false, new TypedEnumConverter(propertyType))
		{
		}

		public EnumTypeDescription(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order) : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, false, new TypedEnumConverter(propertyType))
		{
		}

		public EnumTypeDescription(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty) : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, defaultProperty, new TypedEnumConverter(propertyType))
		{
		}
	}
}
