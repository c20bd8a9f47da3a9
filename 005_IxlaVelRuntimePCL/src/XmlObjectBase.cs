namespace IxlaVel.Runtime.PCL
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// This class provides the base implementation for all SDC Generated XML Objects
    /// New XML Object classes will be defined in because they are derived from this class.<br/>
    /// <b>NOTE</b> This class may be subclassed by code written within other organizations
    /// </summary>
    public abstract class XmlObjectBase : XmlObjectInterface, ICloneable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// This message is shared by every conversion entry point when Registration reports that
        /// the trial has expired.
        /// </summary>
        private const string _TrialExpired = "Trial License Expired";
        protected string _elementName;

        #region IXmlSerializable Interface
        /// <summary>
        /// There is no inline schema and both read and write do nothing. XmlSerializer therefore
        /// produces and consumes nothing for these types; the ToXml and FromXml methods of this
        /// class do the real work.
        /// </summary>
        System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
        {

            return null;
        }

        void System.Xml.Serialization.IXmlSerializable.ReadXml(XmlReader reader)
        {
            return;
        }

        void System.Xml.Serialization.IXmlSerializable.WriteXml(XmlWriter writer)
        {
            return;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Turns off the banner for the trial and Free Edition versions, so that no banner message will be displayed
        /// </summary>
        public static bool NoBanner
        {
            get
            {
                // This is static and held on Registration, so it changes the banner for every
                // object in the process, not just one instance.
                return Registration.NoBanner;
            }
            set
            {
                Registration.NoBanner = value;
            }
        }
        #endregion

        #region Abstract Methods

        public abstract object Clone();
        public abstract XmlObjectBase GetBase();

        protected internal abstract string TargetNamespace
        {
            get;
        }

        public abstract string Namespace
        {
            get;
        }
        #endregion

        #region Equals

        /// <summary>
        /// Override Equals to compare the property values of two XmlObject instances
        /// </summary>
        /// <param name="o">Another XmlObject derived instance</param>
        /// <returns></returns>
        public override bool Equals(object o)
        {
            //Return false if the object is null
            if (o == null)
                return false;

            //Check the properties, if we find any that are different return false otherwise return true
            foreach (PropertyInfo prop in (this.GetType()).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                Exception ex1 = null;
                Exception ex2 = null;
                object objValThis = null;
                object objValO = null;
                // if a getter throws an exception compare the exception types instead of the values
                try { objValThis = prop.GetValue(this, null); }
                catch (Exception ex) { ex1 = ex; }

                // When o is a different type, GetValue fails for properties it lacks. That failure
                // is then compared like a getter exception.
                try { objValO = prop.GetValue(o, null); }
                catch (Exception ex) { ex2 = ex; }

                // Two null values count as equal. Exactly one null makes the objects unequal.
                if (ex1 == null && ex2 == null)
                {
                    try
                    {
                        if (objValThis != null || objValO != null)
                        {
                            if (objValThis == null || objValO == null)
                                return false;
                            // A collection or other reference-typed value that does not override
                            // Equals is compared by reference, so such properties differ unless
                            // both objects share the same instance.
                            if (!objValThis.Equals(objValO))
                                return false;
                        }
                    }
                    catch (Exception)
                    {
                        // An exception thrown by a value's own Equals counts as inequality.
                        return false;
                    }
                }
                else
                {
                    // When both getters throw, only the exception types are compared. Throwing on
                    // one side only makes the objects unequal.
                    if (ex1 != null && ex2 != null)
                    {
                        if (!ex2.GetType().Equals(ex1.GetType()))
                            return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// This is still the reference-based hash, so two objects that are equal by value can have
        /// different hash codes. Hash-based collections will not treat them as the same key.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Methods
        #region Serialise-Deserialise Objects

        protected internal abstract void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice);

        protected internal virtual void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
        }

        protected void ToXml(XmlObjectBase xmlObject, XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            xmlObject.ToXml(xmlOut, bRegisterNamespaces, namespaceUri, context, isOptionalChoice);
        }
        protected void AttributesToXml(XmlObjectBase xmlObject, XmlWriter xmlOut, SerializationContext context)
        {
            xmlObject.AttributesToXml(xmlOut, context);
        }

        protected internal abstract XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice);

        protected internal static XElement FromXml(XmlObjectBase xmlObject, XElement xmlParent, XElement xmlChild, SerializationContext context)
        {
            return xmlObject.FromXml(xmlParent, xmlChild, context, false);
        }

        #region Serialisation Methods

        /// <summary>
        /// Serialise Object to a XML document, including the default document header with no XML formatting
        /// </summary>
        /// <returns></returns>
        public virtual string ToXml()
        {
            return ToXml(true, SaveOptions.None, EOLType.LF);
        }

        /// <summary>
        /// Serialise the Object to a XML document
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// 
        /// <returns></returns>
        public virtual string ToXml(bool includeDocHeader, SaveOptions formatting, EOLType eol)
        {
            return ToXml(includeDocHeader, formatting, eol, SerializationContext.Default);
        }

        ///<summary>
        ///Serialise the Object to a XML document
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="context">The serialization context</param>
        /// <param name="eol">The EOL character to use for newlines</param>
        /// <returns></returns>
        public virtual string ToXml(bool includeDocHeader, SaveOptions formatting, EOLType eol, SerializationContext context)
        {
            // Get Software Instance License, throw exception if its not licenced or expired
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // The StringBuilder starts at 128K characters (1024 * 128 = 131072), so most documents
            // are built without regrowing it.
            using (StringWriter strOut = new StringWriter(new StringBuilder(1024 * 128)))
            {
                XmlTextWriter xmlOut = new XmlTextWriter(strOut);
                xmlOut.Formatting = formatting;
                xmlOut.IndentChars = context.IndentChars;
                xmlOut.EOLType = eol;
                if (includeDocHeader)
                    xmlOut.WriteStartDocument(null);

                // The banner is written after the document header and before the root element, so
                // the output stays well-formed. It is written on every serialisation; NoBanner is
                // what turns it off.
                XmlObjectHelper.WriteBanner(xmlOut);

                // true registers namespaces on the root, and TargetNamespace is the default
                // namespace for the document.
                ToXml(xmlOut, true, TargetNamespace, context, false);
                if (includeDocHeader)
                    xmlOut.WriteEndDocument();
                strOut.Flush();
                return strOut.ToString();
            }
        }

        /// <summary>
        /// Serialise the Object to the stream
        /// </summary>
        /// 
        /// <returns></returns>
        public virtual Stream ToXmlStream()
        {
            return ToXmlStream(true, SaveOptions.None, new UTF8Encoding(), EOLType.LF);
        }

        /// <summary>
        /// Serialise the Object to the stream
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// 
        /// <returns></returns>
        public virtual Stream ToXmlStream(bool includeDocHeader, SaveOptions formatting, Encoding encoding, EOLType eol)
        {
            // The returned MemoryStream is positioned after the written data. Callers must reset
            // Position before reading it, as ToXmlElement does.
            MemoryStream stream = new MemoryStream(4096);
            ToXmlStream(stream, includeDocHeader, formatting, encoding, eol);
            return stream;
        }

        /// <summary>
        /// Serialise the Object to the stream
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// <param name="context">The serialization context</param>
        /// 
        /// <returns></returns>
        public virtual Stream ToXmlStream(bool includeDocHeader, SaveOptions formatting, Encoding encoding, EOLType eol, SerializationContext context)
        {
            MemoryStream stream = new MemoryStream(4096);
            ToXmlStream(stream, includeDocHeader, formatting, encoding, eol, context);
            return stream;
        }

        /// <summary>
        /// Serialise the Object to a file
        /// </summary>
        /// <param name="stream">Stream to write to</param>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// 
        public virtual void ToXmlStream(Stream stream, bool includeDocHeader, SaveOptions formatting, Encoding encoding, EOLType eol)
        {
            ToXmlStream(stream, includeDocHeader, formatting, encoding, eol, SerializationContext.Default);
        }

        /// <summary>
        /// Serialise the Object to a file
        /// </summary>
        /// <param name="stream">Stream to write to</param>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="formatting">The Saving Options for the serialization</param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// <param name="context">The serialization context</param>
        public virtual void ToXmlStream(Stream stream, bool includeDocHeader, SaveOptions formatting, Encoding encoding, EOLType eol, SerializationContext context)
        {
            // Get Software Instance License, throw exception if its not licenced or expired
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // Neither writer is disposed, so the caller's stream stays open. The StreamWriter is
            // flushed at the end so that all buffered bytes reach the stream.
            if (encoding == null) encoding = new UTF8Encoding();
            var strOut = new StreamWriter(stream, encoding);
            var xmlOut = new XmlTextWriter(strOut, encoding);

            xmlOut.Formatting = formatting;
            xmlOut.IndentChars = context.IndentChars;
            xmlOut.EOLType = eol;
            if (includeDocHeader)
                xmlOut.WriteStartDocument(encoding);

            XmlObjectHelper.WriteBanner(xmlOut);

            ToXml(xmlOut, true, TargetNamespace, context, false);
            if (includeDocHeader)
                xmlOut.WriteEndDocument();
            strOut.Flush();
        }

        /// <summary>
        /// Serialise the Object to XLINQ element
        /// </summary>
        /// <returns></returns>
        public virtual XElement ToXmlElement()
        {
            return ToXmlElement(true, new UTF8Encoding(), EOLType.CRLF);
        }

        /// <summary>
        /// Serialise the Object to ta stream and create an XLINQ element
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// 
        /// <returns>XLINQ Element</returns>
        public virtual XElement ToXmlElement(bool includeDocHeader, Encoding encoding, EOLType eol)
        {
            return ToXmlElement(includeDocHeader, encoding, eol, SerializationContext.Default);
        }

        /// <summary>
        /// Serialise the Object to ta stream and create an XLINQ element
        /// </summary>
        /// <param name="includeDocHeader">If <code>true</code> include a the XML Header, by default a UTF-8
        /// XML Header will be written.
        /// </param>
        /// <param name="encoding">Encoding to use for text, UTF-8 will be used if <code>null</code> 
        /// is supplied</param>
        /// <param name="eol">The EOL characters to use for newlines</param>
        /// <param name="context">The serialization context</param>
        /// 
        /// <returns>XLINQ Element</returns>
        public virtual XElement ToXmlElement(bool includeDocHeader, Encoding encoding, EOLType eol, SerializationContext context)
        {
            // Get Software Instance License, throw exception if its not licenced or expired
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // Formatting is disabled so that no indentation whitespace nodes appear in the element
            // that is loaded back.
            Stream stream = ToXmlStream(includeDocHeader, SaveOptions.DisableFormatting, encoding, eol, context);
            // The stream returned by ToXmlStream is positioned at its end after writing, so it
            // must be rewound before it is read.
            stream.Position = 0;

            // This reader uses default settings, not the context's DTD settings. The input here is
            // the object's own output.
            using (XmlReader reader = XmlReader.Create(stream))
            {
                XDocument xDoc = XDocument.Load(reader);
                return xDoc.Root;
            }
        }

        /// <summary>
        /// Serialise the Object to a Fast Infoset stream. The Fast Infoset header (which is optional) will be included.
        /// </summary>
        /// <param name="stream">Stream to serialise the object to</param>
        public virtual void ToFastInfosetStream(Stream stream)
        {
            // The no-argument overload writes with FInfoDecl_NONE.
            ToFastInfosetStream(stream, FastInfosetConsts.FInfoDecl.FInfoDecl_NONE);
        }

        /// <summary>
        /// Serialise the Object to a Fast Infoset stream.
        /// </summary>
        /// <param name="stream">Stream to serialise the object to</param>
        /// <param name="decl">Specify whether the Fast Infoset header should be included.
        /// If you are using other Fast Infoset parsers, then we 
        /// generally suggest you include the Fast Infoset header</param>
        public virtual void ToFastInfosetStream(Stream stream, FastInfosetConsts.FInfoDecl decl)
        {
            ToFastInfosetStream(stream, decl, SerializationContext.Default);
        }

        /// <summary>
        /// Serialise the Object to a Fast Infoset stream.
        /// </summary>
        /// <param name="stream">Stream to serialise the object to</param>
        /// <param name="decl">Specify whether the Fast Infoset header should be included.
        /// If you are using other Fast Infoset parsers, then we 
        /// generally suggest you include the Fast Infoset header</param>
        /// <param name="context">Serialization Context</param>
        public virtual void ToFastInfosetStream(Stream stream, FastInfosetConsts.FInfoDecl decl, SerializationContext context)
        {
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // The BinaryWriter is not disposed, so the caller's stream stays open. Only Flush is
            // called, after the end-of-document marker.
            BinaryWriter writer = new BinaryWriter(stream);
            FastInfosetWriter fiWriter = new FastInfosetWriter(writer, context.FIContext);
            fiWriter.WriteStartDocument(decl);

            ToXml(fiWriter, true, TargetNamespace, context, false);

            fiWriter.WriteEndDocument();
            writer.Flush();
        }

        /// <summary>
        /// Serialise Object to a Json document, including the default document header with no Json formatting.
        /// </summary>
        /// <returns></returns>
        public virtual string ToJson()
        {
            return ToJson(FormattingType.Indented, EOLType.LF);
        }

        /// <summary>
        /// Serialise the Object to a Json document.
        /// </summary>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="eol">The EOL characters to use for newlines.</param>
        /// <returns></returns>
        public virtual string ToJson(FormattingType formatting, EOLType eol)
        {
            return ToJson(formatting, eol, SerializationContext.Default);
        }

        /// <summary>
        /// Serialise the Object to a Json document.
        /// </summary>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="eol">The EOL characters to use for newlines.</param>
        /// <param name="context">The serialization context.</param>
        /// <returns></returns>
        ///
        public virtual string ToJson(FormattingType formatting, EOLType eol, SerializationContext context)
        {
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            using (StringWriter strOut = new StringWriter(new StringBuilder(1024 * 128)))
            {
                JsonTextWriter jsonOut = new JsonTextWriter(strOut);

                jsonOut.Formatting = formatting;
                jsonOut.IndentChars = context.IndentChars;
                jsonOut.EOLType = eol;
                jsonOut.SupportRoundtrip = context.JsonContext.SupportRoundtrip;
                // JSON output always gets document start and end markers; there is no flag to
                // leave the header out as with XML.
                jsonOut.WriteStartDocument();

                XmlObjectHelper.WriteBanner(jsonOut);
                ToXml(jsonOut, true, TargetNamespace, context, false);
                jsonOut.WriteEndDocument();

                strOut.Flush();
                return strOut.ToString();
            }
        }

        /// <summary>
        /// Serialise the Object to a Json stream.
        /// </summary>
        public virtual Stream ToJsonStream()
        {
            return ToJsonStream(FormattingType.Indented, new UTF8Encoding(), EOLType.LF);
        }

        /// <summary>
        /// Serialise the Object to a Json stream.
        /// </summary>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="encoding">The encoding to use for text.</param>
        /// <param name="eol">The EOL character to use for newlines.</param>
        /// <returns></returns>
        public virtual Stream ToJsonStream(FormattingType formatting, Encoding encoding, EOLType eol)
        {
            // The position is left at the end, as with ToXmlStream.
            MemoryStream stream = new MemoryStream(4096);
            ToJsonStream(stream, formatting, encoding, eol);
            return stream;
        }

        /// <summary>
        /// Serialise the Object to a Json stream.
        /// </summary>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="encoding">The encoding to use for text.</param>
        /// <param name="eol">The EOL character to use for newlines.</param>
        /// <param name="context">The serialization context.</param>
        /// <returns></returns>
        public virtual Stream ToJsonStream(FormattingType formatting, Encoding encoding, EOLType eol, SerializationContext context)
        {
            MemoryStream stream = new MemoryStream(4096);
            ToJsonStream(stream, formatting, encoding, eol, context);
            return stream;
        }

        /// <summary>
        /// Seriallise the Object to a Json stream.
        /// </summary>
        /// <param name="stream">Stream to write to.</param>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="encoding">The encoding to use for text.</param>
        /// <param name="eol">The EOL character to use for newlines.</param>
        public virtual void ToJsonStream(Stream stream, FormattingType formatting, Encoding encoding, EOLType eol)
        {
            ToJsonStream(stream, formatting, encoding, eol, SerializationContext.Default);
        }

        /// <summary>
        /// Serialise the Object to a Json stream.
        /// </summary>
        /// <param name="stream">Stream to write to.</param>
        /// <param name="formatting">The formatting options for the serialization.</param>
        /// <param name="encoding">The encoding to use for text.</param>
        /// <param name="eol">The EOL character to use for newlines.</param>
        /// <param name="context">The serialization context.</param>
        public virtual void ToJsonStream(Stream stream, FormattingType formatting, Encoding encoding, EOLType eol, SerializationContext context)
        {
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // The caller's stream stays open, as in ToXmlStream, and the final flush is what
            // pushes the JSON bytes out.
            var strOut = new StreamWriter(stream, encoding);
            var jsonOut = new JsonTextWriter(strOut);

            jsonOut.Formatting = formatting;
            jsonOut.IndentChars = context.IndentChars;
            jsonOut.EOLType = eol;
            jsonOut.SupportRoundtrip = context.JsonContext.SupportRoundtrip;
            jsonOut.WriteStartDocument();

            XmlObjectHelper.WriteBanner(jsonOut);
            ToXml(jsonOut, true, TargetNamespace, context, false);
            jsonOut.WriteEndDocument();

            strOut.Flush();
        }

        #endregion Serialisation Methods

        #region Deserialisation Methods

        #region FromXmlElement Methods

        /// <summary>
        /// Derserialise the Object from an XmlElement
        /// </summary>
        /// <param name="elm">XmlElement to deserialise from</param>
        public virtual void FromXmlElement(XElement elm)
        {
            FromXmlElement(elm, SerializationContext.Default);
        }

        /// <summary>
        /// Derserialise the Object from an XmlElement
        /// </summary>
        /// <param name="elm">XmlElement to deserialise from</param>
        /// <param name="context">The serialization context</param>
        public virtual void FromXmlElement(XElement elm, SerializationContext context)
        {
            // The element itself is the parent. Deserialisation starts at its first child element,
            // not at the element.
            this.FromXml(elm, XmlObjectHelper.FindFirstSliblingElement(elm.FirstNode), context, false);
        }

        /// <summary>
        /// Derserialise the Object from an SDC Element
        /// </summary>
        /// <param name="elm">SDC Element to deserialise from</param>
        public virtual void FromXmlElement(Element elm)
        {
            FromXmlElement(elm, SerializationContext.Default);
        }

        /// <summary>
        /// Derserialise the Object from an SDC Element
        /// </summary>
        /// <param name="elm">SDC Element to deserialise from</param>
        /// <param name="context">The serialization context</param>
        public virtual void FromXmlElement(Element elm, SerializationContext context)
        {
            // An Element is copied by writing it out as XML text without a header or formatting,
            // then parsing it again. The license check happens inside those two calls.
            string xml = elm.ToXml(false, SaveOptions.DisableFormatting, EOLType.LF, context);
            this.FromXml(xml, context);
        }
        #endregion

        #region FromXmlStream Methods
        /// <summary>
        /// Derserialise the Object from a Stream containing an XML stream
        /// </summary>
        /// <param name="stream">Stream containing an IgXML document to deserialise from</param>
        public virtual void FromXmlStream(Stream stream)
        {
            FromXmlStream(stream, SerializationContext.Default);
        }

        /// <summary>
        /// Derserialise the Object from a Stream containing an XML stream
        /// </summary>
        /// <param name="stream">Stream containing an IgXML document to deserialise from</param>
        /// <param name="context">The serialization context</param>
        public virtual void FromXmlStream(Stream stream, SerializationContext context)
        {
            // Get Software Instance License, throw exception if its not licenced or expired
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            XDocument xDoc = LoadXmlDocument(stream, context);
            // The root element is passed as the parent, together with its first child element.
            // FromXml implementations consume children starting from that element.
            this.FromXml(xDoc.Root, XmlObjectHelper.FindFirstSliblingElement(xDoc.Root.FirstNode), context, false);
        }
        #endregion

        #region FromXml Methods
        /// <summary>
        /// Deserialise the object from an IgXml document
        /// </summary>
        /// <param name="xmlIn">String containing XML, this can be either the actual XML document or a URI to an XML document</param>
        public virtual void FromXml(string xmlIn)
        {
            this.FromXml(xmlIn, SerializationContext.Default);
        }

        /// <summary>
        /// Deserialise the object from an IgXml document
        /// </summary>
        /// <param name="xmlIn">String containing XML, this can be either the actual XML document or a URI to an XML document</param>
        /// <param name="context">The serialization context</param>
        public virtual void FromXml(string xmlIn, SerializationContext context)
        {
            // Get Software Instance License, throw exception if its not licenced or expired
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // This parses with LoadXmlDocument, so the context's DtdProcessing setting and the
            // DTD error message are applied on this path, and whitespace is preserved.
            XDocument xDoc = LoadXmlDocument(xmlIn, context);
            this.FromXml(xDoc.Root, XmlObjectHelper.FindFirstSliblingElement(xDoc.Root.FirstNode), context, false);
        }
        #endregion

        #region FromJson Methods
        /// <summary>
        /// Derserialise the Object from a Stream containing an Json stream
        /// </summary>
        /// <param name="stream">Stream containing an Json document to deserialise from</param>
        public virtual void FromJsonStream(Stream stream)
        {
            FromJsonStream(stream, SerializationContext.Default);
        }

        /// <summary>
        /// Derserialise the Object from a Stream containing an Json stream.
        /// </summary>
        /// <param name="stream">Stream containing an Json document to deserialise from.</param>
        /// <param name="context">The serialization context</param>
        public virtual void FromJsonStream(Stream stream, SerializationContext context)
        {
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // The context is shared and may be SerializationContext.Default, so IgnoreNamespaces
            // is saved here and restored in the finally block. Without the restore, a later XML
            // call through the same context would silently ignore namespaces.
            bool origValue = context.IgnoreNamespaces;
            // Unless the JSON was written with full round-trip support, it carries no namespace
            // information, so namespace checks are switched off while the converted XML is read.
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
                        // The XML is read with the caller's context, so the IgnoreNamespaces
                        // switch above takes effect on this call.
                        this.FromXml(xml, context);
                    }
                    catch (Exception ex)
                    {
                        // The whole converted XML text is put in the message, so the error can be
                        // as large as the input document.
                        throw new LtException(string.Format("Error converting JSON to XML:\n{0}", xml), ex);
                    }
                }
            }
            finally
            {
                context.IgnoreNamespaces = origValue;
            }
        }

        /// <summary>
        /// Derserialise the Object from a Json reader.
        /// </summary>
        /// <param name="jsonIn">String containing an Json document to deserialise from.</param>
        public virtual void FromJson(string jsonIn)
        {
            FromJson(jsonIn, SerializationContext.Default);
        }

        /// <summary>
        /// Derserialise the Object from a Json reader.
        /// </summary>
        /// <param name="jsonIn">String containing an Json document to deserialise from.</param>
        /// <param name="context">The serialization context.</param>
        public virtual void FromJson(string jsonIn, SerializationContext context)
        {
            Registration.TestLicense();
            if (Registration.IsExpired)
            {
                throw new LtException(_TrialExpired);
            }

            // The same save, switch and restore of IgnoreNamespaces as in FromJsonStream, so a
            // failure cannot leave the shared context changed.
            bool origValue = context.IgnoreNamespaces;
            if (context.JsonContext.SupportRoundtrip != JsonContext.RoundTrip.Full)
            {
                context.IgnoreNamespaces = true;
            }

            try
            {
                using (var stringReader = new StringReader(jsonIn))
                {
                    string xml = JsonTextReader.ConvertJsonToXml(stringReader, context);
                    try
                    {
                        // This uses the caller's context too, as in FromJsonStream, for both the
                        // JSON-to-XML conversion and the XML reading.
                        this.FromXml(xml, context);
                    }
                    catch (Exception ex)
                    {
                        throw new LtException(string.Format("Error converting JSON to XML:\n{0}", xml), ex);
                    }
                }
            }
            finally
            {
                context.IgnoreNamespaces = origValue;
            }
        }

        #endregion

        #endregion Deserialisation Methods

        #endregion Serialise-Deserialise Objects

        #region Misc methods
        /// <summary>
        /// Retrieve the current element name, deserialisation will depeneding on the namespace context, 
        /// this Object must be/ contain one of the above elements for all XML methods to work
        /// </summary>
        /// <returns></returns>
        public string GetElementName()
        {
            return this._elementName;
        }

        /// <summary>
        /// Internal method to set the element name, this method is used internally by derived classes when ToXml, FromXml are called
        /// </summary>
        protected internal void SetElementName(XmlObjectBase ob, string val)
        {
            ob._elementName = val;
        }
        #endregion Misc Methods

        #region CHOICE Helpers
        /// <summary>
        /// Sets the the value of the CurrentlySelectedElement, if the there is currently an element (in string format) 
        /// and the selectedObject is null, then the element value is cleared. Otherwise the element througs and LtInvalidStateException
        /// </summary>
        /// <param name="choiceItemName"></param>
        /// <param name="selectedObject"></param>
        /// <param name="currentlySelectedElement"></param>
        protected void Choice_SelectElement(string choiceItemName, object selectedObject, ref string currentlySelectedElement)
        {
            // The choice group keeps at most one selected member name, and "" means none is
            // selected. Setting the current member to null clears the selection. Setting another
            // member while one is selected throws only if the new value is not null.
            if (currentlySelectedElement == choiceItemName)
            {
                if (selectedObject == null)
                    currentlySelectedElement = "";
            }
            else if (currentlySelectedElement == "")
                currentlySelectedElement = choiceItemName;
            else if (selectedObject != null)
                throw new LtInvalidStateException("The Property [" + currentlySelectedElement + "] is already set. Only one element within this class may be set at a time");
        }

        /// <summary>
        /// Test the if the element name is valid (i.e. the element is can be set), and sets the value of the 
        /// CurrentlySelectedElement.
        /// </summary>
        /// <param name="bValid"></param>
        /// <param name="elementName"></param>
        /// <param name="currentlySelectedElement"></param>
        protected void Choice_SetElementValid(bool bValid, string elementName, ref string currentlySelectedElement)
        {
            if (bValid)
            {
                // A valid element may take over when nothing is selected ("") or when it is
                // already the selected one. Any other current value throws here.
                if (currentlySelectedElement != elementName && currentlySelectedElement != "")
                    throw new LtInvalidStateException("The Property " + currentlySelectedElement + " is already set. Only one element within this class may be set at a time");
                currentlySelectedElement = elementName;
            }
            else
                currentlySelectedElement = "";
        }

        /// <summary>
        /// Perform a CHOICE group sanity check on a collection. Collections are like all other elements in the Choice - only
        /// one Element property may be set within the Choice, so lists and need to be contained within the Choice sanity check
        /// </summary>
        /// <param name="propteryName"></param>
        /// <param name="colCount"></param>
        /// <param name="currentlySelectedElement"></param>
        protected void Choice_CollectionChanged(string propteryName, long colCount, ref string currentlySelectedElement)
        {
            // Collections take part in the same single-selection rule. A non-empty collection
            // selects its property, emptying it clears the selection, and an empty collection
            // never causes a conflict.
            if (currentlySelectedElement == propteryName)
            {
                if (colCount == 0)
                    currentlySelectedElement = "";
            }
            else if (currentlySelectedElement == "")
            {
                if (colCount > 0)
                    currentlySelectedElement = propteryName;
            }
            else if (colCount != 0)
                throw new LtInvalidStateException("The Property " + currentlySelectedElement + " is already set. Only one element within this class may be set at a time");
        }

        #endregion

        #region More misc methods

        private static XmlReaderSettings LoadSettings(SerializationContext context)
        {
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            // DTD handling comes only from the context. Callers who need DTDs must change it
            // there, and the error messages below point to that property.
            xmlReaderSettings.DtdProcessing = context.DtdProcessing;
            return xmlReaderSettings;
        }

        /// <summary>
        /// Parse the xml string and create an XDocument.
        /// <para/>
        /// Performance is about the same or better than <see cref="XDocument.Parse(System.String)"/>.
        /// </summary>
        /// <param name="xml">XML in a string</param>
        /// <param name="context">The serialization context that will be used when parsing the stream.</param>
        /// <returns>An XDocument object</returns>
        public static XDocument LoadXmlDocument(string xml, SerializationContext context)
        {
            XDocument xDoc = new XDocument();

            using (StringReader sr = new StringReader(xml))
            {
                using (XmlReader reader = XmlReader.Create(sr, LoadSettings(context)))
                {
                    try
                    {
                        xDoc = XDocument.Load(reader, LoadOptions.PreserveWhitespace);
                    }
                    catch (XmlException ex)
                    {
                        // The DTD case is found by matching the exception message text. If that
                        // text changes, a prohibited DTD surfaces as the generic load failure with
                        // the XmlException kept as the inner exception.
                        if (ex.Message.Contains("DTD is prohibited"))
                        {
                            throw new LtInvalidValueException("For security reasons DTD is prohibited in this XML document. To enable DTD processing set the DtdProcessing property on SerializationContext.");
                        }
                        throw new LtException("Failed to load XML document.", ex);
                    }
                }
            }
            // If the FastInfosetReader above reports success, the empty XDocument it was given is
            // the one returned, so it must have filled that document itself. When Parse returns
            // false, the same stream is read again as XML, so the stream position after a failed
            // Parse decides whether XML loading starts at the right place.
            return xDoc;
        }

        /// <summary>
        /// Parse the stream and create an XDocument. This methods supports XML, compressed XML and Fast Infoset formats.
        /// </summary>
        /// <param name="stream">Stream containing XML</param>
        /// <param name="context">The serialization context that will be used when parsing the stream.</param>
        /// <returns>An XDocument object</returns>
        public static XDocument LoadXmlDocument(Stream stream, SerializationContext context)
        {
            XDocument xDoc = new XDocument();

            // The Fast Infoset reader is tried first. Only when Parse returns false is the stream
            // treated as textual XML.
            FastInfosetReader fiReader = new FastInfosetReader(xDoc);

            if (!fiReader.Parse(stream))
            {
                using (XmlReader reader = XmlReader.Create(stream, LoadSettings(context)))
                {
                    try
                    {
                        xDoc = XDocument.Load(reader, LoadOptions.PreserveWhitespace);
                    }
                    catch (XmlException ex)
                    {
                        // The DTD case is found by matching the message text, as in the string
                        // overload. Any other XmlException is wrapped with the original kept as
                        // the inner exception.
                        if (ex.Message.Contains("DTD is prohibited"))
                        {
                            throw new LtInvalidValueException("For security reasons DTD is prohibited in this XML document. To enable DTD processing set the DtdProcessing property on SerializationContext.");
                        }
                        throw new LtException("Failed to load XML document.", ex);
                    }
                }
            }

            return xDoc;
        }

        /// <summary>
        /// Throw an exception if the mandatory property is null.
        /// </summary>
        protected void Throw_IfPropertyIsNull(object o, string objectName)
        {
            if (o == null)
                throw new LtInvalidParamException("The Property [" + objectName + "] is mandatory, it may not be null", null);
        }

        /// <summary>
        /// Throw an exception if the Object doesnt have a valid element name set.
        /// Note that onlyl elements that are contained within the element will be tested, so all 
        /// the children may be valid, but the Object itself may not be valid
        /// </summary>
        protected void Throw_IfElementNameDiffers(XmlObjectInterface currentElement, string sElementName)
        {
            // A null element passes, so null assignment is always allowed. The null check for
            // mandatory properties is done separately by Throw_IfPropertyIsNull.
            if (currentElement != null && currentElement.GetBase().GetElementName() != sElementName)
                throw new LtInvalidParamException("This property requires an element with the name " + sElementName
                    + " the element being set has the element name " + currentElement.GetBase().GetElementName(), null);
        }

        protected static bool DoesElementNameMatch(SerializationContext context, XElement xmlElm, string name, string namespaceURI)
        {
            return ElementInfoAttribute.DoesElementNameMatch(context, xmlElm, name, namespaceURI);
        }

        protected internal static void TestNamespace(string namespaceToTest, string namespaceRestriction, string targetNamespace)
        {
            XmlObjectHelper.TestNamespace(namespaceToTest, namespaceRestriction, targetNamespace);
        }

        protected internal static bool IsNamespaceValid(string namespaceToTest, string namespaceRestriction, string targetNamespace)
        {
            return XmlObjectHelper.IsNamespaceValid(namespaceToTest, namespaceRestriction, targetNamespace);
        }

        /// <summary>
        /// Get the contents from an element, this exists because XDocument doesn't have a InnerText property
        /// </summary>
        /// <param name="xmlChild">Element whose children to concantenate</param>
        /// <returns>Contents of all child text nodes of the
        /// element or an empty string if the element had no
        /// children. Element children are not issued, but
        /// a document node is.
        /// </returns>
        protected static string GetElementText(XElement xmlChild, SerializationContext context)
        {
            string s = "";
            foreach (XNode xNode in xmlChild.Nodes())
            {
                // CDATA text is passed through WhitespaceUtils.Preserve only when StripCDATA is
                // set. Otherwise it is kept exactly as it is.
                if (xNode.NodeType == System.Xml.XmlNodeType.CDATA)
                {
                    XCData cData = xNode as XCData;
                    if (context.StripCDATA)
                        s = s + WhitespaceUtils.Preserve(((XCData)xNode).Value);
                    else
                        s = s + cData.Value;
                }
                else if (xNode.NodeType == System.Xml.XmlNodeType.Text ||
                    ((!context.StripWhitespace) &&
                        (xNode.NodeType == System.Xml.XmlNodeType.Whitespace ||
                        xNode.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)))
                {
                    // The text is built by repeated concatenation. An element with n text nodes
                    // costs O(n²) in copying.
                    s = s + WhitespaceUtils.Preserve(((XText)xNode).Value);
                }
            }
            return s;
        }

        /// <summary>
        /// Registration goes to XmlObjectHelper. The license checks before each conversion run
        /// through Registration.
        /// </summary>
        public static void Register(string licensee, string schema, string licenseCode)
        {
            XmlObjectHelper.Register(licensee, schema, licenseCode);
        }
        #endregion Misc Methods
        #endregion Methods

        #region Constructors

        protected XmlObjectBase() { }
        #endregion Constructors

        #region Enumerators
        public enum XmlElementType
        {
            Element,
            PseudoElement
        }

        public enum XmlElementGroupType
        {
            Sequence,
            Choice,
            All
        }
        #endregion
    }
}
