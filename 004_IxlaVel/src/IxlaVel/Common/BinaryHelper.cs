using System;
using System.IO;
using Enum = System.Enum;

namespace IxlaVel.Common
{
    public static class BinaryHelper
    {
        public static readonly byte[] EmptyArray = new byte[0];

        public static readonly char[] HEXChars = "0123456789ABCDEF".ToCharArray();

        /// <summary>
        /// Bit 0 is the least significant: 0x05 has bits 0 and 2 set.
        /// </summary>
        public static bool GetBit(this byte b, int bitNumber)
        {
            return (b & (1 << bitNumber)) != 0;
        }

        /// <summary>
        /// Copies length bytes starting at offset into a new array; Array.Copy throws if the range
        /// runs past the end.
        /// </summary>
        public static byte[] SubBlock(this byte[] data, int offset, int length)
        {
            var result = new byte[length];
            Array.Copy(data, offset, result, 0, length);
            return result;
        }

        /// <summary>
        /// Copies the first length bytes into a new array.
        /// </summary>
        public static byte[] SubBlock(this byte[] data, int length)
        {
            var result = new byte[length];
            Array.Copy(data, 0, result, 0, length);
            return result;
        }

        /// <summary>
        /// This method replaces find with replace in a byte array and returns the new byte array.
        /// This method does not change the input array
        /// </summary>
        public static byte[] Replace(this byte[] src, byte[] find, byte[] replace)
        {
            // With no match the input array itself is returned, not a copy; otherwise a new array
            // is built. The extra 1024 bytes are only a growth hint.
            var ms = new MemoryStream(src.Length + 1024);

            int previousInd = 0;

            int ind = src.IndexOf(find, 0);
            if (ind == -1)
                return src;

            // Matches do not overlap, because scanning resumes after each replaced block. For
            // example, {1,2,1,2} with find {1,2} and replace {9} gives {9,9}.
            while (ind != -1)
            {
                ms.Write(src, previousInd, ind - previousInd);
                ms.Write(replace, 0, replace.Length);
                previousInd = ind + find.Length;
                ind = src.IndexOf(find, previousInd);
            }

            ms.Write(src, previousInd, src.Length - previousInd);

            return ms.ToArray();
        }

