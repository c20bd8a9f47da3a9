using System;
using System.Collections.Specialized;
using IxlaVel.Common.Collection;

namespace IxlaVel.Common.ViewModel
{
	/// <summary>
	/// Base class for creating ViewModels which sit ontop of ModelItems. ViewModel Collections have
	/// 2 main responsibilities:
	/// 1) They map the backing ModelItem collection to a view model collection
	/// 2) The backing ModelItem collection implements INotifyCollectionChanged and the ViewModelCollection
	/// will update itself when its backing collection is modified.
	/// </summary>
	public abstract class ViewModelCollection<TModel, TViewModel> : SyncronisedCollection<TModel, TViewModel>
		where TModel : class
		where TViewModel : ViewModelItem<TModel>
	{
		private readonly ViewModelMapper viewModelMapper;

		protected ViewModelCollection( ViewModelMapper mapper, IObservableList<TModel> sourceList )
			: base( sourceList )
		{
			if( mapper == null ) throw new ArgumentNullException( "mapper" );
			viewModelMapper = mapper;
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="SourceToDest"]/*'/>
		protected override TViewModel SourceToDest( TModel source )
		{
			// Views come from the shared mapper rather than being built here, so every collection
			// over the same model object and view type hands out the same view instance.
			return viewModelMapper.FindOrCreateModelView<TModel, TViewModel>( source );
		}

		/// <include file='SyncronisedCollectionDocs.xml' path='//SyncronisedCollection{SourceT,DestT}/Methods[@name="DestToSource"]/*'/>
		protected override TModel DestToSource( TViewModel dest )
		{
			// Reverse mapping is just the wrapped model, so Insert, Remove and IndexOf act on the
			// exact model object the view was made for.
			return dest.Model;
		}

	}
}
