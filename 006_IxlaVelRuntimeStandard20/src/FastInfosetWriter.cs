using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using TCHAR = System.Char;
using _TCHAR = System.Char;
using LPCTSTR = System.String;
using LPTSTR = System.String;
using UCHAR = System.Byte;
using _UCHAR = System.Byte;

namespace IxlaVel.Runtime.Standard20
{
    public class FastInfosetWriter : XmlWriter
    {
        private BinaryWriter _buffer;

        FastInfosetContext _fastInfosetContext;

        private XmlWriter.XmlWriterContext _newElm; // To be saved in context when the element start tag is written;
        private bool _terminateElement;// Set to true once the first child element is written
        // -------------------------------------------------------------------------------------
        // Vocabulary tables. This writer adds to these vocabularies dynamically as
        // names and values are encountered.
        // -------------------------------------------------------------------------------------
        private Dictionary<string, int> _attributeNames = new Dictionary<string, int>();
        /// <summary>
        /// Each table maps a string to its 1-based index (Count + 1 when entered) and stops growing
        /// at 1048576 (2^20) entries.
        /// </summary>
        private Dictionary<string, int> _attributeValues = new Dictionary<string, int>();
        private Dictionary<string, int> _contentCharacterChunks = new Dictionary<string, int>();
        private Dictionary<string, int> _elementNames = new Dictionary<string, int>();
        private Dictionary<string, int> _localNames = new Dictionary<string, int>();
        private Dictionary<string, int> _namespaceNames = new Dictionary<string, int>();
        private Dictionary<string, int> _prefixNames = new Dictionary<string, int>();
        private List<string> _restrictedAlphabets = new List<string>();

        /// <summary>
        /// Separates prefix, namespace and local name in qualified-name keys, so "ab"+"c" and
        /// "a"+"bc" give different keys.
        /// </summary>
        private static char QNAME_DELIM = Convert.ToChar(1);

        public FastInfosetWriter(BinaryWriter s, FastInfosetContext fastInfosetContext)
        {
            _buffer = s;
            _fastInfosetContext = fastInfosetContext;

            _newElm = null;
            _terminateElement = false;

            // The xml prefix and the XML namespace take index 1, so entries added later start at
            // 2.
            _prefixNames.Add("xml", 1);
            _namespaceNames.Add(FastInfosetWriter.XML_NAMESPACE, 1);

            // Alphabets are numbered from 1 in this order: 1 is the numeric set and 2 the
            // date-time set. Each has 15 characters, which gives 4 bits per character.
            _restrictedAlphabets.Add("0123456789-+.e ");
            _restrictedAlphabets.Add("0123456789-:TZ ");
        }


        // -------------------------------------------------------------------------------------
        // Stream methods (invoked from XMLStreamWriter methods)
        // -------------------------------------------------------------------------------------

        internal void WriteStartDocument(FastInfosetConsts.FInfoDecl decl)
        {
            // 0 means no declaration; other values pick entry decl - 1.
            if (decl != 0)
                _buffer.Write(FastInfosetConsts.FI_DECLARATION_LIST[(int)decl - 1]);

            // Fast Infoset identification E0 00 and version 00 01, then a zero octet of flags: no
            // optional document parts follow.
            byte[] bytes = { 0xE0, 0x00, 0x00, 0x01 };
            _buffer.Write(bytes, 0, 4);
            _buffer.Write((byte)0x00);
        }

        // we override these Stream methods (implemented via XMLStreamWriter class WriteElement)
        public override void WriteEndDocument()
        {
            base.WriteEndDocument();
            // 0xFF closes both the last element, whose end was held back, and the document. 0xF0
            // closes only the document.
            if (_terminateElement)
                _buffer.Write((byte)0xFF);
            else
                _buffer.Write((byte)0xF0);

        }


        public override void WriteComment(string Comment)
        {
            // No corresponding structure in Fast Info
        }


        public override void WritePI(string Text)
        {
            // Only flushes the pending start tag; the instruction itself is not written.
            WriteElement(false);
        }


        public override void WriteInlineSchema(string Text)
        {
        }


        public override void WriteStartElement(string Name, string Namespace)
        {
            // write deferred element containing any content and prior attributes
            WriteElement(false);

            // A terminator held back for a sibling that just ended is written here as a single
            // 0xF0 before the next start tag. Without it, the new element would follow inside the
            // ended one.
            if (_terminateElement)
            {
                _buffer.Write((byte)0xF0);
                _terminateElement = false;
            }

            // _elementCount counts the parent's child elements.
            if (_context != null)
            {
                _context._elementCount++;
                // First child element of top level begins forest terminator
                if (_context._allowMoreAttribs)
                {
                    _context._allowMoreAttribs = false;
                    if (_context._hasAttributes)
                    {
                        _buffer.Write((byte)0xF0);
                    }
                }
            }

            // A child inherits the in-scope namespaces from its parent. The root takes the
            // writer's default namespace and map.
            if (_context != null)
            {
                _newElm = new XmlWriterContext(Name, Namespace, _context);
            }
            else
            {
                _newElm = new XmlWriterContext(Name, Namespace, _defaultNamespace, _namespaceMap, _context);
            }
            // Attributes are accepted until content, a child or the end tag is written.
            _newElm._allowMoreAttribs = true;
        }

