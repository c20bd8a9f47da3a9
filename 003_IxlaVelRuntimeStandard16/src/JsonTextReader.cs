/*
 * Parses JSON text from a TextReader by recursive descent with one character of lookahead, and
 * reports each token as a call on _jsonHandler, whose own inner handler does the real work.
 * ConvertJsonToXml wires a reader to a JsonReaderToXmlHandler that writes into an XmlTextWriter,
 * copies the options from the context, runs Read and returns the collected text. Each value reader
 * consumes its token and then advances, so that _lastRead holds the character after it (whitespace
 * skipped) or _eof is set; callers rely on this to check separators and terminators. _lineNumber
 * and _charPosition exist only to place error messages, and nesting is capped by _depthLimit.
 */
using System;
using System.Text;
using System.Globalization;

namespace IxlaVel.Runtime.Standard20
{

    /// <summary>
    /// A Json parser that can be used to read JSON from an <see cref="IO.TextReader"/>
    /// and direct the results to an <see cref="IJsonReaderHandler"/>.
    /// </summary>
    internal class JsonTextReader
    {
        /// <summary>
        /// Convert JSON to XML.
        /// </summary>
        /// <param name="reader">The JSON data reader.</param>
        /// <param name="context">The serialization context.</param>
        /// <returns>The XML document as a string.</returns>
        internal static string ConvertJsonToXml(System.IO.TextReader reader, SerializationContext context) 
        {

            // The writer buffers all output; its TextWriter is read once parsing has finished.
            XmlTextWriter xtw = new XmlTextWriter();

            JsonTextReader jtr = new JsonTextReader();

            // The error path provider is the reader's default handler, so error messages built by
            // the XML handler use the same path as the parser's own errors. It exists from
            // construction, so it can be fetched before the inner handler is set.
            JsonReaderToXmlHandler h = new JsonReaderToXmlHandler(xtw, context.JsonContext.SupportRoundtrip, jtr.ErrorPathProvider);


            // Every event goes to _jsonHandler first, which is given h as its inner handler.
            jtr.SetJsonReaderHandler(h);

            // The constructor is private, so options are set straight on the fields; they must be
            // in place before Read starts.
            jtr._allowComments = context.JsonContext.AllowComments;
            jtr._rootElementName = context.JsonContext.RootElementName;
            jtr._reader = reader;
            // Malformed input throws LtValidationException out of Read, and no text is returned.
            jtr.Read();
            return xtw.TextWriter.ToString();

        }

        
        /// <summary>
        /// Receives every parse event and also supplies the Path used in every
        /// LtValidationException thrown here.
        /// </summary>
        private JsonReaderDefaultHandler _jsonHandler;

        private System.IO.TextReader _reader;
        private bool _allowComments;
        private string _rootElementName;
        /// <summary>
        /// The single lookahead character that every parsing method inspects and the readers
        /// advance.
        /// </summary>
        private char _lastRead;
        /// <summary>
        /// Set when the reader runs out and never cleared, so one instance parses a single
        /// document.
        /// </summary>
        private bool _eof;

        /// <summary>
        /// Line numbers start at 1 and the position restarts at 0 after each newline; both are used
        /// only in messages.
        /// </summary>
        private int _lineNumber;
        private int _charPosition;

        /// <summary>
        /// ReadValue increments depth on entry, so the top-level value is at depth 1 and a value at
        /// depth 101 throws.
        /// </summary>
        private int _depthLimit = 100;


        /// <summary>
        /// Constructor.
        /// </summary>
        private JsonTextReader()
        {
            _jsonHandler = new JsonReaderDefaultHandler();
        }


        /// <summary>
        /// Set the handler that will be called as the parser encounters 
        /// various entities in the JSON string.
        /// </summary>
        /// <param name="handler">The JSON handler.</param>
        internal void SetJsonReaderHandler(IJsonReaderHandler handler)
        {
            _jsonHandler.SetInnerHandler(handler);
        }
  
        internal IErrorPathProvider ErrorPathProvider
        {
            get
            { return _jsonHandler; }
        }
        

