using System;

namespace IxlaVel.Common.Validation
{
	[ System.Diagnostics.DebuggerStepThrough ]
	public class GotoErrorEventArg : EventArgs
	{
		#region Constructor
		/// <summary>
		/// Failed starts false. Handlers set it when the error could not be navigated to.
		/// </summary>
		public GotoErrorEventArg( ValidationData error )
		{
			Failed = false;
			Error = error;
		}
		#endregion

		#region Error
		ValidationData m_Error;
		public ValidationData Error
		{
			get { return m_Error; }
			private set { m_Error = value; }
		}
		#endregion

		#region Failed
		bool m_failed;
		public bool Failed
		{
			get { return m_failed; }
			set { m_failed = value; }
		}
		#endregion
	}
}
