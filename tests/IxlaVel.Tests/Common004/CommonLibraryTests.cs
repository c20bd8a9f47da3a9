/*
 * Exercises the shared library's collections, binary helpers, text search and editing, undo stack,
 * configuration store, validators and hashing as xUnit facts. Almost every check builds its own
 * objects and goes through the public API. The tree demo is the exception: it is reached by
 * reflection on a non-public static Main, with its console output redirected and parsed. State
 * outside the objects is put back in finally blocks: the configuration fact deletes its uniquely
 * named temp file, and the demo restores Console.Out, so no fact leaves anything behind for
 * another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using IxlaVel.Common;
using IxlaVel.Common.Collection;
using IxlaVel.Common.Net;
using IxlaVel.Common.Undo;
using IxlaVel.Common.Validation;
using Xunit;

namespace IxlaVel.Tests.Common004
{
    /// <summary>
    /// Facts over the collection, sorting, hex and binary encoding, byte-order stream and
    /// tree-walking helpers.
    /// </summary>
    public class CollectionTests
    {
        // The job: the binary search tree demo, as the example's tree verb runs it.
        [Fact]
        public void BinarySearchTreeDemoFindsAndListsInOrder()
        {
            // Console.Out is kept before redirecting so the finally block can restore it; without
            // that, later console output would keep going into this StringWriter.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Main is non-public and static, so both binding flags are needed, and it is
                // invoked with no instance and an empty argument array.
                typeof(Collation.BinarySearchTreeDemo).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            string text = output.ToString();
            Assert.Contains("Find (10) = True", text);
            Assert.Contains("Find (999) = False", text);
            // Only lines starting with the seven-character "Value: " prefix carry numbers, e.g.
            // "Value: 10" gives Substring(7) = "10"; a trailing carriage return left by splitting
            // on '\n' is allowed by int.Parse as trailing white space.
            var values = text.Split('\n').Where(l => l.StartsWith("Value: ")).Select(l => int.Parse(l.Substring(7))).ToArray();
            // The listing is in ascending order and keeps the value 3 twice, so the demo's tree
            // stores duplicates rather than dropping them.
            Assert.Equal(new[] { 1, 2, 3, 3, 4, 5, 6, 7, 8, 9, 10 }, values);

            // A fresh tree with the string comparer and no nodes must report Find as false rather
            // than fail.
            var strings = new Collation.BinarySearchTree<string>(Collation.BinarySearchTree<string>.CompareStrings);
            Assert.False(strings.Find("a"));
        }

        [Fact]
        public void ToStringComparerSortsNullsLast()
        {
            // The comparer is used through the non-generic IComparer, and its Compare method is
            // passed to List.Sort as a Comparison delegate.
            System.Collections.IComparer comparer = new Collation.ToStringComparer();
            var items = new List<object> { null, 20, "10", 3 };
            items.Sort(comparer.Compare);
            // Items are ordered by their text, so "10" < "20" < "3", and null goes after every
            // non-null item.
            Assert.Equal(new object[] { "10", 20, 3, null }, items.ToArray());
        }

        [Fact]
        public void CollectionHelperOperations()
        {
            var list = new List<string> { "a", "b" };
            // AddDistinct returns true when it adds and false when an equal item is already
            // present, leaving the list unchanged.
            Assert.True(list.AddDistinct("c"));
            Assert.False(list.AddDistinct("a"));
            list.InsertBefore("x", "b");
            Assert.Equal(new[] { "a", "x", "b", "c" }, list);
            Assert.Equal(2, list.FindIndex(s => s == "b"));
            // Duplicates yields each repeated value once: "a" occurs twice but appears once in the
            // result.
            Assert.Equal(new[] { "a" }, new[] { "a", "b", "a" }.Duplicates());
            // The boolean argument selects case-insensitive matching: with true "X" matches "x",
            // with false it does not.
            Assert.True(list.Contains("X", true));
            Assert.False(list.Contains("X", false));
            Assert.True(list.ContainsAll(new[] { "A", "C" }, true));
            // Each item is wrapped in the given prefix and suffix, and the wrapped items are
            // joined with the separator.
            Assert.Equal("[a], [x], [b], [c]", list.FormatList("[", "]", ", "));
            Assert.True(CollectionHelper.IsEqualIgnoreOrder(new[] { 1, 2, 3 }, new[] { 3, 1, 2 }));
            // IsEqual compares position by position, so the same items in another order are
            // unequal, unlike IsEqualIgnoreOrder above.
            Assert.False(CollectionHelper.IsEqual(new[] { 1, 2 }, new[] { 2, 1 }));
        }

        [Fact]
        public void SortedArrayListKeepsOrder()
        {
            // The collection initializer calls Add for each item, and each Add keeps the list
            // sorted.
            var list = new SortedArrayList<int> { 5, 1, 3 };
            list.AddRange(new[] { 4, 2 });
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, list.ToArray());
            // After sorting, the list is 1,2,3,4,5, so 3 sits at index 2.
            Assert.Equal(2, list.IndexOf(3));
            Assert.True(list.Remove(3));
            Assert.DoesNotContain(3, list);

            // Items given to the constructor are sorted too.
            var given = new SortedArrayList<int>(new[] { 3, 1, 2 });
            Assert.Equal(new[] { 1, 2, 3 }, given.ToArray());
            Assert.True(given.Contains(1));
        }

        [Fact]
        public void BinarySearchAndHex()
        {
            byte[] data = { 1, 1, 1, 2, 0xAB };
            // In 01 01 01 02 AB, the pattern 01 01 02 fails at index 0 (third byte 01) and first
            // matches at index 1.
            Assert.Equal(1, data.IndexOf(new byte[] { 1, 1, 2 }, 0));
            Assert.Equal(-1, data.IndexOf(new byte[] { 9 }, 0));
            // Encodes three bytes from index 1 (01 01 02), each with a "0x" prefix, no suffix and
            // comma separators.
            Assert.Equal("0x01,0x01,0x02", data.HexEncode(1, 3, "0x", null, ","));
            Assert.Equal(data, data.HexEncode().HexDecode());
            // Starting at 3 and taking 5 bytes runs past the end of the 5-byte array.
            Assert.Throws<ArgumentOutOfRangeException>(() => data.HexEncode(3, 5));
            // Decoding the two characters from index 2 reads "1G"; G is not a hex digit, so the
            // call returns false and the error message ends with the bad character in brackets.
            Assert.False(BinaryHelper.TryHexDecode("ZZ1G".ToCharArray(), 2, 2, out byte[] decoded, out Exception error));
            Assert.EndsWith("[G]", error.Message);

            // The wider gap sits between the 8th and 9th bytes of a row.
            string dump = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray().HexDump();
            // Each row begins with an eight-digit hex offset and three spaces, then 16 upper-case
            // bytes.
            Assert.StartsWith("00000000   00 01 02 03 04 05 06 07  08 09 0A 0B 0C 0D 0E 0F", dump);

            var bytes = new ByteBuilder();
            // A zero-length read returns an empty array, both on an empty builder and at the end
            // of the data.
            Assert.Empty(bytes.Read(0, 0));
            bytes.Append(new byte[] { 1, 2 });
            Assert.Empty(bytes.Read(2, 0));
        }

        [Fact]
        public void BinaryReaderAndWriterInBothOrders()
        {
            // The same values are written and read back in each byte order.
            foreach (ByteOrder order in new[] { ByteOrder.BigEndian, ByteOrder.LittleEndian })
            {
                var stream = new MemoryStream();
                var writer = new BinaryWriterEx(stream, order);
                writer.Write((short)0x1234);
                writer.Write(0x01020304);
                writer.Write(0x0102030405060708L);
                writer.Write('A');
                writer.Write(new[] { 'b', 'c' });
                writer.Flush();
                byte[] bytes = stream.ToArray();
                // The first byte shows the order: 0x1234 starts with 0x12 in big-endian and 0x34
                // in little-endian.
                Assert.Equal(order == ByteOrder.BigEndian ? (byte)0x12 : (byte)0x34, bytes[0]);
                // Short 2 + int 4 + long 8 + char 2 + two chars at 2 bytes each = 20 bytes, so
                // every char is written as two bytes.
                Assert.Equal(2 + 4 + 8 + 2 + 4, bytes.Length);

                // The stream is rewound because the reader starts at its current position.
                stream.Position = 0;
                var reader = new BinaryReaderEx(stream, order);
                Assert.Equal((short)0x1234, reader.ReadInt16());
                Assert.Equal(0x01020304, reader.ReadInt32());
                Assert.Equal(0x0102030405060708L, reader.ReadInt64());
                Assert.Equal('A', reader.ReadChar());
                Assert.Equal(new[] { 'b', 'c' }, reader.ReadChars(2));
            }
            // Writing a double in big-endian order throws NotImplementedException, with a message
            // that names BigEndian.
            Assert.Contains("BigEndian", Assert.Throws<NotImplementedException>(() => new BinaryWriterEx(new MemoryStream(), ByteOrder.BigEndian).Write(1.5)).Message);
        }

        [Fact]
        public void TreeHelperWalksATreeView()
        {
            using (var view = new TreeView())
            {
                // The tree is a → (b → (d → g, e), c → f).
                TreeNode a = view.Nodes.Add("a");
                TreeNode b = a.Nodes.Add("b");
                TreeNode c = a.Nodes.Add("c");
                TreeNode d = b.Nodes.Add("d");
                b.Nodes.Add("e");
                c.Nodes.Add("f");
                d.Nodes.Add("g");
                // The helpers take the child lookup as a delegate, so they walk any tree shape and
                // not only TreeNode.
                Converter<TreeNode, IEnumerable<TreeNode>> children = n => n.Nodes.Cast<TreeNode>();
                // AllNodes walks depth-first, visiting a node before its children.
                Assert.Equal(new[] { "a", "b", "d", "g", "e", "c", "f" }, TreeHelper.AllNodes(a, children).Select(n => n.Text));
                // AllNodesLevelByLevel walks breadth-first: the root, then b and c, then d, e and
                // f, then g.
                Assert.Equal(new[] { "a", "b", "c", "d", "e", "f", "g" }, TreeHelper.AllNodesLevelByLevel(a, children).Select(n => n.Text));
                // Leaves come out in depth-first order.
                Assert.Equal(new[] { "g", "e", "f" }, TreeHelper.Leaves(a, children).Select(n => n.Text));
                // The parent delegate lets IsDescendantOf climb from d through b to a.
                Assert.True(TreeHelper.IsDescendantOf(a, d, n => n.Parent));
                // NextSibling finds b's parent a and returns the child after b, which is c.
                Assert.Same(c, TreeHelper.NextSibling(b, n => n.Parent, children));
            }
        }
    }

    /// <summary>
    /// Facts over find and wildcard matching, position tracking, selections, the paged document and
    /// table export.
    /// </summary>
    public class TextTests
    {
        /// <summary>
        /// Builds search options with only the find text, search type and whole-word flag set.
        /// </summary>
        private static FindReplaceOptions Options(string find, SearchType type, bool wholeWord = false)
        {
            return new FindReplaceOptions { FindText = find, Type = type, MatchWholeWord = wholeWord };
        }

        [Fact]
        public void FindPlainWholeWordRegexAndWildcard()
        {
            // The plain search ignores case, and the range ends one past the last matched
            // character (4 to 7 for "cat").
            Assert.Equal(new TextRange(4, 7), FindHelper.Find("the cat", 0, Options("CAT", SearchType.None)));
            // With whole word on, the "cat" inside "cats" is skipped and the standalone one at 5
            // is found.
            Assert.Equal(new TextRange(5, 8), FindHelper.Find("cats cat", 0, Options("cat", SearchType.None, true)));
            Assert.Equal(new TextRange(2, 5), FindHelper.Find("a 123 b", 0, Options("[0-9]+", SearchType.RegularExpression)));
            Assert.True(FindHelper.IsMatch("report.xml", Options("*.xml", SearchType.Wildcard)));
            // Searching empty text gives TextRange.Deleted instead of a position.
            Assert.True(FindHelper.Find("", 0, Options("x", SearchType.None)) == TextRange.Deleted);
            // A start equal to the text length is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => FindHelper.Find("abc", 3, Options("a", SearchType.None)));
        }

        [Fact]
        public void WildcardBacktracks()
        {
            // The star must first match nothing, then back off to take "ab", to align the final
            // "ab".
            Assert.True(new Wildcard("*ab").IsMatch("abab", true));
            Assert.True(new Wildcard("*aab").IsMatch("aaab", true));
            Assert.True(new Wildcard("a*c*e").IsMatch("abcdcde", true));
            // The boolean is case sensitivity: false lets "AB*" match "abcd", and true in the next
            // line does not.
            Assert.True(new Wildcard("AB*").IsMatch("abcd", false));
            Assert.False(new Wildcard("AB*").IsMatch("abcd", true));
            Assert.False(new Wildcard("ab").IsMatch("abc", true));
            Assert.False(new Wildcard("abc*d").IsMatch("abc", true));
            // A lone star matches the empty text.
            Assert.True(new Wildcard("*").IsMatch("", true));
            Assert.True(new Wildcard("*a").IsMatch("aa", true));

            // Every pattern over {a,b,*} up to 5 characters against every text over {a,b} up to 6
            // gives the same answer as the equivalent regular expression.
            var patterns = new List<string> { "" };
            // Grown length by length: 1+3+9+27+81+243 = 364 patterns and 1+2+4+8+16+32+64 = 127
            // texts.
            var texts = new List<string> { "" };
            for (int length = 1; length <= 6; length++)
            {
                if (length <= 5)
                    patterns.AddRange(patterns.Where(p => p.Length == length - 1).SelectMany(p => new[] { p + "a", p + "b", p + "*" }).ToList());
                texts.AddRange(texts.Where(t => t.Length == length - 1).SelectMany(t => new[] { t + "a", t + "b" }).ToList());
            }
            // The empty pattern is skipped.
            foreach (string pattern in patterns.Skip(1))
            {
                // Each star becomes ".*", anchored at both ends, which gives the reference answer
                // for a whole-text match.
                var regex = new System.Text.RegularExpressions.Regex("^" + pattern.Replace("*", ".*") + "$");
                foreach (string text in texts)
                    Assert.True(regex.IsMatch(text) == new Wildcard(pattern).IsMatch(text, true), pattern + " against " + text);
            }
        }

        [Fact]
        public void PositionTrackingCountsEveryCharacter()
        {
            // The second argument is the tab width of 4 used to compute ColPosition.
            var bulk = new PositionTrackingTextWriter(new StringWriter(), 4);
            bulk.Write("x\nab\tcd");
            var single = new PositionTrackingTextWriter(new StringWriter(), 4);
            foreach (char c in "x\nab\tcd")
                single.Write(c);
            Assert.Equal(single.LineNumber, bulk.LineNumber);
            // After the newline, the line holds a, b, tab, c, d, so ColIndex counts 5 characters.
            Assert.Equal(5, bulk.ColIndex);
            // a and b reach 2, the tab jumps to the next multiple of 4 at 4, then c and d reach 6.
            Assert.Equal(6, bulk.ColPosition);
            // Writing the string in one call must track the same as writing it one character at a
            // time.
            Assert.Equal(single.ColIndex, bulk.ColIndex);
            Assert.Equal(single.ColPosition, bulk.ColPosition);
        }

        [Fact]
        public void EqualSelectionsHashEqually()
        {
            var a = new TextSelection(1, 2, 3, 4);
            var b = new TextSelection(1, 2, 3, 4);
            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // Equal selections with equal hashes collapse into one HashSet entry.
            Assert.Single(new HashSet<TextSelection> { a, b });

            // A null or empty side leaves nothing in common.
            Assert.Equal(TextSelection.Empty, TextSelection.Intersection(null, a));
            // Nothing intersects the empty selection.
            Assert.False(a.Intersects(TextSelection.Empty));
        }

        [Fact]
        public void PagedDocumentEditsAndReads()
        {
            var doc = new PagedDocument(4);
            // Traced: "hello world", then "," at 5 gives "hello, world", replacing the first 5
            // gives "HELLO, world", and removing the character at 11 drops the "d".
            doc.Append("hello world");
            doc.Insert(5, ",");
            doc.Replace(0, 5, "HELLO");
            doc.Remove(11, 1);
            Assert.Equal("HELLO, worl", doc.ToString());
            Assert.Equal(11, doc.Count);
            // The four characters from index 7 are "worl".
            Assert.Equal("worl", doc.SubString(7, 4));
            Assert.Equal("HELLO, worl", doc.GetTextReader().ReadToEnd());
            // A writer opened at position 0 inserts at the start of the text.
            using (TextWriter writer = doc.GetTextWriter(0))
                writer.Write(">");
            Assert.Equal(">HELLO, worl", doc.ToString());
            // Once everything is removed, the empty document compares lower than "x".
            doc.Remove(0, doc.Count);
            Assert.True(doc.CompareTo("x") < 0);
        }

        [Fact]
        public void TabularDataAsTextCsvAndHtml()
        {
            // Line-end handling is set to convert to BR.
            var table = new TabularData(TabularData.EolBehaviourType.ConvertToBR, false);
            table.StartRow();
            table.AddCell("a");
            table.AddCell("b,\"c\"");
            table.EndRow();
            table.StartRow();
            table.AddCell("1 < 2");
            table.AddCell("x");
            table.EndRow();
            // A second EndRow with no open row throws InvalidStateException.
            Assert.Throws<IxlaVel.Common.Exceptions.InvalidStateException>(() => table.EndRow());

            var data = new DataObject();
            // One call puts the table on the DataObject as plain text, CSV and HTML.
            table.AddClipboardData(data);
            // The plain-text form separates cells with tabs and leaves the comma and quotes in a
            // cell as they are.
            Assert.Contains("a\tb,\"c\"", data.GetText(TextDataFormat.UnicodeText));
            // The CSV form is stored as a stream, not a string.
            string csv = new StreamReader((Stream)data.GetData(DataFormats.CommaSeparatedValue)).ReadToEnd();
            // A CSV cell with a comma or quotes is quoted, with inner quotes doubled: b,"c"
            // becomes "b,""c""".
            Assert.Contains("a,\"b,\"\"c\"\"\"", csv);
            string html = (string)data.GetData(DataFormats.Html);
            // The HTML form carries the clipboard HTML header, beginning "Version:0.9".
            Assert.StartsWith("Version:0.9", html);
            // Cell text is HTML-escaped, so "<" becomes "&lt;".
            Assert.Contains("1 &lt; 2", html);
        }
    }

    /// <summary>
    /// Facts over the undo stack, configuration store, validator factory, validation data and
    /// hashing helpers.
    /// </summary>
    public class StateTests
    {
        /// <summary>
        /// An action whose Undo throws, used to see how a failing undo reaches the caller.
        /// </summary>
        private class FailingAction : UndoAction
        {
            protected internal override void Undo() => throw new InvalidOperationException("undo failed");

            protected internal override string Dump() => "";
        }

        /// <summary>
        /// A model whose Name setter records the old value on the undo stack before assigning.
        /// </summary>
        private class Doc
        {
            private readonly UndoStack stack;
            private string name = "";

            public Doc(UndoStack stack)
            {
                this.stack = stack;
            }

            public string Name
            {
                get { return name; }
                set
                {
                    // The old name is captured before the assignment, so undoing this action
                    // restores it.
                    stack.PushUndoAction(new UndoActionPropertyChanged<Doc, string>(this, "Name", name));
                    name = value;
                }
            }
        }

        [Fact]
        public void UndoRedoWithGroupsAndLimit()
        {
            var stack = new UndoStack();
            var doc = new Doc(stack);
            // The inner group is folded into the outer one, so setting "a" then "b" becomes a
            // single undo step.
            using (new UndoGroup(stack))
            {
                doc.Name = "a";
                using (new UndoGroup(stack))
                    doc.Name = "b";
            }
            using (new UndoGroup(stack))
                doc.Name = "c";
            // Two top-level groups leave two undo steps.
            Assert.Equal(2, stack.UndoActionCount);

            stack.UndoLastAction();
            Assert.Equal("b", doc.Name);
            stack.UndoLastAction();
            // Undoing the first group reverts both "a" and "b", going back to the empty name.
            Assert.Equal("", doc.Name);
            Assert.False(stack.CanUndo);
            // Redo re-applies the whole first group, ending at "b".
            stack.RedoLastAction();
            Assert.Equal("b", doc.Name);

            stack.UndoActionLimit = 2;
            for (int i = 0; i < 4; i++)
                using (new UndoGroup(stack))
                    doc.Name = "n" + i;
            // With the limit at 2, only the last two of the four groups are kept, and these new
            // groups clear the redo history.
            Assert.Equal(2, stack.UndoActionCount);
            Assert.False(stack.CanRedo);
            // Undo on an empty stack throws exactly Exception, not a subtype.
            Assert.Throws<Exception>(() => new UndoStack().UndoLastAction());

            // An undo at the limit drops no other group.
            stack.UndoLastAction();
            Assert.Equal(1, stack.UndoActionCount);
            stack.UndoLastAction();
            // The kept groups set "n2" and "n3"; undoing both returns the name to "n1".
            Assert.Equal("n1", doc.Name);

            var failing = new UndoStack();
            using (new UndoGroup(failing))
                failing.PushUndoAction(new FailingAction());
            // An exception from an action's Undo comes out of UndoLastAction to the caller.
            Assert.Throws<InvalidOperationException>(() => failing.UndoLastAction());
        }

        [Fact]
        public void ConfigurationFolderSavesAndReopens()
        {
            // A GUID name keeps each run's file apart in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                var provider = new ConfigurationProvider(file);
                // Folders nest by path, and the qualified name joins the parts with "/".
                ConfigurationFolder folder = provider.OpenFolder("cfg://app").OpenFolder("window");
                Assert.Equal("cfg://app/window", folder.QualifiedName);
                folder.SetPropertyString("title", "Main");
                folder.SetPropertyInt("width", 640);
                folder.SetPropertyDouble("zoom", Math.PI);
                // A whitespace-only string must come back unchanged after saving and loading.
                folder.SetPropertyString("indent", "   ");
                folder.SetPropertyBool("max", true);
                folder.SetPropertyDateTime("seen", new DateTime(2026, 1, 2, 3, 4, 5));
                folder.SetPropertyEnum("state", FormWindowState.Maximized);
                folder.SetPropertyStringCollection("recent", new System.Collections.Specialized.StringCollection { "a.xml", "b.xml" });
                provider.Save();

                // A new provider reads the saved file, and the full path opens the nested folder
                // in one call.
                ConfigurationFolder reopened = new ConfigurationProvider(file).OpenFolder("cfg://app/window");
                Assert.Equal("Main", reopened.GetPropertyString("title", ""));
                Assert.Equal(640, reopened.GetPropertyInt("width", 0));
                // The double reads back exactly, with no loss of digits.
                Assert.Equal(Math.PI, reopened.GetPropertyDouble("zoom", 0));
                Assert.Equal("   ", reopened.GetPropertyString("indent", ""));
                Assert.True(reopened.GetPropertyBool("max", false));
                Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), reopened.GetPropertyDateTime("seen", DateTime.MinValue));
                Assert.Equal(FormWindowState.Maximized, reopened.GetPropertyEnum("state", FormWindowState.Normal));
                Assert.Equal(new[] { "a.xml", "b.xml" }, reopened.GetPropertyStringCollection("recent").Cast<string>());
                // A missing property returns the supplied default.
                Assert.Equal(7, reopened.GetPropertyInt("missing", 7));
                reopened.RemoveProperty("width");
                Assert.False(reopened.DoesPropertyExist("width"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Minimal descriptor that supplies only what registration and lookup need; CreateValidator
        /// is not used here.
        /// </summary>
        private class Descriptor : IValidatorDescriptor
        {
            public Version Version => new Version(1, 0);
            public string Name { get; set; }
            public string Type => "xsd";
            public string UID { get; set; }
            public IValidator CreateValidator() => null;
        }

        /// <summary>
        /// An empty subclass makes the generic base factory constructible.
        /// </summary>
        private class Validators : BaseValidatorFactory<Descriptor>
        {
        }

        [Fact]
        public void ValidatorsAndValidationData()
        {
            var factory = new Validators();
            var b = new Descriptor { Name = "B", UID = "b" };
            factory.RegisterValidator(b, 1);
            factory.RegisterValidator(new Descriptor { Name = "A", UID = "a" }, 2);
            factory.RegisterValidator(b, 3);
            // Registering b a second time under another number still lists it once, and the
            // listing is ordered by name.
            Assert.Equal(new[] { "A", "B" }, factory.AvailibleValidators.Select(v => v.Name));
            Assert.Same(b, factory.GetByUID("b"));
            // FindByUID returns null for an unknown UID, while GetByUID throws
            // ItemNotFoundException.
            Assert.Null(factory.FindByUID("z"));
            Assert.Throws<IxlaVel.Common.Exceptions.ItemNotFoundException>(() => factory.GetByUID("z"));
            // A different descriptor under a number that is already used throws ArgumentException.
            Assert.Throws<ArgumentException>(() => factory.RegisterValidator(new Descriptor { Name = "C", UID = "c" }, 1));

            var errors = new[]
            {
                new ValidationData("a.xml", ValidationData.SeverityType.Warning, "w", "W1"),
                new ValidationData("b.xml", ValidationData.SeverityType.Error, "e", "E1"),
                new ValidationData("a.xml", ValidationData.SeverityType.Critical, "c")
            };
            // Critical outranks both Warning and Error.
            Assert.Equal(ValidationData.SeverityType.Critical, errors.GetMaxSeverity());
            Assert.Equal("e", errors.FindByCode("E1").ErrorMessage);
            // Counts items whose severity is one of those given: one Error plus one Critical.
            Assert.Equal(2, errors.CountErrorType(ValidationData.SeverityType.Error, ValidationData.SeverityType.Critical));
            // The file filter ignores case, so "A.XML" matches both a.xml entries.
            Assert.Equal(2, errors.Filter("A.XML").Count());
            // Equality ignores the case of the file name.
            Assert.True(new ValidationData("a.xml", ValidationData.SeverityType.Error, "e").Equals(new ValidationData("A.xml", ValidationData.SeverityType.Error, "e")));

            // The message starts with the critical entry's text, then the totals: Error and
            // Critical count as errors (2), Warning as a warning (1).
            Assert.Equal("c\nTotal Errors 2, Total Warnings 1", new ValidationException(errors).Message);
            Assert.Throws<ArgumentNullException>(() => new IxlaVel.Common.Exceptions.ReferenceToErrorException(null, new Exception()));
        }

        [Fact]
        public void HashesAndProtection()
        {
            // The digests are hex-encoded in upper case with no separators and compared with fixed
            // strings.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", EncryptionHelper.MD5Hash("abc").HexEncode());
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", EncryptionHelper.SHA1Hash("abc").HexEncode());
            // Protected bytes differ from the plain UTF-8 bytes, and Unprotect turns them back
            // into the same string.
            byte[] secret = EncryptionHelper.Protect("p@ss");
            Assert.NotEqual(Encoding.UTF8.GetBytes("p@ss"), secret);
            Assert.Equal("p@ss", EncryptionHelper.Unprotect(secret));
        }
    }
}
