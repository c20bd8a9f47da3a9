using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Threading;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Supports properties with a string list value. The set of values need to be validated
	/// is provided via a callback. The callback is called and only called the first time the user
	/// change to the dropdown box. This is important if the possible values require server access.
	///
	/// Note: It's possible to make the property readOnly (more useful that updatable) but then it's 
	/// simpler to use string property descriptor as we simply have to override the OOTB string PD
	/// by returning a zero-length collection from GetStandardValues?()
	/// </summary>
	public class StringListPropertyDescriptor: LTPropertyDescriptor
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="StringListPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the valid options.</param>
		public StringListPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, 
			ValidOptionsCallback validOptionsCallback ):this(propertyName, displayName, propertyType, 
			defaultValue, category, description, false, -1, false, validOptionsCallback)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StringListPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the valid options.</param>
		public StringListPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly, 
			ValidOptionsCallback validOptionsCallback ):this(propertyName, displayName, propertyType, 
			defaultValue, category, description, readOnly, -1, false, validOptionsCallback)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StringListPropertyDescriptor"/> class. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="order">Order of the property.</param>
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the valid options.</param>
		public StringListPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly, int order, 
			ValidOptionsCallback validOptionsCallback ):
			this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, false, 
			validOptionsCallback)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StringListPropertyDescriptor"/> class.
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
		/// <param name="validOptionsCallback">Callback to invoke to retrieve the valid options.</param>
		public StringListPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly, int order, 
			bool defaultProperty, ValidOptionsCallback validOptionsCallback ):
			base( propertyName, displayName, propertyType, defaultValue, category, description, readOnly, 
			order, defaultProperty, new StringListConverter( validOptionsCallback ) )
		{
		}
		#endregion Construction
		#region Properties

		// Returns the collection of valid options
		public ICollection ValidOptions
		{
			// The cast relies on Converter returning the converter handed to the base, which every
			// constructor sets to a StringListConverter. This getter has no error handler, so an
			// exception from the callback reaches the caller.
			get{ return ((StringListConverter)Converter).ValidOptions; }
		}
		#endregion Properties

		#region Nested Types

		#region StringListConverter
		/// <summary>
		/// Converter offering the valid options as a dropdown list. The options are retrieved
		/// from the callback the first time they are needed and cached afterwards.
		/// </summary>
		private class StringListConverter : TypeConverter
		{
			/// <summary>
			/// Stays null until the callback first returns a non-null collection. After that, the
			/// same collection is returned and the callback is not called again.
			/// </summary>
			private ICollection _validOptions;
			private ValidOptionsCallback _validOptionsCallback;

			internal StringListConverter( ValidOptionsCallback validOptionsCallback )
			{
				_validOptionsCallback = validOptionsCallback;
			}

			internal ICollection ValidOptions
			{
				get
				{
					// A null result is not cached, so a callback that returns null runs again on
					// every access. A null callback throws here.
					if( _validOptions == null )
						_validOptions = _validOptionsCallback();
					return _validOptions;
				}
			}

			/// <summary>
			/// Each override follows one pattern. Thread aborts are rethrown before the general
			/// handler so they never reach LtErrorHandler. Any other failure is reported, and a
			/// neutral value is returned.
			/// </summary>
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
			/// The callback runs here at the latest, the first time the list is requested. On
			/// failure the error is reported and null is returned instead of a collection.
			/// </summary>
			public override StandardValuesCollection GetStandardValues( ITypeDescriptorContext context )
			{
				try
				{
					return new StandardValuesCollection( ValidOptions );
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

			/// <summary>
			/// GetStandardValuesExclusive is not overridden, so it keeps the TypeConverter default
			/// of false and the list does not restrict what is entered.
			/// </summary>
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
					// Typed text passes through unchanged and is not checked against ValidOptions.
					if( value is string )
						return value;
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
					// A non-null value is returned as the object itself, not its ToString result.
					// Null goes to the base converter.
					if( value != null && destinationType == typeof( string ) )
						return value;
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
		#endregion StringListConverter
		
		#region ValidOptionsCallback
		/// <summary>
		/// Nested callback implements the set of valid options. The basic idea is to allow us to derive 
		/// classes to generate the list of valid options in a dynamic manner. This can be useful
		/// if we have a property which is constrained to a set of values but that set needs to vary
		/// e.g. with property of a design time component.
		/// </summary>
		public delegate ICollection ValidOptionsCallback();

		#endregion ValidOptionsCallback
		#endregion Nested Types
	}
}
