using System;

namespace IxlaVel.Common.Validation
{
	/// <summary>
	/// Arguments of a validation data event.
	/// </summary>
	public class ValidationDataEventArgs : EventArgs
	{
		public ValidationDataEventArgs( ValidationData validationData )
		{
			ValidationData = validationData;
		}

		public ValidationData ValidationData { get; private set; }
	}
}
