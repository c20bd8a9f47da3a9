using System.ComponentModel;

namespace IxlaVel.Common
{
	/// <summary>
	/// Arguments of the PropertyChangingEx event.
	/// </summary>
	public class PropertyChangingExEventArgs : PropertyChangingEventArgs
	{
		public PropertyChangingExEventArgs( string propertyName )
			: base( propertyName )
		{
		}
	}
}
