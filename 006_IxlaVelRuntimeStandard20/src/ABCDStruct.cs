/*
 * Lays out four unsigned 32-bit fields A, B, C and D back to back at byte offsets 0, 4, 8 and 12,
 * sixteen bytes in all.
 */
using System;
using System.Runtime.InteropServices;

namespace IxlaVel.Runtime.Standard20
{
    [StructLayout(LayoutKind.Explicit, Pack = 1, CharSet = CharSet.Ansi)]
    internal struct ABCDStruct
    {
        [FieldOffsetAttribute(0)]
        public UInt32 A;
        [FieldOffsetAttribute(4)]
        public UInt32 B;
        [FieldOffsetAttribute(8)]
        public UInt32 C;
        [FieldOffsetAttribute(12)]
        public UInt32 D;
    }
}
