// Stand-in for IKVM's attribute library (IKVM.Attributes), which is not served here. It holds only
// the attributes that the converted Java classes of 009 carry; each keeps what it is given.
using System;

namespace IKVM.Attributes
{
    [Flags]
    public enum Modifiers : ushort
    {
        Public = 0x0001,
        Private = 0x0002,
        Protected = 0x0004,
        Static = 0x0008,
        Final = 0x0010
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file)
        {
            File = file;
        }

        public string File { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers)
        {
            Modifiers = modifiers;
        }

        public Modifiers Modifiers { get; }
    }

    // The Java line numbers of a method: one line, or a packed table.
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        public LineNumberTableAttribute(ushort line)
        {
            Line = line;
        }

        public LineNumberTableAttribute(byte[] table)
        {
            Table = table;
        }

        public ushort Line { get; }

        public byte[] Table { get; }
    }
}
