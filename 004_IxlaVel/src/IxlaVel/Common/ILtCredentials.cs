/*
 * Credentials that can write themselves as XML and can prompt for a password under a parent
 * window.
 */
using System.Windows.Forms;
using System.Xml;

namespace IxlaVel.Common
{
	public interface ILtCredentials
	{
		void Serialize(XmlWriter writer);

		bool PromptForPassword(IWin32Window parent);

		bool PasswordRequired { get; }
	}
}
