using System;
using System.Collections.Generic;

namespace IxlaVel.Common.Validation
{
	[ System.Diagnostics.DebuggerStepThrough ]
	public class ErrorOccuredEventArgs : EventArgs
	{
		ValidationData[] m_Errors;
		bool m_ClearExistingEvents;

		readonly List<string> m_UrisToClearAllErrorsFrom = new List<string>();

		[ System.Diagnostics.DebuggerStepThrough ]
		public ErrorOccuredEventArgs( ValidationData[] errors, bool clearExistingEvents )
		{
			m_Errors = errors;
			m_ClearExistingEvents = clearExistingEvents;
		}

		public ValidationData[] Errors
		{
			[ System.Diagnostics.DebuggerStepThrough ]
			get { return m_Errors; }
		}

		public bool ClearExistingEvents
		{
			[ System.Diagnostics.DebuggerStepThrough ]
			get { return m_ClearExistingEvents; }
		}

		/// <summary>
		/// This is the live list, created empty for each instance. Anything added here names a URI
		/// whose errors are all to be cleared.
		/// </summary>
		public List<string> UrisToClearErrorsFrom
		{
			get { return m_UrisToClearAllErrorsFrom; }
		}
	}
}