        /// <summary>
        /// Returns the first index at or after startIndex where find occurs, or -1. find must not
        /// be empty, since find[0] is read for the first byte.
        /// </summary>
        public static int IndexOf(this byte[] data, byte[] find, int startIndex)
        {
            int findIndex = 0;
            // returnIndex always sits one before the current candidate start.
            int returnIndex = startIndex - 1;
            for (int i = startIndex; i < data.Length; i++)
            {
                if (data[i] == find[findIndex])
                {
                    findIndex++;
                    if (findIndex >= find.Length)
                        return returnIndex + 1;
                    continue;
                }
                // After a partial match fails, scanning restarts one past the candidate start.
                // This is why overlapping prefixes are still found: {1,1,2} in {1,1,1,2} returns
                // 1.
                if (findIndex > 0)
                {
                    i = returnIndex + 1;
                    returnIndex = i;
                    findIndex = 0;
                }
                else
                {
                    returnIndex = i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The same reference, including both null, counts as equal; one null or differing lengths
        /// does not.
        /// </summary>
        public static bool IsEqual(byte[] a, byte[] b)
        {
            if (a == b)
                return true;
            if (a == null || b == null)
                return false;

            if (a.Length != b.Length)
                return false;

            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Null arrays never count as equal here, even when both are null. Either range running
        /// past its array returns false rather than throwing. A zero count with both offsets in
        /// range gives true.
        /// </summary>
        public static bool IsEqual(byte[] a, int offsetA, byte[] b, int offsetB, int bytesToCompare)
        {
            if (a == null || b == null)
                return false;

            // need to test that there is enough space in  both arrays..
            if (a.Length - offsetA < bytesToCompare)
                return false;

            if (b.Length - offsetB < bytesToCompare)
                return false;

            for (int i = 0; i < bytesToCompare; i++)
            {
                if (a[i + offsetA] != b[i + offsetB])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Outputs a Hex Dump of byte[]
        /// Bytes below 32 are shown as '·' in the text column.
        /// </summary>
        public static string HexDump(this byte[] bytes)
        {
            // Each line holds the offset as 8 hex digits and 3 spaces, then 16 hex pairs, then 16
            // text characters. A short last line is padded with spaces.
            if (bytes == null) return "<null>";
            int bytesLength = bytes.Length;

            char[] HexChars = "0123456789ABCDEF".ToCharArray();

            // Hex starts at column 11 and text at 11 + 48 + 1 = 60, so a line is 76 characters
            // plus the newline.
            int firstHexColumn =
                8 // 8 characters for the address
                + 3; // 3 spaces

            int firstCharColumn = firstHexColumn
                                  + 16*3 // - 16 bytes of hex + 2 spaces
                                  + 1; // + 1 more space to separate byte hex from ascii

            int lineLength = firstCharColumn
                             + 16 // + 16 bytes of ascii
                             + Environment.NewLine.Length; // + Length of a new line

            // One line buffer is reused for every row. Every column that gets written is rewritten
            // on each row, so nothing carries over from the previous row.
            char[] line = (new string(' ', lineLength - Environment.NewLine.Length) + Environment.NewLine).ToCharArray();
            // Rounds up, so 17 bytes need 2 lines.
            int expectedLines = (bytesLength + 15)/16;

            var result = new System.Text.StringBuilder((int) expectedLines*lineLength);

            for (int i = 0; i < bytesLength; i += 16)
            {
                line[0] = HexChars[(i >> 7*4) & 0x0F];
                line[1] = HexChars[(i >> 6*4) & 0x0F];
                line[2] = HexChars[(i >> 5*4) & 0x0F];
                line[3] = HexChars[(i >> 4*4) & 0x0F];
                line[4] = HexChars[(i >> 3*4) & 0x0F];
                line[5] = HexChars[(i >> 2*4) & 0x0F];
                line[6] = HexChars[(i >> 1*4) & 0x0F];
                line[7] = HexChars[(i >> 0*4) & 0x0F];

                int hexColumn = firstHexColumn;
                int charColumn = firstCharColumn;

                for (int j = 0; j < 16; j++)
                {
                    if (i + j >= bytesLength)
                    {
                        line[hexColumn] = ' ';
                        line[hexColumn + 1] = ' ';
                        line[charColumn] = ' ';
                    }
                    else
                    {
                        byte b = bytes[i + j];
                        line[hexColumn] = HexChars[(b >> 4) & 0x0F];
                        line[hexColumn + 1] = HexChars[b & 0x0F];
                        // Bytes from 127 up are cast straight to the char with the same code.
                        line[charColumn] = (b < 32 ? '·' : (char) b);
                    }
                    // One extra space after the 8th byte splits the row into two halves.
                    hexColumn += ((j == 7) ? 4 : 3);
                    charColumn += 1;
                }
                result.Append(line);
            }
            return result.ToString();
        }

        /// <summary>
        /// Reads bin.Length first, so a null bin throws NullReferenceException.
        /// </summary>
        public static string HexEncode(this byte[] bin, string preHexChar = null, string postHexChar = null,
            string separator = null)
        {
            return HexEncode(bin, 0, bin.Length, preHexChar, postHexChar, separator);
        }

        /// <summary>
        /// Each byte becomes preHexChar, two uppercase digits, then postHexChar. separator is added
        /// before every byte but the first one written. For example, {0x1A, 0xFF} with "0x" and ","
        /// gives "0x1A,0xFF".
        /// </summary>
        public static string HexEncode(this byte[] bin, int startOffset, int length, string preHexChar = null,
            string postHexChar = null, string separator = null)
        {
            if (startOffset > bin.Length)
                throw new ArgumentOutOfRangeException("startOffset", "Must be within the byte array");
            if ((startOffset + length) > bin.Length)
                throw new ArgumentOutOfRangeException("length", "startOffset + length must be within the byte array");

            // Capacity is only an initial size hint.
            var hexString = new System.Text.StringBuilder(bin.Length*2);
            var max = startOffset + length;
            for (int i = startOffset; i < max; i++)
            {
                if (separator != null && i > startOffset) hexString.Append(separator);
                if (preHexChar != null) hexString.Append(preHexChar);
                hexString.Append(HEXChars[bin[i] >> 4]);
                hexString.Append(HEXChars[bin[i] & 0xf]);
                if (postHexChar != null) hexString.Append(postHexChar);
            }
            return hexString.ToString();
        }

        /// <summary>
        /// Non-hex characters throw the FormatException built by TryHexDecode. Argument errors,
        /// such as an odd length, throw directly.
        /// </summary>
        public static byte[] HexDecode(this string s)
        {
            var chars = s.ToCharArray();
            byte[] bin;
            Exception ex;

            if (TryHexDecode(chars, 0, chars.Length, out bin, out ex))
                return bin;

            throw ex;
        }

        public static bool TryHexDecode(this string s, out byte[] binaryData, out Exception ex)
        {
            var chars = s.ToCharArray();
            return TryHexDecode(chars, 0, chars.Length, out binaryData, out ex);
        }

        /// <summary>
        /// Converts a hex string (e.g. "110001012AFC") into a byte array
        /// The output array is half the length of the character array.
        /// </summary>
        /// <param name="chars">The Char[] array to HexDecode.</param>
        /// <param name="offset">Offset within the array</param>
        /// <param name="charLength">The number of characters to decode</param>
        /// <param name="binaryData">The byte[] to write the HexDecoded data</param>
        /// <param name="ex">The exception generated if false is returned. Otherwise undefined.</param>
        /// <returns>False if the string parameter is invalid, otherwise true</returns>
        public static bool TryHexDecode(char[] chars, int offset, int charLength, out byte[] binaryData, out Exception ex)
        {
            // Argument problems, including an odd charLength, throw; only a non-hex character
            // returns false. For example, "1A2B" decodes to {0x1A, 0x2B}.
            if (chars == null)
                throw new ArgumentNullException("chars");
            if (offset > chars.Length)
                throw new ArgumentOutOfRangeException("offset", "offset must be less that number of chars in string");
            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset", "offset must be greater than or equal to 0");

            if (charLength%2 != 0)
                throw new FormatException("the string must be an even number of characters long");
            if (offset + charLength > chars.Length)
                throw new ArgumentOutOfRangeException("charLength", "offset + charLength is greater than chars.Length");

            binaryData = new byte[charLength/2];
            ex = null;

            int i = 0;
            int invalidIndex = -1;
            // Each pair is read as high nibble then low nibble, so "2F" gives 0x2F, which is 47.
            for (; i < charLength; i += 2)
            {
                int highNibble = GetHexValue(chars[offset + i]);
                if (highNibble < 0)
                {
                    invalidIndex = i;
                    break;
                }

                int lowNibble = GetHexValue(chars[offset + i + 1]);
                if (lowNibble < 0)
                {
                    invalidIndex = i + 1;
                    break;
                }

                binaryData[i/2] = (byte) ((highNibble << 4) | lowNibble);
            }

            if (invalidIndex < 0)
                return true;

            // The reported index is the start of the failing pair, counted from offset, followed
            // by up to 50 characters of the input.
            ex =
                new FormatException(string.Format("Invalid hex string. Value at index {0} is invalid [{1}]", i,
                    new string(chars, offset + invalidIndex, Math.Min(50, charLength - invalidIndex))));
            // binaryData is null whenever false is returned.
            binaryData = null;
            return false;
        }

        /// <summary>
        /// Returns -1 for anything outside 0-9, a-f and A-F.
        /// </summary>
        private static int GetHexValue(char c)
        {
            if (c >= '0' && c <= '9')
                return c - '0';
            if (c >= 'a' && c <= 'f')
                return c - 'a' + 10;
            if (c >= 'A' && c <= 'F')
                return c - 'A' + 10;
            return -1;
        }

        /// <summary>
        /// Accepts upper and lower case; any other character throws ArgumentOutOfRangeException.
        /// </summary>
        public static byte HexDecode(this char c)
        {
            switch (c)
            {
                case 'a':
                    return 10;
                case 'b':
                    return 11;
                case 'c':
                    return 12;
                case 'd':
                    return 13;
                case 'e':
                    return 14;
                case 'f':
                    return 15;
                case '0':
                    return 0;
                case '1':
                    return 1;
                case '2':
                    return 2;
                case '3':
                    return 3;
                case '4':
                    return 4;
                case '5':
                    return 5;
                case '6':
                    return 6;
                case '7':
                    return 7;
                case '8':
                    return 8;
                case '9':
                    return 9;
                case 'A':
                    return 10;
                case 'B':
                    return 11;
                case 'C':
                    return 12;
                case 'D':
                    return 13;
                case 'E':
                    return 14;
                case 'F':
                    return 15;
                default:
                    throw new ArgumentOutOfRangeException("char", "Only chars in the range 0-9,a-f,A-F are allowed");
            }
        }

        /// <summary>
        /// ToArray copies all contents regardless of position. A MemoryStream input is rewound as a
        /// side effect.
        /// </summary>
        public static byte[] ReadStream(Stream stream)
        {
            var ms = ReadToMemoryStream(stream);
            return ms.ToArray();
        }

        /// <summary>
        /// A MemoryStream input is returned as the same instance, rewound to 0. Any other stream is
        /// read from its current position to the end into a new MemoryStream.
        /// </summary>
        public static MemoryStream ReadToMemoryStream(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            if (stream is MemoryStream)
            {
                stream.Position = 0;
                return stream as MemoryStream;
            }

            if (stream.CanSeek)
            {
                long capacity = stream.Length;
            }
            var memStream = new MemoryStream();

            // Reads in 64 KiB chunks until Read returns 0.
            var buffer = new byte[65536];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                memStream.Write(buffer, 0, read);
            memStream.Position = 0;
            // Trims the buffer to the data length, so GetBuffer returns exactly the bytes read.
            memStream.Capacity = (int) memStream.Length;
            return memStream;
        }

        #region BOOL EXTENSIONS FUNCTIONS

        /// <summary>
        /// Determines if a bool is either null or false
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool IsNullOrFalse(this bool? b)
        {
            if (b.HasValue)
                return b.Value == false;
            else
                return true;
        }

        /// <summary>
        /// Determines if a bool is either null or true
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool IsNullOrTrue(this bool? b)
        {
            // Null counts as true here, unlike IsTrue.
            if (b.HasValue)
                return b.Value == true;
            else
                return true;
        }

        public static bool IsTrue(this bool? b)
        {
            // Null counts as false.
            if (b.HasValue)
                return b.Value == true;
            else
                return false;
        }

        public static bool IsFalse(this bool? b)
        {
            // Null counts as not false.
            if (b.HasValue)
                return b.Value == false;
            else
                return false;
        }

        #endregion

        #region ENUMERATION FUNCTIONS

        /// <summary>
        /// Determines whether an enumerated type has a given value.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="type">The enumerated type to check.</param>
        /// <param name="value">The value to search for.</param>
        /// <returns><c>true</c> if the enumerated type contains the specified value; otherwise, <c>false</c>.</returns>
        public static bool Has<T>(this Enum type, T value)
        {
            try
            {
                // The casts require both type and value to be int-based. Anything else fails to
                // unbox and gives false. A zero value always reports as present.
                return (((int) (object) type & (int) (object) value) == (int) (object) value);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether or not an enumerated type is set to a particular value.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="type">The enumerated type to check.</param>
        /// <param name="value">The value to test against.</param>
        /// <returns><c>true</c> if the enumerated type is the same as the provided value; otherwise, <c>false</c>.</returns>
        public static bool Is<T>(this Enum type, T value)
        {
            try
            {
                // Compares the underlying ints, so values of different enum types with equal
                // numbers count as the same.
                return (int) (object) type == (int) (object) value;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends a value to an enumerated type.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="type">The enumerated type to append to.</param>
        /// <param name="value">The value to append to the enumerated type.</param>
        /// <returns>The enumerated type with the new value appended.</returns>
        public static T Add<T>(this Enum type, T value)
        {
            try
            {
                // Sets every bit of value on top of type. A failed unbox is wrapped in
                // ArgumentException.
                return (T) (object) ((int) (object) type | (int) (object) value);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format("Could not append value from enumerated type '{0}'.", typeof (T).Name), ex);
            }
        }

        /// <summary>
        /// Completely removes a value from an enumerated type.
        /// </summary>
        /// <typeparam name="T">The enumerated type.</typeparam>
        /// <param name="type">The enumerated type to remove from.</param>
        /// <param name="value">The value to remove from the enumerated type.</param>
        /// <returns>The enumerated type with the value removed.</returns>
        public static T Remove<T>(this Enum type, T value)
        {
            try
            {
                // Clears every bit set in value and keeps the others.
                return (T) (object) ((int) (object) type & ~(int) (object) value);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format("Could not remove value from enumerated type '{0}'.", typeof (T).Name), ex);
            }
        }

        #endregion
    }
}
