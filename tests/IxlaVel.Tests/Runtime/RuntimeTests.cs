/*
 * Exercises the untyped XML runtime: Element and ElementCol built from DOM nodes or text,
 * namespace restrictions and collection events, value conversions, XML date and duration
 * arithmetic, binary and whitespace helpers, and JSON-to-XML conversion. It also covers the XML,
 * JSON and Fast Infoset writers and reading Fast Infoset back through LoadXmlDocument. The static
 * Parse helper turns a string into a DOM element and is shared with GeneratedClassTests.
 * GeneratedClassTests defines small generated-class subclasses to check choice reading, unknown
 * attributes and equality. Each test sets up its own objects, so no state passes between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Xml;
using IxlaVel.Runtime.Standard20;
using Xunit;
using RtAttribute = IxlaVel.Runtime.Standard20.Attribute;

namespace IxlaVel.Tests.Runtime
{
    public class RuntimeTests
    {
        /// <summary>
        /// Returns the document element of freshly loaded text; XmlDocument.LoadXml throws
        /// XmlException on malformed input, which fails the calling test.
        /// </summary>
        internal static XmlElement Parse(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        // The job: an untyped Element from a DOM, then the guarded calls refuse without a licence.
        [Fact]
        public void ElementFromDomThenLicenceRefusal()
        {
            var element = new Element(Parse("<p:r xmlns:p='urn:a' k='v'><c/><c>t</c></p:r>"));
            // The local name is kept without its prefix, and the namespace comes from the p
            // binding.
            Assert.Equal("r", element.Name);
            Assert.Equal("urn:a", element.Namespace);
            // Only k counts: the xmlns:p declaration is not stored as an attribute.
            Assert.Single(element.Attributes);
            Assert.Equal(2, element.ChildElements.Count);
            Assert.Equal("t", element.ChildElements[1].Text);

            // Writing XML, writing JSON and reading JSON each throw LtException with this message.
            Assert.Equal("Trial License Expired", Assert.Throws<LtException>(() => element.ToXml()).Message);
            Assert.Equal("Trial License Expired", Assert.Throws<LtException>(() => element.ToJson()).Message);
            Assert.Equal("Trial License Expired", Assert.Throws<LtException>(() => new Element().FromJson("{}")).Message);

            // Element's own FromXml(string) reads without the check, as the first commit has it.
            var read = new Element();
            read.FromXml("<r a='1'/>");
            Assert.Equal("r", read.Name);
            Assert.Single(read.Attributes);
        }

        [Fact]
        public void NamespaceDeclarationsAreNotAttributes()
        {
            var element = new Element(Parse("<shop xmlns='urn:s' xmlns:p='urn:p' a='1' b='2' p:c='3'/>"));
            // a, b and p:c count while the default and prefixed xmlns declarations do not, giving
            // 3.
            Assert.Equal(3, element.Attributes.Count);
        }

        [Fact]
        public void AddFromXmlAddsTheRootElement()
        {
            var col = new ElementCol("", "", "", 0, -1);
            // Each call parses the text and adds its root element as one new item, not the root's
            // children.
            col.AddFromXml("<item code='C3'><name>Cake</name><qty>2</qty></item>");
            col.AddFromXml("<note>hi</note>");
            Assert.Equal("item", col[0].Name);
            Assert.Equal("C3", col[0].Attributes[0].Value);
            Assert.Equal(2, col[0].ChildElements.Count);
            Assert.Equal("qty", col[0].ChildElements[1].Name);
            Assert.Equal("note", col[1].Name);
            Assert.Equal("hi", col[1].Text);
        }

        [Fact]
        public void RefusedFastInfosetFileLeavesTheFileAlone()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "earlier content");
            // The write is refused with LtException, and the next assertion checks the file was
            // not truncated or overwritten on the way.
            Assert.Throws<LtException>(() => new Element(Parse("<a/>")).ToFastInfosetFile(path));
            Assert.Equal("earlier content", File.ReadAllText(path));
            // The temporary file is removed only when both assertions pass.
            File.Delete(path);
        }

        [Fact]
        public void EqualsComparesCollectionsItemByItem()
        {
            // Equal trees compare true; a different child text (1 against 2) or attribute value (v
            // against w) makes Equals false, so both the child list and the attribute list are
            // compared item by item.
            Assert.True(new Element(Parse("<a k='v'><b>1</b></a>")).Equals(new Element(Parse("<a k='v'><b>1</b></a>"))));
            Assert.False(new Element(Parse("<a><b>1</b></a>")).Equals(new Element(Parse("<a><b>2</b></a>"))));
            Assert.False(new Element(Parse("<a k='v'/>")).Equals(new Element(Parse("<a k='w'/>"))));
        }

        [Fact]
        public void FromXmlElementKeepsTheRoot()
        {
            var element = new Element();
            // The passed element becomes this object itself, name and attributes included, rather
            // than a child of it.
            element.FromXmlElement(Parse("<root a='1'><x/><y/></root>"));
            Assert.Equal("root", element.Name);
            Assert.Equal("1", element.Attributes[0].Value);
            Assert.Equal(2, element.ChildElements.Count);
            Assert.Equal("x", element.ChildElements[0].Name);
        }

        [Fact]
        public void CollectionsCheckNamespacesAndFireEvents()
        {
            // Both namespace restrictions are urn:d, so items in urn:d pass and others are
            // refused.
            var col = new ElementCol("urn:d", "urn:d", "", 0, -1);
            int added = 0, removed = 0;
            col.OnCollectionAddComplete += (s, e) => added++;
            col.OnCollectionRemoveComplete += (s, e) => removed++;
            // Both adds pass the restriction and each raises the add event once, as the count of
            // two checks further down.
            col.Add("a");
            col.Add("b", "urn:d");
            // The foreign namespace throws before anything is added, so no add event fires and the
            // count stays at two.
            Assert.Throws<LtInvalidNamespaceException>(() => col.Add("c", "urn:other"));
            // Setting restrictions on an element already in urn:shop checks it at once, and the
            // message names the namespace, the class and the restriction.
            Assert.Equal("The namespace urn:shop in the class shop is invalid against restriction urn:other",
                Assert.Throws<LtInvalidNamespaceException>(() => new Element(Parse("<shop xmlns='urn:shop'><item/></shop>")).SetNamespaceRestrictions("urn:other", "urn:other")).Message);
            // The XML Schema ##local token does not admit urn:other here.
            Assert.False(XmlObjectHelper.IsNamespaceValid("urn:other", "##local", "urn:t"));
            // Removing index 0 drops a, leaves b first and raises one remove event.
            col.RemoveAt(0);
            Assert.Single(col);
            Assert.Equal("b", col[0].Name);
            Assert.Equal(2, added);
            Assert.Equal(1, removed);
            // An index past the end throws the runtime's own LtInvalidParamException.
            Assert.Throws<LtInvalidParamException>(() => col.RemoveAt(5));

            // Clear through the non-generic IList view also empties the collection.
            var list = (System.Collections.IList)col;
            list.Clear();
            Assert.Empty(col);

            var attrs = new AttributeCol("", "urn:x", "");
            Assert.Equal("urn:x", attrs.Namespace);
            RtAttribute at = attrs.Add("n", "v");
            // An attribute added to a restricted collection refuses a namespace outside the
            // restriction.
            Assert.Throws<LtInvalidNamespaceException>(() => at.SetNamespace("urn:z"));
            // Assert.Throws demands exactly System.Exception, not a subclass, from ToXmlElements
            // on this collection.
            Assert.Throws<Exception>(() => attrs.ToXmlElements(Encoding.UTF8, EOLType.LF, SerializationContext.Default));
        }

        [Fact]
        public void CollectionKeepsItsBoundsAndWatchesElementsReadFromXml()
        {
            // The last two arguments act as the bounds ValidateCount checks: one item passes below
            // and three fail.
            var col = new ElementCol("urn:d", "urn:d", "", 1, 2);
            col.AddFromXml("<a xmlns='urn:d'/>");
            col.ValidateCount(SerializationContext.Default);
            ((ElementCol)col.Clone()).ValidateCount(SerializationContext.Default);
            // An item read from XML is still tied to the collection's restriction, so moving it to
            // urn:other throws.
            Assert.Throws<LtInvalidNamespaceException>(() => col[0].SetNamespace("urn:other"));
            col.Add("b");
            col.Add("c");
            // Three items exceed the upper bound of two.
            Assert.Throws<LtValidationException>(() => col.ValidateCount(SerializationContext.Default));

            string renamed = null;
            col[0].OnChangeName += (e, name) => renamed = name;
            // Changing the text is not a rename, so the handler never runs.
            col[0].Text = "text";
            Assert.Null(renamed);
        }

        [Fact]
        public void ConversionsBothWays()
        {
            var big = BigInteger.Parse("123456789012345678901234567890");
            // The value is past the range of long, so it goes through BigInteger both ways without
            // loss.
            Assert.Equal("123456789012345678901234567890", Conversions.ToString(Conversions.ConversionType.type_integer, big, null));
            Assert.Equal(big, Conversions.FromString(Conversions.ConversionType.type_integer, "123456789012345678901234567890", WhitespaceUtils.WhitespaceRule.Collapse));
            // FromString returns a boxed value whose type follows the conversion type: int here,
            // decimal and char below.
            Assert.Equal(-5, Conversions.FromString(Conversions.ConversionType.type_i4, "-5", WhitespaceUtils.WhitespaceRule.Collapse));
            // Booleans use the XML Schema lexical form, lower-case true.
            Assert.Equal("true", Conversions.ToString(Conversions.ConversionType.type_boolean, true, null));
            Assert.Equal(1.5m, Conversions.FromString(Conversions.ConversionType.type_decimal, "1.5", WhitespaceUtils.WhitespaceRule.Collapse));
            Assert.Equal("2.5", Conversions.ToString(Conversions.ConversionType.type_r8, 2.5, null));
            // ThrowsAny accepts any exception type for text that is not a number.
            Assert.ThrowsAny<Exception>(() => Conversions.FromString(Conversions.ConversionType.type_i4, "x", WhitespaceUtils.WhitespaceRule.Collapse));
            // Collapse strips the spaces around a, leaving one character.
            Assert.Equal('a', Conversions.FromString(Conversions.ConversionType.type_char, " a ", WhitespaceUtils.WhitespaceRule.Collapse));
        }

        [Fact]
        public void DateTimeParseFormatAndMonthArithmetic()
        {
            XmlDateTime dt = XmlDateTime.Parse("2024-01-31");
            Assert.Equal("2024-01-31", dt.ToString());
            var month = new XmlDateTimeSpan();
            month.ParseXSDDuration("P1M");
            Assert.Equal("P1M", month.ToString());
            // Adding a month to the 31st clamps to the last day: 29 February in the leap year
            // 2024, 28 February in 2023.
            Assert.Equal("2024-02-29", (dt + month).ToString());
            Assert.Equal("2023-02-28", (XmlDateTime.Parse("2023-01-31") + month).ToString());
            // Subtracting a month from 31 January crosses back into the previous year, landing on
            // 31 December.
            Assert.Equal("2023-12-31", (dt - month).ToString());

            var span = new XmlDateTimeSpan();
            span.ParseXSDDuration("P1DT2H");
            // A day and two hours from midnight on 31 January roll over into 1 February at 02:00.
            Assert.Equal("2024-02-01T02:00:00", (XmlDateTime.Parse("2024-01-31T00:00:00") + span).ToString());
            // Month 13 is out of range.
            Assert.ThrowsAny<Exception>(() => XmlDateTime.Parse("2024-13-01"));
            // The trailing X is not a valid zone, so parsing throws the runtime's
            // LtInvalidValueException.
            Assert.Throws<LtInvalidValueException>(() => XmlDateTime.Parse("12:00:00X"));

            // Equal values hash alike, whatever their zone or their field split.
            XmlDateTime utc = XmlDateTime.Parse("2024-01-31T10:00:00Z"), shifted = XmlDateTime.Parse("2024-01-31T12:00:00+02:00");
            // Equals compares the instant: 12:00 at +02:00 is 10:00 in UTC.
            Assert.True(utc.Equals(shifted));
            Assert.Equal(utc.GetHashCode(), shifted.GetHashCode());
            var day = new XmlDateTimeSpan();
            day.ParseXSDDuration("P1D");
            var hours = new XmlDateTimeSpan();
            hours.ParseXSDDuration("PT24H");
            // One day and 24 hours count as the same duration.
            Assert.True(day.Equals(hours));
            Assert.Equal(day.GetHashCode(), hours.GetHashCode());
            // A number with no unit designator after it is rejected.
            Assert.Throws<LtInvalidValueException>(() => new XmlDateTimeSpan().ParseXSDDuration("P1"));
        }

        [Fact]
        public void BinaryDataAndWhitespace()
        {
            var bin = new BinaryData("0aFF", BinaryData.Encoding.Hex);
            // Hex digits are read in either case, two per byte: 0a gives 0x0A and FF gives 0xFF.
            Assert.Equal(new byte[] { 0x0A, 0xFF }, bin.Data);
            // The same bytes are also exposed in Base64 form.
            Assert.Equal("Cv8=", bin.Base64Encoded);
            Assert.Equal(new byte[] { 1, 2, 3 }, new BinaryData("AQID", BinaryData.Encoding.Base64).Data);

            // Collapse trims both ends and turns each run of spaces, tabs and newlines into one
            // space.
            Assert.Equal("a b", WhitespaceUtils.Collapse("  a \t\n b "));
            // Replace turns each tab or newline into a space without trimming or merging, so the
            // leading tab stays and a newline plus a space becomes two spaces.
            Assert.Equal(" a  b", WhitespaceUtils.Replace("\ta\n b"));
        }

        [Fact]
        public void JsonTextToXml()
        {
            // Each JSON member becomes an element named by its key, and the number 30 comes out as
            // element text.
            string xml = JsonTextReader.ConvertJsonToXml(new StringReader("{\"person\": {\"name\": \"Ann\", \"age\": 30}}"), new SerializationContext());
            XmlElement root = Parse(xml);
            Assert.Equal("person", root.LocalName);
            Assert.Equal("Ann", root["name"].InnerText);
            Assert.Equal("30", root["age"].InnerText);
        }

        [Fact]
        public void JsonArraysOfValuesAndObjectsEndingInAnAttribute()
        {
            string xml = JsonTextReader.ConvertJsonToXml(new StringReader("{\"r\": {\"v\": [1, 2], \"o\": {\"@id\": \"x\"}, \"z\": \"t\"}}"), new SerializationContext());
            XmlElement root = Parse(xml);
            // An array of values repeats its key as sibling elements in order, and the members
            // after it keep their places.
            Assert.Equal(new[] { "v", "v", "o", "z" }, root.ChildNodes.Cast<XmlNode>().Select(n => n.Name));
            Assert.Equal("2", root.ChildNodes[1].InnerText);
            // A key starting with @ becomes an attribute on its element, even when it is the
            // object's only member.
            Assert.Equal("x", ((XmlElement)root.ChildNodes[2]).GetAttribute("id"));
        }

        [Fact]
        public void WrittenCommentsAndCopiedNodesStayWellFormed()
        {
            var writer = new IxlaVel.Runtime.Standard20.XmlTextWriter();
            writer.WriteStartElement("a", "");
            writer.WriteComment("c");
            // WriteNode copies a DOM node with its prefixed name, its attribute in another
            // namespace and its CDATA text.
            writer.WriteNode(Parse("<p:x xmlns:p='urn:p' xmlns:q='urn:q' q:k='v'><![CDATA[t]]></p:x>"));
            writer.WriteEndElement();
            // Reparsing the output checks that the copy is well-formed and that both namespace
            // bindings survived.
            XmlElement x = (XmlElement)Parse(writer.TextWriter.ToString()).GetElementsByTagName("x", "urn:p")[0];
            Assert.Equal("v", x.GetAttribute("k", "urn:q"));
            // The CDATA content reads back as plain text.
            Assert.Equal("t", x.InnerText);
        }

        [Fact]
        public void ElementWritesItsContentAsJson()
        {
            var element = new Element(Parse("<p><name>Ann</name></p>"));
            var text = new StringWriter();
            var json = new JsonTextWriter(text);
            json.WriteStartDocument();
            // Given a JsonTextWriter, ToXml writes the element as JSON; the checks only look for
            // the name and the value in the output.
            element.ToXml(json, true, "", SerializationContext.Default, false);
            json.WriteEndDocument();
            Assert.Contains("Ann", text.ToString());
            Assert.Contains("name", text.ToString());
        }

        [Fact]
        public void EolXmlIsWrittenAsLf()
        {
            // With EOLType.Xml, the newline inside the text must come out without a carriage
            // return.
            var writer = new IxlaVel.Runtime.Standard20.XmlTextWriter { EOLType = EOLType.Xml };
            writer.WriteStartElement("a", "");
            writer.WriteString("1\n2", Conversions.ConversionType.type_string, false);
            writer.WriteEndElement();
            Assert.DoesNotContain("\r", writer.TextWriter.ToString());
        }

        [Fact]
        public void FastInfosetRoundTripOfASmallDocument()
        {
            // The same document is written and read twice, once with no declaration and once with
            // the 1.0 FINF declaration, so the reader must handle both starts.
            foreach (var decl in new[] { FastInfosetConsts.FInfoDecl.FInfoDecl_NONE, FastInfosetConsts.FInfoDecl.FInfoDecl_1_0_FINF })
            {
                var ms = new MemoryStream();
                var bw = new BinaryWriter(ms);
                var fi = new FastInfosetWriter(bw, new SerializationContext().FIContext);
                fi.WriteStartDocument(decl);
                fi.WriteStartElement("a", "urn:x");
                fi.WriteAttributeString("k", "", "v", Conversions.ConversionType.type_string);
                fi.WriteString("hi", Conversions.ConversionType.type_string, false);
                fi.WriteEndElement();
                fi.WriteEndDocument();
                // Flushing before rewinding puts every byte the BinaryWriter buffered into the
                // stream the reader sees.
                bw.Flush();
                ms.Position = 0;

                // LoadXmlDocument tells Fast Infoset input from text by itself; the last check
                // shows that text still goes to the XML parser.
                XmlDocument doc = XmlObjectBase.LoadXmlDocument(ms, new SerializationContext());
                Assert.Equal("a", doc.DocumentElement.LocalName);
                Assert.Equal("urn:x", doc.DocumentElement.NamespaceURI);
                Assert.Equal("v", doc.DocumentElement.GetAttribute("k"));
                Assert.Equal("hi", doc.DocumentElement.InnerText);
            }

            // Text after an ended child belongs to the parent.
            var mixed = new MemoryStream();
            var mixedWriter = new BinaryWriter(mixed);
            var fiMixed = new FastInfosetWriter(mixedWriter, new SerializationContext().FIContext);
            fiMixed.WriteStartDocument(FastInfosetConsts.FInfoDecl.FInfoDecl_NONE);
            fiMixed.WriteStartElement("a", "");
            fiMixed.WriteStartElement("b", "");
            fiMixed.WriteEndElement();
            fiMixed.WriteString("t", Conversions.ConversionType.type_string, false);
            fiMixed.WriteEndElement();
            fiMixed.WriteEndDocument();
            mixedWriter.Flush();
            mixed.Position = 0;
            XmlElement a = XmlObjectBase.LoadXmlDocument(mixed, new SerializationContext()).DocumentElement;
            Assert.Equal("", a["b"].InnerText);
            // LastChild is the text node written after b was closed, and its Value is t.
            Assert.Equal("t", a.LastChild.Value);

            // An additional-data section (one item: URI "a:b", data "x") is skipped before the content.
            byte[] written = mixed.ToArray();
            var withData = new MemoryStream();
            // The splice keeps the first four written bytes, inserts the eight section bytes, and
            // resumes from the sixth byte, leaving out the fifth.
            withData.Write(written, 0, 4);
            withData.Write(new byte[] { 0x40, 0x00, 0x02, (byte)'a', (byte)':', (byte)'b', 0x00, (byte)'x' }, 0, 8);
            withData.Write(written, 5, written.Length - 5);
            withData.Position = 0;
            // Reading still reaches the text t, so the section is consumed and none of it leaks
            // into the content.
            Assert.Equal("t", XmlObjectBase.LoadXmlDocument(withData, new SerializationContext()).DocumentElement.LastChild.Value);

            // A short text document is still read as XML.
            XmlDocument small = XmlObjectBase.LoadXmlDocument(new MemoryStream(Encoding.UTF8.GetBytes("<a/>")), new SerializationContext());
            Assert.Equal("a", small.DocumentElement.Name);
        }
    }
}

namespace IxlaVel.Tests.Runtime
{
    public class GeneratedClassTests
    {
        /// <summary>
        /// Maps Plain to an unqualified element a; the class keeps no data of its own, so Clone
        /// returns a blank instance.
        /// </summary>
        [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "a", "", true, false, false)]
        private class Plain : XmlGeneratedClass
        {
            protected override void Init() { }
            public override object Clone() { return new Plain(); }
            public override XmlObjectBase GetBase() { return this; }
            protected internal override string TargetNamespace { get { return ""; } }
            public override string Namespace { get { return ""; } }

            /// <summary>
            /// Exposes the protected ProcessAttributesFromXml so a test can read attributes from a
            /// DOM element with a chosen context.
            /// </summary>
            public void ReadAttributes(XmlElement elm, SerializationContext context)
            {
                ProcessAttributesFromXml(context, elm, true);
            }
        }

        private class Pair : XmlCollection<Plain>
        {
            /// <summary>
            /// A collection of Plain items named b in no namespace, with a count that a single b
            /// does not meet, as the choice test shows.
            /// </summary>
            public Pair() : base("b", "", 2, -1, false) { }
        }

        // A choice read into its enclosing element: two b, or one.
        [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "pick", "", true, false, false)]
        private class Pick : XmlGeneratedClass
        {
            /// <summary>
            /// Both choice branches match element b, so whether the count fits decides which branch
            /// keeps the input.
            /// </summary>
            [ElementInfoChoiceClsCol("b", "", XmlObjectBase.XmlElementType.Element)]
            public Pair Two { get; } = new Pair();

            [ElementInfoChoiceClsOpt("b", "", XmlObjectBase.XmlElementType.Element, typeof(Plain))]
            public Plain One { get; set; }

            protected override void Init() { }
            public override object Clone() { return new Pick(); }
            public override XmlObjectBase GetBase() { return this; }
            protected internal override string TargetNamespace { get { return ""; } }
            public override string Namespace { get { return ""; } }
        }

        [Fact]
        public void ChoiceBranchWithARejectedCountKeepsNoItems()
        {
            var pick = new Pick();
            // The choice is read from the children of r; a single b fails the list's count, so it
            // lands in One and Two holds nothing.
            pick.FromXmlElement(RuntimeTests.Parse("<r><b/></r>"));
            Assert.NotNull(pick.One);
            Assert.Empty(pick.Two);
        }

        [Fact]
        public void UnknownAttributeIsKeptUnderItsLocalName()
        {
            var plain = new Plain();
            // With both flags set, an unknown attribute is kept rather than dropped or refused.
            var context = new SerializationContext { IgnoreUnknownAttributes = true, PersistUnknownAttributes = true };
            plain.ReadAttributes(RuntimeTests.Parse("<a xmlns:p='urn:p' p:q='1'/>"), context);
            // The prefix is dropped: the name is the local name q, and the namespace is kept
            // separately.
            Assert.Equal("q", plain.UnknownAttributes[0].Name);
            Assert.Equal("urn:p", plain.UnknownAttributes[0].Namespace);

            // A default context refuses the unknown attribute b with LtValidationException.
            Assert.Throws<LtValidationException>(() => new Plain().ReadAttributes(RuntimeTests.Parse("<a b='1'/>"), new SerializationContext()));

            // Objects read from the same XML are equal: their unknown attribute lists compare item by item.
            var other = new Plain();
            other.ReadAttributes(RuntimeTests.Parse("<a xmlns:p='urn:p' p:q='1'/>"), context);
            Assert.True(plain.Equals(other));
            var third = new Plain();
            third.ReadAttributes(RuntimeTests.Parse("<a xmlns:p='urn:p' p:q='2'/>"), context);
            // Only the value differs, 2 against 1, and that is enough for Equals to return false.
            Assert.False(plain.Equals(third));
        }
    }
}
