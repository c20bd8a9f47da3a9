using System;
using System.Collections;
using System.Linq;
using System.Reflection;

using System.IO;

using System.Xml;
using System.Xml.Schema;

namespace IxlaVel.Runtime.Standard20
{
        /// -------------------------------------------------------------------
        /// <summary>
        /// Base functionality for all Generated classes. This class is Abstract and it is used as the 
        /// base class for all generated classes
        /// </summary>
		///
        public abstract class XmlObjectBase:XmlObjectInterface, System.ICloneable
        {
                #region XmlElementType enum

                /// <summary>
                /// Element properties can be either Elements or PseudoElements
                /// </summary>
                public enum XmlElementType
                {
                        /// <summary>
                        ///	An Element
                        /// </summary>
                        Element = 0,

                        /// <summary>
                        ///	An Element PseudoElement
                        /// </summary>
                        PseudoElement
                }

                #endregion

                #region XmlElementGroupType enum

                /// <summary>
                /// Element groups can be a Sequence, a Choice or an All
                /// </summary>
                public enum XmlElementGroupType
                {
                        /// <summary>
                        ///	Sequence
                        /// </summary>
                        Sequence = 0,
                        /// <summary>
                        ///	Choice - only one of the properties in this group may be set
                        /// </summary>
                        Choice,
                        /// <summary>
                        /// All - any combination of the properties in this group may be set in any order assuming they are marked as optional
                        /// </summary>
                        All
                }

                #endregion

                const string _TrialExpired = "Trial License Expired";
                /// <summary>
                /// clone this object
                /// </summary>
                public abstract object Clone();

                /// <summary>
                ///	Returns the base for this Object
                /// </summary>
                public abstract XmlObjectBase GetBase();

                #region Private variables

                protected string _elementName;

                #endregion

                #region Properties

                /// <summary>
                /// xlmns="" of the xml object 
                /// </summary>
                protected internal abstract string TargetNamespace { get;}

                /// <summary>
                /// xlmns="" of the xml object 
                /// </summary>
                public abstract string Namespace { get;}
                #endregion

                #region Static funtions

                /// <summary>
                /// Write the XML of the object
                /// </summary>
                /// <param name="xmlOut">Stream of the XML</param>
                /// <param name="bRegisterNamespaces">use namespaces</param>
                /// <param name="context">OPTIONAL - provides context surrounding the marshalling operation</param>
                /// <param name="namespaceUri">XML namespace of the new element</param>
                protected internal abstract void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice);

