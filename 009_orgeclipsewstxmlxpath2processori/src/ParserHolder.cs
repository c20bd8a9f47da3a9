/*
 * Wraps one XPathCup parser, which the constructor receives once and stores in a private field.
 */
using System;
using IKVM.Attributes;
using java.lang;

#pragma warning disable 108, 109

namespace org.eclipse.wst.xml.xpath2.processor.@internal
{
  [global::IKVM.Attributes.SourceFile("XPathCup.java")]
  internal partial class ParserHolder : global::java.lang.Object
  {
    /// <summary>
    /// Marked final, so the parser reference is fixed at construction and the holder keeps pointing
    /// to the same instance.
    /// </summary>
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::org.eclipse.wst.xml.xpath2.processor.@internal.XPathCup parser;

    [global::IKVM.Attributes.LineNumberTable(new byte[]
    {
      172, 61, 104, 103
    })]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal ParserHolder(global::org.eclipse.wst.xml.xpath2.processor.@internal.XPathCup parser)
    {
      // Stores the argument as given, without a null check.
      this.parser = parser;
    }
  }
}