        public override void WriteString(string Text, Conversions.ConversionType type, bool isDefaultValue)
        {
            WriteElement(false);

            if (_terminateElement)
            {
                _buffer.Write((byte)0xF0);
                _terminateElement = false;
            }

            if (_context._allowMoreAttribs)
            {
                _context._allowMoreAttribs = false;
                if (_context._hasAttributes)
                {
                    _buffer.Write((byte)0xF0);
                }
            }

            // Empty text writes nothing. 0x80 is the character-chunk identifier, and chunks
            // shorter than 6 characters are entered in the table.
            if (Text.Length != 0)
                // Allow content characters as prospective map entries
                NonIdentifyingStringOrIndexBit3(0x80, Text, _contentCharacterChunks, 6, type);
        }

        public override void WriteEndElement()
        {
            WriteElement(false);
            // No attributes or child elements - finish the start element as if a null attribute list occurred
            if (_context._allowMoreAttribs)
            {
                _context._allowMoreAttribs = false;
                if (_context._hasAttributes)
                {
                    _buffer.Write((byte)0xF0);
                }
            }

            // An end tag is not written at once. The first end sets _terminateElement, and a
            // second end in a row writes 0xFF, which is two terminators packed in one octet. For
            // <a><b/></a>, the end of b only sets the flag and the end of a writes 0xFF.
            if (_terminateElement)
            {
                _buffer.Write((byte)0xFF);
                _terminateElement = false;
            }
            else
                _terminateElement = true;

            // Return to the parent scope.
            XmlWriter.XmlWriterContext _top = _context._nextContext;
            // We're discarding this object, so disconnect it to reclaim its value memory soon
            _context._nextContext = null;
            _context = _top;
        }


        public override void WriteAttributeString(string Name, string Namespace, string Value, Conversions.ConversionType type)
        {
            // Passing true marks the pending element as having attributes. For the second and
            // later attributes there is no pending element, so this writes nothing.
            WriteElement(true);

            // Once content or a child has been written, the attribute list is closed and cannot
            // take more attributes.
            if (!_context._allowMoreAttribs)
                throw new LtException("Attributes must be added before elements");

            // An unknown namespace gets a new prefix in the current scope. The prefix is part of
            // the table key, so one name under two prefixes gets two entries.
            if (Namespace.Length != 0)
            {
                if (!_context.NamespaceMap.ContainsKey(Namespace))
                {
                    string prefix = GetUniquePrefix(_context.NamespaceMap);
                    _context.SetNamespaceMapValue(Namespace, prefix);
                    QualifiedNameOrIndexBit2(0x00, prefix, Namespace, Name, _attributeNames);
                }
                else
                {
                    // If this <uri>:<name> attribute is in the lookup
                    // table, encode an index (that's it's position in
                    // lookup table.
                    // 1. the namespace is among those currently in lookup table
                    // 2. the prefix is inscope and maps to that namespace;
                    // 3. the attribute name has previously occurred
                    QualifiedNameOrIndexBit2(0x00, _context.GetNamespaceMapValue(Namespace), Namespace, Name, _attributeNames);
                }
            }
            else
            {
                // This attribute is not namespace qualified.
                // If there's already a <name> <no-namespace> in the table, we 
                // re-use this instead of making a new one.
                QualifiedNameOrIndexBit2(0x00, "", "", Name, _attributeNames);
            }
            // Values shorter than 6 characters are entered in the value table.
            NonIdentifyingStringOrIndexBit1(Value, _attributeValues, 6, type);
        }

        public override void WriteAttributeType(string ElementNamespace, string ElementName, Conversions.ConversionType type)
        {
            WriteElement(true);

            if (!_context._allowMoreAttribs)
                throw new LtException("Attributes must be added before elements");

            // A type in no namespace or in the default one is written as the bare type name.
            if (ElementNamespace.Length == 0 || ElementNamespace == _context.DefaultNamespace)
            {
                WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", ElementName, type);
            }
            else
            {
                if (!_context.NamespaceMap.ContainsKey(ElementNamespace))
                {
                    string prefix = GetUniquePrefix(_context.NamespaceMap);
                    // Namespace not in table, encode an entry to enter new one
                    _context.SetNamespaceMapValue(ElementNamespace, prefix);
                    QualifiedNameOrIndexBit2(0x00, prefix, "http://www.w3.org/2001/XMLSchema-instance", "type", _attributeNames);
                }
                else
                {
                    // If this <uri>:<name> attribute is in the lookup
                    // table, encode an index (that's it's position in
                    // lookup table.
                    // 1. the namespace is among those currently in lookup table
                    // 2. the prefix is inscope and maps to that namespace;
                    // 3. the attribute name has previously occurred
                    QualifiedNameOrIndexBit2(0x00, _context.GetNamespaceMapValue(ElementNamespace), "http://www.w3.org/2001/XMLSchema-instance", "type", _attributeNames);
                }
                // The value is the prefix mapped to the type's namespace, a colon, and the type
                // name.
                NonIdentifyingStringOrIndexBit1(_context.GetNamespaceMapValue(ElementNamespace) + ":" + ElementName, _attributeValues, 6, type);
            }
        }

