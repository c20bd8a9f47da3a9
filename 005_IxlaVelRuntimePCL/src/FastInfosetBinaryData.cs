/*
 * Converts a byte buffer to and from text, using an encoding code from
 * FastInfosetSerializationContext.Encoding. GetAsString decodes the held bytes into text, treating
 * numeric encodings as big-endian fixed-width values joined by single spaces. SetAsEncodedString
 * replaces the held bytes by parsing a string. Numeric parsing and printing go through
 * Conversions, while HEX and BASE_64 use the BinaryData helpers. For the numeric and boolean
 * encodings the setter parses a single value, while the getter can print several.
 */
using System;
using System.Text;

namespace IxlaVel.Runtime.Standard20
{
    internal class FastInfosetBinaryData : BinaryData
    {

        internal FastInfosetBinaryData() : base()
        {
        }

        internal FastInfosetBinaryData(byte[] data) : base(data)
        {
        }

        internal string GetAsString(int FIEncoding)
        {
            // A null buffer yields an empty string for every encoding, including unknown ones,
            // because this check comes before the switch.
            if (Data == null)
            {
                return "";
            }

            string returnVal = "";

            switch (FIEncoding)
            {
                case (int)FastInfosetSerializationContext.Encoding.HEX:
                    // HEX and BASE_64 return the text forms BinaryData already provides for the
                    // whole buffer.
                    returnVal = HexEncoded;
                    break;

                case (int)FastInfosetSerializationContext.Encoding.BASE_64:
                    returnVal = Base64Encoded;
                    break;

                case (int)FastInfosetSerializationContext.Encoding.B2:
                    {
                        int length = this.Length;
                        // B2 values are two bytes each, so an odd length cannot be split and
                        // throws.
                        if (length % 2 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for SHORT byte encoding.");
                        }

                        byte[] rawData = Data;

                        int rawDataPos = 0;

                        while (true)
                        {
                            byte byte1 = rawData[rawDataPos++];

                            byte byte2 = rawData[rawDataPos++];

                            // Bytes are read big-endian: FF FE gives 0xFFFE, which the short cast
                            // turns into -2.
                            returnVal += Conversions.i2ToString((short)((byte1 << 8) | byte2));
                            // The separator is added only after the end check, so the result has
                            // no trailing space; the 4 bytes 00 01 00 02 give two values separated
                            // by one space.
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.B4:
                    {
                        int length = this.Length;
                        // B4 needs a multiple of four bytes; FLOAT and the eight-byte cases check
                        // their widths the same way.
                        if (length % 4 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for INT byte encoding.");
                        }

                        byte[] rawData = Data;

                        int rawDataPos = 0;

                        while (true)
                        {
                            byte byte1 = rawData[rawDataPos++];

                            byte byte2 = rawData[rawDataPos++];

                            byte byte3 = rawData[rawDataPos++];

                            byte byte4 = rawData[rawDataPos++];

                            // The int shifts build the value big-endian. A first byte of 0x80 or
                            // more sets the sign bit, so 80 00 00 00 gives int.MinValue.
                            returnVal += Conversions.i4ToString(((byte1 << 24) | (byte2 << 16) | (byte3 << 8) | byte4));
                            // Stopping exactly at length relies on the modulus check above, since
                            // each pass consumes four bytes.
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.B8:
                    {
                        int length = this.Length;
                        if (length % 8 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for LONG byte encoding.");
                        }

                        byte[] rawData = Data;

                        int rawDataPos = 0;

                        while (true)
                        {
                            // Each byte is widened to long before shifting, because an int shift
                            // count is taken modulo 32 and shifts of 32 or more would wrap.
                            Int64 val1 = (long)rawData[rawDataPos++] << 56;

                            val1 |= (long)rawData[rawDataPos++] << 48;

                            val1 |= (long)rawData[rawDataPos++] << 40;

                            val1 |= (long)rawData[rawDataPos++] << 32;

                            val1 |= (long)rawData[rawDataPos++] << 24;

                            val1 |= (long)rawData[rawDataPos++] << 16;

                            val1 |= (long)rawData[rawDataPos++] << 8;

                            val1 |= rawData[rawDataPos++];

                            returnVal += Conversions.i8ToString(val1);
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.BOOLEAN_NUMERIC:
                    {
                        int length = this.Length;

                        byte[] rawData = Data;

                        // first byte consists of number bits to skip followed by the first bits
                        int rawDataPos = 0;

                        // The high nibble of the first byte gives the lowest bit position read
                        // from the final byte. The low nibble holds the first four values, read
                        // from bit 3 down to bit 0.
                        byte currentByte = rawData[rawDataPos++];

                        int loopTo = (int)((currentByte & 0xF0) >> 4);

                        // write the first set of bits
                        int i = 3;

                        int maxValues = 0;

                        while (true)
                        {

                            // write each of the values - unless on last byte, then only write upto the fill bits
                            if (rawDataPos == length)
                            {
                                maxValues = loopTo;
                            }

                            while (i >= maxValues)
                            {
                                // Values from the same byte are appended with no separator; a
                                // space is added only when moving to the next byte.
                                returnVal = returnVal + Conversions.booleanToString(Convert.ToBoolean((currentByte >> i) & 0x01));
                                i -= 1;
                            }

                            if (rawDataPos == length)
                            {
                                break;
                            }

                            currentByte = rawData[rawDataPos++];
                            returnVal += " ";

                            // Bytes after the first carry eight values, read from bit 7 down.
                            i = 7;
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.FLOAT:
                    {
                        int length = this.Length;
                        if (length % 4 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for FLOAT byte encoding.");
                        }

                        byte[] rawData = Data;

                        int rawDataPos = 0;

                        while (true)
                        {
                            int val1 = (rawData[rawDataPos++] << 24);

                            val1 |= (rawData[rawDataPos++] << 16);

                            val1 |= (rawData[rawDataPos++] << 8);

                            val1 |= rawData[rawDataPos++];

                            // GetBytes and ToSingle use the same machine byte order, so this
                            // reinterprets the assembled bits as a float whatever the platform's
                            // endianness; 3F 80 00 00 gives 1.0.
                            float fVal1 = BitConverter.ToSingle(BitConverter.GetBytes(val1), 0);

                            returnVal += Conversions.r4ToString(fVal1);
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.DOUBLE:
                    {
                        int length = this.Length;
                        if (length % 8 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for DOUBLE byte encoding.");
                        }

                        byte[] rawData = Data;

                        int rawDataPos = 0;

                        while (true)
                        {
                            Int64 val1 = (long)rawData[rawDataPos++] << 56;

                            val1 |= (long)rawData[rawDataPos++] << 48;

                            val1 |= (long)rawData[rawDataPos++] << 40;

                            val1 |= (long)rawData[rawDataPos++] << 32;

                            val1 |= (long)rawData[rawDataPos++] << 24;

                            val1 |= (long)rawData[rawDataPos++] << 16;

                            val1 |= (long)rawData[rawDataPos++] << 8;

                            val1 |= rawData[rawDataPos++];

                            // Same bit reinterpretation as FLOAT, but over 64 bits into a double.
                            double dVal1 = BitConverter.ToDouble(BitConverter.GetBytes(val1), 0);

                            returnVal += Conversions.r8ToString(dVal1);
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.UUID:
                    {
                        int length = this.Length;
                        // Each 16-byte block is printed as hex through BinaryData.AsHexString,
                        // with blocks separated by single spaces.
                        if (length % 16 != 0)
                        {
                            throw new LtException("Invalid value [" + _data + "] for UUID byte encoding.");
                        }

                        byte[] rawData = Data;

                        byte[] uuidBytes = new byte[16];

                        int rawDataPos = 0;

                        while (true)
                        {
                            // uuidBytes is reused for every block, and each copy overwrites all 16
                            // bytes.
                            Array.Copy(rawData, rawDataPos, uuidBytes, 0, 16);

                            returnVal += BinaryData.AsHexString(uuidBytes);

                            rawDataPos += 16;
                            if (rawDataPos == length)
                            {
                                break;
                            }

                            returnVal += " ";
                        }

                        break;
                    }

                default:
                    // Codes with no case here throw LtException.
                    throw new LtException("Unknown byte encoding.");
            }

            return returnVal;
        }


        internal void SetAsEncodedString(int FIEncoding, string encodedString)
        {
            // Clearing first means an unknown encoding leaves the buffer null when the exception
            // below is thrown.
            _data = null;
            switch (FIEncoding)
            {
                case (int)FastInfosetSerializationContext.Encoding.HEX:
                    _data = BinaryData.FromHexString(encodedString);
                    break;

                case (int)FastInfosetSerializationContext.Encoding.BASE_64:
                    _data = Convert.FromBase64String(encodedString);
                    break;

                // The whole string is parsed as a single value, so B2 always stores exactly two
                // bytes.
                case (int)FastInfosetSerializationContext.Encoding.B2:
                    {
                        _data = new byte[2];
                        short shortValue = Conversions.i2FromString(encodedString, WhitespaceUtils.WhitespaceRule.None);

                        // Written big-endian to match GetAsString: -2 is stored as FF FE.
                        _data[0] = (byte)(shortValue >> 8);
                        _data[1] = (byte)(shortValue & 0xFF);
                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.B4:
                    {
                        _data = new byte[4];
                        int intValue = Conversions.i4FromString(encodedString, WhitespaceUtils.WhitespaceRule.None);

                        _data[0] = (byte)(intValue >> 24);
                        // Casting to byte keeps the low eight bits after each shift, so 256 is
                        // stored as 00 00 01 00.
                        _data[1] = (byte)(intValue >> 16);
                        _data[2] = (byte)(intValue >> 8);
                        _data[3] = (byte)(intValue & 0xFF);
                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.B8:
                    {
                        _data = new byte[8];
                        long longValue = Conversions.i8FromString(encodedString, WhitespaceUtils.WhitespaceRule.None);

                        // The long is split into eight bytes, most significant first, the same
                        // order GetAsString reassembles.
                        _data[0] = (byte)(longValue >> 56);
                        _data[1] = (byte)(longValue >> 48);
                        _data[2] = (byte)(longValue >> 40);
                        _data[3] = (byte)(longValue >> 32);
                        _data[4] = (byte)(longValue >> 24);
                        _data[5] = (byte)(longValue >> 16);
                        _data[6] = (byte)(longValue >> 8);
                        _data[7] = (byte)(longValue & 0xFF);
                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.BOOLEAN_NUMERIC:
                    {
                        _data = new byte[1];
                        // A single boolean becomes one byte whose high nibble 3 marks bits 2 to 0
                        // as fill, leaving bit 3 as the value; GetAsString reads 0x38 back as true
                        // and 0x30 as false.
                        if (Conversions.booleanFromString(encodedString, WhitespaceUtils.WhitespaceRule.None))
                        {
                            _data[0] = (byte)0x38;
                        }
                        else
                        {
                            _data[0] = (byte)0x30;
                        }

                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.FLOAT:
                    {
                        _data = new byte[4];
                        // The float's bits are reinterpreted as an int in machine order and then
                        // written big-endian; 1.0 becomes 3F 80 00 00.
                        int intValue = BitConverter.ToInt32(BitConverter.GetBytes(Conversions.r4FromString(encodedString, WhitespaceUtils.WhitespaceRule.None)), 0);

                        _data[0] = (byte)(intValue >> 24);
                        _data[1] = (byte)(intValue >> 16);
                        _data[2] = (byte)(intValue >> 8);
                        _data[3] = (byte)(intValue & 0xFF);
                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.DOUBLE:
                    {
                        _data = new byte[8];
                        // Same approach over 64 bits for a double, written most significant byte
                        // first.
                        long longValue = BitConverter.ToInt64(BitConverter.GetBytes(Conversions.r8FromString(encodedString, WhitespaceUtils.WhitespaceRule.None)), 0);

                        _data[0] = (byte)(longValue >> 56);
                        _data[1] = (byte)(longValue >> 48);
                        _data[2] = (byte)(longValue >> 40);
                        _data[3] = (byte)(longValue >> 32);
                        _data[4] = (byte)(longValue >> 24);
                        _data[5] = (byte)(longValue >> 16);
                        _data[6] = (byte)(longValue >> 8);
                        _data[7] = (byte)(longValue & 0xFF);
                        break;
                    }

                case (int)FastInfosetSerializationContext.Encoding.UUID:
                    // UUID text uses the same hex parsing as HEX.
                    _data = BinaryData.FromHexString(encodedString);
                    break;

                case (int)FastInfosetSerializationContext.Encoding.CDATA:
                    {
                        UTF8Encoding enc = new UTF8Encoding();
                        // CDATA text is stored as its UTF-8 bytes.
                        _data = enc.GetBytes(encodedString);
                        break;
                    }

                default:
                    throw new LtInvalidParamException("Unknown encoding type");
            }
        }
    }
}
