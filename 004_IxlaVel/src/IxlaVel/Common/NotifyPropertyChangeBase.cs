/*
 * Derived classes call OnPropertyChanged to raise PropertyChanged for a named property.
 */
using System.ComponentModel;

namespace IxlaVel.Common
{
	/// <summary>
	/// Base for classes that raise PropertyChanged.
	/// </summary>
	public abstract class NotifyPropertyChangeBase : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged( string propertyName )
		{
			// Copying the delegate first means an unsubscribe between check and call cannot leave
			// it null.
			PropertyChangedEventHandler handler = PropertyChanged;
			if ( handler != null )
				handler( this, new PropertyChangedEventArgs( propertyName ) );
		}
	}
}
