/*
 * Writes XML text into a TextWriter, or into an internal StringWriter when none is given, through
 * a sequence of calls: an optional declaration and header directives, then nested
 * WriteStartElement, attributes, content and WriteEndElement. WriteStartElement leaves its start
 * tag open so attributes can follow. The first child, comment or text closes it with '>', and
 * WriteEndElement either self-closes it or writes the end tag. Each open element has an
 * XmlWriterContext from the base class, linked to its parent, that holds indent depth, child count
 * and the namespace-to-prefix map. PadAndAppend escapes text and attribute values and rewrites
 * their line ends.
 */
using System.Xml;
using System.IO;
using System.Text;
using System;
using static IxlaVel.Runtime.Standard20.XmlWriter;

namespace IxlaVel.Runtime.Standard20
{
    public class XmlTextWriter : XmlWriter
    {
        /// <summary>
        /// WriteString writes any text that begins with this marker without escaping.
        /// </summary>
        public static String s_CDATA_startTag = "<![CDATA[";
        public static String s_CDATA_endTag = "]]>";

        private TextWriter _buffer;
        private String _EOLSequence;
        private EOLType _EOLType;
        private Boolean _formatXml;
        private Encoding _xmlEncoding;

        #region ctors  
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
        #endregion

        /// <summary>
        /// Defaults are a StringWriter with room for 131072 characters up front, UTF-8 encoding,
        /// indented output with one tab per level, and LF line ends; the line end is set directly
        /// rather than through the EOLType setter.
        /// </summary>
        private void Init(TextWriter writer, Encoding encoding)
        {
            if (writer != null)
            {
                _buffer = writer;
            }
            else
            {
                _buffer = new StringWriter(new StringBuilder(131072));
            }

            if (encoding != null)
            {
                this._xmlEncoding = encoding;
            }
            else
            {
                this._xmlEncoding = new UTF8Encoding();
            }

            this._formatXml = true;
            IndentChars = "\t";
            _EOLSequence = "\n";
            _EOLType = EOLType.LF;
        }

        public bool WriteDefaultElementValues { get; set; }

        /// <summary>
        /// Any value other than Indented turns indentation off.
        /// </summary>
        public System.Xml.Formatting Formatting
        {
            get
            {
                if (_formatXml == false)
                {
                    return System.Xml.Formatting.None;

                }
                else
                {
                    return System.Xml.Formatting.Indented;
                }
            }
            set
            {
                _formatXml = (System.Xml.Formatting.Indented == value);
            }

        }
        public string IndentChars { get; set; }

        public EOLType EOLType
        {
            get
            {
                return this._EOLType;
            }
            // Only LF, CRLF and Xml (written as LF) are accepted; any other value throws and leaves the current setting
            // unchanged.
            set
            {
                if (value == EOLType.CRLF)
                {
                    this._EOLSequence = "\r\n";
                }
                else if (value == EOLType.LF || value == EOLType.Xml)
                {
                    this._EOLSequence = "\n";
                }
                else
                {
                    throw new LtException("Invalid EOL type.");
                }
                _EOLType = value;
            }
        }

        /// <summary>
        /// A null encoding replaces the stored one and drops the encoding attribute; otherwise
        /// WebName is used, so UTF-8 gives encoding="utf-8". A line break follows whether or not
        /// formatting is on.
        /// </summary>
        public void WriteStartDocument(Encoding encoding)
        {
            _xmlEncoding = encoding;
            _buffer.Write("<?xml version=\"1.0\"");
            if (_xmlEncoding != null)
            {
                _buffer.Write(" encoding=\"");
                _buffer.Write(encoding.WebName);
                _buffer.Write('\"');
            }
            _buffer.Write("?>");
            _buffer.Write(_EOLSequence);
        }

        /// <summary>
        /// Allowed only before the first element starts, while _context is still null; the
        /// directive is written verbatim.
        /// </summary>
        public void WriteHeaderDirective(String directive)
        {
            if (_context != null)
            {
                throw new LtException("Headed directives must appear before an Element has been added.");
            }
            _buffer.Write(directive);
            _buffer.Write(_EOLSequence);
        }

        /// <summary>
        /// Writes str with no escaping, no indent and no closing of an open start tag; a line break
        /// follows only when formatting is on.
        /// </summary>
        public void WriteRawElement(String str)
        {
            _buffer.Write(str);
            if (_formatXml == true)
            {
                _buffer.Write(_EOLSequence);
            }
        }