        public override void WriteAttributeNil()
        {
            WriteElement(true);
            if (!_context._allowMoreAttribs)
                throw new LtException("Attributes must be added before elements");

            // The boolean conversion type picks the encoding of "true".
            WriteAttributeString("nil", "http://www.w3.org/2001/XMLSchema-instance", "true", Conversions.ConversionType.type_boolean);
        }


        // Used to ensure that we write element start tags
        // only when we can safely close them.
        public void WriteElement(bool _hasAttributes)
        {
            byte byFlags = 0x00;

            if (_newElm == null)
                return;

            if (_hasAttributes)
            {
                _newElm._hasAttributes = true;
                byFlags = 0x40;
            }

            if (_context == null)
            {
                // Only the root writes namespace declarations. 0x38 marks namespace attributes in
                // the element's first octet, so byFlags is cleared afterwards. This keeps the
                // attribute bit from being repeated when the qualified name follows on a fresh
                // octet.
                if (_defaultNamespace != null || _namespaceMap.Count != 0)
                {
                    _buffer.Write((byte)(byFlags | 0x38));
                    byFlags = 0x00;
                    if (_defaultNamespace != null)
                    {
                        // 0xCD is a namespace attribute with a namespace name and no prefix, used
                        // for the default namespace. 0xCF below carries both a prefix and a
                        // namespace name.
                        _buffer.Write((byte)0xCD);
                        NonEmptyOctetStringBit2(0x00, _defaultNamespace);
                        // Each literal written is also entered in its table, so later occurrences
                        // can be sent as that index.
                        if (_namespaceNames.Count < 1048576)
                            _namespaceNames.Add(_defaultNamespace, _namespaceNames.Count + 1);
                    }

                    foreach (string pKey in _namespaceMap.Keys)
                    {
                        if (pKey != XML_NAMESPACE)
                        {
                            _buffer.Write((byte)0xCF);
                            // _namespaceMap maps a namespace to its prefix, so the key is the
                            // namespace and the value is the prefix.
                            string prefix = Convert.ToString(_namespaceMap[pKey]);
                            NonEmptyOctetStringBit2(0x00, prefix);
                            if (_prefixNames.Count < 1048576)
                                _prefixNames.Add(prefix, _prefixNames.Count + 1);
                            NonEmptyOctetStringBit2(0x00, Convert.ToString(pKey));
                            if (_namespaceNames.Count < 1048576)
                                _namespaceNames.Add(pKey, _namespaceNames.Count + 1);
                        }

                    }
                    // Ends the list of namespace attributes.
                    _buffer.Write((byte)0xF0);
                }
            }

            // Element has a non-default namespace
            if (_newElm._elementNamespace.Length != 0 && _newElm._elementNamespace != _newElm.DefaultNamespace)
            {
                if (!_newElm.NamespaceMap.ContainsKey(_newElm._elementNamespace))
                {
                    string prefix = GetUniquePrefix(_newElm.NamespaceMap);
                    _newElm.SetNamespaceMapValue(_newElm._elementNamespace, prefix);
                    QualifiedNameOrIndexBit3(byFlags, prefix, _newElm._elementNamespace, _newElm._elementName, _elementNames);
                }
                else
                {
                    QualifiedNameOrIndexBit3(byFlags, _newElm.GetNamespaceMapValue(_newElm._elementNamespace), _newElm._elementNamespace, _newElm._elementName, _elementNames);
                }
            }
            else
            {
                QualifiedNameOrIndexBit3(byFlags, "", _newElm._elementNamespace, _newElm._elementName, _elementNames);
            }
            // The written element becomes the current context.
            _context = _newElm;
            _newElm = null;
        }