        internal void Read()
        {

            _lineNumber = 1;
            _charPosition = 0;

            // Must come first; the XML handler creates its element and array stacks in
            // ReadStartDocument.
            _jsonHandler.ReadStartDocument();

            // A root element name wraps the input as if it were {"name": value}: a synthetic
            // object start and name come before the parsed value and an object end after it.
            if (_rootElementName != null && _rootElementName.Length > 0)
            {
                _jsonHandler.ReadStartObject();
                _jsonHandler.ReadName(_rootElementName);
            }

            // Primes the lookahead. Input that is empty, or only whitespace and comments, skips
            // ReadValue and yields just the document start and end events.
            if (ReadNextChar(true))
            {
                ReadValue(0);
            }

            if (_rootElementName != null && _rootElementName.Length > 0)
            {
                _jsonHandler.ReadEndObject();
            }

            _jsonHandler.ReadEndDocument();


        }

        /// <summary>
        /// Returns false at end of input. With the flag set it skips whitespace and, when allowed,
        /// comments; a newline is always consumed here for line counting and never stored in
        /// _lastRead, even when whitespace is kept.
        /// </summary>
        private bool ReadNextChar(bool checkForCommentsAndWhitespace)
        {
            int i;
            for ( ; ; )
            {
                i = _reader.Read();
                // The position is bumped even for the read that reports end of input.
                _charPosition++;

                if (i == -1) // EOF
                {
                    _eof = true;
                    return false;
                }
                else if ((char)i == '\n')
                {
                    _lineNumber++;
                    _charPosition = 0;
                }
                else if (!checkForCommentsAndWhitespace || !Char.IsWhiteSpace((Char)i))
                {
                    break;
                }
            }

            _lastRead = (char)i;

            // Comments are only looked for when whitespace is skipped, so scanning inside strings
            // and numbers never treats '/' as a comment start.
            if (checkForCommentsAndWhitespace && _allowComments)
            {
                // SkipComments can end at end of input, so _eof is checked again before reporting
                // success.
                SkipComments();
                if (_eof)
                {
                    return false;
                }

            }


            return true;
        }


        /// <summary>
        /// Reads exactly the given count for fixed-length tokens; a short read sets _eof and
        /// returns null. Newlines inside this block are not counted in _lineNumber.
        /// </summary>
        private char[] ReadNextChars(int chars)
        {
            char[] chs = new char[chars];

            int i = _reader.Read(chs, 0, chars);

            _charPosition += i;

            if (i < chars)
            {
                _eof = true;
                return null;
            }

            // Keeping the last char in _lastRead lets the caller continue scanning straight after
            // the block.
            _lastRead = chs[i - 1];
            return chs;
        }


        /// <summary>
        /// Entered with '/' in _lastRead; Peek decides between a line comment, a block comment, or
        /// neither. In the last case '/' is left in _lastRead and the caller rejects it as an
        /// unexpected character.
        /// </summary>
        private void SkipComments()
        {
            if (_lastRead == '/')
            {
                int i = _reader.Peek();
                if ((char)i == '/') // single line comment
                {
                    // The second '/' is consumed here, then everything up to and including the
                    // next newline.
                    i = _reader.Read(); // a comment has been found so read from the Reader to clear the Peek()
                    _charPosition++;

                    do
                    {
                        i = _reader.Read();
                        _charPosition++;
                        if (i == -1) // EOF
                        {
                            _eof = true;
                            return;
                        }

                    } while ((char)i != '\n');

                    // The newline was read directly from the reader rather than through
                    // ReadNextChar, so the line count is updated here.
                    _lineNumber++;
                    _charPosition = 0;
                }
                else if (i == '*') // multi-line comment 
                {
                    _reader.Read(); // a comment has been found so read from the Reader to clear the Peek()
                    _charPosition++;
                   
                    while (true)
                    {
                        // Whitespace is kept here so every character is tested; ReadNextChar still
                        // counts newlines and sets _eof, which the calling ReadNextChar then
                        // checks.
                        if (!ReadNextChar(false))
                        {
                            return; // EOF
                        }

                        if (_lastRead == '*')
                        {
                            i = _reader.Peek();
                            if ((char)i == '/')
                            {
                                break;
                            }
                        }

                    }

                    // Consumes the closing '/' that was only peeked.
                    _reader.Read();
                    _charPosition++;
                }
                else
                {
                    return;
                }


                // Advances to the next significant character; if that starts another comment, this
                // call skips it too, so consecutive comments are all passed over.
                ReadNextChar(true); // read to the next char

            }
        }