        public TextWriter TextWriter
        {
            get { return _buffer; }
        }

        /// <summary>
        /// CloseParentElm runs first, so an open start tag gets its '&gt;' and the comment counts
        /// as a child, which makes WriteEndElement indent the end tag. The comment text is escaped
        /// like element text but is not indented.
        /// </summary>
        public override void WriteComment(string comment)
        {
            CloseParentElm();
            _buffer.Write("<!--");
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

        public override void WriteStartElement(string name, string ns)
        {
            bool addXmlNs = false;
            String ltNS = "";

            CloseParentElm();

            XmlWriterContext newContext = null;
            if (_context != null)
            {
                newContext = new XmlWriterContext(name, ns, _context);
            }
            else
            {
                newContext = new XmlWriterContext(name, ns, _defaultNamespace, _namespaceMap, _context);
            }

            newContext._allowMoreAttribs = true;

            if (_formatXml == true)
            {
                // StringBuilder.Insert with a count repeats IndentChars _indentDepth times: the
                // root gets none, its children one tab, their children two.
                _buffer.Write(new StringBuilder().Insert(0, IndentChars, newContext._indentDepth).ToString());
            }

            _buffer.Write('<');
            // An element in no namespace or in the context's default namespace gets no prefix.
            // Otherwise the URI's prefix is used, and a URI seen for the first time gets a
            // generated prefix declared on this element, for example <AA:item xmlns:AA="urn:x">.
            if (ns.Length != 0 && ns != newContext.DefaultNamespace)
            {
                if (!newContext.NamespaceMap.ContainsKey(ns))
                {
                    addXmlNs = true;
                    ltNS = GetUniquePrefix(newContext.NamespaceMap);
                    // The prefix is stored in the new context, so it holds for this element and
                    // its descendants only.
                    newContext.SetNamespaceMapValue(ns, ltNS);
                }

                _buffer.Write(newContext.GetNamespaceMapValue(ns));
                _buffer.Write(':');
                _buffer.Write(name);

                if (addXmlNs)
                {
                    _buffer.Write(" xmlns:");
                    _buffer.Write(ltNS);
                    _buffer.Write("=\"");
                    _buffer.Write(ns);
                    _buffer.Write('\"');
                }

            }
            else
            {
                _buffer.Write(name);
            }

            // Root element only: declare the default namespace when one is set, or xmlns="" when
            // none is set and WriteDefaultNamespaceEvenIfBlank is true.
            if (_context == null)
            {
                if (_defaultNamespace != null || WriteDefaultNamespaceEvenIfBlank)
                {
                    _buffer.Write(" xmlns=\"");
                    _buffer.Write((_defaultNamespace == null) ? "" : _defaultNamespace);
                    _buffer.Write('\"');
                }
            }

            // Also root only: declare every prefix registered through AddNamespace before the
            // first element, except the built-in xml prefix. A prefix generated just above lives
            // in the root context's copy of the map, so it is not declared twice.
            if (_context == null)
            {
                foreach (String nsKey in _namespaceMap.Keys)
                {
                    if (nsKey != XML_NAMESPACE)
                    {
                        _buffer.Write(" xmlns:");
                        _buffer.Write(_namespaceMap[nsKey]);
                        _buffer.Write("=\"");
                        _buffer.Write(nsKey);
                        _buffer.Write('\"');
                    }
                }
            }
            _context = newContext;
        }

        /// <summary>
        /// Needs an open element. Empty text writes nothing, not even the '&gt;', so an element
        /// whose only content is empty text still self-closes.
        /// </summary>
        public override void WriteString(String text, Conversions.ConversionType type, Boolean isDefaultValue)
        {
            if (text.Length == 0)
            {
                return;
            }

            if (isDefaultValue && !WriteDefaultElementValues)
            {
                return;
            }

            // The first text closes the start tag with '>' but writes no line break and does not
            // count a child, so text follows the tag directly and the end tag follows the text on
            // the same line.
            if (_context._allowMoreAttribs == true)
            {
                _buffer.Write('>');
                _context._allowMoreAttribs = false;
            }

            // Text longer than the <![CDATA[ marker that starts with it passes through raw, such
            // as "<![CDATA[a<b]]>". Anything else is escaped, so "a<b" becomes "a&lt;b".
            if (text.Length > s_CDATA_startTag.Length && s_CDATA_startTag.CompareTo(text.Substring(0, s_CDATA_startTag.Length)) == 0)
            {
                _buffer.Write(text);
            }
            else
            {
                PadAndAppend(text, _EOLType, false);
            }
        }

        /// <summary>
        /// Needs an open element. If the start tag is still open, nothing was written inside, so
        /// the element self-closes as &lt;name/&gt;. Otherwise the end tag is indented only when
        /// formatting is on and at least one child element or comment was counted.
        /// </summary>
        public override void WriteEndElement()
        {
            if (_context._allowMoreAttribs == true)
            {
                _buffer.Write("/>");
                if (_formatXml == true)
                {
                    _buffer.Write(_EOLSequence);
                }
            }
            else
            {
                if (_formatXml == true && _context._elementCount > 0)
                {
                    _buffer.Write(new StringBuilder().Insert(0, IndentChars, _context._indentDepth).ToString());
                }
                _buffer.Write("</");

                // Uses the same prefix rule as WriteStartElement, looked up in this element's own
                // context so that a prefix declared on the element is found.
                if (_context._elementNamespace.Length != 0 && _context._elementNamespace != _context.DefaultNamespace)
                {
                    _buffer.Write(_context.GetNamespaceMapValue(_context._elementNamespace));
                    _buffer.Write(':');
                }

                _buffer.Write(_context._elementName);
                _buffer.Write('>');
                if (_formatXml == true)
                {
                    _buffer.Write(_EOLSequence);
                }
            }

            // Pops the context: the parent becomes current again and the link is cleared, so after
            // <a><b/>, ending b leaves a current.
            XmlWriterContext nextContext = _context._nextContext;
            _context._nextContext = null;
            _context = nextContext;
        }

        /// <summary>
        /// Valid only while the current start tag is open; after text or a child it throws. A
        /// namespaced attribute always gets a prefix, even for the default namespace, because an
        /// unprefixed attribute has no namespace. A new URI is declared just before the attribute,
        /// e.g. ' xmlns:AB="urn:y" AB:id="1"' when AA is already taken.
        /// </summary>
        public override void WriteAttributeString(string name, string ns, string value, Conversions.ConversionType type)
        {
            if (_context._allowMoreAttribs == false)
            {
                throw new LtException("Attributes must be added before elements");
            }

            _buffer.Write(' ');
            if (ns.Length != 0)
            {
                if (!_context.NamespaceMap.ContainsKey(ns))
                {
                    String nsPrefix = GetUniquePrefix(_context.NamespaceMap);
                    _context.SetNamespaceMapValue(ns, nsPrefix);
                    _buffer.Write("xmlns:");
                    _buffer.Write(nsPrefix);
                    _buffer.Write("=\"");
                    _buffer.Write(ns);
                    _buffer.Write("\" ");
                }

                _buffer.Write(_context.GetNamespaceMapValue(ns));
                _buffer.Write(':');
            }

            _buffer.Write(name);
            _buffer.Write("=\"");
            // Attribute-mode escaping turns quotes into &quot; and line feeds into &#xA;, and
            // drops carriage returns.
            PadAndAppend(value, _EOLType, true);
            _buffer.Write('\"');
        }

        /// <summary>
        /// Writes xsi:type naming elementName. A type in no namespace or in the default namespace
        /// is written bare. Otherwise its namespace is declared if needed and the value gets that
        /// prefix, such as "AA:myType". The XSI namespace gets its own prefix through
        /// WriteAttributeString.
        /// </summary>
        public override void WriteAttributeType(string elementNamespace, string elementName, Conversions.ConversionType type)
        {
            if (_context._allowMoreAttribs == false)
            {
                throw new LtException("Attributes must be added before elements");
            }

            if (elementNamespace == "" || elementNamespace == _context.DefaultNamespace)
            {
                WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", elementName, type);
            }
            else
            {
                if (!_context.NamespaceMap.ContainsKey(elementNamespace))
                {
                    String nsPrefix = GetUniquePrefix(_context.NamespaceMap);
                    _context.SetNamespaceMapValue(elementNamespace, nsPrefix);
                    _buffer.Write(" xmlns:");
                    _buffer.Write(nsPrefix);
                    _buffer.Write("=\"");
                    _buffer.Write(elementNamespace);
                    _buffer.Write("\" ");
                }

                WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", (_context.GetNamespaceMapValue(elementNamespace) + ":" + elementName), type);
            }
        }

        public override void WriteAttributeNil()
        {
            if (_context._allowMoreAttribs == false)
            {
                throw new LtException("Attributes must be added before elements");
            }
            WriteAttributeString("nil", "http://www.w3.org/2001/XMLSchema-instance", "true", Conversions.ConversionType.type_boolean);
        }

        /// <summary>
        /// Runs before a child element or comment: it counts the child in the parent and, if the
        /// parent's start tag is still open, closes it with '&gt;' plus a line break when
        /// formatting is on. With no element open it does nothing.
        /// </summary>
        internal void CloseParentElm()
        {
            if (_context != null)
            {
                _context._elementCount++;
                if (_context._allowMoreAttribs == true)
                {
                    _context._allowMoreAttribs = false;
                    _buffer.Write('>');
                    if (_formatXml == true)
                    {
                        _buffer.Write(_EOLSequence);
                    }
                }
            }
        }

        /// <summary>
        /// Replays a DOM node through this writer: an element's attributes come before its
        /// children, then its end tag. Text and CDATA nodes are both written as escaped text,
        /// because a CDATA node's Value lacks the markers. Any other node type, such as comments or
        /// whitespace, is skipped.
        /// </summary>
        internal void WriteNode(XmlNode xmlNode)
        {
            switch (xmlNode.NodeType)
            {
                case XmlNodeType.Element:
                    {
                        WriteStartElement(xmlNode.LocalName, xmlNode.NamespaceURI);
                        foreach (XmlAttribute attrib in xmlNode.Attributes)
                        {
                            WriteNode(attrib);
                        }

                        foreach (XmlNode child in xmlNode.ChildNodes)
                        {
                            WriteNode(child);
                        }

                        WriteEndElement();
                    }
                    break;
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                    {
                        WriteString(xmlNode.Value, Conversions.ConversionType.type_none, false);
                    }
                    break;
                case XmlNodeType.Attribute:
                    {
                        // Namespace declarations are skipped here, since
                        // WriteStartElement writes the namespace declarations itself.
                        if (xmlNode.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                        {
                            WriteAttributeString(xmlNode.LocalName, xmlNode.NamespaceURI, xmlNode.Value, Conversions.ConversionType.type_none);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Escapes &amp;, &lt; and &gt; everywhere and double quotes only when isAttribute is set.
        /// Carriage returns are dropped; a line feed becomes &amp;#xA; in attributes and the chosen
        /// line end in text. With CRLF, the text "x\r\ny" is written as "x", "\r\n", "y".
        /// </summary>
        private void PadAndAppend(String str, EOLType eolType, Boolean isAttribute)
        {
            char[] c = str.ToCharArray();
            int nWrote = 0;
            for (int i = 0; i < c.Length; i++)
            {
                switch (c[i])
                {
                    case '&':
                        {
                            // Writes the unescaped run since the last special character, then the
                            // replacement for it. For example "a&b" is written as "a", "&amp;",
                            // "b".
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            _buffer.Write("&amp;");
                        }
                        break;
                    case '>':
                        {
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            _buffer.Write("&gt;");
                        }
                        break;
                    case '<':
                        {
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            _buffer.Write("&lt;");
                        }
                        break;
                    case '\"':
                        {
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            if (isAttribute)
                            {
                                _buffer.Write("&quot;");
                            }
                            else
                            {
                                _buffer.Write("\"");
                            }
                        }
                        break;
                    case '\r':
                        {
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            break;
                        }
                    case '\n':
                        {
                            _buffer.Write(c, nWrote, i - nWrote);
                            nWrote = i + 1;
                            if (isAttribute)
                            {
                                _buffer.Write("&#xA;");
                            }
                            else
                            {
                                if (eolType == EOLType.CRLF)
                                {
                                    _buffer.Write("\r\n");
                                }
                                else if (eolType == EOLType.LF || eolType == EOLType.Xml)
                                {
                                    _buffer.Write('\n');
                                }
                                else
                                {
                                    throw new LtException("Invalid EOL type.");
                                }
                            }
                        }
                        break;
                }
            }
            // Writes the run after the last special character, or the whole string if there was
            // none.
            _buffer.Write(c, nWrote, c.Length - nWrote);
        }
    }
}
