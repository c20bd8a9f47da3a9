/*
 * Base for request messages whose content is a single MachineID element. The root element is
 * always named ActivationRequest, and subclasses set only MessageName, which picks the type tag
 * CreateMessage uses to recreate them.
 */
using System;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    abstract class ActivationRequest : ActivationMessage
    {
        MachineIdentityCharacteristics _machineIdentityCharacteristics;
        public MachineIdentityCharacteristics  MachineIdentity
        {
            get { return _machineIdentityCharacteristics; }
            internal set { _machineIdentityCharacteristics = value; }
        }

        internal override string MessageType
        {
            get { return "ActivationRequest"; }
        }

        /// <summary>
        /// MachineIdentity must be set before writing; the identity object writes its own children
        /// inside MachineID.
        /// </summary>
        internal override void WriteContent(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("MachineID");
            _machineIdentityCharacteristics.Serialize(xmlWriter);
            xmlWriter.WriteEndElement();
        }

        internal override void ReadContent(XmlElement documentElement)
        {

            // A relative name only finds a direct MachineID child of the root; without one the
            // request is rejected.
            XmlElement machineIDNode = documentElement.SelectSingleNode("MachineID") as XmlElement;
            if (machineIDNode == null) throw new Exception("Invalid request - No MachineID found");
            _machineIdentityCharacteristics = new MachineIdentityCharacteristics(machineIDNode);
        }
    }
}
