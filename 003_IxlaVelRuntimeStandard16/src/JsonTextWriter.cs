using System;
using System.Text;
using System.Globalization;
namespace IxlaVel.Runtime.Standard20
{

    /// <summary>
    /// A JSON writer that writes to an underlying Text Writer stream in JSON format. 
    /// </summary>
    public class JsonTextWriter : XmlWriter
    {

        /// <summary>
        /// The writer inherits its namespace map, default namespace and context chain from
        /// XmlWriter and emits JSON instead of XML markup.
        /// </summary>
        private string _EOLSequence;
        private EOLType _EOLType;
        private bool _formatJson;
        private bool _openElement;

        /// <summary>
        /// Creates and initializes a JSON data writer.
        /// </summary>
        public JsonTextWriter()
        {
            Init(null);
        }

        
        /// <summary>
        /// Creates and initializes a JSON data writer to wrap the provided TextWriter.
        /// </summary>
        /// <param name="writer">The text writer to wrap.</param>
        public JsonTextWriter(System.IO.TextWriter writer)
        {
            Init(writer);
        }

        private void Init(System.IO.TextWriter writer)
        {
            if (writer != null)
            {
                TextWriter = writer;
            }
            else
            {
                // Without a supplied writer the output builds in memory and is read back through
                // TextWriter.
                TextWriter = new System.IO.StringWriter(new StringBuilder(128*1024)); // Create a new buffer with an initial buffer length of 128K
            }
            _formatJson = true;
            IndentChars = "\t";
            _EOLSequence = "\n";
            _EOLType = EOLType.LF;

            // Defaults are indented output with tabs, LF line ends and full round-trip metadata.
            SupportRoundtrip = JsonContext.RoundTrip.Full;
        }

        /// <summary>
        /// Determines if the writer will include meta-data that enables the XML that is read from the Json
        /// to be round-tripped back to Json. This meta-data includes XML namespaces as 'xmlns' declarations and
        /// the Json 'type' attribute that carries type information.
        /// </summary>
        public JsonContext.RoundTrip SupportRoundtrip
        {
            get;
            set;
        }

        /// <summary>
        /// Determines if the JSON should be written with new-lines and indents.
        /// </summary>
        public FormattingType Formatting
        {
            get
            {
                if (_formatJson)
                {
                    return FormattingType.Indented;
                }
                return FormattingType.None;
            }
            set
            {
                _formatJson = (FormattingType.Indented == value);
            }
        }

        /// <summary>
        /// The characters written for each level of indent.
        /// </summary>
        public string IndentChars
        {
            get;
            set;
        }


        /// <summary>
        /// Gets the underlying text writer.
        /// </summary>
        public System.IO.TextWriter TextWriter
        {
            get;
            private set;
        }

        /// <summary>
        /// Set this property to have the JsonTextWriter use the provided EOL style in its
        /// output. For example LF (Unix, OS X and Linux) or CRLF (Windows).
        /// </summary>
        public EOLType EOLType
        {
            get
            {
                return _EOLType;
            }
            set
            {
                // Only CRLF, LF and Xml (written as LF) are accepted; any other value throws and leaves the current
                // setting unchanged.
                if (value == EOLType.CRLF)
                {
                    _EOLSequence = "\r\n";

                }
                else if (value == EOLType.LF || value == EOLType.Xml)
                {
                    _EOLSequence = "\n";
                }
                else
                {
                    throw new LtException("Invalid EOL type.");
                }
                _EOLType = value;
            }
        }

        /// <summary>
        /// Writes the start of the JSON document.
        /// </summary>
        public void WriteStartDocument()
        {
            // The whole document is one JSON object; WriteEndDocument writes the matching closing
            // brace.
            TextWriter.Write("{");
            if (_formatJson)
            {
                TextWriter.Write(_EOLSequence);
            }
        }

        /// <summary>
        /// Writes a comment value to the JSON document.
        /// </summary>
        /// <param name="comment">The comment.</param>
        public override void WriteComment(string comment)
        {
            TextWriter.Write("/* ");
            PadAndAppend(comment);
            TextWriter.Write(" */");
            TextWriter.Write(_EOLSequence);
        }

        /// <summary>
        /// Processing Information is a not supported in JSON and is not written.
        /// </summary>
        /// <param name="PI">the processing information text</param>
        public override void WritePI(string PI)
        {
        }


