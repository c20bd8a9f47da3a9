/*
 * Declares an LR parser built on the java_cup runtime, fed by a scanner, with static short tables
 * and an action holder field.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.eclipse.wst.xml.xpath2.processor.@internal
{
    public partial class XPathCup : java_cup.runtime.lr_parser
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(25)]
        public XPathCup(java_cup.runtime.Scanner s)
            : base(s)
        {

        }

        /// <summary>
        /// Its body is empty, so calling it fills none of the tables.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }

        internal static short[][] ParseActionTable;

        internal static short[][] ParseGotoTable;

        internal static short[][] ParseRuleTable;

        internal ParserHolder actions;
    }
}
