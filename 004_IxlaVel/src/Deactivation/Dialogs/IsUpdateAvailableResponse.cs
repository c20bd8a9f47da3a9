/*
 * A response reporting, as two flags, whether newer minor or major licensed versions exist, plus
 * revoked license keys, on top of ResponseMessage's licenses. The flags travel as lowercase text
 * and are read back by exact comparison.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    class IsUpdateAvailableResponse : ResponseMessage
    {

        public bool MinorLicensedVersionAvailible
        {
            get { return _innerMinorLicensedVersionAvailible; }
            internal set { _innerMinorLicensedVersionAvailible = value; }
        }
        bool _innerMinorLicensedVersionAvailible;

        public bool MajorLicensedVersionAvailible
        {
            get { return _innerMajorLicensedVersionAvailible; }
            internal set { _innerMajorLicensedVersionAvailible = value; }
        }
        bool _innerMajorLicensedVersionAvailible;



        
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
            get { return "IsUpdateAvailibleResponse"; }
        }

        internal override void WriteContent(XmlWriter xmlWriter)
        {
            base.WriteContent(xmlWriter);

            // Lowercase literals match the case-sensitive "true" check in ReadContent;
            // bool.ToString() would write "True", which reads back as false.
            xmlWriter.WriteStartElement("MinorLicensedVersionAvailible");
            xmlWriter.WriteString(_innerMinorLicensedVersionAvailible ? "true" : "false");
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("MajorLicensedVersionAvailible");
            xmlWriter.WriteString(_innerMajorLicensedVersionAvailible ? "true" : "false");
            xmlWriter.WriteEndElement();


            foreach (string licenseKey in _innerRevokedLicenses)
            {
                xmlWriter.WriteStartElement("RevokedLicense");
                xmlWriter.WriteString(licenseKey);
                xmlWriter.WriteEndElement();
            }
        }

        internal override void ReadContent(XmlElement documentElement)
        {
            base.ReadContent(documentElement);

            XmlElement minorLicensedVersionAvailibleNode = documentElement.SelectSingleNode("MinorLicensedVersionAvailible") as XmlElement;
            XmlElement majorLicensedVersionAvailibleNode = documentElement.SelectSingleNode("MajorLicensedVersionAvailible") as XmlElement;


            // A missing element leaves the flag unchanged. Otherwise only "true" after
            // StringHelpers.TrimEx sets it, so "TRUE" reads as false.
            if (minorLicensedVersionAvailibleNode != null)
                _innerMinorLicensedVersionAvailible = (IxlaVel.Common.StringHelpers.TrimEx(minorLicensedVersionAvailibleNode.InnerText) == "true" ? true : false);


            if (majorLicensedVersionAvailibleNode != null)
                _innerMajorLicensedVersionAvailible = (IxlaVel.Common.StringHelpers.TrimEx(majorLicensedVersionAvailibleNode.InnerText) == "true" ? true : false);

            // Keys are trimmed and appended, so repeated reads add to the same list.
            foreach (XmlElement licenseElement in documentElement.SelectNodes("RevokedLicense"))
                _innerRevokedLicenses.Add(licenseElement.InnerText.Trim());
        }
    }
}
