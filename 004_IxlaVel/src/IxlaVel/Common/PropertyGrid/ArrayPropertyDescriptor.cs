using System;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using System.Text;

using IxlaVel.Common.Text;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Supports arrays (i.e. Brackets) in the property grid
	/// </summary>
	public class ArrayPropertyDescriptor : LTPropertyDescriptor
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ArrayPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		public ArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description ):this(propertyName, displayName, 
			propertyType, defaultValue, category, description, false, -1, false)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ArrayPropertyDescriptor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		public ArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly ):this(propertyName, 
			displayName, propertyType, defaultValue, category, description, readOnly, -1, false)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArrayPropertyDescriptor"/> class. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="displayName">Display Name of the property.</param>
		/// <param name="propertyType">Type Type of the property.</param>
		/// <param name="defaultValue">Default value.</param>
		/// <param name="category">Name of the category.</param>
		/// <param name="description">Description of the property.</param>
		/// <param name="readOnly">Indicates whether the attribute value can be modified.</param>
		/// <param name="order">Order of the property.</param>
		public ArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly, int order):
			this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, 
			order, false)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArrayPropertyDescriptor"/> class.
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
		public ArrayPropertyDescriptor(string propertyName, string displayName, Type propertyType, 
			object defaultValue, string category, string description, bool readOnly, int order, 
			bool defaultProperty):base( propertyName, displayName, propertyType, defaultValue, category, 
			description, readOnly, order, defaultProperty, new ArrayConverter())
		{
		}
		#endregion Construction

		/// <summary>
		/// Description converter for arrays.
		/// </summary>
		private class ArrayConverter : CollectionConverter
		{
			/// <summary>
			/// Returns the details
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, 
				Type destinationType)
			{
				// A null target type is rejected before any conversion is tried.
				if( destinationType == null )
					throw new ArgumentNullException( "destinationType" );

				// Convert to string?
				if( (destinationType == typeof( string )) && (value is Array) )
				{
					// Construct the output string
					var v = value as Array;
					// Elements are joined with ", ". Once element index 21 has been appended, ",
					// ..." is added and the loop stops, so at most 22 values appear. A 30-element
					// array shows elements 0 to 21.
					var s = new StringBuilder( 1024 );
					for( var i = 0; i < v.Length; i++ )
					{
						if( i != 0 )
							s.Append( ", " );

						s.Append( v.GetValue( i ).ToString() );

						// Cutoff after too many
						if( i > 20 )
						{
							s.Append( ", ..." );
							break;
						}
					}
					return s.ToString();
				}
				return base.ConvertTo( context, culture, value, destinationType );
			}

			/// <summary>
			/// Returns the properties for the array
			/// </summary>
			public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, 
				object value, Attribute[] attributes)
			{
				// Construct a descriptor collection for the different values in the array
				PropertyDescriptor[] properties = null;
				// Only the first dimension is listed, with one descriptor per index named "[0]",
				// "[1]" and so on. For a non-array value properties stays null, which gives an
				// empty collection.
				if( value.GetType().IsArray )
				{
					var length = ((Array)value).GetLength( 0 );
					properties = new PropertyDescriptor[length];
					var objType = value.GetType();
					var type = objType.GetElementType();

					// Create a pd for each member in the properties
					for( var i = 0; i < length; i++)
						properties[i] = new ArrayElementPropertyDescriptor( objType, type, i );
				}
				return new PropertyDescriptorCollection( properties );
			}

			/// <summary>
			/// Indicates whether it supports properties
			/// </summary>
			public override bool GetPropertiesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			/// <summary>
			/// Describes one slot of the array, addressed by index rather than by a member of the
			/// component's type.
			/// </summary>
			private class ArrayElementPropertyDescriptor :System.ComponentModel.TypeConverter.SimplePropertyDescriptor
			{
				private int _index;

				public ArrayElementPropertyDescriptor( Type objType, Type type, int index ) 
					:base( objType, "[" + index + "]", type)
				{
					_index = index;
				}

				public override string Name 
				{
					get 
					{
						return base.Name;		
					}
				}

				public override bool IsReadOnly 			
				{
					get
					{ 
						// Elements are presented as read-only.
						return true;
					}
				}

				public override object GetValue(object component)
				{
					if( component is Array )
					{
						var c = (Array)component;
						// An index past the current length reads as null instead of throwing.
						if( c.GetLength( 0 ) > _index )
							return c.GetValue( _index );
					}
					return null;
				}
		 
				public override void SetValue(object component, object value)
				{
					// Set the component
					if( component is Array )
					{
						var c = (Array)component;
						// An out-of-range index writes nothing, but the change notification below
						// is still raised for any array.
						if( c.GetLength( 0 ) > _index )
							c.SetValue( value, _index );

						// Inform the designer that the item has changed
						OnValueChanged( component, EventArgs.Empty );
					}
				}
			}
		}
	}
}
