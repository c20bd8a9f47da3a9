/*
 * Decodes a Fast Infoset binary XML stream into the XmlDocument given to the constructor. It
 * builds elements, attributes and text nodes, and reads past comments, processing instructions,
 * entity references and most of the optional document data. Parse checks the header, seeds the
 * prefix, namespace and restricted-alphabet tables, reads the optional data, then hands element
 * bytes to ElementBit2, which recurses for children and keeps open elements on a stack. Every
 * decoder reads its flags from _lastByte, the first byte of the latest Move, and leaves its result
 * in _lastString or _lastValue, so calls must run in stream order and each result must be used
 * before the next decoder overwrites it. Literal names, and literal values whose add flag is set,
 * are appended to 1-based tables that later bytes refer to by index through GetEntry. Malformed
 * input, short data and bad indexes raise LtException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    internal class FastInfosetReader
    {
        /// <summary>
        /// Tells a caller of the string-or-index decoders whether the result was left in
        /// _lastString (isoiString) or in _lastValue (isoiIndex).
        /// </summary>
        private enum EnumStringOrIndex { isoiString = 0, isoiIndex = 1 }

        /// <summary>
        /// The document should have no root element yet: ElementBit2 makes the first decoded
        /// element the root only when DocumentElement is null, and otherwise appends to the top of
        /// the element stack, which starts empty.
        /// </summary>
        internal FastInfosetReader(XmlDocument xmlDoc)
        {
            this._xmlDoc = xmlDoc;
            this._popstack = false;
            this._addToTable = false;
        }

        /// <summary>
        /// One entry of the element or attribute name tables, holding 1-based indexes into the
        /// prefix, namespace and local name tables. A prefix or namespace index of 0 means that
        /// part is absent, and ElementBit2 and AtrributeBit2 then use an empty string.
        /// </summary>
        internal class QNameParts
        {
            internal QNameParts(int prefixIndex, int namespaceIndex, int localNameIndex)
            {
                _prefixIndex = prefixIndex;
                _namespaceIndex = namespaceIndex;
                _localNameIndex = localNameIndex;
            }
            internal int _prefixIndex;
            internal int _namespaceIndex;
            internal int _localNameIndex;
        }

        /// <summary>
        /// Reads exactly length bytes or throws. _lastByte becomes the first byte of the chunk, not
        /// the last, so after Move(1) it is the byte just read and the decoders that follow take
        /// their flag bits from it.
        /// </summary>
        private Byte[] Move(int length)
        {
            Byte[] buffer = _reader.ReadBytes(length);
            if (buffer.Length < length)
            {
                throw new LtException("Failed to parse FastInfoset. Unexpected End of File.");
            }
            _lastByte = buffer[0];
            return buffer;
        }

        /// <summary>
        /// Reads one byte and returns it; _lastByte is set to the same value.
        /// </summary>
        private Byte Move()
        {
            return Move(1)[0];
        }

        /// <summary>
        /// Starts the bit reader that NonEmptyOctetRestrictedAlphabetString uses for alphabets
        /// needing neither 4 nor 8 bits per code. dwLen is the code width, and the first data byte
        /// is loaded with all 8 of its bits unread.
        /// </summary>
        private void InitBits(int dwLen)
        {
            _bitsLen = dwLen;
            _bitsLastVal = Move();
            _bitsRemainder = 8;
        }

        /// <summary>
        /// Returns the next code of _bitsLen bits. _bitsLastVal holds the unread bits of the
        /// current byte, and _bitsRemainder holds their count. Example with width 5 and first byte
        /// 0xB4: the remainder 8 exceeds 5, so it drops to 3, the code is 0xB4 &gt;&gt; 3 = 22, and
        /// _bitsLastVal is masked with MASKS[3] for the next call.
        /// </summary>
        private int GetBits()
        {
            int bits = _bitsLastVal;

            while (true)
            {
                // When exactly the needed number of bits is left, all of them form the code, and
                // the next call starts from an empty byte.
                if (_bitsRemainder == _bitsLen)
                {
                    _bitsRemainder = 0;
                    _bitsLastVal = 0;
                    break;
                }
                if (_bitsRemainder > _bitsLen)
                {
                    _bitsRemainder -= _bitsLen;
                    _bitsLastVal &= FastInfosetConsts.MASKS[_bitsRemainder];
                    bits = bits >> _bitsRemainder;
                    break;
                }

                // Too few bits remain, so the next byte is appended below them and the count is
                // set to 8 before the checks run again.
                bits = bits << 8;
                bits = bits | Move();
                _bitsRemainder = 8;
            }

            return bits;
        }

        /// <summary>
        /// Returns false, after rewinding, when no header is found, and leaves the document
        /// unchanged. Returns true once the children have been read. ReadHeader reads from the
        /// current position but the rewind seeks from the start, so the stream is expected to be at
        /// position 0 on entry.
        /// </summary>
        internal bool Parse(Stream stream)
        {
            if (stream.CanSeek == false)
            {
                throw new LtException("Invalid Stream Type. Stream must support Seek(0, Begin).");
            }

            // The reader is kept in _reader for every later Move and for CheckLength's look at the
            // base stream.
            _reader = new BinaryReader(stream, System.Text.Encoding.UTF8);

            int iHeaderLen = ReadHeader();

            // ReadHeader reads up to as many bytes as the longest declaration plus four, so the stream
            // is rewound to just after the header actually found. This seek is why Parse requires
            // CanSeek. The seek happens even when no header was recognised.
            stream.Seek(iHeaderLen, SeekOrigin.Begin);

            if (iHeaderLen == 0)
            {
                return false;
            }

            // Index 1 of the prefix and namespace tables is fixed to the xml prefix and its
            // namespace, so names can refer to them before any literal is read; literals seen
            // later get indexes from 2.
            _prefixNames.Add("xml");
            _namespaceNames.Add("http://www.w3.org/XML/1998/namespace");
            // The two built-in restricted alphabets take indexes 1 and 2, which the string
            // decoders reach by adding 1 to an encoded value of 0 or 1. Each has 15 characters, so
            // NonEmptyOctetRestrictedAlphabetString reads them at 4 bits per character.
            _restrictedAlphabets.Add("0123456789-+.e ");
            _restrictedAlphabets.Add("0123456789-:TZ ");

            // The optional data follows the header directly in the stream, so it must be consumed
            // before the children are read.
            ReadOptionalData();

            ReadChildren();

            return true;
        }

        /// <summary>
        /// Returns the header length in bytes. That is 4 for a bare header, the declaration length
        /// plus 4 when a listed declaration precedes the header, or 0 when neither matches. The
        /// buffer may take in bytes past the header, which Parse undoes with its seek.
        /// </summary>
        private int ReadHeader()
        {
            int size = 0;
            byte[][] FI_DECLARATION_LIST = FastInfosetConsts.FI_DECLARATION_LIST;

            // size becomes the length of the longest listed declaration, so one read covers it and
            // the four header bytes that follow.
            for (int i = 0; i < FI_DECLARATION_LIST.Length; i++)
            {
                if (FI_DECLARATION_LIST[i].Length > size)
                {
                    size = FI_DECLARATION_LIST[i].Length;
                }
            }

            // Read Declaration; a stream shorter than the longest declaration plus four is not an
            // error here, as a short document (text XML or Fast Infoset) may still follow.
            byte[] buffer = _reader.ReadBytes(size + 4);

            if (CheckHeader(buffer))
            {
                return 4;
            }

            // Check headers with declaration
            for (int i = 0; i < FI_DECLARATION_LIST.Length; i++)
            {
                // The first declaration that matches the start of the buffer decides the result:
                // if the four bytes after it are not the header, the result is 0 and later entries
                // are not tried.
                if (buffer.Length >= FI_DECLARATION_LIST[i].Length + 4 && Utils.CompareByteArrays(buffer, FI_DECLARATION_LIST[i], FI_DECLARATION_LIST[i].Length))
                {
                    // The four bytes after the declaration are copied out so CheckHeader can test
                    // them from index 0.
                    Byte[] A0010100 = new Byte[4];

                    Array.Copy(buffer, FI_DECLARATION_LIST[i].Length, A0010100, 0, 4);

                    if (CheckHeader(A0010100))
                    {
                        return FI_DECLARATION_LIST[i].Length + 4;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Reads the flags byte that follows the header and consumes each optional part it
        /// announces. The checks run from bit 0x40 down to 0x01 because the parts follow one
        /// another in that order, and each handler leaves the stream at the start of the next part.
        /// Nothing read here is stored in the tables or the document, and the result of Standalone
        /// is discarded.
        /// </summary>
        private void ReadOptionalData()
        {
            byte OptionalDataFlags = Move();

            if (OptionalDataFlags == 0)
            {
                return;
            }

            if ((OptionalDataFlags & 0x40) != 0)
            {
                AdditionalData();
            }
            if ((OptionalDataFlags & 0x20) != 0)
            {
                InitialVocabulary();
            }
            if ((OptionalDataFlags & 0x10) != 0)
            {
                Notations();
            }
            if ((OptionalDataFlags & 0x8) != 0)
            {
                UnparsedEntities();
            }
            if ((OptionalDataFlags & 0x4) != 0)
            {
                CharacterEncodingScheme();
            }
            if ((OptionalDataFlags & 0x2) != 0)
            {
                Standalone();
            }
            if ((OptionalDataFlags & 0x1) != 0)
            {
                Version();
            }
        }

        /// <summary>
        /// Reads document-level children until _lastByte holds 0xF0 or 0xFF. The test looks at
        /// _lastByte after the handler has run, not at the byte that was dispatched on. Every
        /// return from ElementBit2 leaves one of those two terminators, so the loop ends after the
        /// first element. Bytes that match no branch are passed over.
        /// </summary>
        private void ReadChildren()
        {
            byte fourBits = 0;

            do
            {
                fourBits = Move();

                // Bytes below 0x80 start an element, and ElementBit2 reads its flags from this
                // byte in _lastByte.
                if (fourBits < 0x80)
                {
                    ElementBit2();
                }
                else if (fourBits == 0xE1)
                {
                    ProcessingInstruction();
                }
                else if (fourBits == 0xE2)
                {
                    Comment();
                }
                else if (((fourBits >> 2)) == 0x31)
                {
                    DocumentTypeDeclarationBit7();
                }
            } while ((_lastByte != 0xF0) && (_lastByte != 0xFF));
        }

        /// <summary>
        /// Skips each additional-data item, which is made of two length-prefixed octet strings,
        /// without keeping them. The count comes from LengthOfSequence, so a 0 in the stream
        /// already means one item.
        /// </summary>
        private void AdditionalData()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                // Each string starts on a fresh octet, whose first bit is padding.
                Move();
                // NonEmptyOctetStringBit2Length decodes from _lastByte, which is why the Move
                // above must read the octet first; Move(length) then skips the string body.
                Move(NonEmptyOctetStringBit2Length());  // data format URI
                Move();
                Move(NonEmptyOctetStringBit2Length());  // data
            }
        }

        /// <summary>
        /// Reads two flag bytes and consumes, in order, the parts announced by the five low bits of
        /// the first byte and all eight bits of the second. The entries are skipped, not added to
        /// the tables, so later indexes resolve only against tables built during Parse.
        /// </summary>
        private void InitialVocabulary()
        {
            byte auxFlags = Move();
            byte flags1 = Move();

            if ((auxFlags & 0x10) != 0)
            {
                ExternalVocabulary();
            }
            if ((auxFlags & 0x8) != 0)
            {
                RestrictedAlphabets();
            }
            if ((auxFlags & 0x4) != 0)
            {
                EncodingAlogrithms();
            }
            if ((auxFlags & 0x2) != 0)
            {
                Prefixes();
            }
            if ((auxFlags & 0x1) != 0)
            {
                NamespaceNames();
            }
            if ((flags1 & 0x80) != 0)
            {
                LocalNames();
            }
            if ((flags1 & 0x40) != 0)
            {
                OtherNCNames();
            }
            if ((flags1 & 0x20) != 0)
            {
                OtherURIs();
            }
            if ((flags1 & 0x10) != 0)
            {
                AttributeValues();
            }
            if ((flags1 & 0x08) != 0)
            {
                ContentCharacterChunks();
            }
            if ((flags1 & 0x04) != 0)
            {
                OtherStrings();
            }
            if ((flags1 & 0x02) != 0)
            {
                ElementNameSurrogates();
            }
            if ((flags1 & 0x01) != 0)
            {
                AttributeNameSurrogates();
            }
        }

        /// <summary>
        /// Takes its length from _lastByte as left by the read before it, then skips that many
        /// bytes.
        /// </summary>
        private void ExternalVocabulary()
        {
            Move(NonEmptyOctetStringBit2Length());  // vocabularyString
        }

        /// <summary>
        /// Reads a sequence count, then skips each length-prefixed string. Each length is decoded
        /// from _lastByte as left by the read before it. EncodingAlogrithms, Prefixes,
        /// NamespaceNames, LocalNames, OtherNCNames and OtherURIs follow the same pattern.
        /// </summary>
        private void RestrictedAlphabets()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        private void EncodingAlogrithms()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());  // encodingAlgorithmStringOrURI
            }
        }

        private void Prefixes()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        private void NamespaceNames()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        private void LocalNames()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        private void OtherNCNames()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        private void OtherURIs()
        {
            int iLength = LengthOfSequence();
            for (int i = 0; i < iLength; i++)
            {
                Move(NonEmptyOctetStringBit2Length());
            }
        }

        /// <summary>
        /// AttributeValues, ContentCharacterChunks and OtherStrings decode each entry with
        /// EncodedCharacterStringBit3 from the current _lastByte and drop the text.
        /// </summary>
        private void AttributeValues()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                EncodedCharacterStringBit3();
            }
        }

        private void ContentCharacterChunks()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                EncodedCharacterStringBit3();
            }
        }

        private void OtherStrings()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                EncodedCharacterStringBit3();
            }
        }

        /// <summary>
        /// Each surrogate entry is read through NonIdentifyingStringOrIndexBit1, which reads its
        /// own first byte, and is then discarded.
        /// </summary>
        private void ElementNameSurrogates()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                NonIdentifyingStringOrIndexBit1();
            }
        }

        private void AttributeNameSurrogates()
        {
            int iLength = LengthOfSequence();

            for (int i = 0; i < iLength; i++)
            {
                NonIdentifyingStringOrIndexBit1();
            }
        }

        /// <summary>
        /// Reads notation items while the byte read starts with 110000 (0xC0 to 0xC3). The first
        /// byte that does not match ends the list and is consumed as its terminator.
        /// </summary>
        private void Notations()
        {
            while ((Move() >> 2) == 0x30)
            {
                NotationBit7();
            }
        }

        /// <summary>
        /// Unparsed entity items start with 1101000 (0xD0 or 0xD1). The low bit, still in
        /// _lastByte, tells UnparsedEntityBit8 whether a public identifier follows.
        /// </summary>
        private void UnparsedEntities()
        {
            while ((Move() >> 1) == 0x68)
            {
                UnparsedEntityBit8();
            }
        }

        /// <summary>
        /// The byte read for the encoding algorithm is also the one whose low seven bits are
        /// decoded as the length of the scheme string, which is then skipped.
        /// </summary>
        private void CharacterEncodingScheme()
        {
            Move();  // encodingAlgorithm

            Move(NonEmptyOctetStringBit2Length());  // encodingScheme
        }

        /// <summary>
        /// True only when the byte is exactly 0x01.
        /// </summary>
        private bool Standalone()
        {
            return (Move() == 0x01);                // standalone flag
        }

        /// <summary>
        /// The version is read only to move past it; the declaration that ElementBit2 inserts
        /// always says 1.0.
        /// </summary>
        private void Version()
        {
            NonIdentifyingStringOrIndexBit1();      // xmlVersion
        }

        /// <summary>
        /// Builds one element, entered with its first byte in _lastByte, then reads its attributes
        /// and content until its terminator, recursing for child elements. The element stays on
        /// _xmlElementStack while its content is read, so children attach to it, and it is popped
        /// on every exit that does not throw. A 0xFF terminator closes this element and its parent:
        /// the child sets _popstack, and the parent sees it, clears it and stops too.
        /// </summary>
        private void ElementBit2()
        {
            // Bit 0x40 of the element's first byte says attributes follow the name. It must be
            // taken now because later reads replace _lastByte.
            bool bAttributes = ((_lastByte & 0x40) != 0);
            XmlElement currentElement = null;

            // Low six bits of 0x38 to 0x3B mark namespace attributes before the name. Each starts
            // with a byte from 0xCC to 0xCF, and the loop consumes the byte that ends the list.
            if ((_lastByte & 0x3F) >> 2 == 0xE)
            {
                while ((Move() >> 2) == 0x33)
                {
                    NamespaceAttributeBit7();
                }

                // The byte read here is the one QualifiedNameOrIndexBit3 decodes the element name
                // from, since that method reads _lastByte without reading a new byte first.
                Move(); // termination character
            }

            // A literal name is read by ReadQName, which sets _prefix, _namespace and _name and
            // appends an entry to _elementNames; an index is resolved here through the three
            // string tables. Example: a first byte of 0x03 has no attribute or namespace flags and
            // gives index 4 through Integer1To2pw20Bit3, the fourth element name recorded.
            if (QualifiedNameOrIndexBit3(_elementNames) == EnumStringOrIndex.isoiIndex)
            {
                QNameParts namenameParts = GetEntry(_elementNames, _lastValue);

                if (namenameParts._prefixIndex > 0)
                {
                    _prefix = GetEntry(_prefixNames, namenameParts._prefixIndex).ToString();
                }
                else
                {
                    _prefix = "";
                }
                if (namenameParts._namespaceIndex > 0)
                {
                    _namespace = GetEntry(_namespaceNames, namenameParts._namespaceIndex).ToString();
                }
                else
                {
                    _namespace = "";
                }
                _name = GetEntry(_localNames, namenameParts._localNameIndex).ToString();
            }

            // Root Element
            if (_xmlDoc.DocumentElement == null)
            {
                currentElement = _xmlDoc.CreateElement(_name, _namespace);
                _xmlDoc.AppendChild(currentElement);
                _xmlElementStack.Push(currentElement);

                _xmlDoc.InsertBefore(_xmlDoc.CreateXmlDeclaration("1.0", null, null), currentElement);
            }
            else
            {
                // Later elements attach to the element on top of the stack, which is the one whose
                // content is being read.
                currentElement = _xmlDoc.CreateElement(_name, _namespace);
                _xmlElementStack.Peek().AppendChild(currentElement);
                _xmlElementStack.Push(currentElement);
            }


            bool isEmptyElement = false;

            // Attributes continue while bytes stay below 0x80. A closing 0xFF ends both the
            // attribute list and the element, so no content is read. A closing 0xF0, or any other
            // byte of 0x80 or more, leads into the content loop, which reads a fresh byte.
            if (bAttributes)
            {
                while ((Move()) < 0x80)
                {
                    AtrributeBit2(currentElement);
                }

                isEmptyElement = (_lastByte == 0xFF);
            }

            if (!isEmptyElement)
            {
                // Each pass reads one byte and dispatches on it. Character chunks use 0x80 to
                // 0xBF, processing instructions 0xE1, comments 0xE2 and entity references 0xC8 to
                // 0xCB. Processing instructions, comments and entity references are read past
                // without adding nodes, and any other byte throws.
                while (true)
                {
                    Move();

                    if (_lastByte == 0xF0)
                    {
                        break;
                    }
                    else if (_lastByte == 0xFF)
                    {
                        // 0xFF closes this element and its parent, so the flag tells the caller's
                        // loop to stop as well.
                        _popstack = true;
                        break;
                    }
                    else if (_lastByte < 0x80)
                    {
                        ElementBit2();
                        // Example: a child whose content ends with 0xF0 returns with the flag
                        // clear, and this loop goes on. A child ending with 0xFF returns with it
                        // set, so this element ends too, and the flag is cleared so it does not
                        // reach further ancestors.
                        if (_popstack)
                        {
                            _popstack = false;
                            break;
                        }
                    }
                    else if (_lastByte < 0xC0)
                    {
                        // An index refers to an earlier chunk in _contentCharacterChunks. Example:
                        // byte 0xA5 has bit 0x20 set, so it is an index, and its low five bits, 5,
                        // give entry 6.
                        if (CharacterChunkBit3() == EnumStringOrIndex.isoiIndex)
                        {
                            currentElement.AppendChild(_xmlDoc.CreateTextNode(GetEntry(_contentCharacterChunks, _lastValue).ToString()));
                        }
                        else
                        {
                            // A literal chunk joins the table only when its add flag was set, so
                            // later indexes count just those chunks.
                            if (_addToTable)
                            {
                                _contentCharacterChunks.Add(_lastString);
                            }
                            currentElement.AppendChild(_xmlDoc.CreateTextNode(_lastString));
                        }
                    }
                    else if (_lastByte == 0xE1)
                    {
                        ProcessingInstruction();
                    }
                    else if (_lastByte == 0xE2)
                    {
                        Comment();
                    }
                    else if ((_lastByte >> 2) == 0x32)
                    {
                        UnexpandedEntityReferenceBit7();
                    }
                    else
                    {
                        throw new LtException("Failed to parse FastInfoset. Invalid Encoding of Element type.");
                    }
                }
            }

            // This pop matches the push above on every exit, including an empty element and a
            // break caused by _popstack.
            _xmlElementStack.Pop();
        }

        /// <summary>
        /// Reads one attribute, entered with its first byte in _lastByte, and sets it on elm. The
        /// name comes from ReadQName for a literal or from _attributeNames for an index. The value
        /// is read through NonIdentifyingStringOrIndexBit1, which reads its own first byte.
        /// </summary>
        private void AtrributeBit2(XmlElement elm)
        {
            // Bits 0x78 all set (bytes 0x78 to 0x7F) mark a literal name; otherwise
            // Integer1To2pw20Bit2 decodes an index. Example: byte 0x05 is index 6 in
            // _attributeNames.
            if (QualifiedNameOrIndexBit2(_attributeNames) == EnumStringOrIndex.isoiIndex)
            {
                QNameParts namenameParts = GetEntry(_attributeNames, _lastValue);

                // Only the namespace and local name reach the attribute. The prefix does not affect
                // the attribute.
                if (namenameParts._namespaceIndex > 0)
                {
                    _namespace = GetEntry(_namespaceNames, namenameParts._namespaceIndex).ToString();
                }
                else
                {
                    _namespace = "";
                }

                _name = GetEntry(_localNames, namenameParts._localNameIndex).ToString();
            }

            if (NonIdentifyingStringOrIndexBit1() == EnumStringOrIndex.isoiIndex)
            {
                // Index 0 comes from a value byte whose low seven bits are all set, such as 0xFF,
                // and gives an empty value without a table lookup; other indexes are looked up in
                // _attributeValues.
                if (_lastValue > 0)
                {
                    // SetAttribute replaces an existing attribute of the same name, so a
                    // repeated name keeps its last value.
                    elm.SetAttribute(_name, _namespace, GetEntry(_attributeValues, _lastValue).ToString());
                }
                else
                {
                    elm.SetAttribute(_name, _namespace, "");
                }
            }
            else
            {
                // A literal value is kept for later reference only when its add flag, bit 0x40 of
                // the value's first byte, was set.
                if (_addToTable)
                {
                    _attributeValues.Add(_lastString);
                }
                elm.SetAttribute(_name, _namespace, _lastString);
            }
        }

        /// <summary>
        /// Both parts are read only to move past them; nothing is added to the document.
        /// </summary>
        private void ProcessingInstruction()
        {
            IdentifyingStringOrIndex();     // target
            NonIdentifyingStringOrIndexBit1(); // data
        }

        /// <summary>
        /// The low two bits of the byte that selected this reference say whether up to two further
        /// identifiers follow. All parts are read and dropped.
        /// </summary>
        private void UnexpandedEntityReferenceBit7()
        {
            bool has_namespace = (_lastByte & 0x2) != 0;
            bool has_publickid = (_lastByte & 0x1) != 0;

            IdentifyingStringOrIndex();     // entityReferenceName
            if (has_namespace)
            {
                IdentifyingStringOrIndex(); // systemID
            }
            if (has_publickid)
            {
                IdentifyingStringOrIndex(); // publicID
            }
        }

        /// <summary>
        /// Decodes from the chunk byte already in _lastByte and reads no new first byte.
        /// </summary>
        private EnumStringOrIndex CharacterChunkBit3()
        {
            return NonIdentifyingStringOrIndexBit3();   // characters
        }

        /// <summary>
        /// The comment is read past. Callers ignore whether it was a literal or an index.
        /// </summary>
        private EnumStringOrIndex Comment()
        {
            return NonIdentifyingStringOrIndexBit1();   // comment
        }

        /// <summary>
        /// The identifiers announced by the low two bits are read and dropped; no document type
        /// node is created.
        /// </summary>
        private void DocumentTypeDeclarationBit7()
        {
            bool has_pub_id = (_lastByte & 0x2) != 0;
            bool has_system_id = (_lastByte & 0x1) != 0;

            if (has_pub_id)
            {
                IdentifyingStringOrIndex();             // publicID
            }
            if (has_system_id)
            {
                IdentifyingStringOrIndex();             // systemID
            }
        }

        /// <summary>
        /// Reads the name and one identifier, one more when bit 0x1 is set, then the notation name;
        /// all are dropped.
        /// </summary>
        private void UnparsedEntityBit8()
        {
            bool has_pub_id = (_lastByte & 0x1) != 0;

            IdentifyingStringOrIndex();     // unparsedEntityName
            IdentifyingStringOrIndex();     // systemID
            if (has_pub_id)
            {
                IdentifyingStringOrIndex(); // publicID
            }
            IdentifyingStringOrIndex();     // notationName
        }

        private void NotationBit7()
        {
            bool has_sys_id = (_lastByte & 0x2) != 0;
            bool has_pub_id = (_lastByte & 0x1) != 0;

            IdentifyingStringOrIndex();     // notationName
            if (has_sys_id)
            {
                IdentifyingStringOrIndex(); // systemID
            }
            if (has_pub_id)
            {
                IdentifyingStringOrIndex(); // publicID
            }
        }

        /// <summary>
        /// The lasting effect is on the tables: literal prefixes and namespace names are appended
        /// there, where later qualified names can reach them by index. Bit 0x2 announces a prefix
        /// and bit 0x1 a namespace name.
        /// </summary>
        private void NamespaceAttributeBit7()
        {
            bool has_prefix = (_lastByte & 0x2) != 0;
            bool has_ns = (_lastByte & 0x1) != 0;

            if (has_prefix)
            {
                string prefix;
                if (IdentifyingStringOrIndex() == EnumStringOrIndex.isoiIndex)
                {
                    prefix = GetEntry(_prefixNames, _lastValue).ToString();
                }
                else
                {
                    prefix = _lastString;
                    _prefixNames.Add(prefix);
                }
            }

            if (has_ns)
            {
                string nspace;
                if (IdentifyingStringOrIndex() == EnumStringOrIndex.isoiIndex)
                {
                    nspace = GetEntry(_namespaceNames, _lastValue).ToString();
                }
                else
                {
                    nspace = _lastString;
                    _namespaceNames.Add(nspace);
                }
            }
        }

        /// <summary>
        /// Reads a new first byte. Below 0x80 it starts a literal UTF-8 string whose length prefix
        /// is in the low seven bits, and the string goes to _lastString; otherwise it starts an
        /// index of 1 to 2^20, which goes to _lastValue. Nothing is added to a table here; callers
        /// decide that. Example: 0x02 followed by three bytes gives a three-byte string, while 0x81
        /// gives index 2.
        /// </summary>
        private EnumStringOrIndex IdentifyingStringOrIndex()
        {
            if (Move() < 0x80)
            {
                _lastString = NonEmptyOctetUTF8String(NonEmptyOctetStringBit2Length());
                return EnumStringOrIndex.isoiString;
            }
            else
            {
                _lastValue = Integer1To2pw20Bit2();
                return EnumStringOrIndex.isoiIndex;
            }
        }

        /// <summary>
        /// Reads a new first byte. Below 0x80 it is a literal whose add flag is bit 0x40 and whose
        /// encoding and length come from the low six bits; otherwise it is an index of 0 to 2^20.
        /// _addToTable changes only on the literal path, so callers read it only after isoiString.
        /// Example: 0x05 is a six-byte UTF-8 literal.
        /// </summary>
        private EnumStringOrIndex NonIdentifyingStringOrIndexBit1()
        {
            if ((Move()) < 0x80)
            {
                _addToTable = ((_lastByte & 0x40) != 0);
                _lastString = EncodedCharacterStringBit3();
                return EnumStringOrIndex.isoiString;
            }
            else
            {
                _lastValue = Integer0To2pw20Bit2();
                return EnumStringOrIndex.isoiIndex;
            }
        }

        /// <summary>
        /// Works on the chunk byte already in _lastByte. Bit 0x20 clear means a literal whose add
        /// flag is bit 0x10; set means an index taken from the low five bits onward. Example: 0x81
        /// is a two-byte UTF-8 literal that is not added to the table.
        /// </summary>
        private EnumStringOrIndex NonIdentifyingStringOrIndexBit3()
        {
            if ((_lastByte & 0x20) == 0)
            {
                _addToTable = ((_lastByte & 0x10) != 0);
                _lastString = EncodedCharacterStringBit5();

                return EnumStringOrIndex.isoiString;
            }
            else
            {
                _lastValue = Integer1To2pw20Bit4();

                return EnumStringOrIndex.isoiIndex;
            }
        }

        private EnumStringOrIndex QualifiedNameOrIndexBit2(List<QNameParts> vecQNames)
        {
            if ((_lastByte & 0x78) == 0x78)
            {
                ReadQName(vecQNames);
                return EnumStringOrIndex.isoiString;
            }
            else
            {
                _lastValue = Integer1To2pw20Bit2();
                return EnumStringOrIndex.isoiIndex;
            }
        }

        /// <summary>
        /// Bits 0x3C all set mark a literal element name; otherwise the index starts in the low six
        /// bits.
        /// </summary>
        private EnumStringOrIndex QualifiedNameOrIndexBit3(List<QNameParts> vecQNames)
        {
            if ((_lastByte & 0x3C) == 0x3C)
            {
                ReadQName(vecQNames);
                return EnumStringOrIndex.isoiString;
            }
            else
            {
                _lastValue = Integer1To2pw20Bit3();
                return EnumStringOrIndex.isoiIndex;
            }
        }

        /// <summary>
        /// Decodes a literal qualified name flagged by bits 0x2 (prefix) and 0x1 (namespace) of
        /// _lastByte, and sets _prefix, _namespace and _name. It appends the three indexes to
        /// vecQNames, so every literal name takes the next index in that table even when its parts
        /// were themselves indexes.
        /// </summary>
        private void ReadQName(List<QNameParts> vecQNames)
        {
            bool has_prefix = (_lastByte & 0x2) != 0;
            bool has_namespace = (_lastByte & 0x1) != 0;

            // A prefix may appear only together with a namespace.
            if (has_prefix && !has_namespace)
            {
                throw new LtException("Failed to parse FastInfoset. Invalid QName type Prefix without Namespace.");
            }

            if (has_prefix)
            {
                if (IdentifyingStringOrIndex() == EnumStringOrIndex.isoiIndex)
                {
                    _prefix = GetEntry(_prefixNames, _lastValue).ToString();
                    _prefixIndex = _lastValue;
                }
                else
                {
                    _prefix = _lastString;
                    _prefixNames.Add(_prefix);
                    // The new entry's 1-based index is the table count after the append. Example:
                    // the first literal prefix lands at index 2, because index 1 holds the seeded
                    // xml prefix.
                    _prefixIndex = _prefixNames.Count;
                }
            }
            else
            {
                _prefix = "";
                _prefixIndex = 0;
            }

            if (has_namespace)
            {
                if (IdentifyingStringOrIndex() == EnumStringOrIndex.isoiIndex)
                {
                    _namespace = GetEntry(_namespaceNames, _lastValue).ToString();
                    _namespaceIndex = _lastValue;
                }
                else
                {
                    _namespace = _lastString;
                    _namespaceNames.Add(_namespace);
                    _namespaceIndex = _namespaceNames.Count;
                }
            }
            else
            {
                _namespace = "";
                _namespaceIndex = 0;
            }

            if (IdentifyingStringOrIndex() == EnumStringOrIndex.isoiIndex)
            {
                _name = GetEntry(_localNames, _lastValue).ToString();
                _localNameIndex = _lastValue;
            }
            else
            {
                _name = _lastString;
                _localNames.Add(_name);
                // The local name table starts empty, so the first literal local name gets index 1.
                _localNameIndex = _localNames.Count;
            }

            vecQNames.Add(new QNameParts(_prefixIndex, _namespaceIndex, _localNameIndex));
        }

        /// <summary>
        /// Decodes a character string whose flags start at the third bit of _lastByte. Bits 0x30
        /// pick UTF-8, big-endian UTF-16, a restricted alphabet or an encoding algorithm. For the
        /// first two, the low four bits start the length.
        /// </summary>
        private string EncodedCharacterStringBit3()
        {
            int octet = (int)_lastByte & 0x3F;
            int alphabetIndex = 0;

            switch (octet >> 4)
            {
                case 0:
                    return NonEmptyOctetUTF8String(NonEmptyOctetStringBit5Length());

                case 1:
                    return NonEmptyOctetUTF16BEString(NonEmptyOctetStringBit5Length());
                // The table index spans two bytes: the low four bits of this byte and the high
                // four bits of the next, plus 1. The length then comes from the low four bits of
                // the newly read byte. Example: 0x60 then 0x13 gives index 1 + 1 = 2 and a length
                // of 3 + 1 = 4 bytes.
                case 2:
                    alphabetIndex = (octet & 0xF) << 4;
                    octet = Move();
                    alphabetIndex |= (octet & 0xF0) >> 4;

                    return NonEmptyOctetRestrictedAlphabetString(NonEmptyOctetStringBit5Length(), alphabetIndex + 1);
                // This uses the same split as the alphabet case, but here the index selects the
                // decoding done by NonEmptyOctetEncryptedString.
                case 3:
                    alphabetIndex = (octet & 0xF) << 4;
                    octet = Move();
                    alphabetIndex |= (octet & 0xF0) >> 4;

                    return NonEmptyOctetEncryptedString(NonEmptyOctetStringBit5Length(), alphabetIndex + 1);
                default:
                    throw new LtException("Failed to parse FastInfoset. Invalid EncodedCharacterString type  on the third bit of an octet.");
            }
        }

        /// <summary>
        /// Uses the same scheme shifted two bits: bits 0x0C choose the encoding, the low two bits
        /// start the length, and a table index takes those two bits plus the top six bits of the
        /// next byte.
        /// </summary>
        private string EncodedCharacterStringBit5()
        {
            int octet = (int)_lastByte & 0xF;
            int alphabetIndex = 0;

            switch (octet >> 2)
            {
                case 0:

                    return NonEmptyOctetUTF8String(NonEmptyOctetStringBit7Length());
                case 1:

                    return NonEmptyOctetUTF16BEString(NonEmptyOctetStringBit7Length());
                case 2:

                    // Example: chunk byte 0x89 then 0x05 gives type 2 and index (1 << 6) | 1 = 65,
                    // plus 1 is 66; the length from 0x05 & 3 = 1 is 2 bytes.
                    alphabetIndex = (octet & 0x3) << 6;
                    octet = Move();
                    alphabetIndex |= (octet & 0xFC) >> 2;

                    return NonEmptyOctetRestrictedAlphabetString(NonEmptyOctetStringBit7Length(), alphabetIndex + 1);
                case 3:

                    alphabetIndex = (octet & 0x3) << 6;
                    octet = Move();
                    alphabetIndex |= (octet & 0xFC) >> 2;

                    return NonEmptyOctetEncryptedString(NonEmptyOctetStringBit7Length(), alphabetIndex + 1);
                default:
                    throw new LtException("Failed to parse FastInfoset. Invalid EncodedCharacterString type  on the fifth bit of an octet.");
            }
        }

        /// <summary>
        /// Decodes a sequence count, which is never zero. A byte below 128 gives itself plus 1.
        /// Otherwise its low four bits and the next two bytes form a value to which 129 is added.
        /// Example: 0x02 gives 3, and 0x80 0x00 0x05 gives 134.
        /// </summary>
        private int LengthOfSequence()
        {
            int iLength = Move();

            if (iLength < 128)
            {
                iLength += 1;
            }
            else
            {
                iLength = (iLength & 0xF) << 16;
                iLength |= (Move() << 8);
                iLength |= Move();
                iLength += 129;
            }

            return iLength;
        }

        /// <summary>
        /// Decodes the len bytes just read as UTF-8.
        /// </summary>
        private string NonEmptyOctetUTF8String(int len)
        {
            Byte[] buf = Move(len);
            UTF8Encoding enc = new System.Text.UTF8Encoding(false);

            return enc.GetString(buf, 0, len);
        }

        /// <summary>
        /// Decodes the len bytes just read as big-endian UTF-16.
        /// </summary>
        private string NonEmptyOctetUTF16BEString(int len)
        {
            Byte[] buf = Move(len);
            UnicodeEncoding enc = new System.Text.UnicodeEncoding(true, false);

            return enc.GetString(buf, 0, len);
        }

        /// <summary>
        /// Decodes dwLen bytes with the alphabet at table index dwIndex. The code width is the
        /// smallest number of bits, at least 2, whose all-ones value is not a valid character
        /// index, so that value is free to end the string. Example: a 15-character alphabet gives 4
        /// bits and leaves 15 as the terminator, while 16 characters would need 5 bits.
        /// </summary>
        private string NonEmptyOctetRestrictedAlphabetString(int dwLen, int dwIndex)
        {
            string alphabet = GetEntry(_restrictedAlphabets, dwIndex).ToString();

            int alphabetLength = alphabet.Length;
            if (alphabetLength < 2 || alphabetLength > 1048576)
            {
                throw new LtException("Failed to parse FastInfoset. Invalid Encoding of Restricted Alphabet. Alphabet must contain between 2 and 2^20 characters.");
            }

            int bitsPerCharacter = 2;

            while ((1 << bitsPerCharacter) <= alphabetLength)
            {
                bitsPerCharacter++;
            }

            StringBuilder builder = null;

            // With 8-bit codes, each byte is one character.
            if (bitsPerCharacter == 8)
            {
                builder = new StringBuilder(dwLen);
                for (int i = 0; i < dwLen; i++)
                {
                    builder.Append(GetAlphabetChar(alphabet, Move()));
                }
            }
            else if (bitsPerCharacter == 4)
            {
                // With 4-bit codes, each byte holds two characters, high nibble first, and a low
                // nibble of 0xF ends the string early. Example: 0x3F yields the character at index
                // 3 and stops.
                builder = new StringBuilder(dwLen * 2);
                for (int i = 0; i < dwLen; i++)
                {
                    int b = Move();

                    int aIndex = b >> 4;
                    builder.Append(GetAlphabetChar(alphabet, aIndex));

                    if ((_lastByte & 0xF) == 0xF)
                    {
                        break;
                    }

                    aIndex = _lastByte & 0xF;
                    builder.Append(GetAlphabetChar(alphabet, aIndex));
                }
            }
            else
            {
                // Other widths go through the bit reader. outLen is the most codes that dwLen
                // bytes can hold, and an all-ones code ends the string sooner. Example: 3 bytes at
                // 5 bits allow 4 characters, with 31 as the terminator.
                int iTerminatingBitPattern = (1 << bitsPerCharacter) - 1;

                int outLen = ((dwLen * 8) / bitsPerCharacter);

                builder = new StringBuilder(outLen);

                InitBits(bitsPerCharacter);

                int charCount = 0;
                int id = 0;

                while (charCount < outLen)
                {
                    id = GetBits();

                    if (id == iTerminatingBitPattern)
                    {
                        break;
                    }
                    builder.Append(GetAlphabetChar(alphabet, id));
                    charCount++;
                }
            }

            return builder.ToString();
        }

        private string NonEmptyOctetEncryptedString(int dwLen, int dwIndex)
        {
            // Index 10 is decoded directly as UTF-8; any other index hands the bytes to
            // FastInfosetBinaryData, which turns them into text for that index.
            if (dwIndex == 10)
            {
                return NonEmptyOctetUTF8String(dwLen);
            }
            else
            {
                Byte[] utf8 = new Byte[dwLen];
                Array.Copy(Move(dwLen), 0, utf8, 0, dwLen);

                return new FastInfosetBinaryData(utf8).GetAsString(dwIndex);
            }
        }

        /// <summary>
        /// Reads a length prefix from the low seven bits. Below 0x40 gives 1 to 64; exactly 0x40
        /// takes the next byte plus 65; exactly 0x60 takes four bytes plus 321; anything else
        /// throws. Example: 0x40 then 0x0A gives 75.
        /// </summary>
        private int NonEmptyOctetStringBit2Length()
        {
            int octet = (int)_lastByte & 0x7F;
            int len = 0;

            if (octet < 0x40) /* 0xxxxxxx */
            {
                len = octet + 1;
            }
            else if (octet == 0x40) /* 10000000 */
            {
                len = Move();
                len += 0x41;
            }
            else if (octet == 0x60) /* 10100000 */
            {
                len = Move() << 24;
                len |= Move() << 16;
                len |= Move() << 8;
                len |= Move();
                len += 0x141;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid NonEmptyOctetString type  on the second bit of an octet.");
            }
            return CheckLength(len);
        }

        /// <summary>
        /// Reads the length from the low four bits. Values 0 to 7 give 1 to 8; 8 takes the next
        /// byte plus 9; 12 takes four bytes plus 265; other values throw. Example: 0x08 then 0x02
        /// gives 11.
        /// </summary>
        private int NonEmptyOctetStringBit5Length()
        {
            int octet = (int)_lastByte & 0xF;
            int len = 0;

            if (octet < 8)
            {
                len = octet + 1;
            }
            else if (octet == 8)
            {
                len = Move();
                len += 0x09;
            }
            else if (octet == 12)
            {
                len = Move() << 24;
                len |= Move() << 16;
                len |= Move() << 8;
                len |= Move();
                len += 0x109;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid NonEmptyOctetString type  on the fifth bit of an octet.");
            }
            return CheckLength(len);
        }

        /// <summary>
        /// Reads the length from the low two bits. Values 0 and 1 give 1 and 2; 2 takes the next
        /// byte plus 3; 3 takes four bytes plus 259.
        /// </summary>
        private int NonEmptyOctetStringBit7Length()
        {
            int octet = (int)_lastByte & 0x3;
            int len = 0;

            if (octet < 2)
            {
                len = octet + 1;
            }
            else if (octet == 2)
            {
                len = Move();
                len += 0x03;
            }
            else if (octet == 3)
            {
                len = (Move() << 24);
                len |= (Move() << 16);
                len |= (Move() << 8);
                len |= Move();
                len += 0x103;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid NonEmptyOctetString type  on the seventh bit of an octet.");
            }
            return CheckLength(len);
        }

        /// <summary>
        /// Reads an index from the low seven bits. Below 0x40 gives 1 to 64; 0x40 to 0x5F joins
        /// five bits with the next byte and adds 65; 0x60 and above joins four bits with two bytes
        /// and adds 8257. Example: 0xC1 then 0x02 gives (1 &lt;&lt; 8 | 2) + 65 = 323.
        /// </summary>
        private int Integer1To2pw20Bit2()
        {
            int octet = (int)_lastByte & 0x7F;
            int integ = 0;

            if (octet < 0x40)
            {
                integ = octet + 1;
            }
            else if ((octet & 0x60) == 0x40)
            {
                integ = (octet & 0x1F) << 8;
                integ |= Move();
                integ += 0x41;
            }
            else if ((octet & 0x60) == 0x60)
            {
                integ = (octet & 0xF) << 16;
                integ |= Move() << 8;
                integ |= Move();
                integ += 0x2041;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid Encoding of integers 1 To 2^20 type  on the second bit of an octet.");
            }

            return integ;
        }

        /// <summary>
        /// Handles the value 0, encoded as the low seven bits all set, before Integer1To2pw20Bit2.
        /// That method decodes every other byte, and any error it raises is rethrown with this
        /// range in the message.
        /// </summary>
        private int Integer0To2pw20Bit2()
        {
            int octet = (int)_lastByte & 0x7F;
            int integ = 0;

            if (octet != 0x7F)
            {
                try
                {
                    integ = Integer1To2pw20Bit2();
                }
                catch (LtException)
                {
                    throw new LtException("Failed to parse FastInfoset. Invalid Encoding of integers 0 To 2^20 type  on the second bit of an octet.");
                }
            }

            return integ;
        }

        /// <summary>
        /// Reads an index from the low six bits. Below 0x20 gives 1 to 32; 0x20 to 0x27 joins three
        /// bits with the next byte and adds 33; 0x28 to 0x2F joins them with two bytes and adds
        /// 2081; 0x30 to 0x37 ignores its own low bits, takes three bytes and adds 526369; anything
        /// else throws. Example: 0x22 then 0x10 gives (2 &lt;&lt; 8 | 16) + 33 = 561.
        /// </summary>
        private int Integer1To2pw20Bit3()
        {
            int octet = (int)_lastByte & 0x3F;
            int integ = 0;

            if (octet < 0x20)
            {
                integ = octet + 1;
            }
            else if ((octet & 0x38) == 0x20)
            {
                integ = (octet & 0x7) << 8;
                integ |= Move();
                integ += 0x21;
            }
            else if ((octet & 0x38) == 0x28)
            {
                integ = (octet & 0x7) << 16;
                integ |= Move() << 8;
                integ |= Move();
                integ += 0x821;
            }
            else if ((octet & 0x38) == 0x30)
            {
                integ = Move() << 16;
                integ |= Move() << 8;
                integ |= Move();
                integ += 0x80821;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid Encoding of integers 1 To 2^20 type  on the third bit of an octet.");
            }

            return integ;
        }

        /// <summary>
        /// Reads an index from the low five bits. Below 0x10 gives 1 to 16; 0x10 to 0x13 joins two
        /// bits with the next byte and adds 17; 0x14 to 0x17 joins them with two bytes and adds
        /// 1041; 0x18 to 0x1B takes three bytes and adds 263185; anything else throws.
        /// </summary>
        private int Integer1To2pw20Bit4()
        {
            int octet = (int)_lastByte & 0x1F;
            int integ = 0;

            if (octet < 0x10)
            {
                integ = octet + 1;
            }
            else if ((octet & 0x1C) == 0x10)
            {
                integ = (octet & 0x3) << 8;
                integ |= Move();
                integ += 0x11;
            }
            else if ((octet & 0x1C) == 0x14)
            {
                integ = (octet & 0x3) << 16;
                integ |= Move() << 8;
                integ |= Move();
                integ += 0x411;
            }
            else if ((octet & 0x1C) == 0x18)
            {
                integ = Move() << 16;
                integ |= Move() << 8;
                integ |= Move();
                integ += 0x40411;
            }
            else
            {
                throw new LtException("Failed to parse FastInfoset. Invalid Encoding of integers 1 To 2^20 type  on the fourth bit of an octet.");
            }

            return integ;
        }

        /// <summary>
        /// True when the buffer starts with the bytes E0 00 00 01. A shorter buffer returns false
        /// before any byte is indexed.
        /// </summary>
        private bool CheckHeader(Byte[] buffer)
        {
            return ((buffer.Length >= 4) &&
                    (buffer[0] == 0xE0) &&
                    (buffer[1] == 0x00) &&
                    (buffer[2] == 0x00) &&
                    (buffer[3] == 0x01));
        }

        /// <summary>
        /// Rejects a length that is negative or larger than the bytes left in the stream, so an
        /// oversized decoded length fails before Move tries to read it.
        /// </summary>
        private int CheckLength(int length)
        {
            Stream stream = _reader.BaseStream;
            if (length < 0 || length > stream.Length - stream.Position)
            {
                throw new LtException("Failed to parse FastInfoset. Unexpected End of File.");
            }
            return length;
        }

        /// <summary>
        /// Tables are 1-based: index 1 is the first entry, and 0 or anything past Count throws.
        /// </summary>
        private T GetEntry<T>(List<T> table, int index)
        {
            if (index < 1 || index > table.Count)
            {
                throw new LtException("Failed to parse FastInfoset. Invalid table index.");
            }
            return table[index - 1];
        }

        /// <summary>
        /// Example: in the 4-bit path, a high nibble of 15 with a 15-character alphabet lands here
        /// and throws.
        /// </summary>
        private char GetAlphabetChar(string alphabet, int index)
        {
            if (index < 0 || index >= alphabet.Length)
            {
                throw new LtException("Failed to parse FastInfoset. Invalid Encoding of Restricted Alphabet character.");
            }
            return alphabet[index];
        }

        /// <summary>
        /// This is the first byte of the most recent Move. Decoders read flags and small values
        /// from it, so the order of reads and decodes matters.
        /// </summary>
        private byte _lastByte;

        /// <summary>
        /// Bit reader state: the code width, the number of unread bits in the current byte, and
        /// those bits.
        /// </summary>
        private int _bitsLen;
        private int _bitsRemainder;
        private byte _bitsLastVal;

        /// <summary>
        /// The qualified name last resolved, either by ReadQName or by an index lookup in
        /// ElementBit2 or AtrributeBit2; it is read when the element or attribute is created.
        /// </summary>
        private string _prefix;
        private string _namespace;
        private string _name;

        /// <summary>
        /// Set when 0xFF closes an element and its parent; the parent clears it.
        /// </summary>
        private bool _popstack;

        /// <summary>
        /// Results of the string-or-index decoders. Only the one named by the returned
        /// EnumStringOrIndex is fresh.
        /// </summary>
        private string _lastString;
        private int _lastValue;

        /// <summary>
        /// The add-to-table flag of the last literal; it changes only on the literal paths.
        /// </summary>
        private bool _addToTable;
        /// <summary>
        /// Indexes that ReadQName fills in for the QNameParts it appends.
        /// </summary>
        private int _prefixIndex;
        private int _namespaceIndex;
        private int _localNameIndex;

        private XmlDocument _xmlDoc;
        private BinaryReader _reader;

        /// <summary>
        /// Open elements; the top is the parent for the next element.
        /// </summary>
        private Stack<XmlElement> _xmlElementStack = new Stack<XmlElement>();

        /// <summary>
        /// These tables grow as literals arrive, and later bytes refer to their entries by 1-based
        /// index through GetEntry.
        /// </summary>
        private List<QNameParts> _attributeNames = new List<QNameParts>();
        private List<string> _attributeValues = new List<string>();
        private List<string> _contentCharacterChunks = new List<string>();
        private List<QNameParts> _elementNames = new List<QNameParts>();

        /// <summary>
        /// The prefix and namespace tables start with the xml entries added by Parse, and the
        /// restricted alphabets start with two alphabets; the local names table starts empty.
        /// </summary>
        private List<string> _localNames = new List<string>();
        private List<string> _namespaceNames = new List<string>();
        private List<string> _prefixNames = new List<string>();
        private List<string> _restrictedAlphabets = new List<string>();
    }
}
