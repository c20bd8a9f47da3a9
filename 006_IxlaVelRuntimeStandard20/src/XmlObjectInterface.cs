/*
 * Contract for an object that loads itself from XML or JSON and writes itself out as XML, Fast
 * Infoset or JSON. Loading takes a string, a file name or a stream; XML can also be loaded from an
 * XmlElement. Writing targets a file, a new stream, a caller's stream or a string. Each writer
 * comes in up to three overloads: defaults, explicit options, and the same options plus a
 * SerializationContext. GetBase returns the underlying XmlObjectBase, and cloning comes from
 * ICloneable.
 */
using System.IO;
using System.Text;
using System.Xml;
using System;

namespace IxlaVel.Runtime.Standard20
{
    public interface XmlObjectInterface : ICloneable
    {
        void FromXml(string xmlIn);
        void FromJson(string xmlIn);
        void FromXmlElement(XmlElement elm);
        void FromXmlFile(string FileName);
        void FromJsonFile(string FileName);
        void FromXmlStream(Stream stream);
        void FromJsonStream(Stream stream);

        XmlObjectBase GetBase();

        string Namespace { get; }

        void ToXmlFile(string FileName);
        /// <summary>
        /// XML options: whether to emit the declaration, System.Xml.Formatting rather than
        /// FormattingType for indentation, the output encoding and the line end.
        /// </summary>
        void ToXmlFile(string FileName, bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol);
        void ToXmlFile(string FileName, bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol, SerializationContext context);
        
        void ToFastInfosetFile(string FileName);
        /// <summary>
        /// Fast Infoset output takes an FInfoDecl instead of formatting, encoding and line-end
        /// options, and has no string form.
        /// </summary>
        void ToFastInfosetFile(string FileName, FastInfosetConsts.FInfoDecl decl);
        void ToFastInfosetFile(string FileName, FastInfosetConsts.FInfoDecl decl, SerializationContext context);

        void ToJsonFile(string FileName);
        void ToJsonFile(string FileName, FormattingType formatting, Encoding encoding, EOLType eol);
        void ToJsonFile(string FileName, FormattingType formatting, Encoding encoding, EOLType eol, SerializationContext context);

        /// <summary>
        /// Returns a stream holding the output; the overloads that take a Stream write into the
        /// caller's stream and return nothing.
        /// </summary>
        Stream ToXmlStream();
        Stream ToXmlStream(bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol);
        Stream ToXmlStream(bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol, SerializationContext context);
        void ToXmlStream(Stream stream, bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol);
        void ToXmlStream(Stream stream, bool includeDocHeader, System.Xml.Formatting formatting, Encoding encoding, EOLType eol, SerializationContext context);

        void ToFastInfosetStream(Stream stream);
        void ToFastInfosetStream(Stream stream, FastInfosetConsts.FInfoDecl decl);
        void ToFastInfosetStream(Stream stream, FastInfosetConsts.FInfoDecl decl, SerializationContext context);

        Stream ToJsonStream();
        Stream ToJsonStream(FormattingType formatting, Encoding encoding, EOLType eol);
        Stream ToJsonStream(FormattingType formatting, Encoding encoding, EOLType eol, SerializationContext context);
        void ToJsonStream(Stream stream, FormattingType formatting, Encoding encoding, EOLType eol);
        void ToJsonStream(Stream stream, FormattingType formatting, Encoding encoding, EOLType eol, SerializationContext context);

        string ToXml();
        /// <summary>
        /// String output takes no Encoding, unlike the file and stream forms.
        /// </summary>
        string ToXml(bool includeDocHeader, System.Xml.Formatting formatting, EOLType eol);
        string ToXml(bool includeDocHeader, System.Xml.Formatting formatting, EOLType eol, SerializationContext context);

        string ToJson();
        /// <summary>
        /// The JSON overloads take FormattingType instead of System.Xml.Formatting and have no
        /// document-header flag.
        /// </summary>
        string ToJson(FormattingType formatting, EOLType eol);
        string ToJson(FormattingType formatting, EOLType eol, SerializationContext context);
    }
}
