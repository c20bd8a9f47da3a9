using System;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Descriptor collection. This isn't stricty needed but acts as a central place
	/// that allows us to modify the behaviour
	/// </summary>
	public class LTPropertyDescriptorCollection : IEnumerable<LTPropertyDescriptor>
	{
		private PropertyDescriptorCollection propertyDescriptorCollection;

		#region Construction
		/// <summary>
		/// Creates a new CDS.
		/// </summary>
		public LTPropertyDescriptorCollection()
		{
			// A null array gives an empty collection that still accepts Add and Remove.
			propertyDescriptorCollection = new PropertyDescriptorCollection( null );
		}
		
		/// <summary>
		/// Creates a new CDS from an existing CDS.
		/// </summary>
		public LTPropertyDescriptorCollection( LTPropertyDescriptorCollection col )
		{
			// The copy holds the same descriptor objects; only the list is new. Later Add or
			// Remove on either collection does not affect the other.
			propertyDescriptorCollection = new PropertyDescriptorCollection( col.ToArray() );
		}
		#endregion Construction

		#region Methods

		/// <summary>
		/// Add a new property to the descriptor collection.
		/// </summary>
		public int Add( LTPropertyDescriptor value )
		{
			// Only LTPropertyDescriptor can be added, which keeps the Cast in the typed enumerator
			// from failing.
			return propertyDescriptorCollection.Add( value );
		}

		/// <summary>
		/// Removes a property from the descriptor collection.
		/// </summary>
		public void Remove( LTPropertyDescriptor value )
		{
			propertyDescriptorCollection.Remove( value );
		}

		/// <summary>
		/// Returns the number of elements in the descriptor collection.
		/// </summary>
		public int Count
		{
			get
			{
				return( propertyDescriptorCollection.Count );
			}
		}

		/// <summary>
		/// Returns the property with the specified name
		/// </summary>
		public LTPropertyDescriptor FindByPropertyName( string propertyName )
		{
			// This is a linear scan with an ordinal, case-sensitive comparison. The first match
			// wins, and null means no property has that name.
			foreach( LTPropertyDescriptor pd in this )
				if( pd.PropertyName == propertyName )
					return pd;
			return null;
		}

		/// <summary>
		/// Determines whether the collection contains a property with the specified name.
		/// </summary>
		public bool Contains( string propertyName )
		{
			return( FindByPropertyName( propertyName ) != null ? true : false );
		}

		/// <summary>
		/// Returns a one-dimensional <see cref="PropertyDescriptor"/> array representing this 
		/// <see cref="PropertyDescriptorCollection"/>.
		/// </summary>		
		public PropertyDescriptor[] ToArray()
		{
			PropertyDescriptor[] array = new PropertyDescriptor[ propertyDescriptorCollection.Count ];
			propertyDescriptorCollection.CopyTo( array, 0 );
			return array;
		}

		IEnumerator<LTPropertyDescriptor> IEnumerable<LTPropertyDescriptor>.GetEnumerator()
		{
			return propertyDescriptorCollection.Cast<LTPropertyDescriptor>().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return propertyDescriptorCollection.GetEnumerator();
		}
		#endregion Methods
	}
}
