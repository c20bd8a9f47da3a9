/*
 * Named numeric constants for zip record signatures, two header flags and three short codes, all
 * written in decimal.
 */
namespace IxlaVel.ZipFormat
{
    internal static class ZipSignatures
    {
        /// <summary>
        /// Declared uint while the other signatures are int.
        /// </summary>
        public const uint EndOfCentralDirSignature = 101010256u;

        public const int LocalFileHeaderSignature = 67324752;

        public const int DataDescriptorSignature = 134695760;

        public const int CentralDirSignature = 33639248;

        /// <summary>
        /// 192 is 128 plus 64, so it includes the HeaderFlagLow bit.
        /// </summary>
        public const int HeaderFlagHigh = 192;

        public const int HeaderFlagLow = 128;

        public const ushort ShortCodeFirst = 26126;

        public const ushort ShortCodeSecond = 26127;

        public const ushort ShortCodeThird = 26128;
    }
}
