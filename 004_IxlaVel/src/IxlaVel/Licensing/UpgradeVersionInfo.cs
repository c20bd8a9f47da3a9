using System;
using System.Xml;
using Deactivation.Dialogs;

namespace IxlaVel.Licensing
{
    /// <summary>
    /// UpgradeVersionInfo contains an upgrade, the version of the upgrade and notes on what is contains
    /// </summary>
    public class UpgradeVersionInfo
    {
        /// <summary>
        /// Reads Version and Changes child elements; a null element is rejected up front.
        /// </summary>
        internal UpgradeVersionInfo(XmlElement xmlElm)
        {
            if (xmlElm == null) throw new ArgumentNullException("xmlElm");                    
            DeSerialize(xmlElm);
        }

        internal UpgradeVersionInfo(Version version,string changes)
        {           
            this.version = version;
            this.changes = changes;            
        }

        private string changes;
        /// <summary>
        /// The important changes made in the upgrade
        /// </summary>
        public string Changes
        {
            get { return changes; }
        }

        private Version version;
        /// <summary>
        /// The version of the upgrade
        /// </summary>
        public Version Version
        {
            get { return version; }
        }

        internal void Serialize(XmlWriter xmlWriter)
        {            
            // A null version throws here, so an instance must have a version to be serialized.
            xmlWriter.WriteElementString("Version", version.ToString());
            xmlWriter.WriteElementString("Changes", changes);           
        }

        private void DeSerialize(XmlElement xmlElement)
        {
            version = XmlElementReader.ReadVersion(xmlElement, "Version");

            changes = XmlElementReader.ReadRequiredText(xmlElement, "Changes");
        }    
    }
}
