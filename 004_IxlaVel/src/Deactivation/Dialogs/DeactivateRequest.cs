/*
 * A request naming one machine identity and any number of license keys, with root
 * DeactivateRequest and tag DeactivateRequestType. It derives directly from ActivationMessage
 * rather than ActivationRequest, but writes MachineID the same way.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    class DeactivateRequest : ActivationMessage
    {
        MachineIdentityCharacteristics machineIdentityCharacteristics;
        public MachineIdentityCharacteristics MachineIdentity
        {
            get { return machineIdentityCharacteristics; }
            internal set { machineIdentityCharacteristics = value; }
        }


        public string[] LicenseKeys
        {
            get { return licenseKeys; }
            internal set { licenseKeys = value; }
        }
        string[] licenseKeys = IxlaVel.Common.StringHelpers.EmptyStringArry;


        internal override string MessageType
        {
            get { return "DeactivateRequest"; }
        }

        internal override string MessageName
        {
            get { return "DeactivateRequest"; }
        }

        /// <summary>
        /// MachineIdentity must be set and LicenseKeys must not be null, since both are used
        /// without checks.
        /// </summary>
        internal override void WriteContent(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("MachineID");
            machineIdentityCharacteristics.Serialize(xmlWriter);
            xmlWriter.WriteEndElement();

            foreach (string licenseKey in licenseKeys)
                xmlWriter.WriteElementString("LicenseKey", licenseKey);


        }

        /// <summary>
        /// MachineID is required. The key array is then replaced wholesale, one untrimmed entry per
        /// LicenseKey child, in document order.
        /// </summary>
        internal override void ReadContent(XmlElement documentElement)
        {

			XmlElement machineIDNode = documentElement.SelectSingleNode("MachineID") as XmlElement;
			if (machineIDNode == null) throw new Exception("Invalid request - No MachineID found");
			machineIdentityCharacteristics = new MachineIdentityCharacteristics(machineIDNode);

            List<string> licKeys = new List<string>();

            foreach (XmlElement e in documentElement.SelectNodes("LicenseKey"))
                licKeys.Add(e.InnerText);
           licenseKeys= licKeys.ToArray();
        }
    }
}
