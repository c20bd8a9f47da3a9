using System;
using System.Collections.Generic;
using System.Text;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// TrueFalse is 0, so a default-initialised field selects "true" and "false".
    /// </summary>
    public enum BoolRepresentationType
    {
        /// <summary>
        /// "true" and "false"
        /// </summary>
        TrueFalse = 0, // false, default

        /// <summary>
        /// "1" and "0"
        /// </summary>
        OneZero = 1,
    }

    /// <summary>
    /// Used by the JSON methods. The XML methods take SaveOptions instead.
    /// </summary>
    public enum FormattingType
    {
        /// <summary>
        /// No output formatting - use to minimise output size and when the formatting can be ignored (eg A/S)
        /// </summary>
        None = 0,

        /// <summary>
        /// Indent all output
        /// </summary>
        Indented = 1
    }

    /// <summary>
    /// XmlTextWriter accepts only these two values. LF is 0, so it is the default.
    /// </summary>
    public enum EOLType
    {
        /// <summary>
        /// Output linefeed only (UNIX style)
        /// </summary>
        LF = 0, // default

        /// <summary>
        /// Ouput Carriage Return and LineFeed (DOS/Windows style)
        /// </summary>
        CRLF
    }

    public enum SchemaType
    {
        /// <summary>
        /// Represents the "XSD specification".
        /// </summary>
        XSD = 0,
        XDR = 1,
        DTD = 2,
        WSDL = 3
    }


    /// <summary>
    /// Base class to write xml document. All subclasses should override the below methods.
    /// </summary>
    public abstract class XmlWriter
    {
        #region Private member variables

        /// <summary>
        /// The current context associated with the writer
        /// </summary>
        protected XmlWriterContext _context;

        /// <summary>
        /// The default namespace used in the doc root element.
        /// </summary>
        protected string _defaultNamespace;

        /// <summary>
        /// A map between the namespace URIs and the prefixes
        /// </summary>
        protected Dictionary<string, string> _namespaceMap;
        #endregion

        #region Constructor

        public XmlWriter()
        {
            _context = null;
            // Keys are namespace URIs and values are prefixes, in every map here.
            _namespaceMap = new Dictionary<string, string>();

            // The XML namespace resolves to "xml" without a declaration. The root writer skips
            // this entry when declaring namespaces.
            AddNamespace("xml", XML_NAMESPACE);
        }
        #endregion

        #region Public member variables

        /// <summary>
        /// Sets or gets the current resolved namespace
        /// </summary>
        public string DefaultNamespace
        {
            get
            {
                // Before the root starts this is the writer-level value, which the root copies.
                // After that it is the open element's value.
                if ( _context == null )
                {
                    return _defaultNamespace;
                }
                return _context.DefaultNamespace;
            }

            set
            {
                if ( _context == null )
                {
                    _defaultNamespace = value;
                }
                else
                {
                    // Setting this on a context that inherits detaches it, so the change applies
                    // to this element and its descendants only.
                    _context.DefaultNamespace = value;
                }
            }
        }

        /// <summary>
        /// Gets the current namespace map
        /// </summary>
        internal Dictionary<string, string> NamespaceMap
        {
            get
            {
                if ( _context == null )
                {
                    return _namespaceMap;
                }
                return _context.NamespaceMap;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [write default namespace even if blank].
        /// </summary>
        public bool WriteDefaultNamespaceEvenIfBlank { get; set; }

        #endregion

        #region Public member functions

        /// <summary>
        /// Associate a prefix with a namespace
        /// </summary>
        /// <param name="prefix"> The prefix </param>
        /// <param name="ns"> The namespace </param>
        public void AddNamespace(string prefix, string ns)
        {
            // Before the root, the entry is declared on the root element. Afterwards it goes into
            // the current element's map, which is copied on first change.
            if ( _context == null )
            {
                _namespaceMap[ns] = prefix;
            }
            else
            {
                _context.SetNamespaceMapValue(ns, prefix);
            }
        }
        #endregion

        #region Public writer member functions

        /// <summary>
        /// Writes a comment. Should not contain '--' anywhere in the string
        /// </summary>
        /// <param name="comment"> The comment </param>
        public abstract void WriteComment(string comment);

        /// <summary>
        /// Writes a processing instruction Eg &lt;?xml-stylesheet type="text/xsl" href="myXsl.xsl"?&gt;
        /// </summary>
        /// <param name="PI"> Processing Instruction tag to write </param>
        public abstract void WritePI(string PI);

        /// <summary>
        /// Writes a schema inline
        /// </summary>
        /// <param name="text"> .xsd schema text </param>
        public abstract void WriteInlineSchema(string text);

        /// <summary>
        /// Writes the start of the root element and prepares the writer to write element attributes or child elements
        /// </summary>
        /// <param name="name"> The element name </param>
        public abstract void WriteStartElement(string name, string ns);

        /// <summary>
        /// Writes the string and type as a node value, as needed
        /// </summary>
        /// <param name="text"> The string to write </param>
        /// <param name="type"> The type of the text </param>
        /// <param name="isDefaultValue">Is the string the default value for the type - don't write if the value is default and not set to output defaults</param>
        public abstract void WriteString(string text, Conversions.ConversionType type, bool isDefaultValue);


        /// <summary>
        /// Write the end tag of the current element
        /// </summary>
        public abstract void WriteEndElement();

        /// <summary>
        /// Writes an attribute of the current element
        /// </summary>
        /// <param name="name"> The attribute's name </param>
        /// <param name="ns"> The attribute's name namespace </param>
        /// <param name="value"> The attribute's value </param>
        /// <param name="type"> The attribute type </param>
        public abstract void WriteAttributeString(string name, string ns, string value, Conversions.ConversionType type);

        /// <summary>
        /// Writes the required type attribute identifying the xml element that can be used to override the generic schema definition, for example
        /// with unions or element substitution groups
        /// </summary>
        /// <param name="elementNamespace"> The element namespace </param>
        /// <param name="elementName"> The element name </param>
        public abstract void WriteAttributeType(string elementNamespace, string elementName, Conversions.ConversionType type);


        /// <summary>
        /// Writes an attribute of the current element with nil = true
        /// </summary>
        public abstract void WriteAttributeNil();

        /// <summary>
        /// 	Called automatically when serializing to close out the document
        /// </summary>
        public virtual void WriteEndDocument()
        {
            // This throws if an element is still open, and writes nothing.
            if ( _context != null )
            {
                throw new LtException("An Element has not been closed.");
            }
        }
        #endregion

        #region Protected member functions
        /// <summary>
        /// Get the next unique prefix
        /// </summary>
        /// <param name="nsMap"> The map of namespaces </param>
        /// <returns> a unique prefix </returns>
        protected string GetUniquePrefix(Dictionary<string, string> nsMap)
        {
            // This returns the lowest index whose prefix is not yet a value in the map. With "AA"
            // and "AB" taken, it returns "AC".
            int i;
            for ( i = 0; nsMap.ContainsValue(NsIntToString(i)); i++ )
            {
            }
            return NsIntToString(i);
        }

        /// <summary>
        /// Convert an integer to a prefix string by including uppercase characters
        /// </summary>
        /// <param name="i"> The integer </param>
        /// <returns> The prefix </returns>
        protected string NsIntToString(int i)
        {
            // The first letter is 'A' + i / 26 and the second is 'A' + i % 26. So 0 gives "AA", 1
            // gives "AB" and 27 gives "BB". Two capital letters never equal "xml".
            var str = new StringBuilder();
            // Get first char.
            str.Append(Convert.ToChar(System.Text.Encoding.UTF8.GetBytes("A")[0] + (i / 26)));
            str.Append(Convert.ToChar(System.Text.Encoding.UTF8.GetBytes("A")[0] + (i % 26)));
            return str.ToString();
        }

        // Ignore the root element's code as the current context is null at that time and
        // when the root context is added the state is always Collection
        public enum ContextState
        {
            /// <summary>
            /// None is 0, so a new context starts in this state.
            /// </summary>
            None = 0,

            /// <summary>
            /// The current context is the start of an array
            /// </summary>
            StartCollection = 1,

            /// <summary>
            /// The current context is in an array
            /// </summary>
            Collection = 2,

            /// <summary>
            /// The current context is the end of an array
            /// </summary>
            EndCollection = 3
        };

        /// <summary>
        /// Set the context state as the xml writer ignores the root element's code as the current context is null at that time and
        // when the root context is added the state is always Collection
        /// </summary>
        /// <param name="contextState">The context state</param>
        public void SetContextState(ContextState contextState)
        {
            // This does nothing while no element is open, so calls before the root are ignored.
            if ( _context != null )
            {
                _context._state = contextState;
            }
        }

        /// <summary>
        ///   Private context class
        /// </summary>
        protected class XmlWriterContext
        {
            /// <summary>
            /// The number of child elements
            /// </summary>
            public int _elementCount;

            /// <summary>
            /// Allow more attributes to be added
            /// </summary>
            public bool _allowMoreAttribs;

            /// <summary>
            /// Inidication depth
            /// </summary>
            public int _indentDepth;

            /// <summary>
            /// Element's namespace
            /// </summary>
            public string _elementNamespace;

            /// <summary>
            /// Element's name
            /// </summary>
            public string _elementName;

            /// <summary>
            /// Reference to the next context back
            /// </summary>
            public XmlWriterContext _nextContext;

            /// <summary>
            /// Whether the element has attributes or not
            /// </summary>
            public bool _hasAttributes;

            /// <summary>
            /// The context State - used in array generation to calculate commas etc
            /// </summary>
            public ContextState _state;

            /// <summary>
            /// Local context's default namespace
            /// </summary>
            private string _defaultNamespace;

            /// <summary>
            /// Local context's namespace map
            /// </summary>
            private Dictionary<string, string> _namespaceMap;

            /// <summary>
            /// Are we storing the data locally or has it been inherited from the parent
            /// </summary>
            private bool _useNextContextData;

            /// <summary>
            /// Creates a new context with the parent context
            /// </summary>
            /// <param name="elementName"> Context's element name </param>
            /// <param name="elementNamespace"> Context's element namespace </param>
            /// <param name="parentContext"> Parent context </param>
            public XmlWriterContext(string elementName, string elementNamespace, XmlWriterContext parentContext)
            {
                // The child reads its parent's map and default namespace through _nextContext
                // until it changes one. It indents one level deeper.
                _elementName = elementName;
                _elementNamespace = elementNamespace;
                _nextContext = parentContext;

                _indentDepth = parentContext._indentDepth + 1;
                _allowMoreAttribs = true;
                _elementCount = 0;

                _useNextContextData = true;
                _namespaceMap = parentContext.NamespaceMap;
                _hasAttributes = false;
            }

            /// <summary>
            /// Creates a new context with a given initial namespaces
            /// </summary>
            /// <param name="elementName"> Context's element name </param>
            /// <param name="elementNamespace"> Context's element namespace </param>
            /// <param name="defaultNamespace"> Context's default namespace </param>
            /// <param name="namespaceMap"> Context's namespace map </param>
            /// <param name="parentContext"> Context's parent context </param>
            public XmlWriterContext(string elementName, string elementNamespace, string defaultNamespace, Dictionary<string, string> namespaceMap, XmlWriterContext parentContext)
            {
                // The root has depth 0 and its own data.
                _elementName = elementName;
                _elementNamespace = elementNamespace;
                _nextContext = parentContext;

                _indentDepth = 0;
                _allowMoreAttribs = true;
                _elementCount = 0;

                _useNextContextData = false;
                _defaultNamespace = defaultNamespace;

                // This is a copy, so namespaces added inside the document never change the
                // writer-level map.
                this._namespaceMap = new Dictionary<string, string>(namespaceMap);

                _hasAttributes = false;
            }

            /// <summary>
            /// Gets or sets the context's default namespace
            /// </summary>
            public string DefaultNamespace
            {
                get
                {
                    if ( _useNextContextData == true )
                    {
                        // The lookup walks up to the nearest ancestor that holds its own data.
                        return _nextContext.DefaultNamespace;
                    }
                    else
                    {
                        return _defaultNamespace;
                    }
                }
                set
                {
                    if ( _useNextContextData == true )
                    {
                        // Copy-on-write: the parent's map is copied before detaching, so existing
                        // prefixes still resolve here.
                        this._namespaceMap = new Dictionary<string, string>(_nextContext.NamespaceMap);
                        _useNextContextData = false;
                    }
                    _defaultNamespace = value;
                }
            }

            /// <summary>
            /// Gets the namespace map
            /// </summary>
            public Dictionary<string, string> NamespaceMap
            {
                get
                {
                    if ( _useNextContextData == true )
                    {
                        return _nextContext.NamespaceMap;
                    }
                    else
                    {
                        return _namespaceMap;
                    }
                }
            }

            /// <summary>
            /// Get a value from the namespace map
            /// </summary>
            /// <param name="key"> The key to lookup </param>
            /// <returns> The namespace URI </returns>
            public string GetNamespaceMapValue(string key)
            {
                if ( _useNextContextData == true )
                {
                    // The Dictionary indexer throws KeyNotFoundException for an unmapped
                    // namespace, so callers map it first.
                    return _nextContext.NamespaceMap[key];
                }
                else
                {
                    return _namespaceMap[key];
                }
            }

            /// <summary>
            /// Used to change the elements in the namespace map
            /// </summary>
            /// <param name="key"> The key to change </param>
            /// <param name="val"> The value </param>
            public void SetNamespaceMapValue(string key, string val)
            {
                if ( _useNextContextData == true )
                {
                    // On detaching, both the map and the default namespace are copied, so only the
                    // new key differs. The parent and siblings never see this change.
                    this._namespaceMap = new Dictionary<string, string>(_nextContext.NamespaceMap);
                    _useNextContextData = false;
                    _defaultNamespace = _nextContext.DefaultNamespace;
                }
                _namespaceMap[key] = val;
            }
        }
        #endregion

        /// <summary>
        /// The XML namespace constant
        /// </summary>
        protected const string XML_NAMESPACE = "http://www.w3.org/XML/1998/namespace";
    }
}
