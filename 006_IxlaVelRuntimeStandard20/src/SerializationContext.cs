namespace IxlaVel.Runtime.Standard20
{
    using System;
    using System.Collections.Generic;

    // <summary>
    // Defines contextual constraints for the processing of an Xml message.
    // </summary>
    public class SerializationContext
    {
        /// <summary>
        /// Shared instance handed out by Default and used by ToString on collections when no
        /// context is passed; changes made to it affect every caller that relies on Default.
        /// </summary>
        private static SerializationContext _default;
        private string _indentChars = "\t";
        private Dictionary<string, string> _namespaceAliases;

        private bool _ignoreMissingMandatoryElements;
        private bool _ignoreUnknownElements;
        private bool _ignoreNamespaces;

        private FastInfosetContext _fastInfosetContext;
        private JsonContext _jsonContext;

        /// <summary>
        /// Created lazily on first read without locking, so two threads reading it at once for the
        /// first time may each build an instance and one of them is discarded.
        /// </summary>
        public static SerializationContext Default
        {
            get
            {
                if (_default == null)
                {
                    _default = new SerializationContext();
                }
                return _default;
            }
        }

        /// <summary>
        /// Created on first access, so the Fast Infoset settings object is only allocated when
        /// something asks for it.
        /// </summary>
        public FastInfosetContext FIContext
        {
            get
            {
                if (_fastInfosetContext == null)
                {
                    _fastInfosetContext = new FastInfosetContext();
                }
                return _fastInfosetContext;
            }
        }

        /// <summary>
        /// Created on first access, so the JSON settings object is only allocated when something
        /// asks for it.
        /// </summary>
        public JsonContext JsonContext
        {
            get
            {
                if (_jsonContext == null)
                {
                    _jsonContext = new JsonContext();
                }
                return _jsonContext;
            }
        }

        #region events

        public event SerializationErrorEvent SerializationError;

        /// <summary>
        /// The event is raised with this context as sender, not the sender argument; handlers can
        /// set args.IgnoreError to decide whether the caller throws or carries on.
        /// </summary>
        public void FireSerializationError(object sender, SerializationErrorEventArgs args)
        {
            if (SerializationError != null)
            {
                this.SerializationError(this, args);
            }
        }

        #endregion

        public SchemaType SchemaType { get; set; }

        public bool IgnoreUnknownAttributes { get; set; }

        /// <summary>
        /// Cannot be set to true while IgnoreMissingMandatoryElements is true; the order matters,
        /// so the other flag must be cleared first or this setter throws.
        /// </summary>
        public bool IgnoreUnknownElements
        {
            get
            {
                return _ignoreUnknownElements;
            }
            set
            {
                // <summary>
                // If Ignore of unknown elements is on, then 
                // throw, then the parser can then only ignore missing required elements, not ignore unexpected elements
                // </summary>
                if (value == true && _ignoreMissingMandatoryElements == true)
                {
                    throw new LtInvalidStateException(
                            "The parser can only ignore additional elements, or ignore the fact that some required ones are missing, you can not ignore both\nSet IgnoreMissingMandatoryElements to false before setting IgnoreUnknownElements to true");
                }

                _ignoreUnknownElements = value;
            }
        }

        public bool PersistUnknownAttributes { get; set; }

        public bool PersistUnknownElements { get; set; }

        /// <summary>
        /// Cannot be set to true while IgnoreUnknownElements is true; setting either flag to false
        /// never throws.
        /// </summary>
        public bool IgnoreMissingMandatoryElements
        {
            get
            {
                return _ignoreMissingMandatoryElements;
            }
            set
            {
                // <summary>
                // If Ignore of missing required elements is on, then 
                // throw, then the parser can then no longer ignore unexpected elements
                // </summary>
                if (value == true && _ignoreUnknownElements == true)
                {
                    throw new LtInvalidStateException(
                            "The parser can only ignore additional elements, or ignore the fact that some required ones are missing, you can not ignore both\nSet IgnoreUnknownElements to false before setting IgnoreMissingMandatoryElements to true");
                }

                _ignoreMissingMandatoryElements = value;
            }
        }

        public bool IgnoreMissingChoice { get; set; }
        public bool IgnoreInvalidCollectionCounts { get; set; }

        /// <summary>
        /// Reads as true for a DTD schema even when the stored flag is false, so setting this to
        /// false has no visible effect while SchemaType is DTD.
        /// </summary>
        public bool IgnoreNamespaces
        {
            get
            {
                // DTDs ignore namespaces
                return this._ignoreNamespaces || this.SchemaType == SchemaType.DTD;
            }
            set
            {
                this._ignoreNamespaces = value;
            }
        }
        
        public bool NoOptionalAttributeDefaultOutput
        {
            get;
            set;
        }

        public bool WriteDefaultElementValues
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty string rather than null, so callers can compare it without a null
        /// check.
        /// </summary>
        public string DefaultNamespaceURI
        {
            get;
            set;
        } = "";

        public bool WriteDefaultNamespaceEvenIfBlank
        {
            get;
            set;
        }
        public bool WriteTypeAttribute
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Built with a "##any" namespace constraint so that attributes from any namespace can be
        /// added to the root element.
        /// </summary>
        public AttributeCol AdditionalRootAttributes
        {
            get;
        } = new AttributeCol("", "##any", "");

        /// <summary>
        /// The dictionary is created on first access and the same instance is returned afterwards,
        /// so callers add aliases to it directly.
        /// </summary>
        public Dictionary<string, String> NamespaceAliases
        {
            get
            {
                if (_namespaceAliases == null)
                {
                    _namespaceAliases = new Dictionary<string, string>();
                }
                return _namespaceAliases;
            }
        }

        public List<string> ProcessingInstructions { get; } = new List<string>();
        public DtdProcessingType DtdProcessing { get; set; }
        public string InLineSchema { get; set; } = "";
        public bool StripCDATA { get; set; } = true;
        public bool StripWhitespace { get; set; } = true;

        /// <summary>
        /// Must be a valid whitespace string (" " and/or "\t" chars only)
        /// </summary>
        public string IndentChars
        {
            // Defaults to a single tab; the setter only ever stores null as an empty string, or a
            // string of spaces and tabs.
            get
            {
                return _indentChars;
            }
            set
            {
                // Null means no indentation and is stored as an empty string rather than rejected.
                if (value == null)
                {
                    _indentChars = "";
                }
                else
                {
                    // An empty string passes this loop and is accepted; any character other than a
                    // space or tab throws, and the old value is kept.
                    foreach (char c in value)
                    {
                        if (c != ' ' && c != '\t')
                        {
                            throw new LtInvalidParamException(
                                    "IndentChars can only contain Whitespace characters, i.e. \\t or spaces");
                        }
                    }

                    _indentChars = value;
                }
            }
        }

        /// <summary>
        /// Controls what the runtime should allow in terms of DTD processing.
        /// </summary>
        public enum DtdProcessingType
        {
            /// <summary>
            /// The runtime will throw an error if the parsed text
            /// contains DTDProcessing instructions [!DOCTYPE ] .
            /// </summary>
            Prohibit,

            /// <summary>
            /// The runtime will ignore DTDProcessing instructions 
            /// if they are supplied in the input text.
            /// </summary>
            Ignore,

            /// <summary>
            /// The runtime will parse and validate the DTD instructions in 
            /// the input text against the message, and throw an error if 
            /// the input text does not conform with the rules outlines in 
            /// the DTD.
            /// </summary>
            Parse
        }

        /// <summary>
        /// Describes an event that can occur when xml is serialized because the contents does not
        /// conform to the schema.
        /// </summary>
        public class SerializationErrorEventArgs : EventArgs
        {
            /// <summary>
            /// Object constructor, and populate event data
            /// </summary>
            /// <param name="serializationErrorType">Identifies the error that has occurred.</param>
            /// <param name="elementName">The name of the element that triggered this event.</param>
            /// <param name="ignoreError">When this event is fired the value of this will be set
            /// to the current setting on the context, the user can over-ride this to ignore the error
            /// </param>
            public SerializationErrorEventArgs(SerializationErrorType serializationErrorType, 
                                               string elementName, bool ignoreError)
                : this(serializationErrorType, elementName, null, ignoreError)
            {
            }

            /// <summary>
            /// Object constructor, and populate event data
            /// </summary>
            /// <param name="errorType">Identifies the error that has occurred.</param>
            /// <param name="elementName">The name of the element that triggered this event.</param>
            /// <param name="ignoreError"> </param>
            /// <param name="attributeName">The name of the element or attribute that triggered this event.</param>
            public SerializationErrorEventArgs(SerializationErrorType errorType, string elementName, string attributeName, bool ignoreError)
            {
                Error = errorType;
                ElementName = elementName;
                AttributeName = attributeName;
                IgnoreError = ignoreError;
            }

            /// <summary>
            /// Identifies the error that has occurred
            /// </summary>
            public SerializationErrorType Error { get;  }
            
            /// <summary>
            /// The name of the element that this error applies to.
            /// </summary>
            public string ElementName { get;  }

            /// <summary>
            /// The name of the attribute that this error applies to.
            /// </summary>
            public string AttributeName { get;  }

            /// <summary>
            /// Starts with the context's current ignore setting for this error type; handlers may
            /// change it, and the code that raised the event reads it back afterwards.
            /// </summary>
            public bool IgnoreError { get; set; }

            public enum SerializationErrorType
            {
                None,
                InvalidCollectionCount,
                MissingChoice,
                MissingMandatoryElement,
                UnknownAttribute,
                UnknownElement
            }
        }

        public delegate void SerializationErrorEvent(object sender, SerializationErrorEventArgs args);
    }
}
