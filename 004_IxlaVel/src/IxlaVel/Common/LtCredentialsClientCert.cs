using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace IxlaVel.Common
{
	/// <summary>
	/// Credentials given by a client certificate, which web requests present to the server. A
	/// certificate needs no password prompt.
	/// </summary>
	public class LtCredentialsClientCert : ILtCredentials
	{
		public LtCredentialsClientCert( X509Certificate2 certificate )
		{
			Certificate = certificate;
		}

		public X509Certificate2 Certificate { get; private set; }

		/// <summary>
		/// Writes the certificate's thumbprint, by which it is found again in the certificate store.
		/// </summary>
		public void Serialize( XmlWriter writer )
		{
			writer.WriteStartElement( "ClientCertificate" );
			writer.WriteAttributeString( "thumbprint", Certificate.Thumbprint );
			writer.WriteEndElement();
		}

		public bool PromptForPassword( IWin32Window parent )
		{
			return true;
		}

		public bool PasswordRequired
		{
			get { return false; }
		}
	}
}
