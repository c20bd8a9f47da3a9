/*
 * An activation request that adds a friendly computer name and a license key to the base
 * ActivationRequest content. WriteContent and ReadContent each run the base step first, then write
 * or read the FriendlyName and LicenseKey elements in that order.
 */
using System.Windows.Forms;
using System.Xml;

namespace Deactivation.Dialogs
{
    class LicenseActivationRequest : ActivationRequest
	{
		/// <summary>
		/// Starts as this computer's name, so an unset request still carries one. ReadContent
		/// overwrites it with the received value.
		/// </summary>
		private string friendlyName = System.Windows.Forms.SystemInformation.ComputerName;
		private string licenseKey;

		public string FriendlyName
		{
			get
			{
				return this.friendlyName;
			}
			internal set
			{
				this.friendlyName = value;
			}
		}

         public string LicenseKey
		{
			get
			{
               return this.licenseKey;
			}
			internal set
			{
                this.licenseKey = value;
			}
		}

		internal override string MessageName
		{
			get
			{
				return "LicenseActivationRequest";
			}
		}

		internal override void WriteContent(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteContent(xmlWriter);
			xmlWriter.WriteElementString("FriendlyName", this.friendlyName);
            xmlWriter.WriteElementString("LicenseKey", this.licenseKey);
		}

		internal override void ReadContent(System.Xml.XmlElement xmlElement)
		{
			base.ReadContent(xmlElement);
			this.friendlyName = XmlElementReader.ReadRequiredText(xmlElement, "FriendlyName");
            this.licenseKey = XmlElementReader.ReadRequiredText(xmlElement, "LicenseKey");
		}
	}
}
