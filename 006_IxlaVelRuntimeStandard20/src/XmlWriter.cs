/*
 * Base for XML writers. It keeps the open elements as a chain of XmlWriterContext objects, with
 * _context as the innermost and each linked to its parent through _nextContext. It also holds a
 * writer-level default namespace and a namespace-to-prefix map for use before any element is open.
 * Namespace settings made before the first element go into those writer-level fields; after that
 * they go into the current context. A context shares its parent's map until its first change and
 * then takes a copy, so declarations stay scoped to that element and its descendants.
 * GetUniquePrefix hands out unused two-letter prefixes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IxlaVel.Runtime.Standard20
{
    public abstract class XmlWriter
    {
        protected XmlWriterContext _context;
        protected string _defaultNamespace;
        /// <summary>
        /// Keyed by namespace URI with the prefix as value, since AddNamespace stores map[ns] =
        /// prefix; finding a prefix therefore needs ContainsValue.
        /// </summary>
        protected Dictionary<string, string> _namespaceMap;
        protected const string XML_NAMESPACE = "http://www.w3.org/XML/1998/namespace";

        public XmlWriter()
        {
            _context = null;
            _namespaceMap = new Dictionary<string, string>();
            // The xml prefix is bound from the start so the XML namespace never gets a generated
            // prefix; XmlTextWriter skips it when declaring root prefixes.
            AddNamespace("xml", XML_NAMESPACE);
        }

        public string DefaultNamespace
        {
            get
            {
                if (_context == null)
                {
                    return _defaultNamespace;
                }
                else
                {
                    return _context.DefaultNamespace;
                }
            }
            set
            {
                if (_context == null)
                {
                    _defaultNamespace = value;
                }
                else
                {
                    _context.DefaultNamespace = value;
                }
            }
        }

        internal Dictionary<string, string> NamespaceMap
        {
            get
            {
                if (_context == null)
                {
                    return _namespaceMap;
                }
                else
                {
                    return _context.NamespaceMap;
                }
            }
        }
        public bool WriteDefaultNamespaceEvenIfBlank { get; set; }

        /// <summary>
        /// Before the first element the mapping goes into the writer-level map and is declared on
        /// the root; afterwards it goes only into the current element's context map.
        /// </summary>
        public void AddNamespace(string prefix, string ns)
        {
            if (_context == null)
            {
                _namespaceMap[ns] = prefix;
            }
            else
            {
                _context.SetNamespaceMapValue(ns, prefix);
            }
        }

        public abstract void WriteComment(String comment);

        public abstract void WritePI(String PI);

        public abstract void WriteInlineSchema(String text);

        /// <summary>
        /// Only checks that every started element was ended; it writes nothing.
        /// </summary>
        public virtual void WriteEndDocument()
        {
            if (_context != null)
            {
                throw new LtException("An Element has not been closed.");
            }
        }

        public abstract void WriteStartElement(String name, String ns);

        public abstract void WriteString(String text, Conversions.ConversionType type, Boolean isDefaultValue);

        public abstract void WriteEndElement();

        public abstract void WriteAttributeString(String name, String ns, String value, Conversions.ConversionType type);

        public abstract void WriteAttributeType(String elementNamespace, String elementName, Conversions.ConversionType type);

        public abstract void WriteAttributeNil();

        /// <summary>
        /// Tries AA, AB, ... AZ, BA and onward, and returns the first prefix not already used as a
        /// value in nsMap. With only xml mapped it returns AA; with AA and AB taken it returns AC.
        /// </summary>
        protected String GetUniquePrefix(Dictionary<String, String> nsMap)
        {
            int i = 0;

            while (nsMap.ContainsValue(NsIntToString(i)))
            {
                i++;
            }
            return NsIntToString(i);
        }

        /// <summary>
        /// The first letter is 'A' plus i / 26 and the second is 'A' plus i % 26, since the UTF-8
        /// byte of "A" is 65. For example, i = 27 gives BB.
        /// </summary>
        protected String NsIntToString(int i)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Convert.ToChar(Encoding.UTF8.GetBytes("A")[0] + (i / 26)));
            sb.Append(Convert.ToChar(Encoding.UTF8.GetBytes("A")[0] + (i % 26)));
            return sb.ToString();
        }

        public enum ContextState
        {
            None,
            StartCollection,
            Collection,
            EndCollection
        }

        /// <summary>
        /// One open element: its name and namespace, indent depth, count of child elements and
        /// comments so far, whether its start tag still accepts attributes, and the link to its
        /// parent.
        /// </summary>
        protected class XmlWriterContext
        {
            public int _elementCount;
            public bool _allowMoreAttribs;
            public int _indentDepth;
            public String _elementNamespace;
            public String _elementName;
            public XmlWriterContext _nextContext;
            public bool _hasAttributes;
            public ContextState _state;

            private string _defaultNamespace;
            private Dictionary<string, string> _namespaceMap;
            private bool _useNextContextData;

            /// <summary>
            /// Child context: depth is the parent's plus one, and namespace data are read through
            /// the parent while _useNextContextData is true, so no dictionary is copied per
            /// element.
            /// </summary>
            public XmlWriterContext(string elementName, string elementNamespace, XmlWriterContext parentContext)
            {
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
            /// Root context: depth 0 and its own copy of the writer-level map, so prefixes added
            /// while writing never change the writer's map.
            /// </summary>
            public XmlWriterContext(string elementName, string elementNamespace, string defaultNamespace, Dictionary<String, String> namespaceMap, XmlWriterContext parentContext)
            {
                _elementName = elementName;
                _elementNamespace = elementNamespace;
                _nextContext = parentContext;
                _indentDepth = 0;
                _allowMoreAttribs = true;
                _elementCount = 0;
                _useNextContextData = false;
                _defaultNamespace = defaultNamespace;
                _namespaceMap = new Dictionary<string, string>(namespaceMap);
                _hasAttributes = false;
            }

            public String DefaultNamespace
            {
                get
                {
                    if (!_useNextContextData)
                    {
                        return _defaultNamespace;
                    }
                    else
                    {
                        return _nextContext.DefaultNamespace;
                    }
                }
                // Setting the default namespace detaches this context: it copies the parent's map
                // and stops delegating, so the change covers this element and its descendants
                // only.
                set
                {
                    if (_useNextContextData)
                    {
                        _namespaceMap = new Dictionary<string, string>(_nextContext.NamespaceMap);
                        _useNextContextData = false;
                    }
                    _defaultNamespace = value;
                }
            }

            public Dictionary<String, String> NamespaceMap
            {
                get
                {
                    if (!_useNextContextData)
                    {
                        return _namespaceMap;
                    }
                    else
                    {
                        return _nextContext.NamespaceMap;
                    }
                }
            }

            /// <summary>
            /// The Dictionary indexer throws KeyNotFoundException when the URI has no prefix, so
            /// callers map it first.
            /// </summary>
            public String GetNamespaceMapValue(String key)
            {
                if (!_useNextContextData)
                {
                    return _namespaceMap[key];
                }
                else
                {
                    return _nextContext.NamespaceMap[key];
                }
            }

            /// <summary>
            /// Copy-on-write: the first change copies the parent's map and default namespace into
            /// this context, then maps key to val. A prefix added on a child is seen by its
            /// descendants, which delegate to it, but not by its parent or later siblings.
            /// </summary>
            public void SetNamespaceMapValue(String key, String val)
            {
                if (_useNextContextData)
                {
                    _namespaceMap = new Dictionary<string, string>(_nextContext.NamespaceMap);
                    _useNextContextData = false;
                    _defaultNamespace = _nextContext.DefaultNamespace;
                }
                _namespaceMap[key] = val;
            }
        }

        /// <summary>
        /// Has no effect when no element is open.
        /// </summary>
        public void SetContextState(XmlWriter.ContextState contextState)
        {
            if (_context != null)
            {
                _context._state = contextState;
            }
        }
    }
}
