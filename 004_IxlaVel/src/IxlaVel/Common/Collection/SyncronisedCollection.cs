/*
 * Presents an observable list of one item type as an observable list of another, without storing
 * any items of its own. Every read converts a source item with SourceToDest, and every write
 * converts with DestToSource and goes straight to the source list. Subclasses supply only those
 * two conversions. The constructor subscribes to the source's events, so collection changes are
 * translated item by item and re-raised with this object as sender, and property changes are
 * forwarded by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;

namespace IxlaVel.Common.Collection
{
	/// <summary>
	/// Provide a mapping between an IList of one type and an IList of another.
	/// Allows controlled iteration over a collection.
	/// 
	/// IObservableList reports changes to the collection content. Required for UI controls to know
	/// when to refresh.
	/// 
	/// </summary>
	/// <typeparam name="SourceT"></typeparam>
	/// <typeparam name="DestT"></typeparam>
	public abstract class SyncronisedCollection<SourceT , DestT> : IObservableList<DestT>
	{
		/// <summary>
		/// The only state; Count and every index are the source's own, so position n here is always
		/// position n in the source.
		/// </summary>
		protected IObservableList<SourceT> _sourceList;

		/// <summary>
		/// </summary>
		/// <param name="sourceList"></param>
		public SyncronisedCollection( IObservableList<SourceT> sourceList )
		{
			if( sourceList == null ) throw new ArgumentNullException( "sourceList" );
			_sourceList = sourceList;
			_sourceList.CollectionChanged += HandleSourceListCollectionChanged;
			_sourceList.PropertyChanged += HandleSourceListPropertyChanged;
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="SourceToDest"]/*'/>
		protected abstract DestT SourceToDest( SourceT source );

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="DestToSource"]/*'/>
		protected abstract SourceT DestToSource( DestT dest );

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="IndexOf"]/*'/>
		public int IndexOf( DestT item )
		{
			// Only finds a match if DestToSource yields an item the source treats as equal, e.g.
			// the same model object a view model wraps.
			return _sourceList.IndexOf( DestToSource( item ) );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Insert"]/*'/>
		public void Insert( int index, DestT item )
		{
			_sourceList.Insert( index, DestToSource( item ) );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="RemoveAt"]/*'/>
		public void RemoveAt( int index )
		{
			// Needs no conversion because both lists share the same indices.
			_sourceList.RemoveAt( index );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Indexer"]/*'/>
		public DestT this[ int index ]
		{
			// SourceToDest runs on every get, so whether repeated reads return the same DestT
			// instance is up to the subclass.
			get { return SourceToDest( _sourceList[index] ); }
			set { ((IList<SourceT>)_sourceList)[index] = DestToSource( value ); }
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Add"]/*'/>
		public void Add( DestT item )
		{
			_sourceList.Add( DestToSource( item ) );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Clear"]/*'/>
		public void Clear()
		{
			_sourceList.Clear();
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Contains"]/*'/>
		public bool Contains( DestT item )
		{
			return _sourceList.Contains( DestToSource( item ) );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="CopyTo"]/*'/>
		public void CopyTo( DestT[] array, int arrayIndex )
		{
			// Writes Count items from arrayIndex onward, e.g. Count 3 and arrayIndex 2 fill
			// array[2] to array[4]; an array that is too short throws only after the earlier slots
			// are written.
			for(int n = 0; n < Count; n++)
			{
				array[n + arrayIndex] = this[n];
			}
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Properties[@name="Count"]/*'/>
		public int Count
		{
			get { return _sourceList.Count; }
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Properties[@name="IsReadOnly"]/*'/>
		public bool IsReadOnly
		{
			get { return _sourceList.IsReadOnly; }
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="Remove"]/*'/>
		public bool Remove( DestT item )
		{
			return _sourceList.Remove( DestToSource( item ) );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="GetEnumerator"]/*'/>
		public IEnumerator<DestT> GetEnumerator()
		{
			// Converts lazily, one item per MoveNext, so changes to the source during enumeration
			// are governed by the source's own enumerator.
			foreach( SourceT sourceItem in _sourceList )
			{
				yield return SourceToDest( sourceItem );
			}
		}
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}


		private void HandleSourceListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The property name is passed on unchanged, but the sender becomes this wrapper rather
			// than the source.
			OnPropertyChanged( e.PropertyName );
		}

		#region INotifyCollectionChanged Members

		public event NotifyCollectionChangedEventHandler CollectionChanged;

		protected virtual void OnCollectionChanged( NotifyCollectionChangedEventArgs e )
		{
			if( CollectionChanged != null )
			{
				CollectionChanged( this, e );
			}
		}

		private void HandleSourceListCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			// With no subscribers the change is ignored, so no conversions are done just to drop
			// the result.
			if (CollectionChanged!=null)
			{
				List<DestT> NewItems = null;
				List<DestT> OldItems = null;

				// Translates the items so consumers are using type DestT and not SourceT.
				if (e.NewItems != null) 
				{
					NewItems = new List<DestT>( e.NewItems.Count );
					// foreach casts each entry to SourceT, so an entry of another type throws
					// InvalidCastException.
					foreach( SourceT newItem in e.NewItems )  NewItems.Add( SourceToDest( newItem ) ); 
				}
				if (e.OldItems != null) 
				{
					OldItems = new List<DestT>( e.OldItems.Count );
					foreach( SourceT oldItem in e.OldItems ) OldItems.Add( SourceToDest( oldItem ) );
				}

				// Wrap up the args and re-fire the event appropriately.
				NotifyCollectionChangedEventArgs Args;
				switch (e.Action)
				{
					case NotifyCollectionChangedAction.Add:
						// E.g. a source Add of one item at index 4 is re-raised as an Add of its
						// converted item at index 4.
						Args = new NotifyCollectionChangedEventArgs( e.Action, NewItems, e.NewStartingIndex );
						break;
					case NotifyCollectionChangedAction.Remove:
						Args = new NotifyCollectionChangedEventArgs( e.Action, OldItems, e.OldStartingIndex );
						break;
					case NotifyCollectionChangedAction.Replace:
						// Keeps the new-then-old order of the Replace constructor, with the new
						// start index as the shared position.
						Args = new NotifyCollectionChangedEventArgs( e.Action, NewItems, OldItems, e.NewStartingIndex );
						break;
					case NotifyCollectionChangedAction.Move:
						// Uses the Move constructor taking the items, then the new index, then the
						// old index.
						Args = new NotifyCollectionChangedEventArgs( e.Action, NewItems, e.NewStartingIndex, e.OldStartingIndex );
						break;
					case NotifyCollectionChangedAction.Reset:
						// Reset carries no items, so any converted lists are discarded.
						Args = new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset );
						break;
					default:
						// Any action outside the five known values throws rather than raising an
						// event.
						throw new InvalidEnumArgumentException( "Action", (int)e.Action, typeof( NotifyCollectionChangedAction ) );
				}
				OnCollectionChanged( Args );
			}
		}

		#endregion INotifyCollectionChanged Members

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged( string propertyName )
		{
			if( this.PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
		}

		#endregion

	}
}
