using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IxlaVel.Common.Collection
{
	/// <summary>
	/// A collection that reports changes to its content and to its own properties (such as Count),
	/// so that bound UI controls can follow it.
	/// </summary>
	public interface IObservableCollection<T> : ICollection<T>, INotifyCollectionChanged, INotifyPropertyChanged
	{
	}

	/// <summary>
	/// An IObservableCollection with positions.
	/// </summary>
	public interface IObservableList<T> : IList<T>, IObservableCollection<T>
	{
	}
}
