/*
 * An ordered set of machine identity characteristics, used as the machine a license is issued to.
 * Two static properties build and cache local-machine sets on first access. The short set holds
 * names, GUIDs, domain and a site flag; the complete set adds hardware identifiers from
 * HardwareIdentifiers. Serialize and DeSerialize round-trip the list as Characteristic elements,
 * and GetCharacteristic returns the first value stored for a type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace IxlaVel.Licensing
{    

    public class MachineIdentityCharacteristics
    {
        internal const bool enableDiagnostics = false;
        /// <summary>
        /// Keeps insertion order and allows several entries of one type. GetCharacteristic then
        /// sees only the first of them.
        /// </summary>
        private List<MachineIdentityCharacteristic> items = new List<MachineIdentityCharacteristic>();

        private MachineIdentityCharacteristics()
        {
        }

        /// <summary>
        /// Removes every entry of the given type, not just the first.
        /// </summary>
        public void RemoveCharacteristic(MachineIdentityCharacteristicType characteristic)
        {            
            items.RemoveAll(machineIdentityCharacteristic => machineIdentityCharacteristic.Type == characteristic);
        }


        /// <summary>
        /// AddRange throws ArgumentNullException if the array is null.
        /// </summary>
        internal MachineIdentityCharacteristics(MachineIdentityCharacteristic[] items)
        {
            this.items.AddRange(items);
        }

        public MachineIdentityCharacteristics(XmlElement data)
        {
            DeSerialize(data);            
        }

        /// <summary>
        /// Both caches are built on first access and then reused for the life of the process, so
        /// later hardware or name changes are not seen.
        /// </summary>
        static MachineIdentityCharacteristics machineIdentityCharacteristics;
        static MachineIdentityCharacteristics machineIdentityCharacteristics2;
        public static MachineIdentityCharacteristics LocalMachineCharacteristics
        {
            get
            {
                if (machineIdentityCharacteristics == null)
                {
                    // The short set holds ComputerName, MachineGuid, WindowsMachineID, Domain and
                    // SiteLicence, in that order.
                    machineIdentityCharacteristics = new MachineIdentityCharacteristics();

                    machineIdentityCharacteristics.Add(MachineIdentityCharacteristicType.ComputerName, SystemInformation.ComputerName);
                    machineIdentityCharacteristics.Add(MachineIdentityCharacteristicType.MachineGuid, ClientLicenseManager2.MachineGuid.ToString());
                    machineIdentityCharacteristics.Add(MachineIdentityCharacteristicType.WindowsMachineID, Deactivation.Dialogs.HardwareIdentifiers.WindowsMachineID.ToString());

                    machineIdentityCharacteristics.Add(MachineIdentityCharacteristicType.Domain, SystemInformation.UserDomainName.ToUpper());
                    machineIdentityCharacteristics.Add(MachineIdentityCharacteristicType.SiteLicence, "TRUE");                
                }
                return machineIdentityCharacteristics;
            }
        }

        public static MachineIdentityCharacteristics CompleteLocalMachineCharacteristics
        {
            get
            {
                if (machineIdentityCharacteristics2 == null)
                {
                    machineIdentityCharacteristics2 = new MachineIdentityCharacteristics();

                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.ComputerName, SystemInformation.ComputerName);
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.MachineGuid, ClientLicenseManager2.MachineGuid.ToString());                    
                    // Each hardware getter can return null. Add drops null values, so a machine
                    // whose hardware cannot be read simply has fewer entries.
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.MotherBoardID, Deactivation.Dialogs.HardwareIdentifiers.MotherboardId);
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.PrimaryNicMac, Deactivation.Dialogs.HardwareIdentifiers.PrimaryMACAddress);
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.ProcessorID, Deactivation.Dialogs.HardwareIdentifiers.ProcessorID);
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.SystemDriveID, Deactivation.Dialogs.HardwareIdentifiers.SystemVolumeSerial);
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.WindowsMachineID, Deactivation.Dialogs.HardwareIdentifiers.WindowsMachineID.ToString());

                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.Domain, SystemInformation.UserDomainName.ToUpper());
                    machineIdentityCharacteristics2.Add(MachineIdentityCharacteristicType.SiteLicence, "TRUE");
                }
                return machineIdentityCharacteristics2;
            }
        }


        /// <summary>
        /// Null, empty and whitespace-only values are skipped. Other values are stored uppercased
        /// by the characteristic's constructor.
        /// </summary>
        private void Add(MachineIdentityCharacteristicType machineCharacteristic, string val)
        {
            if (string.IsNullOrWhiteSpace(val)) return;
            items.Add(new MachineIdentityCharacteristic(machineCharacteristic, val));
        }

        internal void Serialize(XmlWriter xmlWriter)
        {
            if (xmlWriter == null) throw new ArgumentNullException("writer");
              
            foreach (MachineIdentityCharacteristic item in items)
            {
                xmlWriter.WriteStartElement("Characteristic");
                item.Serialize(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        private void DeSerialize(XmlElement xmlElement)
        {
            // Each Characteristic child is read independently. Malformed ones are dropped without
            // logging, and the rest of the set is still loaded.
            foreach (XmlElement item in xmlElement.SelectNodes("Characteristic"))
            {
                try
                {
                    MachineIdentityCharacteristic characteristic = new MachineIdentityCharacteristic(item);
                    items.Add(characteristic);
                }
                catch (Exception)
                {   //eat exception
                }
            }
        }
                
        public MachineIdentityCharacteristic[] Characteristics
        {
            get { return items.ToArray(); }
        }

        /// <summary>
        /// Returns the first stored value of that type, or null when none exists.
        /// </summary>
        public string GetCharacteristic(MachineIdentityCharacteristicType type)
        {
            foreach (MachineIdentityCharacteristic item in items)
            {
                if (type == item.Type) return item.Value;
            }
            return null;
        }

        /// <summary>
        /// Lists entries in insertion order as "Type=Value" pairs joined by ", ", for example
        /// "ComputerName=PC1, Domain=CORP".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            for (int i = 0; i < items.Count; i++)
            {
                if (i != 0) sb.Append(", ");
                sb.Append(items[i].ToString() );
            }
            return sb.ToString();
        }
    }
}
