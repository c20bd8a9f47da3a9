using System;
using IxlaVel.Common.Collection;

namespace IxlaVel.Common.ViewModel
{
	/// <summary>
	/// Implements tree properties IsSelected and IsExpanded.
	/// </summary>
	public abstract class ViewModelTreeItem<TModel> : ViewModelItem<TModel> where TModel : class

	{
		///<exception cref="ArgumentNullException"></exception>
		protected ViewModelTreeItem( ViewModelMapper mapper, TModel model )
			: base( mapper, model )
		{
		}

		public abstract string Name { get; set; }

		public abstract ViewModelTreeItem<TModel> Parent { get; }

		public ViewModelTreeItem<TModel>.TreeViewModel Tree
		{
			get
			{
				// Only the root creates the shared tree state; every descendant reaches the same
				// instance through Parent.
				if( Parent == null )
				{
					if( tree == null ) tree = new TreeViewModel();
					return tree;
				}
				else return Parent.Tree;
			}
		}

		/// <summary>
		/// Gets or sets whether this item is selected.
		/// </summary>
		public bool IsSelected
		{
			get { return Tree.SelectedItem == this; }
			set
			{
				// Setting the current value again returns early, so no change events are raised.
				if( value == IsSelected ) return;

				if( value )
					Tree.SelectedItem = this;
				else
					Tree.SelectedItem = null;
			}
		}

		public bool IsNameBeingEdited
		{
			get { return Tree.ItemBeingRenamed == this; }
			set
			{
				if( value == IsNameBeingEdited ) return;

				if( value )
					Tree.ItemBeingRenamed = this;
				else
					Tree.ItemBeingRenamed = null;
			}
		}

		public abstract IObservableCollection<ViewModelTreeItem<TModel>> Items { get; }

		private bool isExpanded;

		/// <summary>
		/// Gets or sets whether this item is expanded.
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				return isExpanded;
			}
			set
			{
				if( isExpanded == value ) return;
				// The parent is expanded through its property, so it raises its change event and
				// its own parents are expanded too.
				if( value && Parent != null ) Parent.IsExpanded = true;
				isExpanded = value;
				OnPropertyChanged( "IsExpanded" );
			}
		}

		private TreeViewModel tree;


		public class TreeViewModel
		{
			public ViewModelTreeItem<TModel> SelectedItem
			{
				get { return selectedItem; }
				set
				{
					if( selectedItem == value ) return;

					var OldItem = selectedItem;
					// Selecting a different item ends any rename that was in progress on another
					// item.
					if (ItemBeingRenamed!=value) ItemBeingRenamed = null;
					selectedItem = value;

					if( OldItem != null ) OldItem.OnPropertyChanged( "IsSelected" );
					if( selectedItem != null )
					{
						// Expanding the direct parent also expands the grandparents through the
						// setter.
						if( selectedItem.Parent != null ) selectedItem.Parent.IsExpanded = true;
						selectedItem.OnPropertyChanged( "IsSelected" );
					}
				}
			}

			/// <summary>
			/// Gets or sets the item being edited by the name editor.
			/// </summary>
			public ViewModelTreeItem<TModel> ItemBeingRenamed
			{
				get { return itemBeingEdited; }
				set
				{
					if( itemBeingEdited == value ) return;

					// Notify the old item, it is no longer being edited.
					var OldItem = itemBeingEdited;
					// The old item is notified after the field changes, so its IsNameBeingEdited
					// reads false.

					// Ensure any parents are expanded so the item is visible
					if( value != null) SelectedItem = value;

					// Set the item
					itemBeingEdited = value;
					if( OldItem != null) OldItem.OnPropertyChanged("IsNameBeingEdited");
					if( value != null) itemBeingEdited.OnPropertyChanged("IsNameBeingEdited");
				}
			}

			private ViewModelTreeItem<TModel> selectedItem;
			private ViewModelTreeItem<TModel> itemBeingEdited;
		}
	}
}