        /// <summary>
        /// An inline schema is not supported in JSON and is not written.
        /// </summary>
        /// <param name="text">the inline schema text</param>
        public override void WriteInlineSchema(string text)
        {
        }

        /// <summary>
        /// Writes an attribute XSI:Type name into the JSON. The name 
        /// space is either the default one, giving the plain name, or is resolved to
        /// its prefix value, giving the value prefix:name.
        /// </summary>
        /// <param name="elementNamespace">The namespace.</param>
        /// <param name="elementName">The element name.</param>
        /// <param name="type">The attribute type.</param>
        public override void WriteAttributeType(string elementNamespace, string elementName, Conversions.ConversionType type)
        {
            if (SupportRoundtrip == JsonContext.RoundTrip.Full)
            {
                // An empty or default namespace gives a plain type name; any other namespace must
                // already have a prefix, so a type "T" in prefix "p" is written as "p:T".
                if (elementNamespace == "" || elementNamespace == _context.DefaultNamespace)
                {
                    WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", elementName, type);
                }
                else
                {
                    if (!_context.NamespaceMap.ContainsKey(elementNamespace))
                    {
                        throw new LtException(String.Format("Unknown Namespace: {0}.", elementNamespace));
                    }

                    WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", _context.GetNamespaceMapValue(elementNamespace) + ':' + elementName, type);
                }
            }
        }

        /// <summary>
        /// This attribute signifies that the element is NIL.
        /// </summary>
        public override void WriteAttributeNil()
        {
            // not supported
        }
         


        /// <summary>
        /// Writes a start name value pair to the JSON document. Using the Name and Namespace to resolve the prefix.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="ns">The namespace in full or prefixed form of the element.</param>
        public override void WriteStartElement(string name, string ns)
        {
            // An element that follows another in a collection writes no name again, because it
            // becomes the next item of the array already named.
            bool first = true;

            XmlWriterContext context=null;

            // The first element starts the context chain at indent depth 1, inside the document's
            // outer brace.
            if (_context == null)
            {
                context = new XmlWriterContext(name, ns, _defaultNamespace, _namespaceMap,null);
                context._indentDepth = 1;

            }
            else
            {
                first = !(_context._state == ContextState.Collection);
                // dump out the opening brackets
                WriteOpenBrackets(_context);

                context = new XmlWriterContext(name, ns, _context);

            }

            // add tabs
            if (_formatJson)
            {
                WriteIndent(context._indentDepth);   
            }

            if (SupportRoundtrip == JsonContext.RoundTrip.Full)
            {
              
                if (first)
                {
                    bool autogenerated = false;
                    string uniqueNS = "";
                    // Only the root may bring in an unknown namespace; it gets a generated prefix
                    // that is declared as an "@xmlns:prefix" member right after the name.
                    if (ns.Length != 0 && ns != context.DefaultNamespace)
                    {
                        if (!context.NamespaceMap.ContainsKey(ns))
                        {
                            if (_context != null)
                            {
                                throw new LtException(String.Format("Unknown Namespace: {0}.", ns));
                            }
                            autogenerated = true;
                            uniqueNS = GetUniquePrefix(context.NamespaceMap); ;
                            context.SetNamespaceMapValue(ns, uniqueNS);
                        }

                        TextWriter.Write(String.Format("\"{0}:{1}\": ", context.GetNamespaceMapValue(ns), name));
                        _openElement = true;

                        if (autogenerated)
                        {

                            WriteOpenBrackets(context);
                            if (_formatJson)
                            {
                                WriteIndent(context._indentDepth + 1);
                            }

                            TextWriter.Write(String.Format("\"@xmlns:{0}\": \"{1}\"", uniqueNS, ns));
                            _openElement = false;

                        }
                    }
                    else
                    {
                        TextWriter.Write(String.Format("\"{0}\": ", name));
                        _openElement = true;
                    }

                    // write global level namespaces
                    if (_context == null)
                    {
                        if (_defaultNamespace != null || WriteDefaultNamespaceEvenIfBlank)
                        {
                            WriteOpenBrackets(context);
                            if (_formatJson)
                            {
                                WriteIndent(context._indentDepth + 1);
                            }
                            TextWriter.Write(String.Format("\"@xmlns\": \"{0}\"", _defaultNamespace == null ? "" : _defaultNamespace));
                            _openElement = false;

                        }

                        foreach (string item in _namespaceMap.Keys)
                        {
                            // The xml namespace is always bound by an XML parser, so declaring it
                            // would only add noise.
                            if (item != XML_NAMESPACE) // XML namespace will be added by default by the XML parser, so no need to write it
                            {
                                WriteOpenBrackets(context);
                                if (_formatJson)
                                {
                                    WriteIndent(context._indentDepth + 1);
                                }
                                TextWriter.Write(String.Format("\"@xmlns:{0}\": \"{1}\"", _namespaceMap[item], item));
                                _openElement = false;
                            }
                        }

                    }



                }
                else
                {
                    _openElement = true;
                }
            }
            else // simple Round Trip
            {
                if (first)
                {
                    TextWriter.Write(String.Format("\"{0}\": ", name));
                }
                _openElement = true;
            }


            // The new context links to the previous one, forming the stack that WriteEndElement
            // unwinds.
            _context = context;
        }

