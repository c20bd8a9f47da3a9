/*
 * A request carrying license keys, an application name, a product version, a machine GUID, the
 * machine identity, an update flag and a one-character execution mode. WriteContent and
 * ReadContent use matching element names. Subclasses inherit both and change only MessageName.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    class CheckForUpdateRequest : ActivationMessage
    {
        #region Properties

        public string ApplicationName
        {
            get { return _innerApplicationName; }
            internal set { _innerApplicationName = value; }
        }
        private string _innerApplicationName;

        public string ProductVersion
        {
            get { return _innerProductVersion; }
            internal set { _innerProductVersion = value; }
        }
        private string _innerProductVersion;

        public Guid MachineGuid
        {
            get { return _innerSiteID; }
            internal set { _innerSiteID = value; }
        }
        private Guid _innerSiteID;

        public MachineIdentityCharacteristics MachineID
        {
            get { return _innerMachinID; }
            internal set { _innerMachinID = value; }
        }
        private MachineIdentityCharacteristics _innerMachinID;

        /// <summary>
        /// Only one character is sent; 'U' stays when a request read in has no ExecutionMode text.
        /// </summary>
        public char ExecutionMode
        {
            get { return _ExecutionMode; }
            set { _ExecutionMode = value; }
        }
        private char _ExecutionMode = 'U';

        /// <summary>
        /// Still written and read in both directions despite being marked Obsolete.
        /// </summary>
        [Obsolete]
        public bool IncludeUnpublicisedUpdates
        {
            get { return _innerIncludeUnpublicisedUpdates; }
            internal set { _innerIncludeUnpublicisedUpdates = value; }
        }
        private bool _innerIncludeUnpublicisedUpdates;

        /// <summary>
        /// ReadContent appends to this list, which starts empty on a new instance.
        /// </summary>
        public List<string> LicenseKeys
        {
            get { return _innerLicenseKeys; }
            internal set { _innerLicenseKeys = value; }
        }
        private List<string> _innerLicenseKeys = new List<string>();

        #endregion

        #region base class implementation
        internal override string MessageName
        {
            get { return "CheckForUpdateRequest"; }
        }

     

        /// <summary>
        /// Shared by the subclasses, so they all use this root element name and differ only in the
        /// type tag.
        /// </summary>
        internal override string MessageType
        {
            get
            {
                return "CheckForUpdateRequest";
            }
        }
        #endregion

        /// <summary>
        /// Keys come first, one LicenseKey element each, and none when the list is empty. MachineID
        /// must be set before writing.
        /// </summary>
        internal override void WriteContent(XmlWriter xmlWriter)
        {
            foreach (string licKey in _innerLicenseKeys) xmlWriter.WriteElementString("LicenseKey", licKey);

            xmlWriter.WriteElementString("ApplicationName", _innerApplicationName);
            xmlWriter.WriteElementString("ProductVersion", _innerProductVersion);

            // Format "N" writes 32 hex digits with no hyphens or braces.
            xmlWriter.WriteElementString("MachineGuid", _innerSiteID.ToString("N"));

            xmlWriter.WriteStartElement("MachineID");
            _innerMachinID.Serialize(xmlWriter);
            xmlWriter.WriteEndElement();

            // bool.ToString() writes "True" or "False"; ReadContent lower-cases before comparing,
            // so either value reads back correctly.
            xmlWriter.WriteElementString("IncludeUnpublicisedUpdates", _innerIncludeUnpublicisedUpdates.ToString());

            xmlWriter.WriteElementString("ExecutionMode", _ExecutionMode.ToString());
        }

        internal override void ReadContent(XmlElement documentElement)
        {
 
            foreach (XmlElement licenseElement in documentElement.SelectNodes("LicenseKey"))
                _innerLicenseKeys.Add(licenseElement.InnerText);

			// When a ProductLicName child is present, a fixed name replaces the ApplicationName
			// lookup, so such requests need no ApplicationName element.
			if (documentElement.SelectSingleNode("ProductLicName") as XmlElement is XmlElement)
				this.ApplicationName = "Liquid XML Studio";
			else
				this.ApplicationName =  XmlElementReader.ReadRequiredText(documentElement, "ApplicationName");

			this.ProductVersion = XmlElementReader.ReadRequiredText(documentElement, "ProductVersion");

			MachineGuid = XmlElementReader.ReadGuid(documentElement, "MachineGuid");

	
                // MachineID is required; without it the whole read fails after the earlier fields
                // are set.
                XmlElement node = documentElement.SelectSingleNode("MachineID") as XmlElement;
                if (node == null)
                    throw new Exception(string.Format("The element {0} did not contain the child element MachineID", documentElement.Name));

                _innerMachinID = new MachineIdentityCharacteristics(node);

                XmlElement IncludeUnpublicisedUpdatesNode = documentElement.SelectSingleNode("IncludeUnpublicisedUpdates") as XmlElement;

                // Only text equal to "true" after lower-casing and trimming sets the flag; any
                // other text, or no element, leaves the current value.
                if(IncludeUnpublicisedUpdatesNode !=null && IncludeUnpublicisedUpdatesNode.InnerText.ToLower().Trim() =="true") _innerIncludeUnpublicisedUpdates=true;

                 XmlElement executionModeNode = documentElement.SelectSingleNode("ExecutionMode") as XmlElement;

                 // Takes the first character of the trimmed text, so "ABC" gives 'A'; empty text
                 // or no element keeps the default.
                 if (executionModeNode != null && executionModeNode.InnerText.Trim().Length > 0)
                     ExecutionMode = executionModeNode.InnerText.Trim()[0];
                 
            
        }
    }
}
