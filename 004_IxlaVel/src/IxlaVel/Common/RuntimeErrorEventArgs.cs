using System;
using System.Diagnostics.CodeAnalysis;
using IxlaVel.Common.Validation;

namespace IxlaVel.Common
{
    /// <summary>
    /// Describes an error generated during program runtime.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public class RuntimeErrorEventArgs :
        EventArgs
    {
        /// <summary>
        /// Holds the validation data
        /// </summary>
        public ValidationData Error
        {
            get
            {
                return this.error;
            }
            // Error and RecoverableError are fixed at construction; Error is not checked for null.
            private set
            {
                this.error = value;
            }
        }

        /// <summary>
        /// Is this error recoverable
        /// </summary>
        public bool RecoverableError
        {
            get
            {
                return this.recoverableError;
            }
            private set
            {
                this.recoverableError = value;
            }
        }

        /// <summary>
        /// Whether execution should continue after the error has occured
        /// </summary>
        public bool ContinueExecution
        {
            get
            {
                return this.continueExecution;
            }
            set
            {
                this.continueExecution = value;
            }
        }

        public RuntimeErrorEventArgs(bool recoverableError, ValidationData error)
        {
            this.Error = error;
            this.RecoverableError = recoverableError;
            // Defaults to true; it is the one publicly settable property, so handlers report back
            // only by changing it.
            this.ContinueExecution = true;
        }

        ValidationData error;
        bool recoverableError = false;
        bool continueExecution = true;
    }
}