        // Write non-identifying String or index (bit-prefix is 1)
        // Writes  value or index as per Spec. section 10.5.4.3
        private void NonIdentifyingStringOrIndexBit1(string Val, Dictionary<string, int> mapValues, int addToTableThreshhold, Conversions.ConversionType type)
        {
            // Starts on the first bit of an octet. A short value is written once with the
            // add-to-table bit 0x40 and then entered. Later occurrences are written as 0x80 plus
            // the index. For example, "true" is literal the first time and an index afterwards.
            // Values of threshold length or more are written literally every time.
            if (Val.Length == 0)
            {
                // An empty value is index zero, written as 0x80 | 0x7F.
                Integer0To2pw20Bit2(0x80, 0);
            }
            else if (Val.Length < addToTableThreshhold)
            {
                if (mapValues.ContainsKey(Val))
                {
                    // If this string is in the lookup
                    // table, encode an index (that's it's position in
                    // lookup table, then by bit-encoding 0x80 in the first octet.
                    Integer1To2pw20Bit2(0x80, mapValues[Val]);
                }
                else
                {
                    // If this string  is not in the lookup
                    // table, encode the string with the add-to-table
                    // bit (0x40), then if the table isn't
                    // overfull add it.
                    EncodedCharacterStringBit3(0x40, Val, type);

                    if (mapValues.Count < 1048576)
                    {
                        mapValues.Add(Val, mapValues.Count + 1);
                    }
                }
            }
            else
            {
                EncodedCharacterStringBit3(0x00, Val, type);
            }
        }


        // Write non-identifying String or index (bit-prefix is 3)
        // Writes  value or index as per Spec. section 10.5.4.5
        private void NonIdentifyingStringOrIndexBit3(byte byCurrent, string Val, Dictionary<string, int> mapValues, int addToTableThreshhold, Conversions.ConversionType type)
        {
            // If this string is in the lookup
            // table, encode an index (that's it's position in
            // lookup table), along with prior scope bits. Otherwise,
            // encode the string along with the add-to-table bit, then if the
            // table isn't overfull add it to the table.
            if (Val.Length < addToTableThreshhold)
            {
                // byCurrent carries the identifier bits. 0x20 marks an index and 0x10 the
                // add-to-table bit, and the index or string follows from the fifth bit.
                if (mapValues.ContainsKey(Val))
                {
                    Integer1To2pw20Bit4((byte)(byCurrent | 0x20), mapValues[Val]);
                }
                else
                {
                    EncodedCharacterStringBit5((byte)(byCurrent | 0x10), Val, type);
                    if (mapValues.Count < 1048576)
                    {
                        mapValues.Add(Val, mapValues.Count + 1);
                    }
                }
            }
            else
            {
                // Long strings go out literally without the add bit and are never entered.
                EncodedCharacterStringBit5(byCurrent, Val, type);
            }
        }



