using System;

namespace IxlaVel.Common
{
	/// <summary>
	/// A message received through a mailslot.
	/// </summary>
	public class MessageEventArgs : EventArgs
	{
		public MessageEventArgs( string message )
		{
			Message = message;
		}

		public string Message { get; private set; }
	}
}
