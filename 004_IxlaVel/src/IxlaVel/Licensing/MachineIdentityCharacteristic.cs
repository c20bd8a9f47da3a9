/*
 * One typed piece of machine identity, such as a computer name or drive serial. Built from values,
 * it uppercases the value, but read from XML it keeps the stored text. Serialize writes Type and
 * Value child elements, and ToString gives "Type=Value".
 */
using System;
using System.Xml;

namespace IxlaVel.Licensing
{

    public class MachineIdentityCharacteristic
    {
        internal MachineIdentityCharacteristic(XmlElement xmlElm)
        {
            DeSerialize(xmlElm);
        }


        internal MachineIdentityCharacteristic(MachineIdentityCharacteristicType type, string value)
        {
            this.type = type;
            // Uppercasing lets values compare consistently when matched later. A null value throws
            // here, which is why callers filter out null and blank values first.
            this.value = value.ToUpper();
        }

        private string value;
        public string Value
        {
            get { return value; }
        }
        

        private MachineIdentityCharacteristicType type;
        public MachineIdentityCharacteristicType Type
        {
            get { return type; }
        }

        internal void Serialize(XmlWriter xmlWriter)
        {
            if (xmlWriter == null) throw new ArgumentNullException("writer");

            xmlWriter.WriteElementString("Type", type.ToString());            
            xmlWriter.WriteElementString("Value", value);
        }

        private void DeSerialize(XmlElement xmlElement)
        {
            if (xmlElement == null) throw new ArgumentNullException("writer");
            
            // Enum.Parse is case-sensitive and throws on an unknown name. A missing Type or Value
            // child makes SelectSingleNode return null, so the access throws.
            // MachineIdentityCharacteristics.DeSerialize catches both cases and skips the entry.
            type = (MachineIdentityCharacteristicType)Enum.Parse(typeof(MachineIdentityCharacteristicType), xmlElement.SelectSingleNode("Type").InnerText);            
            value=xmlElement.SelectSingleNode("Value").InnerText;
        }

        public override string ToString()
        {
            return string.Format("{0}={1}",Type.ToString(),Value);
        }
    }
}