        // Encodes a Qualified Name into a QNameOrIndex Sec. 10.
        void QualifiedNameOrIndexBit2(byte byCurrent, string Prefix, string Namespace, string Name, Dictionary<string, int> mapQNames)
        {
            // If this qname is in the lookup
            // table, encode an index (that's it's position in
            // lookup table, along with prior scope bits.


            if (mapQNames.ContainsKey(Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name))
            {
                // A qualified name seen before is written only as its index, starting on the
                // second bit. Otherwise the header is 0x78, plus 0x02 when a prefix follows and
                // 0x01 when a namespace follows.
                Integer1To2pw20Bit2(byCurrent, mapQNames[Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name]);
            }
            else
            {
                // bits signify the content of the QNameOrIndex
                if (Prefix.Length != 0)
                {
                    // Introduce the QNameOrIndex bit (01) by bit encoding 01111011.
                    _buffer.Write((byte)(byCurrent | 0x7b));
                }
                else if (Namespace.Length != 0)
                {
                    // Introduce the QNameOrIndex bit (01) by bit encoding 01111001.
                    _buffer.Write((byte)(byCurrent | 0x79));
                }
                else
                {
                    // Introduce the QNameOrIndex bit (01) by bit encoding 01111000.
                    _buffer.Write((byte)(byCurrent | 0x78));
                }

                // The parts follow in flag order: prefix, namespace, local name. Each part is an
                // index with leading bit 0x80 if its table has it. Otherwise it is a literal with
                // leading bit 0, which is then entered.
                if (Prefix.Length != 0)
                {
                    if (_prefixNames.ContainsKey(Prefix))
                    {
                        Integer1To2pw20Bit2(0x80, _prefixNames[Prefix]);
                    }
                    else
                    {
                        NonEmptyOctetStringBit2(0x00, Prefix);
                        if (_prefixNames.Count < 1048576)
                            _prefixNames.Add(Prefix, _prefixNames.Count + 1);
                    }
                }

                if (Namespace.Length != 0)
                {
                    if (_namespaceNames.ContainsKey(Namespace))
                    {
                        Integer1To2pw20Bit2(0x80, _namespaceNames[Namespace]);
                    }
                    else
                    {
                        NonEmptyOctetStringBit2(0x00, Namespace);
                        if (_namespaceNames.Count < 1048576)
                            _namespaceNames.Add(Namespace, _namespaceNames.Count + 1);
                    }
                }

                if (_localNames.ContainsKey(Name))
                {
                    Integer1To2pw20Bit2(0x80, _localNames[Name]);
                }
                else
                {
                    NonEmptyOctetStringBit2(0x00, Name);
                    if (_localNames.Count < 1048576)
                        _localNames.Add(Name, _localNames.Count + 1);
                }

                // The whole qualified name is entered last, after its parts, so its index refers
                // to this literal appearance.
                if (mapQNames.Count < 1048576)
                {
                    mapQNames.Add(Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name, mapQNames.Count + 1);
                }
            }
        }
        /// <summary>
        /// Same scheme as QualifiedNameOrIndexBit2, but starting on the third bit after the
        /// identifier and attribute bit in byCurrent. The literal header is 0x3C, plus 0x02 for a
        /// prefix and 0x01 for a namespace.
        /// </summary>
        void QualifiedNameOrIndexBit3(byte byCurrent, string Prefix, string Namespace, string Name, Dictionary<string, int> mapQNames)
        {
            if (mapQNames.ContainsKey(Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name))
            {
                Integer1To2pw20Bit3(byCurrent, mapQNames[Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name]);
            }
            else
            {
                // bits signify the content of the QNameOrIndex
                if (Prefix.Length != 0)
                {
                    // Introduce the QNameOrIndex bits by bit encoding 00111111.
                    _buffer.Write((byte)(byCurrent | 0x3f));

                }
                else if (Namespace.Length != 0)
                {
                    // Introduce the QNameOrIndex bits by bit encoding 00111101.
                    _buffer.Write((byte)(byCurrent | 0x3d));

                }
                else
                {
                    // Introduce the QNameOrIndex bits by bit encoding 00111100.
                    _buffer.Write((byte)(byCurrent | 0x3c));
                }

                if (Prefix.Length != 0)
                {
                    if (_prefixNames.ContainsKey(Prefix))
                    {
                        Integer1To2pw20Bit2(0x80, _prefixNames[Prefix]);
                    }
                    else
                    {
                        NonEmptyOctetStringBit2(0x00, Prefix);
                        if (_prefixNames.Count < 1048576)
                            _prefixNames.Add(Prefix, _prefixNames.Count + 1);
                    }
                }

                if (Namespace.Length != 0)
                {
                    if (_namespaceNames.ContainsKey(Namespace))
                    {
                        Integer1To2pw20Bit2(0x80, _namespaceNames[Namespace]);
                    }
                    else
                    {
                        NonEmptyOctetStringBit2(0x00, Namespace);
                        if (_namespaceNames.Count < 1048576)
                            _namespaceNames.Add(Namespace, _namespaceNames.Count + 1);
                    }
                }

                if (_localNames.ContainsKey(Name))
                {
                    Integer1To2pw20Bit2(0x80, _localNames[Name]);
                }
                else
                {
                    NonEmptyOctetStringBit2(0x00, Name);
                    if (_localNames.Count < 1048576)
                        _localNames.Add(Name, _localNames.Count + 1);
                }

                if (mapQNames.Count < 1048576)
                {
                    mapQNames.Add(Prefix + QNAME_DELIM + Namespace + QNAME_DELIM + Name, mapQNames.Count + 1);
                }
            }
        }


        /// <summary>
        /// Starts on the third bit. Bits 3-4 choose the encoding: 00 for UTF-8, 0x20 for a
        /// restricted alphabet, 0x30 for an encoding algorithm. For the last two, the 8-bit index
        /// (value - 1) is split: its top 4 bits end this octet and its low 4 bits start the next,
        /// followed by a length from the fifth bit. Example: restricted alphabet 2 gives byCurrent
        /// | 0x20, then 0x10 | length bits.
        /// </summary>
        private void EncodedCharacterStringBit3(byte byCurrent, string val, Conversions.ConversionType type)
        {
            FastInfosetContext.EncodedCharacterType encType = _fastInfosetContext.DataTypes[(int)type].encodedCharacterType;
            switch (encType)
            {
                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_Default:
                    // 1 = UTF16BE
                    if (_fastInfosetContext.DefaultStringEncoding == 1)
                    {
                        throw new LtException("Failed to write FastInfoset. Unsupported Feature UTF16BE in EncodedCharacterStringBit5.");
                    }

                    // Any other default encoding is written as UTF-8, with the length starting on
                    // the fifth bit.
                    byte[] chars = new UTF8Encoding().GetBytes(val);
                    NonEmptyOctetStringBit5(byCurrent, chars, chars.Length);
                    break;

                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_RestrictedTypes:
                    {
                        int index = _fastInfosetContext.DataTypes[(int)type].index;
                        // Only two alphabets are held in _restrictedAlphabets, so only 1 and 2 are
                        // accepted.
                        if (index == 0 || index > 2)
                        {
                            throw new LtException("Failed to write FastInfoset. Invalid Restricted Alphabet value [" + index + "]");
                        }
                        byte firstOctet = (byte)(index - 1);            // 0x00, 0x01 = Restricted Type 1, 0x02 = Restricted Type 2 
                        _buffer.Write((byte)(byCurrent | 0x20 | (firstOctet >> 4)));


                        // we have to write the least-significant bits now .. so that we can send the proper length value
                        byte[] arr = AppendRestrictedAlphabetString(index, val);
                        NonEmptyOctetStringBit5((byte)(firstOctet << 4), arr, arr.Length);
                    }
                    break;
                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_EncodingAlgorithm:
                    {
                        int index = _fastInfosetContext.DataTypes[(int)type].index;
                        // Encoding algorithm indices 1 to 10 are accepted and sent as 0 to 9.
                        if (index == 0 || index > 10)
                        {
                            throw new LtException("Failed to write FastInfoset. Invalid Encoding Algorithm value [" + index + "]");
                        }
                        byte firstOctet = (byte)(index - 1);
                        _buffer.Write((byte)(byCurrent | 0x30 | (firstOctet >> 4)));

                        FastInfosetBinaryData bin = new FastInfosetBinaryData();
                        bin.SetAsEncodedString(index, val);

                        // we have to write the least-significant bits now .. so that we can send the proper length value
                        NonEmptyOctetStringBit5((byte)(firstOctet << 4), bin.Data, bin.Length);
                    }
                    break;
                default:
                    throw new LtException("Failed to write FastInfoset. Unknown encoding in EncodedCharacterStringBit5.");
            }
        }


