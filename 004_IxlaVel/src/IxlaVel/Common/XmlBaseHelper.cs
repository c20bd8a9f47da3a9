/*
 * The Append helpers create nodes through the owner document, attach them, and return them for
 * further building. ToXml serialises a node back to markup text.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace IxlaVel.Common
{
	/// <summary>
	/// Building and writing XML.
	/// </summary>
	public static class XmlBaseHelper
	{
		public static XmlElement AppendElement( XmlElement parent, string name, string namespaceUri )
		{
			XmlElement element = parent.OwnerDocument.CreateElement( name, namespaceUri );
			parent.AppendChild( element );
			return element;
		}

		public static XmlElement AppendElement( XmlElement parent, string name, string namespaceUri, string text )
		{
			XmlElement element = AppendElement( parent, name, namespaceUri );
			// InnerText escapes markup characters, so the text is stored as content, not parsed.
			element.InnerText = text;
			return element;
		}

		public static XmlAttribute AppendAttribute( XmlElement element, string name, string namespaceUri, string value )
		{
			XmlAttribute attribute = element.OwnerDocument.CreateAttribute( name, namespaceUri );
			attribute.Value = value;
			element.Attributes.Append( attribute );
			return attribute;
		}

		/// <summary>
		/// The node's markup, written in the given encoding and read back as a string.
		/// </summary>
		public static string ToXml( XmlNode node, Encoding encoding )
		{
			using ( MemoryStream stream = new MemoryStream() )
			{
				XmlWriterSettings settings = new XmlWriterSettings { Encoding = encoding, OmitXmlDeclaration = true };
				// The writer must be disposed, which flushes it, before the stream is read below.
				using ( XmlWriter writer = XmlWriter.Create( stream, settings ) )
				{
					node.WriteTo( writer );
				}
				// Encodings such as UTF-8 write a byte order mark, which decoding keeps as a
				// leading U+FEFF, so it is trimmed.
				return encoding.GetString( stream.ToArray() ).TrimStart( '\uFEFF' );
			}
		}
	}
}
