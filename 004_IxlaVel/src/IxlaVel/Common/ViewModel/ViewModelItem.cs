using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IxlaVel.Common.ViewModel
{
	/// <summary>
	/// Base class for implementing ViewModelItems.
	/// <para>View Model Items are generally used in WPF to model a set of UI Controls. They allow for full UI data binding.</para>
	/// <para>ViewModel Items key functions:-
	/// 1) Map the main ModelObject onto a view
	/// 2) Remaps INotifyPropertyChanged events from the main ModelObject into PropertyChanged events on the ViewModel, allowing full data binding to the view</para>
	/// </summary>
	public abstract class ViewModelItem<TModel> : NotifyPropertyChangeBase, IDisposable
		where TModel : class
	{
		private TModel model;
		private ViewModelMapper viewModelMapper;

		/// <exception cref="ArgumentNullException"></exception>
		protected ViewModelItem( ViewModelMapper mapper, TModel model )
		{
			if( mapper == null ) throw new ArgumentNullException( "mapper" );
			if (model == null) throw new ArgumentNullException( "model" );
			viewModelMapper = mapper;
			this.model = model;
			// Only models that raise change events are listened to; other models never cause the
			// view to raise property changes.
			if (this.model is INotifyPropertyChanged)
			{
				(this.model as INotifyPropertyChanged).PropertyChanged += HandleModelOnPropertyChanged;
			}
		}

		/// <summary>
		/// Gets an instance of the model object
		/// </summary>
		protected internal TModel Model { get { return model; } }

		/// <summary>
		/// Gets the instance of the Mapper object used in the mapping process.
		/// </summary>
		protected ViewModelMapper Mapper { get { return viewModelMapper; } }

		private void HandleModelOnPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			List<string> ChangedProperties = new List<string>();
			// By default nothing is added to the list, so a model change raises no view event
			// unless a subclass maps the model property to view property names.
			MapDependantProperties( e.PropertyName, ChangedProperties );

			foreach(string PropName in ChangedProperties)
			{
				OnPropertyChanged( PropName );
			}
		}

		/// <summary>
		/// ViewModel clients can override this virtual method to generate a dependant list to properties which changed on the Model while
		/// acting upon changedModelProperty.
		/// 
		/// E.g. a ParmenterCount might set the ComponentData to null and change the Parameter to null
		/// as its state is no longer valid.
		/// </summary>
		/// <param name="modelProperty"></param>
		/// <param name="dependantViewModelProperties"></param>
		protected virtual void MapDependantProperties( string modelProperty, List<string> dependantViewModelProperties )
		{
		}

		#region IDisposable Members

		public virtual void Dispose()
		{
			// Unsubscribing stops the model from keeping this view alive and from calling it after
			// disposal.
			if (model is INotifyPropertyChanged)
			{
				(model as INotifyPropertyChanged).PropertyChanged -= HandleModelOnPropertyChanged;
			}
			model = default( TModel );
			viewModelMapper = null;
		}

		#endregion
	}
}