        /// <summary>
        /// Starts on the fifth bit, after a chunk's identifier, index bit and add-to-table bit.
        /// Bits 5-6 choose the encoding: 00 for UTF-8, 0x08 for a restricted alphabet, 0x0C for an
        /// encoding algorithm. The 8-bit index (value - 1) puts its top 2 bits here and its low 6
        /// bits at the top of the next octet, before a length starting on the seventh bit. Example:
        /// algorithm 10 gives 9, so byCurrent | 0x0C, then 0x24 | length bits.
        /// </summary>
        private void EncodedCharacterStringBit5(byte byCurrent, string val, Conversions.ConversionType type)
        {
            FastInfosetContext.EncodedCharacterType encType = _fastInfosetContext.DataTypes[(int)type].encodedCharacterType;
            switch (encType)
            {
                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_Default:
                    // 1 = UTF16BE
                    if (_fastInfosetContext.DefaultStringEncoding == 1)
                    {
                        throw new LtException("Failed to write FastInfoset. Unsupported Feature UTF16BE in EncodedCharacterStringBit5.");
                    }

                    byte[] chars = new UTF8Encoding().GetBytes(val);
                    NonEmptyOctetStringBit7(byCurrent, chars, chars.Length);
                    break;

                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_RestrictedTypes:
                    {
                        int index = _fastInfosetContext.DataTypes[(int)type].index;
                        if (index == 0 || index > 2)
                        {
                            throw new LtException("Failed to write FastInfoset. Invalid Restricted Alphabet value [" + index + "]");
                        }
                        byte firstOctet = (byte)(index - 1);            // 0x00, 0x01 = Restricted Type 1, 0x02 = Restricted Type 2 
                        _buffer.Write((byte)(byCurrent | 0x08 | (firstOctet >> 6)));


                        // we have to write the least-significant bits now .. so that we can send the proper length value
                        byte[] arr = AppendRestrictedAlphabetString(index, val);
                        NonEmptyOctetStringBit7((byte)(firstOctet << 2), arr, arr.Length);
                    }
                    break;

                case FastInfosetContext.EncodedCharacterType.EncodedCharacterType_EncodingAlgorithm:
                    {
                        int index = _fastInfosetContext.DataTypes[(int)type].index;
                        if (index == 0 || index > 10)
                        {
                            throw new LtException("Failed to write FastInfoset. Invalid Encoding Algorithm value [" + index + "]");
                        }
                        byte firstOctet = (byte)(index - 1);
                        _buffer.Write((byte)(byCurrent | 0x0C | (firstOctet >> 6)));


                        FastInfosetBinaryData bin = new FastInfosetBinaryData();
                        bin.SetAsEncodedString(index, val);

                        // we have to write the least-significant bits now .. so that we can send the proper length value
                        NonEmptyOctetStringBit7((byte)(firstOctet << 2), bin.Data, bin.Length);
                    }
                    break;
                default:
                    throw new LtException("Failed to write FastInfoset. Unknown encoding in EncodedCharacterStringBit7.");
            }



        }


