/*
 * Provides logging hooks that accept text and discard it, and helpers that turn an XML element, an
 * XML attribute or an XmlObjectBase into short text, returning "(null)" for a null argument.
 */
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    //does nothing except calls the functions we want to disable
    public class DebugLog
    {
        /// <summary>
        /// The body is empty, so callers may pass any string and nothing is written anywhere.
        /// </summary>
        public static void WriteLine(string str)
        {
        }

        public static void Write(string str)
        {
        }

        public static string AsString(XmlElement xmlElm)
        {
            if (xmlElm == null)
            {
                return "(null)";
            }

            return xmlElm.NamespaceURI + ":" + xmlElm.LocalName;
        }

        public static string AsString(XmlAttribute xmlAttr)
        {
            if (xmlAttr == null)
            {
                return "(null)";
            }

            return xmlAttr.NamespaceURI + ":" + xmlAttr.LocalName;
        }

        public static string AsString(XmlObjectBase obj)
        {
            if (obj == null)
            {
                return "(null)";
            }

            return obj.GetElementName();
        }
    }
}
