namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Holds how the Fast Infoset writer encodes the character data of each primitive type.
    /// </summary>
    public class FastInfosetContext
    {
        public enum EncodedCharacterType
        {
            // UTF-8 literal (or DefaultStringEncoding)
            EncodedCharacterType_Default,

            // One of the built-in restricted alphabets, by index
            EncodedCharacterType_RestrictedTypes,

            // One of the built-in encoding algorithms, by index
            EncodedCharacterType_EncodingAlgorithm
        }

        public class DataType
        {
            public EncodedCharacterType encodedCharacterType = EncodedCharacterType.EncodedCharacterType_Default;

            // Restricted alphabet (1-2) or encoding algorithm (1-10) number
            public int index;
        }

        internal FastInfosetContext()
        {
            // Every type starts as a UTF-8 literal.
            DataTypes = new DataType[(int)Conversions.ConversionType.ITEM_TYPE_MAX];
            for (int i = 0; i < DataTypes.Length; i++)
            {
                DataTypes[i] = new DataType();
            }
        }

        /// <summary>
        /// One entry per Conversions.ConversionType.
        /// </summary>
        public DataType[] DataTypes { get; private set; }

        /// <summary>
        /// 0 = UTF-8, 1 = UTF-16BE (not supported by the writer)
        /// </summary>
        public int DefaultStringEncoding { get; set; }
    }

    /// <summary>
    /// The built-in encoding algorithms of X.891.
    /// </summary>
    internal static class FastInfosetSerializationContext
    {
        internal enum Encoding
        {
            HEX = 1,
            BASE_64 = 2,
            B2 = 3,
            B4 = 4,
            B8 = 5,
            BOOLEAN_NUMERIC = 6,
            FLOAT = 7,
            DOUBLE = 8,
            UUID = 9,
            CDATA = 10
        }
    }
}
