using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Threading;

using IxlaVel.Common.Text;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Supports string/object pairs property in the designer.
	/// 
	/// The string/object pairs represents a legal value and it's internal
	/// representation. This is essentially the same set up as an enumeration
	/// except we don't need to constrain the value to the compile time
	/// set of an enumeration.
	/// </summary>
	public class StringObjectMapPropertyDescriptor : LTPropertyDescriptor
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="StringObjectMapPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the set of valid options.</param>
		public StringObjectMapPropertyDescriptor( string propertyName, string displayName, 
			Type propertyType, object defaultValue, string category, string description, 
			ValidOptionsCallback validOptionsCallback):
			this(propertyName, displayName, propertyType, defaultValue, category, description, 
			false, -1, false, validOptionsCallback )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StringObjectMapPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the set of valid options.</param>
		public StringObjectMapPropertyDescriptor(string propertyName, string displayName, 
			Type propertyType, object defaultValue, string category, string description, bool readOnly, 
			ValidOptionsCallback validOptionsCallback ):this(propertyName, displayName, propertyType, 
			defaultValue, category, description, readOnly, -1, false, validOptionsCallback)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StringObjectMapPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="order">Order of the property.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the set of valid options.</param>
		public StringObjectMapPropertyDescriptor(string propertyName, string displayName, 
			Type propertyType, object defaultValue, string category, string description, 
			bool readOnly, int order, ValidOptionsCallback validOptionsCallback ):
			this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, 
			order, false, validOptionsCallback)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StringObjectMapPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="order">Order of the property.</param>
		/// <param name="defaultProperty">Indicates whether this is the default property.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the set of valid options.</param>
		public StringObjectMapPropertyDescriptor(string propertyName, string displayName, 
			Type propertyType, object defaultValue, string category, string description, bool readOnly, 
			int order, bool defaultProperty, ValidOptionsCallback validOptionsCallback ):
			base( propertyName, displayName, propertyType, defaultValue, category, description, readOnly, 
			order, defaultProperty, new StringObjectMapConverter( validOptionsCallback ) )
		{
		}
		#endregion Construction

		#region Properties

		// Returns the collection of valid options
		public StringObjectPairs ValidOptions
		{
			// Runs the callback on every access, because this converter caches nothing.
			get{ return ((StringObjectMapConverter)Converter).ValidOptions; }
		}
		#endregion Properties

		#region Nested Types

		#region StringObjectMapConverter
		/// <summary>
		/// Converter mapping between the comma separated names shown in the grid and the
		/// list of objects they stand for.
		/// </summary>
		private class StringObjectMapConverter : TypeConverter
		{
			/// <summary>
			/// There is no cache here. The callback runs for every list request and every
			/// conversion, so its cost is paid each time.
			/// </summary>
			private ValidOptionsCallback _validOptionsCallback;

			internal StringObjectMapConverter( ValidOptionsCallback validOptionsCallback )
			{
				_validOptionsCallback = validOptionsCallback;
			}

			internal StringObjectPairs ValidOptions
			{
				get{ return _validOptionsCallback(); }
			}

			public override bool GetStandardValuesSupported( ITypeDescriptorContext context )
			{
				try
				{
					return true;
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return false;
				}
			}

			/// <summary>
			/// True restricts the choice to the listed names. The catch also returns true, so a
			/// failure never loosens that restriction.
			/// </summary>
			public override bool GetStandardValuesExclusive( ITypeDescriptorContext context )
			{
				try
				{
					return true;
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return true;
				}
			}

			/// <summary>
			/// Only the names are offered. The mapped objects never appear in the list.
			/// </summary>
			public override StandardValuesCollection GetStandardValues( ITypeDescriptorContext context )
			{
				try
				{
					return new StandardValuesCollection( _validOptionsCallback().Keys );
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return null;
				}
			}

			public override bool CanConvertFrom( ITypeDescriptorContext context, Type sourceType )
			{
				try
				{
					if( sourceType == typeof( string ) )
						return true;
					return base.CanConvertFrom( context, sourceType );
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return false;
				}
			}

			public override object ConvertFrom( ITypeDescriptorContext context, CultureInfo culture, object value )
			{
				try
				{
					if( value is string )
					{
						// Map each of the comma separated names onto its object
						var options = _validOptionsCallback();
						// For "Red, Blue" the pieces are "Red" and " Blue". Leading spaces are
						// trimmed before lookup, but trailing spaces are kept. The result is an
						// ArrayList in typed order, with duplicates kept.
						var names = ((string)value).Split( ',' );
						var values = new ArrayList();
						foreach( var name in names )
							values.Add( options[ name.TrimStart( ' ' ) ] );
						return values;
					}
					return base.ConvertFrom( context, culture, value );
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return null;
				}
			}

			public override object ConvertTo( ITypeDescriptorContext context, CultureInfo culture, object value, 
				Type destinationType )
			{
				try
				{
					// Only array and ArrayList values are turned into names, whatever destinationType asks for.
					// Anything else goes to the base converter.
					if( value != null && ( value.GetType().IsArray || value is ArrayList ) )
					{
						// Build a comma separated list of the names of the objects
						var names = "";
						var options = _validOptionsCallback();
						// Each item takes the first key whose value Equals it, and an item with no
						// match adds nothing. With A mapped to 1 and B to 2, the array [2, 1]
						// gives "B, A". A key that is not a string makes the cast fail, which is
						// reported and yields null.
						foreach( var item in new ArrayList( (ICollection)value ) )
						{
							var option = options.GetEnumerator();
							while( option.MoveNext() )
							{
								if( object.Equals( item, option.Value ) )
								{
									names = names + (string)option.Key + ", ";
									break;
								}
							}
						}
						// Removes the ", " left after the last name. An empty array, or one with
						// no matches, yields an empty string.
						return names.Length > 0 ? names.Substring( 0, names.Length - 2 ) : names;
					}
					return base.ConvertTo( context, culture, value, destinationType );
				}
				catch( ThreadAbortException )
				{
					throw;
				}
				catch( Exception e )
				{
					LtErrorHandler.OnError( e );
					return null;
				}
			}
		}
		#endregion StringObjectMapConverter
	
		#region ValidOptionsCallback
		/// <summary>
		/// Nested callback implements the set of valid options. The basic idea is to allow us to derive 
		/// classes to generate the list of valid options in a dynamic manner. This can be useful
		/// if we have a property which is constrained to a set of values but that set needs to vary
		/// e.g. with property of a design time component.
		/// </summary>
		public delegate StringObjectPairs ValidOptionsCallback();
		#endregion ValidOptionsCallback
		#endregion Nested Types
	}
}
