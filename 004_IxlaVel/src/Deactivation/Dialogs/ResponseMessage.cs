/*
 * Base for responses. The root element is always named Response, and each License in the list is
 * written as a License element. Subclasses call base WriteContent and ReadContent first, then add
 * their own elements. ReadContent clears the list before filling it, so a read replaces licenses
 * instead of adding to them.
 */
using System.Collections.Generic;
using System.Xml;
using IxlaVel.Licensing;

namespace Deactivation.Dialogs
{
    abstract class ResponseMessage : ActivationMessage
    {
        internal List<License> Licenses
        {
            get { return _licenses; }
        }
        private List<License> _licenses = new List<License>();


        internal override string MessageType
        {
            get { return "Response"; }
        }

        internal override void WriteContent(XmlWriter xmlWriter)
        {
            foreach (License license in _licenses)
            {
                xmlWriter.WriteStartElement("License");
                license.Serialize(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        internal override void ReadContent(XmlElement documentElement)
        {
            _licenses.Clear();
            foreach (XmlElement node in documentElement.SelectNodes("License"))
                _licenses.Add(new License(node));
        }
    }
}
