using System;

namespace IxlaVel.Common.Validation
{
    /// <summary>
    /// Delegate for the handling of validation data events.
    /// </summary>
    public delegate void ValidationDataEventHandler(object sender, ValidationDataEventArgs e);

    #region enums

   
    /// <summary>
    /// Indicates what types of validation messages the system has to show.
    /// </summary>
    [Flags]
    public enum ValidationFlags
    {
        /// <summary>
        /// Never show any validations errors in a separate dialog.
        /// </summary>
        ShowUINever = 0x00,

        /// <summary>
        /// Show a UI when a validation failure occurs.
        /// </summary>
        ShowUIOnFailure = 0x01,

        /// <summary>
        /// Show a UI when the validation has success.
        /// </summary>
        ShowUIOnSuccess = 0x02,

        /// <summary>
        /// Always show UI when a validation is run.
        /// </summary>
        ShowUIAlways = ShowUIOnFailure | ShowUIOnSuccess, 

        /// <summary>
        /// Prefer asynchronous validation over synchronous validation.
        /// </summary>
        PerferAsyncValidation = 0x10,

        /// <summary>
        /// Requires asynchrnous validation.
        /// </summary>
        RequireAsyncValidation = PerferAsyncValidation | 0x20,        
    }
   
    #endregion

}
