using System.Text;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Constants shared by the Fast Infoset (ITU-T X.891) writer and reader.
    /// </summary>
    public static class FastInfosetConsts
    {
        /// <summary>
        /// Which XML declaration, if any, goes before a Fast Infoset document; a value n other than
        /// NONE writes FI_DECLARATION_LIST[n - 1].
        /// </summary>
        public enum FInfoDecl
        {
            FInfoDecl_NONE = 0,
            FInfoDecl_FINF,
            FInfoDecl_FINF_STANDALONE_NO,
            FInfoDecl_FINF_STANDALONE_YES,
            FInfoDecl_1_0_FINF,
            FInfoDecl_1_0_FINF_STANDALONE_NO,
            FInfoDecl_1_0_FINF_STANDALONE_YES,
            FInfoDecl_1_1_FINF,
            FInfoDecl_1_1_FINF_STANDALONE_NO,
            FInfoDecl_1_1_FINF_STANDALONE_YES
        }

        /// <summary>
        /// The XML declarations X.891 allows before a Fast Infoset document, in FInfoDecl order.
        /// </summary>
        internal static readonly byte[][] FI_DECLARATION_LIST = new byte[][]
        {
            Encoding.ASCII.GetBytes("<?xml encoding='finf'?>"),
            Encoding.ASCII.GetBytes("<?xml encoding='finf' standalone='no'?>"),
            Encoding.ASCII.GetBytes("<?xml encoding='finf' standalone='yes'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.0' encoding='finf'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.0' encoding='finf' standalone='no'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.0' encoding='finf' standalone='yes'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.1' encoding='finf'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.1' encoding='finf' standalone='no'?>"),
            Encoding.ASCII.GetBytes("<?xml version='1.1' encoding='finf' standalone='yes'?>")
        };

        /// <summary>
        /// MASKS[n] keeps the low n bits of a byte.
        /// </summary>
        internal static readonly byte[] MASKS = new byte[] { 0x00, 0x01, 0x03, 0x07, 0x0F, 0x1F, 0x3F, 0x7F, 0xFF };
    }
}