        /// <summary>
        /// Chooses the value kind from its first character, which must already be in _lastRead;
        /// literals are matched on their first letter and then checked in full.
        /// </summary>
        private void ReadValue(int depth)
        {
            
            // The check runs before anything is read, so a too-deep value throws before any
            // handler events for it.
            if (++depth > _depthLimit)
            {
                throw new LtValidationException( String.Format("JSON exceeded depth limit at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
              

            if (_lastRead == '{')
            {
                // Start and end events bracket the contents, so the handler sees the nesting even
                // when the object or array is empty.
                _jsonHandler.ReadStartObject();
                ReadObject(depth);
                _jsonHandler.ReadEndObject();
            }
            else if (_lastRead == '[')
            {
                _jsonHandler.ReadStartArray();
                ReadArray(depth);
                _jsonHandler.ReadEndArray();
            }
            else if (_lastRead == '\"')
            {
                // ReadString returns the unescaped text and has already advanced past the closing
                // quote.
                string s = ReadString();
                _jsonHandler.ReadString(s);
            }
            else if (_lastRead == 'n')
            {
                ReadNull();
                _jsonHandler.ReadNull();
            }
            else if (_lastRead == 't')
            {
                ReadTrue();
                _jsonHandler.ReadBool(true);
            }
            else if (_lastRead == 'f')
            {
                ReadFalse();
                _jsonHandler.ReadBool(false);
            }
            else if ((_lastRead >= '0' && _lastRead <= '9') || _lastRead == '-')
            {
                string s = ReadNumber();
                _jsonHandler.ReadNumber(s);

            }
            else
            {
                throw new LtValidationException( String.Format("Expected Value '{{', '[', '\"', '0-9', '-', 'true', 'false' or 'null', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
            }

            // Only the top-level value checks for trailing data: for "1 2", ReadNumber skips the
            // space and leaves '2' with _eof unset, so this throws.
            if (depth == 1 && !_eof)
            {
                throw new LtValidationException( String.Format("Unexpected data at end of file, , found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
            }
            
        }

        /// <summary>
        /// Entered with '[' in _lastRead; "[]" produces no values. After each value the next
        /// character must be ',' or ']', so "[1,]" reaches ReadValue with ']' and fails as an
        /// unexpected value.
        /// </summary>
        private void ReadArray(int depth)
        {
            
            // assume we are called after the first array character is consumed (the array start)

            if (!ReadNextChar(true))
            {
                throw new LtValidationException(String.Format( "Unexpected End of File. Expected Array terminator character ']' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }

            if (_lastRead != ']')
            {
                while (true)
                {
                  
                    ReadValue(depth);
                    
                    // End of input right after an element means the closing ']' never came.
                    if (_eof)
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Array terminator character ']' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    if (_lastRead == ']')
                    {
                        break;
                    }

                    if (_lastRead != ',')
                    {
                        throw new LtValidationException(String.Format("Expected Array separator character ',', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    if (!ReadNextChar(true))
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Array terminator character ']' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }
                }
            }

            // Consumes ']' and advances; at the end of the document this sets _eof, which the
            // depth-1 check in ReadValue relies on.
            ReadNextChar(true); // finished, read to the next char                 
        }

        /// <summary>
        /// Entered with '{' in _lastRead; each member is a quoted name, ':' and a value, with ','
        /// between members and '}' at the end.
        /// </summary>
        private void ReadObject(int depth)
        {

            // assume we are called after the first object character is consumed (the object start)

            
            if (!ReadNextChar(true))
            {
                throw new LtValidationException(String.Format("Unexpected End of File. Expected Object terminator character '}}' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }

            if (_lastRead != '}')
            {
                while (true)
                {
                   
                    if (_lastRead != '\"')
                    {
                        throw new LtValidationException(String.Format("Expected quotation mark character '\"' before Name, found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                    }
                    string s = ReadString();
                    // The name is reported before its value is parsed, so the handler knows which
                    // element the value belongs to.
                    _jsonHandler.ReadName(s);

                    if (_eof)
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Object Name/Value separator character ':' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    // ReadString has already skipped whitespace after the name, so the ':' is
                    // expected straight away.
                    if (_lastRead != ':')
                    {
                        throw new LtValidationException(String.Format("Expected Object Name/Value separator character ':', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    if (!ReadNextChar(true))
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Object Value at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    // Nested values are read at the same depth argument, and ReadValue adds one on
                    // entry.
                    ReadValue(depth);
                    
                    if (_eof)
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Object terminator character '}}' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    if (_lastRead == '}')
                    {
                        break;
                    }

                    if (_lastRead != ',')
                    {
                        throw new LtValidationException(String.Format("Expected Object separator character ',', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                    }

                    if (!ReadNextChar(true))
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected Object terminator character '}}' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }
                }
            }

            ReadNextChar(true); // finished, so read to the next char                 
        }

        /// <summary>
        /// The 'n' is already in _lastRead, so only the remaining three letters are read. The
        /// character after them is not checked here; in "nullx" the 'x' becomes the lookahead and
        /// the caller rejects it as a separator.
        /// </summary>
        private void ReadNull()
        {
            
            char[] data = ReadNextChars(3);
            if (data == null)
            {
                throw new LtValidationException(String.Format("Unexpected End of File. Expected value 'null' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            if (data[0] != 'u' || data[1] != 'l' || data[2] != 'l')
            {
                throw new LtValidationException(String.Format("Expected 'null' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            
            ReadNextChar(true);
        }

        /// <summary>
        /// As with null, the leading 't' is already consumed and three more letters are checked.
        /// </summary>
        private void ReadTrue()
        {
            char[] data = ReadNextChars(3);
            if (data == null)
            {
                throw new LtValidationException(String.Format("Unexpected End of File. Expected value 'true' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            if (data[0] != 'r' || data[1] != 'u' || data[2] != 'e')
            {
                throw new LtValidationException(String.Format("Expected 'true' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            ReadNextChar(true);
        }

        /// <summary>
        /// 'f' is already in _lastRead, so four more letters complete "false".
        /// </summary>
        private void ReadFalse()
        {
            char[] data = ReadNextChars(4);
            if (data == null)
            {
                throw new LtValidationException(String.Format("Unexpected End of File. Expected value 'false' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            if (data[0] != 'a' || data[1] != 'l' || data[2] != 's' || data[3] != 'e')
            {
                throw new LtValidationException(String.Format("Expected 'false' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
            }
            
            ReadNextChar(true);
        }

        /// <summary>
        /// The digits are returned as text, unconverted, and are scanned with whitespace kept, so a
        /// space ends the number.
        /// </summary>
        private string ReadNumber()
        {
            // Read thru a number : -?(0|[1-9][0-9]*)(\.[0-9]+)?([eE][+-]?[0-9]+)?
            // Known as the JSON Number data type.

            StringBuilder sb = new StringBuilder();
            
            if (_lastRead == '-')
            {
                sb.Append(_lastRead);
                
                if (!ReadNextChar(false))
                {
                    throw new LtValidationException(String.Format("Unexpected End of File. Expected a number at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                }
            }

            // A leading zero takes no further digits: for "012" the result is "0" and '1' is left
            // as the lookahead, which the caller rejects.
            if (_lastRead == '0')
            {
                sb.Append(_lastRead);
                ReadNextChar(false);

            }
            else if (_lastRead >= '1' && _lastRead <= '9')
            {
                sb.Append(_lastRead);
                while (true)
                {
                    if (!ReadNextChar(false) || _lastRead < '0' || _lastRead > '9')
                    {
                        break;
                    }
                    sb.Append(_lastRead); // 0 to 9
                }
            }
            else
            {
                throw new LtValidationException(String.Format("Expected a digit '0' to '9', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
            }



            // At end of input _lastRead still holds the last digit, so _eof is tested before
            // looking for a fraction or exponent.
            if (!_eof && _lastRead == '.')
            {
                sb.Append(_lastRead); // '.'

                if (!ReadNextChar(false))
                {
                    throw new LtValidationException(String.Format("Unexpected End of File. Expected a digit '0' to '9' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                }
                if (_lastRead >= '0' && _lastRead <= '9')
                {
                    sb.Append(_lastRead); // 0 to 9
                }
                else
                {
                    throw new LtValidationException(String.Format("Expected a digit '0' to '9', found '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                }
                while (true)
                {
                    if (!ReadNextChar(false) || _lastRead < '0' || _lastRead > '9')
                    {
                        break;
                    }
                    sb.Append(_lastRead); // 0 to 9
                }

            }

            // For "1.5e-3" the integer, fraction, exponent mark, sign and exponent digit are
            // appended in turn, giving back "1.5e-3".
            if (!_eof && (_lastRead == 'e' || _lastRead == 'E'))
            {
                sb.Append(_lastRead);

                if (!ReadNextChar(false))
                {
                    throw new LtValidationException(String.Format("Unexpected End of File. Expected '+', '-' or a number at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                }
                if (_lastRead == '+' || _lastRead == '-')
                {
                    sb.Append(_lastRead);
                    if (!ReadNextChar(false))
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected a number at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }
                }
                if (_lastRead >= '0' && _lastRead <= '9')
                {
                    sb.Append(_lastRead); // 0 to 9
                }
                else
                {
                    throw new LtValidationException(String.Format("Unexpected End of File. Expected a digit '0' to '9' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                }

                while (true)
                {
                    if (!ReadNextChar(false) || _lastRead < '0' || _lastRead > '9')
                    {
                        break;
                    }
                    sb.Append(_lastRead); // 0 to 9
                }
            }

            // Only whitespace needs an extra advance; any other character, such as ',' in "1,2",
            // is already the next token.
            if (Char.IsWhiteSpace(_lastRead))
            {
                ReadNextChar(true);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Entered with the opening quote in _lastRead; characters are read one at a time until an
        /// unescaped quote, with escape sequences replaced by the characters they stand for.
        /// </summary>
        private string ReadString()
        {
            
            StringBuilder sb = new StringBuilder();

            bool endQuotationFound = false;
            while (!endQuotationFound)
            {
                if (!ReadNextChar(false))
                {
                    throw new LtValidationException(String.Format("Unexpected End of File. Expected string value at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                }
                // A backslash consumes the following character as the escape code; any code not
                // listed below throws.
                if (_lastRead == '\\')
                {
                    // Have found an Escape Character
                    if (!ReadNextChar(false))
                    {
                        throw new LtValidationException(String.Format("Unexpected End of File. Expected string value at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                    }
                    if (_lastRead == '\"')
                    {
                        sb.Append('\"');
                        continue;
                    }
                    if (_lastRead == '\\')
                    {
                        sb.Append('\\');
                        continue;
                    }
                    if (_lastRead == '/')
                    {
                        sb.Append('/');
                        continue;
                    }
                    if (_lastRead == 'b')
                    {
                        const Char BACKSPACE = (Char)8;
                        sb.Append(BACKSPACE);
                        continue;
                    }
                    if (_lastRead == 'f')
                    {
                        const Char FORMFEED = (Char)12;
                        sb.Append(FORMFEED);
                        continue;
                    }
                    if (_lastRead == 'n')
                    {
                        sb.Append('\n');
                        continue;
                    }
                    if (_lastRead == 'r')
                    {
                        sb.Append('\r');
                        continue;
                    }
                    if (_lastRead == 't')
                    {
                        sb.Append('\t');
                        continue;
                    }
                    if (_lastRead == 'u')
                    {

                        char[] chars = ReadNextChars(4);

                        if (chars == null)
                        {
                            throw new LtValidationException(String.Format("Unexpected End of File. Expected 4 hexadecimal digits'\\uxxxx' at line {0}, position {1}.", _lineNumber, _charPosition), _jsonHandler.Path);
                        }

                        char c = (char)int.Parse(new string(chars), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        sb.Append(c);

                        continue;
                    }

                    throw new LtValidationException(String.Format("Invalid Escape Character '{0}' at line {1}, position {2}.", _lastRead, _lineNumber, _charPosition), _jsonHandler.Path);
                }
                if (_lastRead == '\"')
                {
                    // The closing quote ends the string; advancing past it skips whitespace and
                    // comments so callers see the next separator at once.
                    endQuotationFound = true;
                    ReadNextChar(true); // Have found the closing quote, so read to the first none whitespace char.
                    return sb.ToString();
                }
                sb.Append(_lastRead);
            }
            return sb.ToString();
        }

        
    }
}
