/*
 * Accepts every progress call and ignores it. Whatever is assigned, Cancelled stays false,
 * Percentage stays 0, Description stays empty and Mode stays Continous, so it can stand wherever
 * an IProgressMonitor is required.
 */
namespace IxlaVel.Common.UI
{
    using System;

    /// <summary>
    /// Null progress monitor has no effect.
    /// </summary>
    public class NullProgress : IDisposable, IProgressMonitor
    {
        // Methods
        public NullProgress()
        {
        }

        // Properties
        public bool Cancelled
        {
            get { return false; }
        }

        public int ActivationPause
        {
            get { return 0; }
            set { /*Do nothing*/ }
        }
        private int refreshInterval;
        /// <summary>
        /// RefreshInterval is the only setting kept; it is stored and returned unchanged and has no
        /// other effect in this class.
        /// </summary>
        public int RefreshInterval
        {
            get
            {
                return refreshInterval;
            }
            set
            {
                refreshInterval = value;
            }
        }

        public float Percentage
        {
            get
            {
                // Assigned values are discarded, so reading back always gives 0.
                return 0;
            }
            set
            {
            }
        }

        public ProgressMode Mode
        {
            get
            {
                // Returns Continous even after Percent or Description is assigned.
                return ProgressMode.Continous;
            }
            set
            {
                
            }
        }

        public string Description
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        // Method: IProgressMonitor.Cancel 
        public void Cancel()
        {
        }

        // Method: IProgressMonitor.Update 
        public void Update()
        {
        }

        // Method: IDisposable.Dispose
        void IDisposable.Dispose()
        {
        }
    }
}
