/*
 * Disposable progress reporter with timing settings, cancellation, a description and a percentage,
 * a display mode, and an Update call.
 */
using System;

#pragma warning disable


namespace IxlaVel.Common
{
	public interface IProgressMonitor : IDisposable
	{
		int ActivationPause { get; set; }

		int RefreshInterval { get; set; }

		void Cancel();

		bool Cancelled { get; }

		string Description { get; set; }

		float Percentage { get; set; }

		ProgressMode Mode { get; set; }

		void Update();
	}
}