        /// <summary>
        /// Writes a character data (text) value to the JSON document.
        /// </summary>
        /// <param name="text">the text data content</param>
        public override void WriteString(string text, Conversions.ConversionType type, bool isDefaultValue)
        {
          

            // While the element is still open the text is its whole value, as in "name": "text";
            // once members were written the text joins them as a "#text" member, or an empty name
            // with RoundTrip.None.
            if (!_openElement)
            {
                TextWriter.Write(",");
                if (_formatJson)
                {
                    TextWriter.Write(_EOLSequence);
                    WriteIndent(_context._indentDepth + 1);
                }      
                if (SupportRoundtrip != JsonContext.RoundTrip.None)
                {
                    TextWriter.Write("\"#text\": ");
                }
                else
                {
                    TextWriter.Write("\"\": ");
                }


            }
            WriteValue(text, type);

        }

        /// <summary>
        /// Writes an end element ( closing '}' ) for the current name value pair.
        /// </summary>
        public override void WriteEndElement()
        {
             
            // The end of a collection closes the array bracket before the element's own brace, and
            // the indents added for the array are taken back.
            if (_context != null && _context._state == ContextState.EndCollection) // need to add end array bracket
            {
                // need to write an end array bracket
                // only in the context case does the state collection end mean an end array bracket
                _context._state = ContextState.None;

                if (_formatJson)
                {
                    TextWriter.Write(_EOLSequence);   
                    WriteIndent(_context._indentDepth);
                    DecrementIndents(_context);
                }

                TextWriter.Write(']');
            }

            

            // An element still open wrote only "name": value, so it has no braces to close.
            if (!_openElement)
            {
                if (_formatJson)
                {
                    TextWriter.Write(_EOLSequence);
                    WriteIndent(_context._indentDepth);
                }
                TextWriter.Write('}');
            }

            // Unlinking the finished context lets the chain shrink back to the parent.
            XmlWriterContext nextContext = _context._nextContext;
            _context._nextContext = null;
            _context = nextContext;

            _openElement = false;

        }

        /// <summary>
        /// Writes the end of the JSON document.
        /// </summary>
        public override void WriteEndDocument()
        {
            if (_formatJson)
            {
                TextWriter.Write(_EOLSequence);
            }
            TextWriter.Write("}");
        }

         /// <summary>
        /// Writes an XML attribute as a name value pair to the JSON document. 
        /// </summary>
        /// <param name="name">The attribute name.</param>
        /// <param name="ns">The namespace name.</param>
        /// <param name="value">The attribute value</param>
        /// <param name="type">The conversion type of the value</param>
        public override void WriteAttributeString(string name, string ns, string value, Conversions.ConversionType type)
        {

            // The first attribute opens the element's object; later ones are separated by commas.
            WriteOpenBrackets(_context);

            if (_formatJson) {
                WriteIndent(_context._indentDepth + 1);
            }

            // With full round trip a namespaced attribute is written as "@prefix:name", and its
            // namespace must already have a prefix.
            if (ns.Length != 0 && SupportRoundtrip == JsonContext.RoundTrip.Full)
            {

                if (!_context.NamespaceMap.ContainsKey(ns))
                {
                    throw new LtException(String.Format("Unknown Namespace: {0}.", ns));
                }
                TextWriter.Write(String.Format("\"@{0}:{1}\": ", _context.GetNamespaceMapValue(ns), name));
            }
            else
            {
                if (SupportRoundtrip != JsonContext.RoundTrip.None)
                {
                    TextWriter.Write(String.Format("\"@{0}\": ", name));
                }
                else
                {
                    TextWriter.Write(String.Format("\"{0}\": ", name));
                }
            }
            WriteValue(value, type);
            _openElement = false;

        }