                /// <summary>
                /// Set the properties of the Object from the XML element passed in, return the child portion of xmlParent that 
                /// has set the value - this is returned so that the parent object can remove the element it is no longer needed 
                /// </summary>
                /// <param name="xmlParent">XML Element where the current element is a child</param>
                /// <param name="xmlChild">The Child portion of xmlParent that we read the value from</param>
                /// <param name="context">OPTIONAL - provides context surrounding the marshalling operation</param>
                /// <returns>The child portion of xmlParent that has set the value</returns>
                protected internal abstract XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice);

                /// <summary>
                /// Write the attributes to the Xml
                /// </summary>
                /// <param name="xmlOut">Stream of the XML document</param>
                /// <param name="context">OPTIONAL - provides context surrounding the marshalling operation</param>
                protected internal virtual void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
                {
                }

                /// <summary>
                /// Convert this XML object to XML
                /// </summary>
                /// <param name="xmlObject">Object to convert to XML</param>
                /// <param name="xmlOut">Outputstream</param>
                protected void ToXml(XmlObjectBase xmlObject, XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice)
                {
                        xmlObject.ToXml(xmlOut, bRegisterNamespaces, namespaceUri, context, isOptionalChoice);
                }

                /// <summary>
                /// Write the attributes to the stream
                /// </summary>
                /// <param name="xmlObject">Object to convert to XML</param>
                /// <param name="xmlOut">OutputStream</param>
                protected void AttributesToXml(XmlObjectBase xmlObject, XmlWriter xmlOut, SerializationContext context)
                {
                        xmlObject.AttributesToXml(xmlOut, context);
                }

                /// <summary>
                /// Parse this object from the XML element
                /// </summary>
                /// <param name="xmlObject">The object being set</param>
                /// <param name="xmlParent">The parent element</param>
                /// <param name="xmlChild">The child element</param>
                /// <param name="context">OPTIONAL - provides context surrounding the marshalling operation</param>
                protected internal static XmlElement FromXml(XmlObjectBase xmlObject, XmlElement xmlParent, XmlElement xmlChild, SerializationContext context)
                {
                        return xmlObject.FromXml(xmlParent, xmlChild, context, false);
                }

                /// <summary>
                /// Parse this object from the XML element, as an element that is not an optional choice
                /// </summary>
                protected internal XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context)
                {
                        return FromXml(xmlParent, xmlChild, context, false);
                }
                #endregion

                #region Public functions

                #region Xml
                /// <summary>
                /// Convert this object to a string of XML
                /// </summary>
                /// <returns>String containing the object represented in XML</returns>
                public virtual string ToXml()
                {
                        return ToXml(true, Formatting.Indented, EOLType.LF);
                }

                /// <summary>
                /// Convert this object to a string of XML
                /// </summary>
                /// <returns>String containing the object represented in XML</returns>
                public virtual string ToXml(bool includeDocHeader, Formatting formatting, EOLType eol)
                {
                        return ToXml(includeDocHeader, formatting, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Convert this object to a string of XML
                /// </summary>
                /// <returns>String containing the object represented in XML</returns>
                public virtual string ToXml(bool includeDocHeader, Formatting formatting, EOLType eol, SerializationContext context)
                {
                        // Every public entry point checks the licence first and throws when it has
                        // expired, before any writer or file is opened.
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // A StringBuilder of 131072 characters is preallocated so that typical
                        // documents avoid regrowth; it still grows past that size when needed.
                        using (StringWriter targetWriter = new StringWriter(new System.Text.StringBuilder(131072)))
                        {
                                // The writer is never disposed; the flush of targetWriter below,
                                // before ToString, is what makes all output visible.
                                XmlTextWriter xmlOut = new XmlTextWriter(targetWriter);

                                xmlOut.Formatting = formatting;
                                xmlOut.IndentChars = context.IndentChars;
                                xmlOut.EOLType = eol;
                                xmlOut.WriteDefaultElementValues = context.WriteDefaultElementValues;

                                if (includeDocHeader)
                                {
                                        // A null encoding gives a declaration with no encoding
                                        // attribute, because the result is a .NET string and not
                                        // bytes.
                                        xmlOut.WriteStartDocument(null);
                                }

                                // The banner is written after the header and before the root
                                // element, so that any banner text comes after the XML
                                // declaration.
                                XmlObjectHelper.WriteBanner(xmlOut);
                                // The root is written with namespace registration on and with this
                                // class's TargetNamespace.
                                ToXml(xmlOut, true, TargetNamespace, context, false);

                                if (includeDocHeader)
                                {
                                        xmlOut.WriteEndDocument();
                                }

                                targetWriter.Flush();

                                return targetWriter.ToString();
                        }
                }
                #endregion

                #region XmlFile
                /// <summary>
                /// Write this object to an XML document using Formatting.Indented and UF8Encoding
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToXmlFile(string FileName)
                {
                        // The default file overload uses CRLF line ends, while the string and
                        // stream defaults use LF.
                        ToXmlFile(FileName, true, Formatting.Indented, new System.Text.UTF8Encoding(), EOLType.CRLF);
                }

                /// <summary>
                /// Write this object to an XML document
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToXmlFile(string FileName, bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        ToXmlFile(FileName, includeDocHeader, formatting, encoding, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to an XML document
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToXmlFile(string FileName, bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }
                        // The file is overwritten (append is false). Disposing the StreamWriter
                        // flushes and closes it, so no explicit flush is needed here.
                        using (StreamWriter targetWriter = new StreamWriter(FileName, false, encoding))
                        {
                                // The encoding is given both to the StreamWriter, which encodes
                                // the bytes, and to the XML writer, which puts it into the
                                // declaration, so the two agree.
                                XmlTextWriter xmlOut = new XmlTextWriter(targetWriter, encoding);

                                xmlOut.Formatting = formatting;
                                xmlOut.IndentChars = context.IndentChars;
                                xmlOut.EOLType = eol;
                                xmlOut.WriteDefaultElementValues = context.WriteDefaultElementValues;

                                if (includeDocHeader)
                                {
                                        xmlOut.WriteStartDocument(encoding);
                                }


                                XmlObjectHelper.WriteBanner(xmlOut);
                                ToXml(xmlOut, true, TargetNamespace, context, false);

                                if (includeDocHeader)
                                {
                                        xmlOut.WriteEndDocument();
                                }
                        }
                }
                #endregion

                #region XmlStreams
                /// <summary>
                /// Write this object to a Stream using Formatting.Indented and UFT8Encoding, with a doc header
                /// </summary>
                public virtual System.IO.Stream ToXmlStream()
                {
                        return ToXmlStream(true, Formatting.Indented, new System.Text.UTF8Encoding(), EOLType.LF);
                }

                /// <summary>
                /// Write this object to a Stream using a supplied Encoding and with a supplied Doc header
                /// </summary>
                public virtual System.IO.Stream ToXmlStream(bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        // The returned MemoryStream is left positioned at its end; callers must
                        // set Position to 0 before reading it, as ToXmlElement does.
                        System.IO.MemoryStream outputStream = new System.IO.MemoryStream(1024 * 4);

                        ToXmlStream(outputStream, includeDocHeader, formatting, encoding, eol);

                        return outputStream;
                }

                /// <summary>
                /// Same as the overload above, but passes the caller's context on.
                /// </summary>
                public virtual System.IO.Stream ToXmlStream(bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        System.IO.MemoryStream outputStream = new System.IO.MemoryStream(1024 * 4);

                        ToXmlStream(outputStream, includeDocHeader, formatting, encoding, eol, context);

                        return outputStream;
                }

                /// <summary>
                /// Write this object to a Stream
                /// </summary>
                public virtual void ToXmlStream(System.IO.Stream stream, bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        ToXmlStream(stream, includeDocHeader, formatting, encoding, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to a Stream
                /// </summary>
                public virtual void ToXmlStream(System.IO.Stream stream, bool includeDocHeader, Formatting formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // The StreamWriter is neither disposed nor closed, so the caller's stream
                        // stays open. Only a flush is done, and the caller keeps ownership of the
                        // stream.
                        StreamWriter targetWriter = new StreamWriter(stream, encoding);
                        XmlTextWriter xmlOut = new XmlTextWriter(targetWriter, encoding);

                        xmlOut.Formatting = formatting;
                        xmlOut.IndentChars = context.IndentChars;
                        xmlOut.EOLType = eol;
                        xmlOut.WriteDefaultElementValues = context.WriteDefaultElementValues;

                        if (includeDocHeader)
                        {
                                xmlOut.WriteStartDocument(encoding);
                        }


                        XmlObjectHelper.WriteBanner(xmlOut);
                        ToXml(xmlOut, true, TargetNamespace, context, false);

                        if (includeDocHeader)
                        {
                                xmlOut.WriteEndDocument();
                        }

                        // Without this flush, buffered characters would stay in the StreamWriter
                        // and never reach the stream.
                        targetWriter.Flush();

                }
                #endregion

                #region XmlElement
                /// <summary>
                /// Create an XML element from the object
                /// </summary>
                /// <returns>The Element</returns>
                public virtual XmlElement ToXmlElement()
                {
                        return ToXmlElement(true, new System.Text.UTF8Encoding(), EOLType.CRLF);
                }

                /// <summary>
                /// Create an XML element from the object
                /// </summary>
                /// <returns>The Element</returns>
                public virtual XmlElement ToXmlElement(bool includeDocHeader, System.Text.Encoding encoding, EOLType eol)
                {
                        return ToXmlElement(includeDocHeader, encoding, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Create an XML element from the object
                /// </summary>
                /// <returns>The Element</returns>
                public virtual XmlElement ToXmlElement(bool includeDocHeader, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }


                        // Formatting.None is used because the text is only parsed back into a DOM,
                        // where indentation would add whitespace nodes.
                        System.IO.Stream outputStream = ToXmlStream(includeDocHeader, Formatting.None, encoding, eol, context);

                        // The stream returned by ToXmlStream is at its end; it must be rewound
                        // before it is loaded.
                        outputStream.Position = 0;

                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(outputStream);

                        // The element belongs to a new XmlDocument; to add it to another document,
                        // the caller has to import it.
                        return xmlDoc.DocumentElement;
                }
                #endregion

                #region FastInfoset
                /// <summary>
                /// Write this object to a FastInfoSet Document
                /// </summary>
                public virtual void ToFastInfosetFile(string FileName)
                {
                        ToFastInfosetFile(FileName, FastInfosetConsts.FInfoDecl.FInfoDecl_NONE);
                }

                /// <summary>
                /// Write this object to a FastInfoSet Document
                /// </summary>
                public virtual void ToFastInfosetFile(string FileName, FastInfosetConsts.FInfoDecl decl)
                {
                        ToFastInfosetFile(FileName, decl, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to a FastInfoSet Document
                /// </summary>
                public virtual void ToFastInfosetFile(string FileName, FastInfosetConsts.FInfoDecl decl, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }
                        // FileMode.Create truncates an existing file, and FileShare.None locks the
                        // file until writing ends.
                        using (System.IO.FileStream outStream = new System.IO.FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                                this.ToFastInfosetStream(outStream, decl, context);
                        }
                }

                /// <summary>
                /// Write this object to a FastInfoSet document
                /// </summary>
                public virtual void ToFastInfosetStream(System.IO.Stream stream)
                {
                        ToFastInfosetStream(stream, FastInfosetConsts.FInfoDecl.FInfoDecl_NONE);
                }

                /// <summary>
                /// Write this object to a FastInfoSet document
                /// </summary>
                public virtual void ToFastInfosetStream(System.IO.Stream stream, FastInfosetConsts.FInfoDecl decl)
                {
                        ToFastInfosetStream(stream, decl, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to a FastInfoSet document
                /// </summary>
                public virtual void ToFastInfosetStream(System.IO.Stream stream, FastInfosetConsts.FInfoDecl decl, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // The BinaryWriter is not disposed, so the caller's stream stays open; the
                        // flush at the end pushes the bytes out.
                        BinaryWriter XmlOutStream = new BinaryWriter(stream);

                        FastInfosetWriter xmlOut = new FastInfosetWriter(XmlOutStream, context.FIContext);
                        // The FInfoDecl value chooses which declaration, if any, starts the binary
                        // document; FInfoDecl_NONE is the default.
                        xmlOut.WriteStartDocument(decl);
                        this.ToXml(xmlOut, true, TargetNamespace, context, false);
                        xmlOut.WriteEndDocument();
                        XmlOutStream.Flush();
                }
                #endregion

                #region Json
                /// <summary>
                /// Convert this object to a string of Json
                /// </summary>
                /// <returns>String containing the object represented in JSON</returns>
                public virtual string ToJson()
                {
                        return ToJson(FormattingType.Indented, EOLType.LF);
                }

                /// <summary>
                /// Convert this object to a string of Json
                /// </summary>
                /// <returns>String containing the object represented in JSON</returns>
                public virtual string ToJson(FormattingType formatting, EOLType eol)
                {
                        return ToJson(formatting, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Convert this object to a string of Json
                /// </summary>
                /// <returns>String containing the object represented in JSON</returns>
                public virtual string ToJson(FormattingType formatting, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // Same 131072-character preallocation as the XML string path.
                        using (StringWriter targetWriter = new StringWriter(new System.Text.StringBuilder(131072)))
                        {
                                JsonTextWriter jsonOut = new JsonTextWriter(targetWriter);

                                jsonOut.Formatting = formatting;
                                jsonOut.IndentChars = context.IndentChars;
                                jsonOut.EOLType = eol;
                                jsonOut.SupportRoundtrip = context.JsonContext.SupportRoundtrip;

                                // The JSON writer is driven through the same ToXml calls as XML
                                // output, so one generated serializer writes both formats.
                                jsonOut.WriteStartDocument();

                                XmlObjectHelper.WriteBanner(jsonOut);
                                ToXml(jsonOut, true, TargetNamespace, context, false);

                                jsonOut.WriteEndDocument();

                                targetWriter.Flush();

                                return targetWriter.ToString();
                        }
                }
                #endregion

                #region JsonFile
                /// <summary>
                /// Write this object to an Json document using Formatting.Indented and UF8Encoding
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToJsonFile(string FileName)
                {
                        ToJsonFile(FileName, FormattingType.Indented, new System.Text.UTF8Encoding(), EOLType.CRLF);
                }

                /// <summary>
                /// Write this object to an Json document
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToJsonFile(string FileName, FormattingType formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        ToJsonFile(FileName, formatting, encoding, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to an Json document
                /// </summary>
                /// <param name="FileName">XML File to write to</param>
                public virtual void ToJsonFile(string FileName, FormattingType formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // The file is overwritten and is closed on dispose; the encoding is given
                        // only to the StreamWriter, since JSON has no declaration.
                        using (StreamWriter targetWriter = new StreamWriter(FileName, false, encoding))
                        {
                                JsonTextWriter jsonOut = new JsonTextWriter(targetWriter);

                                jsonOut.Formatting = formatting;
                                jsonOut.IndentChars = context.IndentChars;
                                jsonOut.EOLType = eol;
                                jsonOut.SupportRoundtrip = context.JsonContext.SupportRoundtrip;

                                jsonOut.WriteStartDocument();
                                XmlObjectHelper.WriteBanner(jsonOut);

                                ToXml(jsonOut, true, TargetNamespace, context, false);

                                jsonOut.WriteEndDocument();
                        }
                }
                #endregion

                #region JsonStreams
                /// <summary>
                /// Write this object to a Stream using Formatting.Indented and UFT8Encoding, with a doc header
                /// </summary>
                public virtual System.IO.Stream ToJsonStream()
                {
                        return ToJsonStream(FormattingType.Indented, new System.Text.UTF8Encoding(), EOLType.LF);
                }

                /// <summary>
                /// Write this object to a Stream using a supplied Encoding and with a supplied Doc header
                /// </summary>
                public virtual System.IO.Stream ToJsonStream(FormattingType formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        System.IO.MemoryStream outputStream = new System.IO.MemoryStream(4096);

                        ToJsonStream(outputStream, formatting, encoding, eol);

                        return outputStream;
                }

                /// <summary>
                /// Write this object to a Stream using a supplied Encoding and with a supplied Doc header
                /// </summary>
                public virtual System.IO.Stream ToJsonStream(FormattingType formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        System.IO.MemoryStream outputStream = new System.IO.MemoryStream(4096);

                        ToJsonStream(outputStream, formatting, encoding, eol, context);

                        return outputStream;
                }

                /// <summary>
                /// Write this object to a Stream
                /// </summary>
                public virtual void ToJsonStream(System.IO.Stream stream, FormattingType formatting, System.Text.Encoding encoding, EOLType eol)
                {
                        ToJsonStream(stream, formatting, encoding, eol, SerializationContext.Default);
                }

                /// <summary>
                /// Write this object to a Stream
                /// </summary>
                public virtual void ToJsonStream(System.IO.Stream stream, FormattingType formatting, System.Text.Encoding encoding, EOLType eol, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // As with ToXmlStream, the writer is flushed and not disposed, so the
                        // caller's stream stays open.
                        StreamWriter targetWriter = new StreamWriter(stream, encoding);
                        JsonTextWriter jsonOut = new JsonTextWriter(targetWriter);

                        jsonOut.Formatting = formatting;
                        jsonOut.IndentChars = context.IndentChars;
                        jsonOut.EOLType = eol;
                        jsonOut.SupportRoundtrip = context.JsonContext.SupportRoundtrip;

                        jsonOut.WriteStartDocument();
                        XmlObjectHelper.WriteBanner(jsonOut);

                        ToXml(jsonOut, true, TargetNamespace, context, false);

                        jsonOut.WriteEndDocument();

                        targetWriter.Flush();
                }
                #endregion

                #region Read XML

                /// <summary>
                /// Load a XmlElement into the Object
                /// </summary>
                public virtual void FromXmlElement(XmlElement elm)
                {
                        this.FromXmlElement(elm, SerializationContext.Default);
                }

                /// <summary>
                /// Load a XmlElement into the Object
                /// </summary>
                public virtual void FromXmlElement(XmlElement elm, SerializationContext context)
                {
                        // Reading starts at the first child element of elm, skipping text,
                        // whitespace and comments before it. elm itself is passed as the parent to
                        // match against.
                        XmlElement firstChild = XmlObjectHelper.FindFirstSliblingElement(elm.FirstChild);

                        this.FromXml(elm, firstChild, context, false);
                }

                /// <summary>
                /// Load a Element into the Object
                /// </summary>
                public virtual void FromXmlElement(Element elm)
                {
                        this.FromXmlElement(elm, SerializationContext.Default);
                }

                /// <summary>
                /// Load a Element into the Object
                /// </summary>
                public virtual void FromXmlElement(Element elm, SerializationContext context)
                {
                        // An Element is turned into text and parsed again, so it goes through the
                        // same licence check and DTD settings as FromXml(string).
                        string text = elm.ToXml(false, Formatting.None, EOLType.LF, context);
                        this.FromXml(text, context);
                }

                /// <summary>
                /// Load an XML document into the Object
                /// </summary>
                public virtual void FromXmlFile(string FileName)
                {
                        this.FromXmlFile(FileName, SerializationContext.Default);
                }

                /// <summary>
                /// Load an XML document into the Object
                /// </summary>
                public virtual void FromXmlFile(string FileName, SerializationContext context)
                {
                        // FileShare.Read lets other readers open the file at the same time but
                        // blocks writers while it loads.
                        using (Stream XmlInStream = new FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                                FromXmlStream(XmlInStream, context);
                        }
                }

                /// <summary>
                /// Load the Object from a stream
                /// </summary>
                public virtual void FromXmlStream(System.IO.Stream stream)
                {
                        this.FromXmlStream(stream, SerializationContext.Default);
                }

                /// <summary>
                /// Load an Stream into the Object
                /// </summary>
                public virtual void FromXmlStream(System.IO.Stream stream, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // The stream may be Fast Infoset or text XML; LoadXmlDocument detects
                        // which.
                        XmlDocument xmlDoc = LoadXmlDocument(stream, context);
                        // A document with no root element leaves DocumentElement null, and this
                        // line then throws. The root is read as FromXmlElement reads it.
                        this.FromXmlElement(xmlDoc.DocumentElement, context);
                }

                /// <summary>
                /// Load a string of XML into the Object
                /// </summary>
                public virtual void FromXml(string xmlIn)
                {
                        this.FromXml(xmlIn, SerializationContext.Default);
                }

                /// <summary>
                /// Load a string of XML into the Object
                /// </summary>
                public virtual void FromXml(string xmlIn, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        XmlDocument xmlDoc = LoadXmlDocument(xmlIn, context);
                        XmlElement firstChild = XmlObjectHelper.FindFirstSliblingElement(xmlDoc.DocumentElement.FirstChild);

                        this.FromXml(xmlDoc.DocumentElement, firstChild, context, false);
                }
                #endregion

                #region Read JSON
                /// <summary>
                /// Load an JSON document into the Object
                /// </summary>
                public virtual void FromJsonFile(string FileName)
                {
                        this.FromJsonFile(FileName, SerializationContext.Default);
                }

                /// <summary>
                /// Load an JSON document into the Object
                /// </summary>
                public virtual void FromJsonFile(string FileName, SerializationContext context)
                {
                        using (Stream XmlInStream = new FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                                FromJsonStream(XmlInStream, context);
                        }
                }

                /// <summary>
                /// Load the Object from a stream
                /// </summary>
                public virtual void FromJsonStream(System.IO.Stream stream)
                {
                        this.FromJsonStream(stream, SerializationContext.Default);
                }

                /// <summary>
                /// Load an Stream into the Object
                /// </summary>
                public virtual void FromJsonStream(System.IO.Stream stream, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        // The JSON readers change IgnoreNamespaces on the caller's context. The
                        // old value is saved here and put back in the finally block, so the
                        // context is restored even when conversion or loading throws.
                        bool oldIgnore = context.IgnoreNamespaces;

                        // Unless the JSON was written with full round-trip support, it carries no
                        // namespace information, so namespace checks are turned off while it is
                        // loaded.
                        if (context.JsonContext.SupportRoundtrip != JsonContext.RoundTrip.Full)
                        {
                                context.IgnoreNamespaces = true;
                        }

                        try
                        {
                                using (StreamReader sr = new StreamReader(stream))
                                {
                                        string xml = JsonTextReader.ConvertJsonToXml(sr, context);

                                        try
                                        {
                                                // The converted XML is loaded with the caller's
                                                // context, so settings such as DtdProcessing or
                                                // StripCDATA on that context apply to this step.
                                                this.FromXml(xml, context);
                                        }
                                        catch (Exception e)
                                        {
                                                // The whole converted XML text goes into the
                                                // exception message, so a large document makes a
                                                // large message.
                                                throw new LtException(String.Format("Error converting JSON to XML:\n{0}", xml), e);
                                        }
                                }
                        }
                        finally
                        {
                                context.IgnoreNamespaces = oldIgnore;
                        }
                }

                /// <summary>
                /// Load a string of Json into the Object
                /// </summary>
                public virtual void FromJson(string jsonIn)
                {
                        this.FromJson(jsonIn, SerializationContext.Default);
                }

                /// <summary>
                /// Load a string of Json into the Object
                /// </summary>
                public virtual void FromJson(string jsonIn, SerializationContext context)
                {
                        Registration.TestLicense();
                        if (Registration.IsExpired)
                        {
                                throw new LtException(_TrialExpired);
                        }

                        bool oldIgnore = context.IgnoreNamespaces;

                        // Same rule as FromJsonStream: namespaces are ignored unless
                        // RoundTrip.Full, and the old flag is put back in the finally block.
                        if (context.JsonContext.SupportRoundtrip != JsonContext.RoundTrip.Full)
                        {
                                context.IgnoreNamespaces = true;
                        }

                        try
                        {
                                using (StringReader sr = new StringReader(jsonIn))
                                {
                                        string xml = JsonTextReader.ConvertJsonToXml(sr, context);

                                        try
                                        {
                                                // As in FromJsonStream, the caller's context is used
                                                // to load the converted XML.
                                                this.FromXml(xml, context);
                                        }
                                        catch (Exception e)
                                        {
                                                throw new LtException(String.Format("Error converting JSON to XML:\n{0}", xml), e);
                                        }
                                }
                        }
                        finally
                        {
                                context.IgnoreNamespaces = oldIgnore;
                        }
                }
                #endregion
                #endregion

                #region Private / Protected Methods

                /// <summary>
                /// Return the Element Name
                /// </summary>
                public string GetElementName()
                {
                        return _elementName;
                }

                /// <summary>
                /// Set the Element Name
                /// </summary>
                /// <param name="ob">Object to set the name on</param>
                /// <param name="val">The value of the name</param>
                protected internal void SetElementName(XmlObjectBase ob, string val)
                {
                        // The name is set on ob, which may be a different instance from this.
                        ob._elementName = val;
                }

                /// <summary>
                /// Select the current element in a Xml Choice
                /// </summary>
                protected void Choice_SelectElement(string choiceItemName, object selectedObject, ref string currentlySelectedElement)
                {
                        // Choice bookkeeping: currentlySelectedElement holds the name of the one
                        // member that is set, and "" means none is set. Setting the selected
                        // member to null clears the selection. Setting it to another value keeps
                        // it selected.
                        if (currentlySelectedElement == choiceItemName)
                        {
                                if (selectedObject == null)
                                {
                                        // Removing this optional element
                                        currentlySelectedElement = "";
                                }
                        }
                        else
                        {
                                // We have selected a different element in the choice
                                if (currentlySelectedElement == "")
                                {
                                        // There was no prior selected element
                                        currentlySelectedElement = choiceItemName;
                                }
                                else
                                {
                                        // There was a prior selected element, if the new value is not null throw an error
                                        if (selectedObject != null)
                                        {
                                                throw new LtInvalidStateException("The Property [" + currentlySelectedElement + "] is already set. Only one element within this class may be set at a time");
                                        }
                                }
                        }
                }

                /// <summary>
                /// Set if the current element is valid in a Xml Choice
                /// </summary>
                protected void Choice_SetElementValid(bool bValid, string elementName, ref string currentlySelectedElement)
                {
                        // Marking a member valid takes the selection, or throws if another member
                        // already holds it. Marking any member invalid clears the selection, even
                        // when a different member was selected.
                        if (bValid)
                        {
                                // Make this element the most recently selected element
                                if (currentlySelectedElement != elementName && currentlySelectedElement != "")
                                {
                                        // There was a prior selected element, throw an error
                                        throw new LtInvalidStateException("The Property " + currentlySelectedElement + " is already set. Only one element within this class may be set at a time");
                                }
                                currentlySelectedElement = elementName;
                        }
                        else
                        {
                                // This element is no longer selected
                                currentlySelectedElement = "";
                        }
                }

                /// <summary>
                /// Collection members of a choice: the selection follows the item count. An empty
                /// collection releases the selection if it held it, a non-empty one takes the
                /// selection when none is held, and a non-empty one throws when another member is
                /// selected. An empty collection that is not selected never throws.
                /// </summary>
                protected void Choice_CollectionChanged(string propteryName, long colCount, ref string currentlySelectedElement)
                {
                        if (currentlySelectedElement == propteryName)
                        {
                                if (colCount == 0)
                                {
                                        // This property is empty and it was selected
                                        currentlySelectedElement = "";
                                }
                        }
                        else if (currentlySelectedElement == "")
                        {
                                // We have selected this collection as the element in the choice, 
                                if (colCount > 0)
                                {
                                        // There was no prior selected element
                                        currentlySelectedElement = propteryName;
                                }
                        }
                        else if (colCount != 0)
                        {
                                // There was a prior selected element, and we are trying to add to this collection
                                throw new LtInvalidStateException("The Property " + currentlySelectedElement + " is already set. Only one element within this class may be set at a time");
                        }
                }

				private static XmlReaderSettings LoadSettings(SerializationContext context)
				{
					// XmlResolver is null, so external entities and DTDs are never fetched. The
					// DTD policy comes from the context by a direct cast, so the context value
					// must map onto System.Xml.DtdProcessing.
					return new XmlReaderSettings()
					{
						DtdProcessing = (DtdProcessing)context.DtdProcessing,
						XmlResolver = null
					};
				}

				/// <summary>
				/// Load an XML document
				/// </summary>
				public static XmlDocument LoadXmlDocument(string xml, SerializationContext context)
                {
                        XmlDocument xmlDoc = new XmlDocument();

                        // Whitespace is kept so that GetElementText can see whitespace nodes and
                        // decide, through StripWhitespace, whether to keep them.
                        xmlDoc.PreserveWhitespace = true;

                        using (var reader = XmlReader.Create(new StringReader(xml), LoadSettings(context)))
                        {
							try
							{
								xmlDoc.Load(reader);
							}
							catch (XmlException ex)
							{
								// The prohibited-DTD case is recognised by the exception message
								// text, not by a dedicated exception type, so a change in that
								// message would send it to the generic failure below instead.
								if (ex.Message.Contains("DTD is prohibited"))
								{
									// This exception carries no inner exception; the caller gets
									// only the hint to set DtdProcessing on SerializationContext.
									throw new LtInvalidValueException("For security reasons DTD is prohibited in this XML document. To enable DTD processing set the DtdProcessing property on SerializationContext.");
								}

								throw new LtException("Failed to load XML document.", ex);
							}
						}

						return xmlDoc;
				}

                /// <summary>
                /// Load an XML document
                /// </summary>
                public static XmlDocument LoadXmlDocument(System.IO.Stream stream, SerializationContext context)
                {
                        XmlDocument xmlDoc = new XmlDocument();

                        xmlDoc.PreserveWhitespace = true;

                        // The Fast Infoset reader fills xmlDoc directly, so a binary document and
                        // a text document both end up in the same XmlDocument with whitespace
                        // preserved.
                        FastInfosetReader x = new FastInfosetReader(xmlDoc);

                        // Parse is tried first as Fast Infoset; only when it returns false is the
                        // same stream read as text XML, so the text path relies on Parse leaving
                        // the stream where the XML reader can still read the document from its
                        // start.
                        if (x.Parse(stream) == false)
                        {
                                using (var reader = XmlReader.Create(stream, LoadSettings(context)))
                                {
									try
									{
										xmlDoc.Load(reader);
									}
									catch (XmlException ex)
									{
										// Same message-text test as the string overload; keep the
										// two loaders in step.
										if (ex.Message.Contains("DTD is prohibited"))
										{
											throw new LtInvalidValueException("For security reasons DTD is prohibited in this XML document. To enable DTD processing set the DtdProcessing property on SerializationContext.");
										}

										throw new LtException("Failed to load XML document.", ex);
									}
								}
							}

                        return xmlDoc;
                }

                /// <summary>
                /// Used when setting properties - test for null ness, and throw an error
                /// </summary>
                /// <param name="o">value being tested</param>
                /// <param name="objectName">if null use this value in the error message</param>
                protected void Throw_IfPropertyIsNull(object o, string objectName)
                {
                        if (o == null)
                        {
                                throw new LtInvalidParamException("The Property [" + objectName + "] is mandatory, it may not be null", null);
                        }
                }

                protected void Throw_IfElementNameDiffers(XmlObjectInterface currentElement, string sElementName)
                {
                        if (currentElement != null)
                        {
                                // A null element is accepted and skips the check; only a set
                                // element with another name is rejected.
                                if (currentElement.GetBase().GetElementName() != sElementName)
                                {
                                        throw new LtInvalidParamException("This property requires an element with the name " + sElementName +
                                                                 " the element being set has the element name " + currentElement.GetBase().GetElementName(), null);
                                }
                        }
                }

                /// <summary>
                /// Compare the name of a xMLElement with a name, with respect to the Serialization Context
                /// </summary>
                protected static bool DoesElementNameMatch(SerializationContext context, XmlElement xmlElm, string name, string namespaceURI)
                {
                        return ElementInfoAttribute.DoesElementNameMatch(context, xmlElm, name, namespaceURI);
                }

                /// <summary>
                /// Test If the Namespace to test matches the namespace restriction before the object is used, or added to a collection
                /// </summary>
                protected internal static void TestNamespace(string namespaceToTest, string namespaceRestriction, string targetNamespace)
                {
                        XmlObjectHelper.TestNamespace(namespaceToTest, namespaceRestriction, targetNamespace);
                }

                /// <summary>
                /// Test If the Namespace to test matches the namespace restriction before the object is used, or added to a collection
                /// </summary>
                protected internal static bool IsNamespaceValid(string namespaceToTest, string namespaceRestriction, string targetNamespace)
                {
                        return XmlObjectHelper.IsNamespaceValid(namespaceToTest, namespaceRestriction, targetNamespace);
                }

                /// <summary>
                /// Get the Text of an element, preserving whitespace, Serialization Context settings are applied,
                /// </summary>
                protected static string GetElementText(XmlElement xmlChild, SerializationContext context)
                {
                        string elementTxt = "";

                        // Text is built from direct child nodes only; child elements and comments
                        // are skipped. Example: text "a", then CDATA "b", gives "a" followed by
                        // the CDATA's OuterXml, or by "b" when StripCDATA is set.
                        foreach (XmlNode node in xmlChild.ChildNodes)
                        {
                                if (node.NodeType == XmlNodeType.CDATA)
                                {
                                        if (context.StripCDATA)
                                        {
                                                elementTxt += WhitespaceUtils.Preserve(node.Value);
                                        }
                                        else
                                        {
                                                elementTxt += node.OuterXml;
                                        }
                                }
                                else if (node.NodeType == XmlNodeType.Text ||
                                    (!context.StripWhitespace &&
                                      (node.NodeType == XmlNodeType.Whitespace
                                        || node.NodeType == XmlNodeType.SignificantWhitespace)))
                                {
                                        elementTxt += WhitespaceUtils.Preserve(node.Value);
                                }
                        }

                        return elementTxt;
                }

                /// <summary>
                /// Register 
                /// </summary>
                /// <param name="licensee">Name of the Licensee</param>
                /// <param name="schema">Schame Licensed to this user</param>
                /// <param name="licenseCode">License code to use</param>
                public static void Register(string licensee, string schema, string licenseCode)
                {
                        XmlObjectHelper.Register(licensee, schema, licenseCode);
                }

                /// <summary>
                /// Set No Banner for Evaluation Version
                /// </summary>
                public static bool NoBanner
                {
                        get
                        {
                                return Registration.NoBanner;
                        }

                        set
                        {
                                Registration.NoBanner = value;
                        }
                }
                #endregion

				/// <summary>
				/// Test if a class of this type is equivalent to another class, true only if every property of the object is equivalent
				/// </summary>
				/// <param name="o">Object being compared</param>
				/// <returns>True if tey are the same, else false</returns>
				public override bool Equals(object o)
				{
					if (o == null)
					{
						return false;
					}

					// Equality compares every public instance property of the runtime type of
					// this. If o has a different type, GetValue on it throws, and the branch below
					// treats the mismatch as not equal.
					System.Reflection.BindingFlags sharedFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public;

					PropertyInfo[] myProperty = this.GetType().GetProperties(System.Reflection.BindingFlags.GetProperty | sharedFlags);

					foreach (PropertyInfo p in myProperty)
					{
						Exception exThis = null;
						Exception exO = null;

						object thisValue = null;
						object oValue = null;

						try
						{
							thisValue = p.GetValue(this, null);
						}
						catch (Exception e)
						{
							exThis = e;
						}

						try
						{
							oValue = p.GetValue(o, null);
						}
						catch (Exception e)
						{
							exO = e;
						}

						// Two values are equal when both are null or when Equals returns true; an
						// exception thrown from Equals counts as not equal.
						if (exThis == null && exO == null)
						{
							try
							{
								if (thisValue != null || oValue != null)
								{
									if (thisValue == null || oValue == null)
									{
										return false;
									}

									// Lists and collections (but not strings) are compared item by item.
									if (thisValue is IEnumerable && !(thisValue is string))
									{
										if (!(oValue is IEnumerable) || !((IEnumerable)thisValue).Cast<object>().SequenceEqual(((IEnumerable)oValue).Cast<object>()))
										{
											return false;
										}
									}
									else if (thisValue.Equals(oValue) == false)
									{
										return false;
									}
								}

							}
							catch (Exception)
							{
								return false;
							}
						}
						else
						{
							// A property counts as equal when its getter throws the same exception
							// type on both objects, and not equal when it throws on only one.
							if (exThis == null || exO == null)
							{
								return false;
							}

							if (exO.GetType().Equals(exThis.GetType()) != true)
							{
								return false;
							}
						}
					}

					return true;
				}

				/// <summary>
				/// Generate a hashcode for this element
				/// </summary>
				/// <returns>A Hashcode</returns>
				public override int GetHashCode() => base.GetHashCode();
		}
}
