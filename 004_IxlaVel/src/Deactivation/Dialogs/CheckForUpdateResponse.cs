/*
 * A response that adds up to three optional version descriptions and a list of revoked license
 * keys to ResponseMessage's licenses. Each version slot is written only when set and read only
 * when its element exists. The minor slot uses the element name LastestVersion, not one matching
 * its property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    class CheckForUpdateResponse : ResponseMessage
    {
        public UpgradeVersionInfo LastestLicensedVersion
        {
            get { return _innerLatestLicensedVersion; }
            internal set { _innerLatestLicensedVersion = value; }
        }
        UpgradeVersionInfo _innerLatestLicensedVersion;

        public UpgradeVersionInfo LastestMajorVersion
        {
            get { return _innerLastestMajorVersion; }
            internal set { _innerLastestMajorVersion = value; }
        }
        UpgradeVersionInfo _innerLastestMajorVersion;

        public UpgradeVersionInfo LastestMinorVersion
        {
            get { return _innerLastestMinorVersion; }
            internal set { _innerLastestMinorVersion = value; }
        }
        UpgradeVersionInfo _innerLastestMinorVersion;


        /// <summary>
        /// There is no setter; callers fill this list in place before writing.
        /// </summary>
        internal List<string> RevokedLicenses
        {
            get { return _innerRevokedLicenses; }
        }
        List<string> _innerRevokedLicenses = new List<string>();


        internal override string MessageName
        {
            get { return "CheckForUpdateResponse"; }
        }

        /// <summary>
        /// Elements are written in this order: licenses, licensed, minor, major, revoked.
        /// ReadContent looks each one up by name, so their order does not matter when reading.
        /// </summary>
        internal override void WriteContent(XmlWriter xmlWriter)
        {
            base.WriteContent(xmlWriter);

            if (_innerLatestLicensedVersion != null)
            {
                xmlWriter.WriteStartElement("LastestLicensedVersion");
                _innerLatestLicensedVersion.Serialize(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_innerLastestMinorVersion != null)
            {
                xmlWriter.WriteStartElement("LastestVersion");
                _innerLastestMinorVersion.Serialize(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_innerLastestMajorVersion != null)
            {
                xmlWriter.WriteStartElement("LastestMajorVersion");
                _innerLastestMajorVersion.Serialize(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            foreach (string licenseKey in _innerRevokedLicenses)
            {
                xmlWriter.WriteStartElement("RevokedLicense");
                xmlWriter.WriteString(licenseKey);
                xmlWriter.WriteEndElement();
            }
        }

        internal override void ReadContent(XmlElement documentElement)
        {
            // Only the licensed and minor slots are cleared here; the major slot keeps its value
            // when no LastestMajorVersion element exists.
            _innerLatestLicensedVersion = null;
            _innerLastestMinorVersion = null;

            // Fills Licenses from the License children before the version elements are read.
            base.ReadContent(documentElement);


            XmlElement latestLicensedVersionNode = documentElement.SelectSingleNode("LastestLicensedVersion") as XmlElement;
            XmlElement latestVersionNode = documentElement.SelectSingleNode("LastestVersion") as XmlElement;
            XmlElement latestMajorVersionNode = documentElement.SelectSingleNode("LastestMajorVersion") as XmlElement;
            if (latestLicensedVersionNode != null) _innerLatestLicensedVersion = new UpgradeVersionInfo(latestLicensedVersionNode);
            if (latestVersionNode != null) _innerLastestMinorVersion = new UpgradeVersionInfo(latestVersionNode);
            if (latestMajorVersionNode != null) _innerLastestMajorVersion = new UpgradeVersionInfo(latestMajorVersionNode);

            // Keys are trimmed and appended, so surrounding whitespace is dropped and repeated
            // reads add to the same list.
            foreach (XmlElement licenseElement in documentElement.SelectNodes("RevokedLicense"))
                _innerRevokedLicenses.Add(licenseElement.InnerText.Trim());
        }
    }
}