        private void WriteValue(string value, Conversions.ConversionType type)
        {
            // Numeric and boolean conversion types are written bare, so the value must already be
            // valid JSON literal text.
            if (type >= Conversions.ConversionType.type_i1 && type <= Conversions.ConversionType.type_r8 || type >= Conversions.ConversionType.type_boolean && type <= Conversions.ConversionType.type_integer)
            {
                // don't write strings around numbers
                TextWriter.Write(value);
            }
            else
            {
                TextWriter.Write("\"");
                PadAndAppend(value);
                TextWriter.Write("\"");
            }
        }

        private void WriteIndent(int depth)
        {
            TextWriter.Write((new StringBuilder()).Insert(0, IndentChars, depth).ToString());

        }

        /// <summary>
        /// An open element becomes an object here; if the next context is starting a collection,
        /// the array bracket comes first and the nesting depth of every context grows by one.
        /// </summary>
        private void WriteOpenBrackets(XmlWriterContext context)
        {
            if (_openElement)
            {
                if (context._nextContext != null && context._nextContext._state == ContextState.StartCollection)
                {
                    // need to write an array bracket
                    context._nextContext._state = ContextState.Collection;
                    
                    TextWriter.Write("[");

                    if (_formatJson)
                    {
                        IncrementIndents(context);
                        TextWriter.Write(_EOLSequence);
                        WriteIndent(context._indentDepth);
                    }
                }

                TextWriter.Write("{");

            }
            else
            {
                TextWriter.Write(",");
            }

            if (_formatJson)
            {
                TextWriter.Write(_EOLSequence);
            }
        }

      
        private void PadAndAppend(string str)
        {

            // An empty string writes nothing, so the value appears as "".
            if (str.Length == 0)
            {
                return;
            }

            const char BACKSPACE = (char)8;
            const char FORMFEED = (char)12;

            char[] chars = str.ToCharArray();
            int start = 0;

            for (int i = 0; i < chars.Length; i++)
            {
                char c = chars[i];
                if (c == '\"')
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\\"");
                }
                else if (c == '\\')
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\\\");
                }
                else if (c == '\r') // carriage return
                {
                    TextWriter.Write(chars, start, i - start); // move all the chars up until the \r
                    start = i + 1; // move the cursor passed the \r

                    // Do Not write the \r.
                }
                else if (c == '\n') // line feed new line
                {
                    TextWriter.Write(chars, start, i - start); // move all the chars up until the \n
                    start = i + 1; // move the cursor passed the \n

                    // Line breaks inside a value are written as raw line ends in the chosen EOL
                    // style, not as "\n" escapes.
                    if (_EOLType == EOLType.CRLF)
                    {
                        TextWriter.Write("\r\n");
                    }
                    else if (_EOLType == EOLType.LF || _EOLType == EOLType.Xml)
                    {
                        TextWriter.Write('\n');
                    }
                    else
                    {
                        throw new LtException("Invalid EOL type.");
                    }
                }
                else if (c == BACKSPACE)
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\b");
                }
                else if (c == FORMFEED)
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\f");
                }
                else if (c == '\t')
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\t");
                }
                else if (c < ' ')
                {
                    TextWriter.Write(chars, start, i - start);
                    start = i + 1;
                    TextWriter.Write("\\u");
                    TextWriter.Write(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                }
            }


            // Writes the run after the last escaped character, or the whole string if nothing
            // needed escaping.
            TextWriter.Write(chars, start, chars.Length - start);

        }
       
        private void IncrementIndents(XmlWriterContext context)
        {
            while (context != null)
            {
                context._indentDepth++;
                context = context._nextContext;
            }
        }

        /// <summary>
        /// Depth never drops below 1, the level of the root element inside the document brace.
        /// </summary>
        private void DecrementIndents(XmlWriterContext context)
        {
            while (context != null)
            {
                if (context._indentDepth > 1)
                {
                    context._indentDepth--;
                }
                context = context._nextContext;
            }
        }
    }
}