        /// <summary>
        /// Writes a length starting on the second bit, then the UTF-8 bytes. Lengths 1 to 64 take
        /// one octet as length - 1. Lengths 65 to 320 take 0x40 plus an octet of length - 65.
        /// Longer ones take 0x60 plus four big-endian octets of length - 321. Example: 100 bytes
        /// gives 0x40, 0x23. The string must not be empty, since length - 1 is stored.
        /// </summary>
        private void NonEmptyOctetStringBit2(byte byCurrent, string val)
        {
            // Use UTF-8 encoding for all strings

            byte[] chars = new UTF8Encoding().GetBytes(val);
            // The length counts UTF-8 bytes, not characters.
            int len = chars.Length;

            // Emit length of UTF-8 string
            if (len < 65)
            {
                // Write 1 byte of length value
                _buffer.Write((byte)(byCurrent | (byte)(len - 1)));
            }
            else if (len < 321)
            {
                // Write 2 bytes of length value
                _buffer.Write((byte)(byCurrent | 0x40));
                _buffer.Write((byte)(len - 65));
            }
            else
            {
                int len2 = len - 321;
                // Extend to n bytes of length value
                _buffer.Write((byte)(byCurrent | 0x60));
                _buffer.Write((byte)(len2 >> 24));
                _buffer.Write((byte)(len2 >> 16));
                _buffer.Write((byte)(len2 >> 8));
                _buffer.Write((byte)len2);
            }
            _buffer.Write(chars);
        }

        /// <summary>
        /// Length from the fifth bit. Lengths 1 to 8 take three bits as length - 1. Lengths 9 to
        /// 264 take 0x08 plus an octet of length - 9. Longer ones take 0x0C plus four octets of
        /// length - 265. Example: 20 bytes gives 0x08, 0x0B. Only the first len bytes of data are
        /// written.
        /// </summary>
        private void NonEmptyOctetStringBit5(byte byCurrent, byte[] data, int len)
        {
            // Emit length of the octet string
            if (len < 9)
            {
                // Write 1 byte of length value
                _buffer.Write((byte)(byCurrent | (byte)(len - 1)));
            }
            else if (len < 265)
            {
                // Write 2 bytes of length value
                _buffer.Write((byte)(byCurrent | 0x08));
                _buffer.Write((byte)(len - 9));
            }
            else
            {
                int len2 = len - 265;
                // Extend to n bytes of length value
                _buffer.Write((byte)(byCurrent | 0x0C));
                _buffer.Write((byte)(len2 >> 24));
                _buffer.Write((byte)(len2 >> 16));
                _buffer.Write((byte)(len2 >> 8));
                _buffer.Write((byte)len2);
            }
            _buffer.Write(data, 0, len);
        }

        /// <summary>
        /// Length from the seventh bit. Lengths 1 and 2 take one bit as length - 1. Lengths 3 to
        /// 258 take 0x02 plus an octet of length - 3. Longer ones take 0x03 plus four octets of
        /// length - 259. Example: 10 bytes gives 0x02, 0x07.
        /// </summary>
        private void NonEmptyOctetStringBit7(byte byCurrent, byte[] data, int len)
        {
            // Emit length of the octet string
            if (len < 3)
            {
                // Write 1 byte of length value
                _buffer.Write((byte)(byCurrent | (byte)(len - 1)));
            }
            else if (len < 259)
            {
                // Write 2 bytes of length value
                _buffer.Write((byte)(byCurrent | 0x02));
                _buffer.Write((byte)(len - 3));
            }
            else
            {
                int len2 = len - 259;
                // Extend to n bytes of length value
                _buffer.Write((byte)(byCurrent | 0x03));
                _buffer.Write((byte)(len2 >> 24));
                _buffer.Write((byte)(len2 >> 16));
                _buffer.Write((byte)(len2 >> 8));
                _buffer.Write((byte)len2);
            }
            _buffer.Write(data, 0, len);
        }


        // Writes an index starting on the second bit of an octet.
        void Integer1To2pw20Bit2(byte byCurrent, int val)
        {
            // Indices start at 1. Indices 1 to 64 fit in six bits as index - 1. Indices 65 to 8256
            // take 0x40 plus 13 bits of index - 65. Larger ones take 0x60 plus 20 bits of index -
            // 8257. Example: 100 gives 0x40, 0x23.
            if (val < 65)
            {
                _buffer.Write((byte)(byCurrent | (byte)((val - 1))));
            }
            else if (val < 8257)
            {
                int len = val - 65;
                _buffer.Write((byte)(byCurrent | 0x40 | (byte)((len >> 8) & 0x1F)));
                _buffer.Write((byte)(len));
            }
            else
            {
                int len = val - 8257;
                _buffer.Write((byte)(byCurrent | 0x60 | (byte)((len >> 16) & 0x0F)));
                _buffer.Write((byte)(len >> 8));
                _buffer.Write((byte)(len));
            }
        }


        // Writes an index or zero starting on the second bit of an octet.
        void Integer0To2pw20Bit2(byte byCurrent, int val)
        {
            if (val == 0)
            {
                // Zero is all ones after the leading bit, 0x7F.
                _buffer.Write((byte)(byCurrent | 127));
            }
            else
            {
                Integer1To2pw20Bit2(byCurrent, val);
            }
        }


