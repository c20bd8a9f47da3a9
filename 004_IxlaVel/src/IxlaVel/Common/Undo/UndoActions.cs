using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using IxlaVel.Common.Collection;
using IxlaVel.Common.Exceptions;

namespace IxlaVel.Common.Undo
{
	/// <summary>
	/// Base class for creating Undo/Redo actions
	/// </summary>
	[DebuggerDisplay( "UndoAction : {Dump(),nq}" )]
	public abstract class UndoAction
	{
		/// <summary>
		/// Derived classes should implement Undo to undo the last operation on their TTargetObject
		/// </summary>
		protected internal abstract void Undo();

		/// <summary>
		/// Debuggers can use Dump to get a debug log of what was undone
		/// </summary>
		/// <returns></returns>
		protected internal abstract string Dump();
	}

	/// <summary>
	/// Simple implementation of an UndoAction which handles restoring a change to TTargetType.PropertyName
	/// while re-using a shared implementation of getting and setting the object property
	/// </summary>
	/// <typeparam name="TTargetType"></typeparam>
	/// <typeparam name="TPropertyType"></typeparam>
	public class UndoActionPropertyChanged<TTargetType, TPropertyType> : UndoAction
	{
		public UndoActionPropertyChanged( TTargetType undoTarget, string propertyName, TPropertyType oldValue )
			: this( propertyName, oldValue )
		{
			if( undoTarget == null ) throw new ArgumentNullException( "undoTarget" );
			if( string.IsNullOrEmpty( propertyName ) ) throw new ArgumentNullException( "propertyName" );
			UndoTarget = undoTarget;
		}

		protected UndoActionPropertyChanged( string propertyName, TPropertyType oldValue )
		{
			if( string.IsNullOrEmpty( propertyName ) ) throw new ArgumentNullException( "propertyName" );
			PropertyName = propertyName;
			OldValue = oldValue;
		}

		public virtual TTargetType UndoTarget { get; private set; }

		public string PropertyName { get; private set; }

		public TPropertyType OldValue { get; private set; }

		/// <summary>
		/// Overrides the base class implementation of Undo to restore this objects old value.
		/// </summary>
		protected internal override void Undo()
		{
			// The property must be public, non-indexed and of exactly TPropertyType; a property of
			// a derived type or one with a getter only is not matched.
			PropertyInfo Info = UndoTarget.GetType().GetProperty( PropertyName, BindingFlags.Instance | BindingFlags.Public, null, typeof( TPropertyType ), new Type[0], new ParameterModifier[0] );
			if( Info == null ) throw new InternalLogicException( string.Format( "Could not find a property with the prototype {0} {1} {{get;set;}} on the object {2}", typeof( TPropertyType ).Name, PropertyName, UndoTarget.GetType().Name ) );
			Info.SetValue( UndoTarget, OldValue, null );
		}

		/// <summary>
		/// Debugging info.
		/// </summary>
		protected internal override string Dump()
		{
			// Long values are cut to 80 characters and line breaks are removed so the debugger
			// display stays on one line.
			return string.Format( "Property changed, undo action => {0}={1}", PropertyName, OldValue == null ? "<NULL>" : StringHelpers.Truncate( OldValue.ToString(), 80, false ).Replace( "\n", "" ).Replace( "\r", "" ) );
		}
	}

	/// <summary>
	/// Simple implementation of an UndoAction that handles restoring a change to o.Property
	/// to a declared value.
	/// </summary>
	public class UndoActionPropertyChanged : UndoAction
	{
		private object targetObject2;
		private string propName;
		private object previousValue2;

		public UndoActionPropertyChanged( object o, string property, object value )
		{
			targetObject2 = o;
			propName = property;
			previousValue2 = value;
		}

		/// <summary>
		/// Overrides the base class implementation of Undo to restore this objects old value.
		/// </summary>
		protected internal override void Undo()
		{
			// Restore object's property using reflection on the property name.
			targetObject2.GetType().GetProperty( propName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).SetValue( targetObject2, previousValue2, null );
		}

		protected internal override string Dump()
		{
			return "";
		}
	}

	/// <summary>
	/// Provides a class that can undo ItemAdded operations on collections
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class UndoActionCollectionItemAdded<T> : UndoAction where T : class
	{
		public UndoActionCollectionItemAdded( IList<T> collection, T newItem, int insertIndex )
		{
			if( collection == null ) throw new ArgumentNullException( "collection" );
			Collection = collection;
			InsertIndex = insertIndex;
			NewItem = newItem;
		}

		public IList<T> Collection { get; private set; }

		public T NewItem { get; private set; }

		public int InsertIndex { get; private set; }

		protected internal override void Undo()
		{
			// Removal is by position, so the undo is correct only if the list is in the same state
			// as just after the insert, as when actions are undone in reverse order.
			Collection.RemoveAt( InsertIndex );
		}

		protected internal override string Dump()
		{
			return string.Format( "Inserted {0} at index {1}.", typeof( T ).Name, InsertIndex );
		}
	}

	/// <summary>
	/// Provides a class that can undo ItemRemoved operations on collections
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class UndoActionCollectionItemRemoved<T> : UndoAction where T : class
	{
		public UndoActionCollectionItemRemoved( IList<T> collection, T removedItem, int removeIndex )
		{
			if( collection == null ) throw new ArgumentNullException( "collection" );
			Collection = collection;
			RemovedIndex = removeIndex;
			RemovedItem = removedItem;
		}

		public IList<T> Collection { get; private set; }

		public T RemovedItem { get; private set; }

		public int RemovedIndex { get; private set; }

		protected internal override void Undo()
		{
			// Restoring at the saved index relies on later changes having been undone first.
			Collection.Insert( RemovedIndex, RemovedItem );
		}

		protected internal override string Dump()
		{
			return string.Format( "Removing {0} at index {1}.", typeof( T ).Name, RemovedIndex );
		}
	}

}
