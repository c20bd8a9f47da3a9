using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Writes XML text straight to a TextWriter and keeps a stack of element contexts. A start tag
    /// stays open, without its '&gt;', until text or a child closes it, so attributes must come
    /// first.
    /// </summary>
    public class XmlTextWriter : XmlWriter
    {
        private TextWriter _buffer;
        private string _EOLSequence;
        private EOLType _EOLType;
        private bool _formatXml;
        private Encoding _xmlEncoding;

        public static string s_CDATA_startTag = "<![CDATA[";
        public static string s_CDATA_endTag = "]]>";


        public XmlTextWriter(TextWriter writer)
        {
            Init(writer, null);
        }

        public XmlTextWriter(TextWriter writer, Encoding encoding)
        {
            Init(writer, encoding);
        }

        public XmlTextWriter()
        {
            Init(null, null);
        }

        private void Init(TextWriter writer, Encoding encoding)
        {
            if ( writer != null )
            {
                _buffer = writer;
            }
            else
            {
                // With no writer given, output goes to a StringWriter with an initial capacity of
                // 131072 chars. It is read back through the TextWriter property.
                _buffer = new StringWriter(new StringBuilder(131072));
            }

            if ( encoding != null )
            {
                _xmlEncoding = encoding;
            }
            else
            {
                _xmlEncoding = new UTF8Encoding();
            }

            // The defaults are indented output, one tab per level and LF line ends.
            _formatXml = true;
            IndentChars = "\t";
            _EOLSequence = "\n";
            _EOLType = EOLType.LF;
        }

        public bool WriteDefaultElementValues { get; set; }

        public SaveOptions Formatting
        {
            get { return _formatXml ? SaveOptions.None : SaveOptions.DisableFormatting; }
            // Only SaveOptions.None turns indentation on. Any other value, including
            // OmitDuplicateNamespaces, turns it off.
            set { _formatXml = value == SaveOptions.None ? true : false; }
        }

        public string IndentChars { get; set; }

        /// <summary>
        ///   Set the line seperator type 
        /// </summary>
        public EOLType EOLType
        {
            get
            {
                return _EOLType;
            }

            set
            {
                // An invalid value throws before any field changes, so the sequence and the type
                // stay in step.
                if ( value == EOLType.CRLF )
                {
                    _EOLSequence = "\r\n";
                }
                else if ( value == EOLType.LF )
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
        ///   Writes the xml start tag that specifies the XML version and encoding.
        /// </summary>
        /// <param name="encoding"> The encoding. </param>
        public void WriteStartDocument(Encoding encoding)
        {
            // This replaces the encoding given to the constructor. A null encoding leaves out the
            // encoding attribute. A line end always follows the declaration, even with formatting
            // off.
            _xmlEncoding = encoding;
            _buffer.Write("<?xml version=\"1.0\"");
            if ( _xmlEncoding != null )
            {
                _buffer.Write(" encoding=\"");
                _buffer.Write(encoding.WebName);
                _buffer.Write('\"');
            }
            _buffer.Write("?>");
            _buffer.Write(_EOLSequence);
        }

        /// <summary>
        ///   Writes a Headed Directive tag.  Eg Processing Instruction <?xml-stylesheet type="text/xsl" href="myXsl.xsl"?> or doctype declaration
        ///   <!DOCTYPE SOLAR-SYSTEM  SYSTEM "planets.dtd">. The tag must be a valid XML element and note that the opening tag brace must be left
        ///   out and -- replaced with the ? in PIs
        /// </summary>
        /// <param name="directive"> The directive. </param>
        public void WriteHeaderDirective(string directive)
        {
            // Only allowed while no element is open. The directive is written verbatim.
            if ( _context != null )
            {
                throw new LtException("Headed directives must appear before an Element has been added.");
            }
            _buffer.Write(directive);
            _buffer.Write(_EOLSequence);
        }

        public void WriteRawElement(string str)
        {
            // The string is written verbatim, with no escaping and no change to the open element's
            // state.
            _buffer.Write(str);
            if ( _formatXml )
            {
                _buffer.Write(_EOLSequence);
            }
        }

        /// <summary>
        /// Gets the text writer
        /// </summary>
        public TextWriter TextWriter
        {
            get
            {
                return _buffer;
            }
        }

        public override void WriteComment(string comment)
        {
            _buffer.Write("<!--");
            // The comment is escaped like element text, but "--" passes through unchanged, so
            // callers must keep it out.
            PadAndAppend(comment, _EOLType, false);
            _buffer.Write("-->");
            _buffer.Write(_EOLSequence);
        }

        public override void WritePI(string PI)
        {
            _buffer.Write(PI);
            _buffer.Write(_EOLSequence);
        }

        public override void WriteInlineSchema(string text)
        {
            _buffer.Write(" ");
            _buffer.Write(_EOLSequence);
            _buffer.Write(text);
            _buffer.Write(_EOLSequence);
        }

        /// <summary>
        ///   Writes the start element tag and prepares the writer to write attributes or other elements for the element.
        /// </summary>
        /// <param name="name"> The name. </param>
        /// <param name="ns"> The namespace URL </param>
        public override void WriteStartElement(string name, string ns)
        {
            bool tagSubTag = false;
            var sbPrefix = string.Empty;

            // This must run first. It finishes the parent's start tag with '>' and counts this
            // child, so WriteEndElement later indents the parent's closing tag.
            CloseParentElm();

            // Create the new context - either as a blank defaultNamespace or inheriting the parents namespace map and context
            XmlWriterContext newContext = null;
            // A child shares its parent's namespace map. The root gets its own copy of the
            // writer-level map and default namespace.
            if ( _context != null )
            {
                newContext = new XmlWriterContext(name, ns, _context);
            }
            else
            {
                newContext = new XmlWriterContext(name, ns, _defaultNamespace, _namespaceMap, _context);
            }
            newContext._allowMoreAttribs = true;

            // Indent
            if ( _formatXml )
            {
                // This writes depth copies of IndentChars: none for the root, one for its
                // children.
                _buffer.Write(new StringBuilder().Insert(0, IndentChars, newContext._indentDepth));
            }
            _buffer.Write('<');

            // ns must not be null; pass "" for no namespace. An element in the current default
            // namespace is written without a prefix.
            if ( ns.Length > 0 && ns != newContext.DefaultNamespace )
            {
                // it has a prefix
                tagSubTag = !newContext.NamespaceMap.ContainsKey(ns);
                if ( tagSubTag )
                {
                    // The new prefix is declared on this element and stored in its context, so
                    // descendants reuse it.
                    sbPrefix = GetUniquePrefix(newContext.NamespaceMap);
                    newContext.SetNamespaceMapValue(ns, sbPrefix);
                }
                _buffer.Write(newContext.GetNamespaceMapValue(ns));
                _buffer.Write(':');
                _buffer.Write(name);

                // Does the current map contain the entry
                if ( tagSubTag )
                {
                    _buffer.Write(" xmlns:");
                    _buffer.Write(sbPrefix);
                    _buffer.Write("=\"");
                    _buffer.Write(ns);
                    _buffer.Write('\"');
                }
            }
            else
            {
                _buffer.Write(name);
            }

            // If this is the root element then write the main default namespace
            if ( _context == null )
            {
                // Root only. xmlns="" is written when the flag is set and no default namespace
                // exists.
                if ( _defaultNamespace != null || this.WriteDefaultNamespaceEvenIfBlank )
                {
                    _buffer.Write(" xmlns=\"");
                    _buffer.Write(_defaultNamespace == null ? "" : _defaultNamespace);
                    _buffer.Write('\"');
                }
            }

            // and any other namespaces defined in the root
            if ( _context == null )
            {
                // This declares every namespace added through AddNamespace before the root
                // started. A prefix made for the root's own name lives only in the root context's
                // copy, so it is not declared twice.
                foreach ( string key in _namespaceMap.Keys )
                {
                    if ( key != XML_NAMESPACE )
                    {
                        _buffer.Write(" xmlns:");
                        _buffer.Write(_namespaceMap[key]);
                        _buffer.Write("=\"");
                        _buffer.Write(key);
                        _buffer.Write('\"');
                    }
                }
            }

            _context = newContext;
        }

        /// <summary>
        /// Writes a string
        /// </summary>
        /// <param name="text"> The text. </param>
        /// <param name="type"> The type </param>
        /// <param name="isDefaultValue">Is a default value - don't write if the value is default and not set to output defaults</param>
        public override void WriteString(string text, Conversions.ConversionType type, bool isDefaultValue)
        {
            // Empty text returns before the start tag is closed, so an element holding only empty
            // text still ends as "/>". An element must be open.
            if ( text.Length == 0 )
            {
                return;
            }
            if ( isDefaultValue && !this.WriteDefaultElementValues )
            {
                return;
            }

            // The tag is closed with '>' but no line end, so text stays on the tag's line.
            if ( _context._allowMoreAttribs )
            {
                _buffer.Write('>');
                _context._allowMoreAttribs = false;
            }
            // Text that begins with the CDATA marker and is longer than it is written unescaped
            // and unindented.
            if ( text.Length > s_CDATA_startTag.Length && s_CDATA_startTag.CompareTo(text.Substring(0, s_CDATA_startTag.Length)) == 0 )
            {
                // this a CDATA section so don't clever indent it etc - just write it out
                _buffer.Write(text);
                return;
            }

            PadAndAppend(text, _EOLType, false);
        }

        /// <summary>
        ///   Writes the end tag
        /// </summary>
        public override void WriteEndElement()
        {
            if ( _context._allowMoreAttribs )
            {
                _buffer.Write("/>");
                if ( _formatXml )
                {
                    _buffer.Write(_EOLSequence);
                }
            }
            else
            {
                // The closing tag is indented only when child elements were written. Text-only
                // elements close on the same line, as in <a>x</a>.
                if ( _formatXml && _context._elementCount > 0 )
                {
                    _buffer.Write(new StringBuilder().Insert(0, IndentChars, _context._indentDepth));
                }
                _buffer.Write("</");

                if ( _context._elementNamespace.Length > 0 && _context._elementNamespace != _context.DefaultNamespace )
                {
                    // it has a prefix
                    _buffer.Write(_context.GetNamespaceMapValue(_context._elementNamespace));
                    _buffer.Write(':');
                }
                _buffer.Write(_context._elementName);
                _buffer.Write('>');

                if ( _formatXml )
                {
                    _buffer.Write(_EOLSequence);
                }
            }

            // pop back context
            XmlWriterContext prevContext = _context._nextContext;
            // This unlinks the finished context before restoring the parent.
            _context._nextContext = null;
            _context = prevContext;
        }

        /// <summary>
        ///   Writes an attribute
        /// </summary>
        /// <param name="name"> Name of the attribute </param>
        /// <param name="ns"> The attrbute name's namespace </param>
        /// <param name="Value"> The string </param>
        public override void WriteAttributeString(string name, string ns, string Value, Conversions.ConversionType type)
        {
            // Once text or a child has closed the start tag, attributes are rejected.
            if ( _context._allowMoreAttribs == false )
            {
                throw new LtException("Attributes must be added before elements");
            }

            _buffer.Write(' ');

            // A namespaced attribute always gets a prefix, even in the default namespace, because
            // an unprefixed attribute has no namespace.
            if ( ns.Length > 0 )
            {
                // it has a prefix
                if ( !_context.NamespaceMap.ContainsKey(ns) )
                {
                    // add a namespace decl
                    string prefix = GetUniquePrefix(_context.NamespaceMap);
                    // The declaration is written just before the attribute. It is stored in this
                    // element's context, so later attributes reuse the prefix.
                    _context.SetNamespaceMapValue(ns, prefix);
                    _buffer.Write("xmlns:");
                    _buffer.Write(prefix);
                    _buffer.Write("=\"");
                    _buffer.Write(ns);
                    _buffer.Write("\" ");
                }
                _buffer.Write(_context.GetNamespaceMapValue(ns));
                _buffer.Write(':');
            }
            _buffer.Write(name);
            _buffer.Write("=\"");
            // Quotes become &quot; and newlines become &#xA;. A null Value throws.
            PadAndAppend(Value, _EOLType, true);
            _buffer.Write('\"');
        }

        /// <summary>
        ///   Writes the XSI tag with the identity of the element (used in unions, abstract and interfaces)
        /// </summary>
        /// <param name="elementNamespace"> The element namespace. </param>
        /// <param name="elementName"> The element name. </param>
        public override void WriteAttributeType(string elementNamespace, string elementName, Conversions.ConversionType type)
        {
            if ( _context._allowMoreAttribs == false )
            {
                throw new LtException("Attributes must be added before elements");
            }
            // For an empty or default namespace the value is the bare name. Otherwise it is
            // "prefix:name", and the prefix is declared here if missing. The xsi namespace gets
            // its own prefix inside WriteAttributeString.
            if ( elementNamespace == "" || elementNamespace == _context.DefaultNamespace )
            {
                WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", elementName, type);
            }
            else
            {
                if ( !_context.NamespaceMap.ContainsKey(elementNamespace) )
                {
                    // add a namespace decl
                    string prefix = GetUniquePrefix(_context.NamespaceMap);
                    _context.SetNamespaceMapValue(elementNamespace, prefix);

                    // this is a bit hacky - fix up the prefix semantics
                    _buffer.Write(" xmlns:");
                    _buffer.Write(prefix);
                    _buffer.Write("=\"");
                    _buffer.Write(elementNamespace);
                    _buffer.Write("\" ");
                }
                WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", _context.GetNamespaceMapValue(elementNamespace) + ":" + elementName, type);
            }
        }

        /// <summary>
        ///   Writes an attribute with nil = true
        /// </summary>
        public override void WriteAttributeNil()
        {
            if ( _context._allowMoreAttribs == false )
            {
                throw new LtException("Attributes must be added before elements");
            }
            WriteAttributeString("nil", "http://www.w3.org/2001/XMLSchema-instance", "true", Conversions.ConversionType.type_boolean);
        }

        /// <summary>
        ///   If the current context has not written any attributes or elements the close the start element tag of the parent element.
        /// </summary>
        internal void CloseParentElm()
        {
            if ( _context != null )
            {
                // Every child start increments the count, and WriteEndElement uses it to decide on
                // indenting.
                _context._elementCount++;
                if ( _context._allowMoreAttribs )
                {
                    _context._allowMoreAttribs = false;
                    _buffer.Write(">");
                    if ( _formatXml )
                    {
                        _buffer.Write(_EOLSequence);
                    }
                }
            }
        }

        /// <summary>
        ///   Process a particular XNode Object
        /// </summary>
        /// <param name="xObject"> The node </param>
        internal void WriteNode(XObject xObject)
        {

            switch ( xObject.NodeType )
            {
                case System.Xml.XmlNodeType.Attribute:
                    {
                        var xAttribute = xObject as System.Xml.Linq.XAttribute;
                        // xmlns attributes are skipped because declarations come from this
                        // writer's own namespace map.
                        if ( xAttribute.Name.Namespace != System.Xml.Linq.XNamespace.Xmlns )
                        {
                            this.WriteAttributeString(xAttribute.Name.LocalName, xAttribute.Name.NamespaceName, xAttribute.Value , Runtime.PCL.Conversions.ConversionType.type_none);
                        }
                    }

                    break;

                case System.Xml.XmlNodeType.Element:
                    {
                        var xElement = xObject as System.Xml.Linq.XElement;
                        this.WriteStartElement(xElement.Name.LocalName, xElement.Name.NamespaceName);

                        // Attributes must go before the child nodes, since writing a child closes
                        // the start tag.
                        foreach ( var xAttribute in xElement.Attributes() )
                        {
                            WriteNode(xAttribute);
                        }

                        foreach ( var xNode in xElement.Nodes() )
                        {
                            this.WriteNode(xNode);
                        }

                        this.WriteEndElement();
                    }

                    break;

                case System.Xml.XmlNodeType.Text:
                case System.Xml.XmlNodeType.CDATA:
                    this.WriteString(((System.Xml.Linq.XText)xObject).Value, Runtime.PCL.Conversions.ConversionType.type_none, false);
                    break;

                // Comments and processing instructions are skipped.
                default:
                    break;
            }
        }

        // Write a string, writing any chars that need escaping or EOL padding
        private void PadAndAppend(string str, EOLType eolType, bool isAttribute)
        {
            // Plain runs are copied in one call, flushed before each special char. For example,
            // "a<b" is written as "a", "&lt;", "b".
            var charArray = str.ToCharArray();
            var strPosition = 0;
            for ( var i = 0; i < charArray.Length; i++ )
            {
                var c = charArray[i];
                if ( c == '&' )
                {
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;
                    _buffer.Write("&amp;");
                }
                else if ( c == '>' )
                {
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;
                    _buffer.Write("&gt;");
                }
                else if ( c == '<' )
                {
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;
                    _buffer.Write("&lt;");
                }
                else if ( c == '\"' )
                {
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;
                    if ( isAttribute )
                    {
                        _buffer.Write("&quot;");
                    }
                    else
                    {
                        // In element text a double quote needs no escaping and is written as is.
                        _buffer.Write("\"");
                    }
                }
                else if ( c == '\r' )
                {
                    // '\r' is dropped, and the following '\n' writes the line end. So "a\r\nb"
                    // becomes "a\nb" under LF.
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;
                }
                else if ( c == '\n' )
                {
                    _buffer.Write(charArray, strPosition, i - strPosition);
                    strPosition = i + 1;

                    // In attributes &#xA; is used because XML parsers normalise a literal newline
                    // in an attribute value to a space.
                    if ( isAttribute )
                    {
                        _buffer.Write("&#xA;");
                    }
                    else
                    {
                        if ( eolType == EOLType.CRLF )
                        {
                            _buffer.Write("\r\n");
                        }
                        else if ( eolType == EOLType.LF )
                        {
                            _buffer.Write('\n');
                        }
                        else
                        {
                            // This throws only when a newline is actually met.
                            throw new LtException("Invalid EOL type.");
                        }
                    }
                }
            }

            _buffer.Write(charArray, strPosition, charArray.Length - strPosition);
        }
    }
}