        // Writes an index starting on the third bit of an octet.
        void Integer1To2pw20Bit3(byte byCurrent, int val)
        {
            // Indices 1 to 32 fit in five bits. Indices 33 to 2080 take 0x20 plus 11 bits of index
            // - 33. Indices 2081 to 526368 take 0x28 plus 19 bits of index - 2081. Example: 40
            // gives 0x20, 0x07.
            if (val < 33)
            {
                _buffer.Write((byte)(byCurrent | (byte)((val - 1))));
            }
            else if (val < 2081)
            {
                int len = val - 33;
                _buffer.Write((byte)(byCurrent | 0x20 | (byte)((len >> 8) & 0x07)));
                _buffer.Write((byte)(len));

            }
            else if (val < 526369)
            {
                int len = val - 2081;
                _buffer.Write((byte)(byCurrent | 0x28 | (byte)((len >> 16) & 0x07)));
                _buffer.Write((byte)(len >> 8));
                _buffer.Write((byte)(len));
            }
            else
            {
                int len = val - 526368;
                _buffer.Write((byte)(byCurrent | 0x30));
                _buffer.Write((byte)((len >> 16) & 0x0f));
                _buffer.Write((byte)(len >> 8));
                _buffer.Write((byte)(len));
            }
        }
        private void Integer1To2pw20Bit4(byte byCurrent, int val)
        {
            // Indices 1 to 16 fit in four bits. Indices 17 to 1040 take 0x10 plus 10 bits of index
            // - 17. Indices 1041 to 263184 take 0x14 plus 18 bits of index - 1041. Larger ones
            // take 0x18, then 20 bits of index - 263185. Example: 20 gives 0x10, 0x03.
            if (val < 17)
            {
                _buffer.Write((byte)(byCurrent | (byte)((val - 1))));
            }
            else if (val < 1041)
            {
                int len = val - 17;
                _buffer.Write((byte)(byCurrent | 0x10 | (byte)((len >> 8) & 0x3)));
                _buffer.Write((byte)(len));
            }
            else if (val < 263185)
            {
                int len = val - 1041;
                _buffer.Write((byte)(byCurrent | 0x14 | (byte)((len >> 16) & 0x3)));
                _buffer.Write((byte)(len >> 8));
                _buffer.Write((byte)(len));

            }
            else
            {
                int len = val - 263185;
                _buffer.Write((byte)(byCurrent | 0x18));
                _buffer.Write((byte)((len >> 16) & 0x0f));
                _buffer.Write((byte)(len >> 8));
                _buffer.Write((byte)(len));
            }
        }

        /// <summary>
        /// index is 1-based into _restrictedAlphabets. Every character of val must be in that
        /// alphabet, or this throws.
        /// </summary>
        byte[] AppendRestrictedAlphabetString(int index, string val)    // index = 1 for restricted filler 1, 2 for restricted filler 2
        {
            MemoryStream str = new MemoryStream();

            string c = _restrictedAlphabets[index - 1];
            int n = c.Length;

            if (n < 2 || n > 1048576)
            {
                throw new LtException("Failed to write FastInfoset. Invalid Restricted Alphabet. Alphabet must contain between 2 and 2^20 characters.");
            }

            // determine the number of bits needed per character of the alphabet
            int nLog2OfCharSetRadix = 2;
            // Finds the smallest width whose code range exceeds the alphabet size, leaving one
            // spare code. 15 characters give 4 bits, and 0xF is spare.
            for (; (1 << nLog2OfCharSetRadix) <= n; nLog2OfCharSetRadix++) { }

            if (nLog2OfCharSetRadix == 8)
            {
                int indx = 0;
                while (indx < val.Length)
                {
                    char chr = val[indx++];
                    int nIndexVal = c.IndexOf(chr);
                    if (nIndexVal == -1)
                    {
                        throw new LtException(string.Format("Failed to write FastInfoset. Character '{0}' not valid in Restricted Alphabet.", chr));
                    }
                    {
                        // literally copy its octet value
                        str.WriteByte((byte)c[nIndexVal]);
                    }
                }
            }
            else if (nLog2OfCharSetRadix == 4)
            {

                // Two characters go into each octet, the first in the high nibble, and an odd last
                // character is padded with 0xF. With the numeric alphabet, "1.5" becomes 0x1C,
                // 0x5F.
                int idx = 0;
                while (idx < val.Length)
                {
                    int wX = c.IndexOf(val[idx++]);

                    if (wX == -1)
                    {
                        throw new LtException("Failed to write FastInfoset. Invalid character not found for Restricted Alphabet.");
                    }
                    if (idx == val.Length)
                    {
                        byte bX = (byte)((wX << 4) | 0xf);
                        str.WriteByte(bX);
                        break;
                    }
                    int wY = c.IndexOf(val[idx++]);
                    if (wY == -1)
                    {
                        throw new LtException("Failed to write FastInfoset. Invalid character not found for Restricted Alphabet.");
                    }
                    byte b = (byte)((wX << 4) | wY);
                    str.WriteByte(b);
                }
            }
            else
            {
                // other encoding radices are not supported in these routines.
                throw new LtException("Failed to write FastInfoset. Unsupported Feature in AppendRestrictedAlphabetString.");
            }
            return str.ToArray();
        }
    }
}
