using System;


namespace IxlaVel.Runtime.Standard20
{

    /// <summary>
    /// An exception that is thrown after an error as occurred.
    /// </summary>
    public class LtException : Exception
    {

        /// <summary>
        /// Gets the XPath to the value where the exception occurred.
        /// </summary>
        public string Path
        {
            get;
            private set;
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        public LtException()
        {
        }

        /// <summary>
        /// Constructor with an exception message.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public LtException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor with an exception message and an inner exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public LtException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor with an exception message and path.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        public LtException(string message, string path)
            : base(message)
        {
            this.Path = path;
        }

        /// <summary>
        /// Constructor with an exception message, path, and an inner exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        /// <param name="innerException">The inner exception.</param>
        public LtException(string message, string path, Exception innerException)
            : base(message, innerException)
        {
            this.Path = path;
        }

        /// <summary>
        /// A message for the exception.
        /// </summary>
        override public string Message
        {
            get
            {
                // The path is appended on a new line only when it is present, as "Path: " followed
                // by it.
                if (Path == null || Path.Length == 0)
                {
                    return base.Message;
                }
                else
                {
                    return base.Message + Environment.NewLine + "Path: " + Path;
                }
                
            }
        }
    }


    /// <summary>
    /// Indicates that a validation error occurred.
    /// </summary>
    public class LtValidationException : LtException
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public LtValidationException()
        {
        }

        /// <summary>
        /// Constructor with an exception message.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public LtValidationException(string message)
            : base(message, (string)null)
        {
        }

        /// <summary>
        /// Constructor with exception message and path.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        public LtValidationException(string message, string path)
            : base(message, path)
        {
        }

        /// <summary>
        /// Constructor with an exception message, path, and an inner exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        /// <param name="innerException">The inner exception.</param>
        public LtValidationException(string message, string path, Exception innerException)
            : base(message, path, innerException)
        {
        }
    }


    /// <summary>
    /// Indicates that a value validation error occurred.
    /// </summary>
    public class LtInvalidValueException : LtValidationException
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public LtInvalidValueException()
        {
        }

        /// <summary>
        /// Constructor with an exception message.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public LtInvalidValueException(string message)
            : base(message, null)
        {
        }

        /// <summary>
        /// Constructor with an exception message and an inner exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public LtInvalidValueException(string message, Exception innerException)
            : base(message, null, innerException)
        {
        }
    }


    /// <summary>
    /// Indicates that a namespace validation error occurred.
    /// </summary>
    public class LtInvalidNamespaceException : LtValidationException
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public LtInvalidNamespaceException()
        {
        }

        /// <summary>
        /// Constructor with an exception message.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public LtInvalidNamespaceException(string message)
            : base(message, null)
        {
        }

        /// <summary>
        /// Constructor with exception message and path.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        public LtInvalidNamespaceException(string message, string path)
            : base(message, path)
        {
        }

        /// <summary>
        /// Constructor with an exception message, path, and an inner exception.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="path">The path.</param>
        /// <param name="innerException">The inner exception.</param>
        public LtInvalidNamespaceException(string message, string path, Exception innerException)
            : base(message, path, innerException)
        {
        }


    }

}
