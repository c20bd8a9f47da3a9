/*
 * Base for licensing messages that travel as XML. Subclasses supply three things: a root element
 * name (MessageType), a type tag (MessageName plus "Type") and their own child elements. This
 * class converts them to and from text. Writing goes through SerializeIntoStream, then either
 * plain Base64, or a zero byte, gzip and Base64, optionally with a signature from
 * LicenseSignatureVerifier. Reading reverses that: DecompressToXml skips the leading byte and
 * inflates, ParseSignedDocument checks the signature first, and CreateMessage picks the subclass
 * from the type tag and lets it read its content. FormatBanner and StripBanner wrap and unwrap the
 * Base64 text between marker lines.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Deactivation.Dialogs
{
    /// <summary>
    /// A subclass's MessageName plus "Type" must equal one of the strings CreateMessage recognises,
    /// or its serialized form cannot be parsed back into an object.
    /// </summary>
    abstract class ActivationMessage
    {
        internal const char SeparatorChar = '#';
        internal const string RequestStartMarker = "[Liquid_License_Request_Start]";
        internal const string RequestEndMarker = "[Liquid_License_Request_End]";
        internal const string ResponseStartMarker = "[Liquid_License_Response_Start]";
        internal const string ResponseEndMarker = "[Liquid_License_Response_End]";


        internal abstract void ReadContent(XmlElement documentElement);
        internal abstract void WriteContent(XmlWriter xmlWriter);

        internal abstract string MessageType
        {
            get;
        }

        internal abstract string MessageName
        {
            get;
        }

        /// <summary>
        /// Creates a new Activation Request Object and deserializes an encoded request
        /// </summary>
        internal static ActivationMessage ParseMessage(string base64EncodedData)
        {
            XmlDocument document;

            // Anything not starting with an XML declaration must be the zero-byte-prefixed gzip
            // Base64 that ToCompressedBase64 writes; plain ToBase64 output is not accepted by this
            // path.
            if (base64EncodedData.StartsWith("<?xml")) // Allow back door to pass in raw xml to the SDK
            {
                document = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the text are not
                // fetched while loading.
                document.XmlResolver = null;
                document.PreserveWhitespace = true;
                document.LoadXml(base64EncodedData);
            }
            else
            {
                document= DecompressToXml(base64EncodedData);

            }

            return CreateMessage(document);
            
        }

        /// <summary>
        /// Unlike ParseMessage there is no raw XML path here, and the signature is checked before
        /// any subclass reads content.
        /// </summary>
        internal static ActivationMessage ParseSignedMessage(string compressedData)
        {
            XmlDocument document = DecompressToXml(compressedData);
            return ParseSignedDocument(document);
        }

        internal static ActivationMessage ParseSignedDocument(XmlDocument document)
        {
            // Throwing when VerifySignature returns false means CreateMessage never runs on a
            // document that failed verification.
            if (LicenseSignatureVerifier.VerifySignature(document) == false)
            {
                throw new Exception("There was a problem with the signature on the activation response.\r\nPlease contact sales@vendor.example");
            }
            
            return CreateMessage(document);
        }


   

        /// <summary>
        /// Maps the root's type attribute in the XML Schema instance namespace to a new, empty
        /// subclass, then hands it the root element to fill itself in; the root's name is not
        /// checked. The strings match what SerializeIntoStream writes: IsUpdateAvailableRequest's
        /// MessageName "IsUpdateAvailibleRequest" becomes "IsUpdateAvailibleRequestType", so
        /// spellings here must match each MessageName exactly.
        /// </summary>
        public static ActivationMessage CreateMessage(XmlDocument document)
        {
            ActivationMessage request = null;

            // Check the Type

            string type = document.DocumentElement.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance");
            // GetAttribute returns an empty string when the attribute is absent, so a missing tag
            // fails here.
            if (String.IsNullOrEmpty(type)) throw new Exception("No type in message");

            if (type == "TrialActivationRequestType")
            {
                request = new TrialActivationRequest();
            }
            else if (type == "LicenseActivationRequestType")
            {
                request = new LicenseActivationRequest();
            }
            else if (type == "ActivationResponseType")
            {
                request = new ActivationResponse();
            }
            else if (type == "CheckForUpdateResponseType")
            {
                request = new CheckForUpdateResponse();
            }
            else if (type == "CheckForUpdateRequestType")
            {
                request = new CheckForUpdateRequest();
            }
            else if (type == "IsUpdateAvailibleRequestType")
            {
                request = new IsUpdateAvailableRequest();
            }
            else if (type == "IsUpdateAvailibleResponseType")
            {
                request = new IsUpdateAvailableResponse();
            }
            else if (type == "CheckForUpdate2RequestType")
            {
                request = new CheckForUpdate2Request();
            }
            else if (type == "DeactivateRequestType")
            {
                request = new DeactivateRequest();
            }
            else
            {
                // An unknown tag throws before any content is read.
                throw new Exception("Unknown Activation Request Type");
            }

            request.ReadContent(document.DocumentElement);


            return request;
        }

		/// <summary>
		/// Counterpart of ToCompressedBase64 and ToSignedBase64: decode, drop the first byte,
		/// gunzip, parse.
		/// </summary>
		internal static XmlDocument DecompressToXml(string base64EncodedData)
		{
			byte[] data = Base64DecodeWithSearchForPadding(base64EncodedData);
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			// Keeping whitespace leaves the text nodes as they were written, which the signature
			// check in ParseSignedDocument works on.
			document.PreserveWhitespace = true;

			// This check must come before the MemoryStream below, whose offset of 1 with a count
			// of -1 would be rejected for an empty array.
			if (data.Length == 0) 
				throw new Exception("No data was found");
		
			// Offset 1 skips the zero byte that the writers put before the gzip data.
			using (MemoryStream memoryStream = new MemoryStream(data, 1, data.Length - 1))
				using (GZipStream zip = new GZipStream(memoryStream, CompressionMode.Decompress))
					document.Load(zip);

			return document;
		}

        /// <summary>
        /// Retries with zero to three '=' appended, so input that lost its trailing padding still
        /// decodes: "QUI" fails, then "QUI=" yields the two bytes of "AB". It throws after four
        /// failed tries.
        /// </summary>
        static byte[] Base64DecodeWithSearchForPadding(string base64EncodedData)
        {
            string padding = "";

            // The padding grows in the loop's increment step, so the attempts use "", "=", "=="
            // and "===" in that order.
            for (int i=0; i < 4; i++, padding += "=")
            {
                try
                {
                    return Convert.FromBase64String(base64EncodedData + padding);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Rethrown explicitly so the catch-all below does not treat a thread abort as
                    // a failed padding guess.
                    throw;
                }
                catch (Exception)
                {
                }
            }

            throw new Exception("Invalid Base64 Encoding");
        }



        /// <summary>
        /// Same framing as DecompressToXml, but returns the inflated text instead of a document,
        /// and decodes Base64 strictly, without padding retries.
        /// </summary>
        internal static string DecompressBase64String(string base64EncodedData)
        {
            byte[] data = Convert.FromBase64String(base64EncodedData);
           
            if (data.Length == 0) throw new Exception("No data was found");

            using (MemoryStream memoryStream = new MemoryStream(data, 1, data.Length - 1))
            using (GZipStream zip = new GZipStream(memoryStream, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip))
            {
                string result = reader.ReadToEnd();
                return result;
            }

        }




        /// <summary>
        /// Produces the form that ParseMessage and DecompressToXml read: one zero byte, then the
        /// gzip-compressed XML, Base64-encoded with a line break every 76 characters.
        /// </summary>
        internal string ToCompressedBase64()
        {
            string compressedBase64Data;
            using (MemoryStream xmlDataStream = new MemoryStream(4096))
            {
                // We will prepend a byte to the message to ensure that we output a stream the first
                // first character of which is not recognised as the BOM for the UTF marker
                // i.e start with a non-printable character
                xmlDataStream.WriteByte(0);

                // leaveOpen true keeps xmlDataStream usable after zip.Close(), which must run
                // first so the gzip trailer is in the buffer before it is encoded.
                using (GZipStream zip = new GZipStream(xmlDataStream, CompressionMode.Compress, true))
                {
                    SerializeIntoStream(zip);
                    zip.Close();
                    xmlDataStream.Flush();

                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data; passing Length encodes only the bytes written.
                    compressedBase64Data = Convert.ToBase64String(xmlDataStream.GetBuffer(), 0, (int)xmlDataStream.Length, Base64FormattingOptions.InsertLineBreaks);
                }
            }

            return compressedBase64Data;
        }

        /// <summary>
        /// Plain Base64 of the XML with no leading byte and no compression.
        /// </summary>
        internal string ToBase64()
        {
            string returnData;

            using (MemoryStream xmlDataStream = new MemoryStream(4096))
            {
                SerializeIntoStream(xmlDataStream);
				xmlDataStream.Flush();

                returnData = Convert.ToBase64String(xmlDataStream.GetBuffer(), 0, (int)xmlDataStream.Length, Base64FormattingOptions.InsertLineBreaks);
            }

            return returnData;
        }

        /// <summary>
        /// Serializes the message, reloads it as an XmlDocument so LicenseSignatureVerifier can
        /// sign it, then writes the signed XML through gzip behind the same zero byte. The result
        /// is the input ParseSignedMessage expects.
        /// </summary>
        internal string ToSignedBase64(RSA cryptoServiceProvider)
        {
            XmlDocument document = new XmlDocument();

            using (MemoryStream ms = new MemoryStream())
            {
                SerializeIntoStream(ms);
                // Load reads from the current position, which is at the end after writing, so the
                // stream must be rewound.
                ms.Position = 0;
                document.Load(ms);
            }

            string returnData;

            using (MemoryStream memoryStream = new MemoryStream())
            {
                // We will prepend a byte to the message to ensure that we output
                // a stream the first character of which is not recognised as the BOM 
                // for the UTF marker i.e start with a non-printable character

                memoryStream.WriteByte(0);

                using (GZipStream zip = new GZipStream(memoryStream, CompressionMode.Compress, true))
                {
                    using (XmlWriter signedXmlWriter = XmlWriter.Create(zip))
                    {
                        LicenseSignatureVerifier.SignDocument(document, signedXmlWriter, cryptoServiceProvider);
                        // Closing the writer first pushes all signed XML into the gzip stream
                        // before zip.Close() writes the trailer.
                        signedXmlWriter.Close();
                    }

                    zip.Close();
                }

                memoryStream.Flush();

                returnData = Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length, Base64FormattingOptions.InsertLineBreaks);
            }

            return returnData;
        }

        /// <summary>
        /// Writes one root element named by MessageType, with version "1.0" and a type attribute of
        /// MessageName plus "Type", followed by the subclass's children. For example, a
        /// CheckForUpdateResponse becomes a Response root typed "CheckForUpdateResponseType".
        /// </summary>
        void SerializeIntoStream(Stream stream)
        {
            using (XmlWriter xw = XmlWriter.Create(stream))
            {
                xw.WriteStartDocument();

                xw.WriteStartElement(MessageType);
                xw.WriteAttributeString("version", "1.0");
                xw.WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", MessageName + "Type");

                WriteContent(xw);

                xw.WriteEndElement();

                xw.WriteEndDocument();

                // Close flushes the writer; XmlWriter.Create leaves the target stream open by
                // default, so callers can still read it or close gzip themselves.
                xw.Close();
            }
        }


        /// <summary>
        /// Centres each marker in a 76-character line of borderCharacter, the same width as the
        /// Base64 line breaks, with content between the two lines. When 76 minus the marker length
        /// is odd, the extra character goes right: a 31-character marker gets 22 on the left and 23
        /// on the right. A marker longer than 76 gives a negative count, and new string throws.
        /// </summary>
        internal static string FormatBanner(string content, string startMarker, string endMarker, char borderCharacter)
        {
            int startBorderLength = (76 - startMarker.Length) / 2;
            int startEndBorderLength = 76 - startMarker.Length - startBorderLength;
            int endBorderLength = (76 - endMarker.Length) / 2;
            int endEndBorderLength = 76 - endMarker.Length - endBorderLength;

            return new string(borderCharacter, startBorderLength) + startMarker + new string(borderCharacter, startEndBorderLength) + "\r\n"
                + content + "\r\n"
                + new string(borderCharacter, endBorderLength) + endMarker + new string(borderCharacter, endEndBorderLength) + "\r\n";
        }

        /// <summary>
        /// Keeps what lies between the markers, skipping the border runs that touch them; when a
        /// marker is absent, that side of the text is kept whole. Convert.FromBase64String ignores
        /// the leftover line breaks and spaces, so the result can be decoded as long as the border
        /// character is outside the Base64 alphabet.
        /// </summary>
        internal static string StripBanner(string text, string startMarker, string endMarker, char borderCharacter)
        {
            // Both marker searches ignore case.
            if (text.IndexOf(startMarker, StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                int startIndex = text.IndexOf(startMarker, StringComparison.InvariantCultureIgnoreCase) + startMarker.Length;
                while (startIndex < text.Length && text[startIndex] == borderCharacter)
                    startIndex++;
                text = text.Substring(startIndex);
            }

            if (text.IndexOf(endMarker, StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                // Starts one before the marker and walks back over the border: "AB##[End]" stops
                // at index 1, 'B', so "AB" is kept. A marker at index 0 leaves an empty string.
                int endIndex = text.IndexOf(endMarker, StringComparison.InvariantCultureIgnoreCase) - 1;
                while (endIndex >= 0 && text[endIndex] == borderCharacter)
                    endIndex--;
                // endIndex is the last kept character's index, so the length kept is one more.
                text = text.Substring(0, endIndex + 1);
            }

            // These Replace calls are case-sensitive, unlike the IndexOf searches above, so only
            // markers in their exact casing are removed here.
            text = text.Replace(">", "");
            text = text.Replace(startMarker, "");
            text = text.Replace(endMarker, "");
            // Border characters still inside the content become spaces.
            text = text.Replace(borderCharacter, ' ');

            return text;
        }

        /// <summary>
        /// Serializes into memory and reads the same bytes back from position 0 as text.
        /// </summary>
        public override string ToString()
        {
            string returnString;

            using (MemoryStream stream = new MemoryStream(4096))
            {
                SerializeIntoStream(stream);
                stream.Flush();
                stream.Position = 0;

                using (StreamReader reader = new StreamReader(stream))
                {
                    returnString = reader.ReadToEnd();
                }
            }

            return returnString;
        }
    }
}
