// Stand-in for the licence web service client (the licence server's SOAP proxy), which cannot be
// had here. It refuses every call: the synchronous calls throw a WebException, and
// IsUpdateAvailibleAsync raises IsUpdateAvailibleCompleted with that refusal as its Error. Nothing
// lets it answer yes. It is compiled into the IxlaVel project (004), whose delegates its events use.
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;

namespace IxlaVel.Common.LicenseServer
{
    public class LicenseActivationService
    {
        public int Timeout { get; set; }

        public event IsUpdateAvailibleCompletedEventHandler IsUpdateAvailibleCompleted;

        public string RequestActivation(string activationRequest)
        {
            throw Refusal();
        }

        public void DeActivate(string deactivationRequest)
        {
            throw Refusal();
        }

        public string CheckForUpdates2(string checkForUpdatesRequest)
        {
            throw Refusal();
        }

        // Completes on a thread-pool thread, as a web service call would.
        public void IsUpdateAvailibleAsync(string isUpdateAvailableRequest, object userState)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                IsUpdateAvailibleCompletedEventHandler handler = IsUpdateAvailibleCompleted;
                if (handler != null)
                    handler(this, new IsUpdateAvailibleCompletedEventArgs(null, Refusal(), false, userState));
            });
        }

        private static WebException Refusal()
        {
            return new WebException("The licence server is not available: this build's licence service refuses every request.", WebExceptionStatus.ConnectFailure);
        }
    }

    public class RequestActivationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string result;

        public RequestActivationCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.result = result;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return result;
            }
        }
    }

    public class CheckForUpdatesCompletedEventArgs : RequestActivationCompletedEventArgs
    {
        public CheckForUpdatesCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(result, error, cancelled, userState)
        {
        }
    }

    public class CheckForUpdates2CompletedEventArgs : RequestActivationCompletedEventArgs
    {
        public CheckForUpdates2CompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(result, error, cancelled, userState)
        {
        }
    }

    public class IsUpdateAvailibleCompletedEventArgs : RequestActivationCompletedEventArgs
    {
        public IsUpdateAvailibleCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(result, error, cancelled, userState)
        {
        }
    }

    public class ActivatedLicencesCompletedEventArgs : RequestActivationCompletedEventArgs
    {
        public ActivatedLicencesCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(result, error, cancelled, userState)
        {
        }
    }
}
