using System.Text;

namespace IxlaVel.Runtime.PCL
{
    // 
    // This is the ABCD struct which is used in the Iso22220-2002 encoder/decoders for encoding the various numbers of bytes
    // required for lengths and strings.  The information goes with the ISO-IEC-8825-1 specification (ISO-IEC-8825-1-Basic-Encoding-Rules.pdf) in
    // section 7.3.2
    // 
    // 
    // Specification Octets Code bits-7-5 bits-4-0  (bit 8 left out as always set to 1)
    // 1 UTF-8 000   Characters are encoded in UTF-8  (bits 7-5 operate as a count of the number of Octets that make up extent, while bits 4-0 form the most significant bits of extent)
    // 2   001   Characters are encoded in UTF-16 
    // 4   010   Characters are encoded in UCS-4 
    // 3   011   Characters are encoded in ASCII 
    // any   100   Characters are encoded with an algorithm described in a separate resolution 
    // any   101   Characters are encoded with an algorithm described in a separate resolution 
    // any   110   Characters are encoded with an algorithm described in a separate resolution 
    // any 111   ...   variableExtent: a length-extent byte immediately following the first length-extent byte extends the length of the extent by map(extent1 AND 01111111) octets, where extent1 is the first length-extent byte. This is only required when all 5 bits of length field are set to 1 - ie there are not enough bits in the length byte so there is an additional byte that follows it. How many bytes follow is determined by the least significant 7 bits (we can have up to 128 bytes to define the length of the preceding string/length field). When reading out the data count these bytes and add them so we know how many bytes large the actual data is. eg Bits 7-0 in those extra bytes are a "pure" binary representation of the length. Like Variable length integers beginning with (101XXXXX) it tells you that the length of the number is represented by the remaining bits in that byte (XXXXX) + 
    //                 bit 8 of the next byte (if XXXXX = all 1 bits) + 
    //                 bit 8 of the next byte (if the next byte has its first bit set to 1):

    /// <summary>
    /// Structure to hold the four bit field usedin the length encoding.
    /// </summary>
    struct ABCDStruct
    {
        /// <summary>
        /// 3 bits
        /// </summary>
        public uint A;

        /// <summary>
        /// 1 bits encoding ('1' = preceeding byte is encoded in Pure binary)
        /// </summary>
        public uint B;

        /// <summary>
        /// 1 bit encoding ('1' = string is encoded with a 7 bit ISIIS Algorithm
        /// </summary>
        public uint C;

        /// <summary>
        /// 5 bits which form the length of the overall string.
        /// </summary>
        public uint D;
    }
}
