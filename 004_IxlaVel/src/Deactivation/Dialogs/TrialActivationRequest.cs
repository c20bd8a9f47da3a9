/*
 * An activation request for a trial that adds the application, its version, a user ID and an
 * include-trial flag to the base ActivationRequest content. WriteContent emits only those four
 * elements after the base content. ReadContent additionally reads the older contact and profile
 * fields with empty-string defaults, so the obsolete properties are filled only by reading a
 * message or by their internal setters. A message with no ApplicationVersion element is given a
 * fixed version string.
 */
using System;
using System.Xml;

namespace Deactivation.Dialogs
{
    class TrialActivationRequest : ActivationRequest
	{
		private string applicationToLicense;
		private string applicationVersion;
		private string email;
        private string company;
		private string contactNo;
		private string foundFrom;
		private string forename;
		private string surname;
		private string country;
		private string userType;
		private string jobRoles;
		/// <summary>
		/// -1 is the value written when no user ID has been set, and it is also the default
		/// ReadContent passes when the element is absent.
		/// </summary>
		private int userID = -1;
		/// <summary>
		/// Defaults to true, both for a new request and for a received message without an
		/// IncludeTrial element.
		/// </summary>
		private bool includeTrial = true;

        /// <summary>
        /// This obsolete property and the ones after it are read from incoming messages but never
        /// written by WriteContent. Any use outside this class causes a compiler warning.
        /// </summary>
        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string Country
		{
			get
			{
				return this.country;
			}
			internal set
			{
				this.country = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string UserType
		{
			get
			{
				return this.userType;
			}
			internal set
			{
				this.userType = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string JobRoles
		{
			get
			{
				return this.jobRoles;
			}
			internal set
			{
				this.jobRoles = value;
			}
		}
        
        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string Email
		{
			get
			{
				return this.email;
			}
			internal set
			{
				this.email = value;
			}
		}

		[Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string Company
		{
			get
			{
				return this.company;
			}
			internal set
			{
				this.company = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string ContactNo
		{
			get
			{
				return this.contactNo;
			}
			internal set
			{
				this.contactNo = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string FoundFrom
		{
			get
			{
				return this.foundFrom;
			}
			internal set
			{
				this.foundFrom = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string Forename
		{
			get
			{
				return this.forename;
			}
			internal set
			{
				this.forename = value;
			}
		}

        [Obsolete("Replaced by UserID - still used on the server side to support old licening - can be removed when we drop support for activating XML Studio 2009 trials")]
		public string Surname
		{
			get
			{
				return this.surname;
			}
			internal set
			{
				this.surname = value;
			}
		}

		/// <summary>
		/// This is the identity value that WriteContent sends, in place of the obsolete contact
		/// fields.
		/// </summary>
		public int UserID
		{
			get
			{
				return this.userID;
			}
			internal set
			{
				this.userID = value;
			}
		}


		public bool IncludeTrial
		{
			get
			{
				return this.includeTrial;
			}
			internal set
			{
				this.includeTrial = value;
			}
		}


		public string ApplicationToLicense
		{
			get
			{
				return this.applicationToLicense;
			}
			internal set
			{
				this.applicationToLicense = value;
			}
		}


		public string ApplicationVersion
		{
			get
			{
				return this.applicationVersion;
			}
			internal set
			{
				this.applicationVersion = value;
			}
		}


		internal override string MessageName
		{
			get
			{
				return "TrialActivationRequest";
			}
		}


		/// <summary>
		/// Writes Application, ApplicationVersion, UserID and IncludeTrial, in that order, after
		/// the base content. The obsolete fields are left out, so sending a request and reading it
		/// back leaves them at ReadContent's defaults.
		/// </summary>
		internal override void WriteContent(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteContent(xmlWriter);
			xmlWriter.WriteElementString("Application", this.applicationToLicense);
			xmlWriter.WriteElementString("ApplicationVersion", this.applicationVersion);
			xmlWriter.WriteElementString("UserID", this.userID.ToString());
			// Written as lowercase "true"/"false" explicitly, rather than through bool.ToString,
			// which gives "True"/"False".
			xmlWriter.WriteElementString("IncludeTrial", this.includeTrial ? "true" : "false");
		}


		internal override void ReadContent(System.Xml.XmlElement xmlElement)
		{
			base.ReadContent(xmlElement);
			// Application is the only element here read as required. The contact fields below are
			// optional and default to an empty string.
			this.applicationToLicense = XmlElementReader.ReadRequiredText(xmlElement, "Application");
			this.email = XmlElementReader.ReadOptionalText(xmlElement, "Email", "");
			this.company = XmlElementReader.ReadOptionalText(xmlElement, "Company", "");
			this.contactNo = XmlElementReader.ReadOptionalText(xmlElement, "ContactNo", "");
			this.foundFrom = XmlElementReader.ReadOptionalText(xmlElement, "FoundFrom", "");
			this.forename = XmlElementReader.ReadOptionalText(xmlElement, "Forename", "");
			this.surname = XmlElementReader.ReadOptionalText(xmlElement, "Surname", "");
			this.country = XmlElementReader.ReadOptionalText(xmlElement, "Country", "");
			this.userType = XmlElementReader.ReadOptionalText(xmlElement, "UserType", "");
			this.jobRoles = XmlElementReader.ReadOptionalText(xmlElement, "JobRoles", "");
			// The defaults passed here match the field initialisers, so a missing element reads
			// back the same as an unset property.
			this.userID = XmlElementReader.ReadIntOrDefault(xmlElement, "UserID", -1);
			this.includeTrial = XmlElementReader.ReadBoolOrDefault(xmlElement, "IncludeTrial", true);
            // Messages without ApplicationVersion are treated as coming from that fixed version.
            // An element that is present but empty is passed to ReadRequiredText instead.
            if (xmlElement.SelectSingleNode("ApplicationVersion") is System.Xml.XmlElement)
            {
                this.applicationVersion = XmlElementReader.ReadRequiredText(xmlElement, "ApplicationVersion");
            }
            else
            {
                this.applicationVersion = "7.0.0.604";
            }
		}
	}
}
