/*
 * Signs an XML document with an RSA key as an enveloped XML-DSig signature. On the loading side,
 * it accepts a file only if its signature checks out against a certificate built from the
 * program's resources. SignDocument appends the Signature element to the root and writes the
 * result. LoadVerifiedDocument loads the file and calls VerifySignature, turning a false result
 * into a CryptographicException.
 */
namespace Deactivation.Dialogs
{
	internal class LicenseSignatureVerifier
	{
		internal static void SignDocument(System.Xml.XmlDocument document, System.Xml.XmlWriter writer, System.Security.Cryptography.RSA key)
		{
			if (document == null)
			{
				throw new System.ArgumentNullException("xmlDoc");
			}
			if (writer == null)
			{
				throw new System.ArgumentNullException("FileName");
			}
			if (key == null)
			{
				throw new System.ArgumentNullException("Key");
			}
			System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(document)
			{
				SigningKey = key
			};
			System.Security.Cryptography.Xml.Signature signature = signedXml.Signature;
			// An empty URI references the whole document. The enveloped transform leaves the
			// Signature element itself out of the digest, since that element is appended inside
			// the same document after signing.
			System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference("");
			System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform transform = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform();
			reference.AddTransform(transform);
			signature.SignedInfo.AddReference(reference);
			System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
			keyInfo.AddClause(new System.Security.Cryptography.Xml.RSAKeyValue(key));
			signature.KeyInfo = keyInfo;
			signedXml.ComputeSignature();
			System.Xml.XmlElement xml = signedXml.GetXml();
			document.DocumentElement.AppendChild(document.ImportNode(xml, true));
			if (document.FirstChild is System.Xml.XmlDeclaration)
			{
				document.RemoveChild(document.FirstChild);
			}
			document.WriteTo(writer);
		}
		internal static System.Xml.XmlDocument LoadVerifiedDocument(string fileName)
		{
			if (fileName == null)
			{
				throw new System.ArgumentNullException("Name");
			}
			// Whitespace is kept exactly as in the file because the signed digest covers it. A
			// null XmlResolver stops external resources from being fetched during Load.
			System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument
			{
				PreserveWhitespace = true,
				XmlResolver = null
			};
			xmlDocument.Load(fileName);
			if (!LicenseSignatureVerifier.VerifySignature(xmlDocument))
			{
				throw new System.Security.Cryptography.CryptographicException("Invalid Signature");
			}
			return xmlDocument;
		}
		internal static bool VerifySignature(System.Xml.XmlDocument document)
		{
			System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(document);
			System.Xml.XmlNodeList elementsByTagName = document.GetElementsByTagName("Signature");
			if (elementsByTagName != null && elementsByTagName.Count != 0)
			{
				// The first element named Signature in document order is the one checked.
				signedXml.LoadXml((System.Xml.XmlElement)elementsByTagName[0]);
				System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(Resources2.UiResources.CertWithoutPrivateKey);
				// With the second argument true, only the signature is checked, using the
				// certificate's public key. The certificate's own validity and chain are not
				// checked, and the RSA key embedded in KeyInfo is not the key used.
				return signedXml.CheckSignature(certificate, true);
			}
			throw new System.Exception("XML did not contain a signature");
		}
	}
}
