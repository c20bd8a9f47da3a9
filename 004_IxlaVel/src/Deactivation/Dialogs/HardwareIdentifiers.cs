/*
 * Gathers identifiers of the host machine: the registry MachineGuid, a drive's volume serial, the
 * MAC of an IP-enabled adapter, the processor UniqueId and the baseboard serial. Each getter
 * queries its source again on every call and keeps no state. Failures of these queries are caught,
 * logged through Trace and turned into null, or into Guid.Empty for the GUID. DriveVolumeSerial
 * tries WMI first and the kernel32 GetVolumeInformation call second. SystemVolumeSerial feeds
 * DriveVolumeSerial the system drive letter, and MotherboardId passes its serial through
 * IsUsableSerial so placeholder values are dropped.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using System.Management;
using IxlaVel.Common;
using System.Runtime.InteropServices;

namespace Deactivation.Dialogs
{
    static class HardwareIdentifiers
    {
        /// <summary>
        /// Native fallback used by DriveVolumeSerial. The caller supplies the two text buffers as
        /// StringBuilders with their sizes, and the volume serial comes back through the out
        /// parameter as a 32-bit number.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool GetVolumeInformation(
            string RootPathName,
            StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize,
            out UInt32 VolumeSerialNumber,
            out UInt32 MaximumComponentLength,
            out UInt32 FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            UInt32 FileSystemNameSize);


        /// <summary>
        /// Reads MachineGuid under SOFTWARE\Microsoft\Cryptography twice: once through
        /// RegistryUtils and then through the explicit 64-bit registry view. A 32-bit process on
        /// 64-bit Windows does not see that view by default. The first parsable value wins.
        /// </summary>
        public static Guid WindowsMachineID
        {
            get
            {
                try
                {
                    string rv = RegistryUtils.GetRegistryValue(RegistryUtils.HKEY_LOCAL_MACHINE, @"SOFTWARE\Microsoft\Cryptography", "MachineGuid");
                    if (rv != null)
                    {
                        // Guid.Parse throws FormatException on malformed text. The catch below
                        // logs it, and control moves on to the 64-bit attempt instead of
                        // returning.
                        return Guid.Parse(rv);
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Placed before the general catch so that a thread abort propagates instead of
                    // being logged as a registry failure.
                    throw;
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning(string.Format("Failed to read the Machine Guid : {0}\n", ExceptionHelper.GetFullMessage(ex)));
                }

                //try read 64 bit view
                try
                {
                    // Opens HKLM in the 64-bit view. A null value or an exception here falls
                    // through to the empty result below.
                    string rv = RegistryUtils.GetRegistryValue(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64), @"SOFTWARE\Microsoft\Cryptography", "MachineGuid");
                    if (rv != null)
                    {
                        return Guid.Parse(rv);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning(string.Format("Failed to read the Machine Guid : {0}\n", ExceptionHelper.GetFullMessage(ex)));
                }
                
                // Reached when neither view gave a value that parses, so callers get Guid.Empty
                // rather than an exception.
                return Guid.Empty;                
            }
        }
        
        /// <summary>
        /// Takes a bare drive letter such as 'C' and returns its volume serial as text, or null
        /// when both the WMI query and the native call fail.
        /// </summary>
        public static string DriveVolumeSerial(char driveLetter)
        {
            try
            {
                // Builds the WMI object path win32_logicaldisk.deviceid="C:" for the letter 'C'.
                using (ManagementObject manObj = new ManagementObject("win32_logicaldisk.deviceid=\"" + driveLetter + ":\""))
                {
                    if (manObj == null) return null; //drive does not exist
                    // Get loads the instance. For a drive letter with no logical disk it throws,
                    // and the catch below sends control on to the native fallback.
                    manObj.Get();
                    object o = manObj["VolumeSerialNumber"];
                    // If WMI has the disk but no serial, control leaves the using block and also
                    // tries GetVolumeInformation.
                    if (o != null) return o.ToString();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Failed to read DiskID\r\n" + ex.Message);
            }           


            try
            {

                uint serialNum;
                uint maxCompLen;
                // Both buffers hold 256 characters, and the sizes passed are one less than that
                // capacity.
                StringBuilder VolLabel = new StringBuilder(256);
                uint VolFlags;
                StringBuilder FSName = new StringBuilder(256);


                // The root path is the letter plus ":\", for example "C:\". A false return means
                // no volume information, and control falls through to return null.
                if(GetVolumeInformation(driveLetter + ":\\",VolLabel,(UInt32)VolLabel.Capacity-1,out serialNum,out maxCompLen,out VolFlags,FSName,(UInt32)FSName.Capacity-1) )
                { 
                    // Prints the high and low 16 bits as four hex digits each, so leading zeros
                    // survive. For example, 0x1A2B3C4D gives "1A2B3C4D" and 0x00AB0001 gives
                    // "00AB0001".
                    string ssn = string.Format("{0:X4}{1:X4}",serialNum >> 16, serialNum & 0xFFFF);    
                    return ssn;                
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Failed to read DiskID\r\n" + ex.Message);
            }       
                   
            return null;//probably means the drive does not exist
        }
                
        public static string SystemVolumeSerial
        {
            get
            {
                // The first character of the system directory root, for example 'C' from "C:\".
                // Without a system directory (as on Mono off Windows) there is no volume serial.
                if (string.IsNullOrEmpty(Environment.SystemDirectory)) return null;
                // GetPathRoot of a system directory such as "C:\Windows\system32" is "C:\", and
                // its first character 'C' is the drive letter.
                char c= System.IO.Path.GetPathRoot(Environment.SystemDirectory)[0];            
                return DriveVolumeSerial(c); 
            }
        }


        /// <summary>
        /// Walks every Win32_NetworkAdapterConfiguration instance in WMI enumeration order and logs
        /// each one. It keeps the first MAC whose adapter is IP-enabled and strips the colons, so
        /// "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E". It returns null when no adapter qualifies or
        /// the query fails.
        /// </summary>
        public static string PrimaryMACAddress
        {
            get
            {
                string m = null;
                //get list of enbled network adapters
                try
                {
                    using (ManagementClass networkAdapterconfig = new ManagementClass("Win32_NetworkAdapterConfiguration"))
                    using (ManagementObjectCollection moc = networkAdapterconfig.GetInstances())
                    {
                        if (moc != null)
                        {
                            foreach (ManagementObject mo in moc)
                            {
                                System.Diagnostics.Trace.WriteLine(mo["Index"] + " Mac " + mo["Caption"] + " : " + mo["MacAddress"] + " Enabled " + ((bool)mo["IPEnabled"]).ToString());

                                //Not sure how to sort the adapters into index order so just using the first 
                                if (string.IsNullOrEmpty(m) && mo["MacAddress"] != null && mo["IPEnabled"] != null && ((bool)mo["IPEnabled"]))
                                    m = mo["MacAddress"].ToString();
                                // Each instance is disposed once it has been inspected, whether or
                                // not it was chosen.
                                mo.Dispose();
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("Failed to read the MAC address\r\n" + ex.Message);
                }

                // Colons are stripped only when an address was found, so the null result passes
                // through unchanged.
                if (m != null)
                    m = m.Replace(":", "");

                return m;
            }
        }

        /// <summary>
        /// Returns the UniqueId property of Win32_Processor. It returns null when no processor
        /// reports one or the WMI query fails.
        /// </summary>
        public static string ProcessorID
        {
            get
            {

                string cpuInfo = null;

                //http://stackoverflow.com/questions/51676/how-to-get-processor-id-of-a-linux-computer-from-net-c
                try
                {
                    using (ManagementClass managClass = new ManagementClass("Win32_Processor"))
                    using (ManagementObjectCollection moc = managClass.GetInstances())
                    {
                        //tried quite a few - this seems to be the most accurate Win32_Processor - UniqueId.
                        //23 Bytes is unique apparently if they are all the same vendor
                        //if vendor not the same g.Properties["ProcessorId"].Value only 8 byte so no is I think
                        //http://blog.msdn.com/b/oldnewthing/archive/2007/05/11/2566604.aspx
                        //http://msdn.microsoft.com/en-us/library/ee851771(v=vs.85).aspx


                        foreach (ManagementObject g in moc)
                        {
                            if (g.Properties["UniqueId"] != null && g.Properties["UniqueId"].Value != null)
                            {
                                System.Diagnostics.Trace.WriteLine("CPU ID = " + g.Properties["UniqueId"].Value.ToString());
                                // There is no break, so each later processor with a UniqueId
                                // overwrites the earlier value. The last one in enumeration order
                                // is returned.
                                cpuInfo = g.Properties["UniqueId"].Value.ToString();
                            }
                            g.Dispose();
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("Failed to read CPUID\r\n" + ex.Message);
                }
                return cpuInfo;              

            }
        }

        /// <summary>
        /// Connects to root\cimv2 on the local machine name and loads the Win32_BaseBoard instance
        /// tagged "Base Board". It returns its trimmed SerialNumber, or null when the serial is
        /// missing, is rejected by IsUsableSerial, or the query throws.
        /// </summary>
        public static string MotherboardId
        {
            get
            {
                //http://stackoverflow.com/questions/4102106/motherboard-manufacturer-id
                string result = null;
                try
                {
                    //http://www.codeproject.com/Articles/2971/Retrieving-WMI-information
                    ManagementScope scope = new System.Management.ManagementScope(@"\\" + System.Environment.MachineName + @"\root\cimv2");
                    // The scope is connected explicitly before the object that uses it is created.
                    scope.Connect();
                    System.Management.ObjectGetOptions options = new System.Management.ObjectGetOptions();
                    ManagementPath path = new ManagementPath("Win32_BaseBoard.Tag=\"Base Board\"");
                    using (System.Management.ManagementObject theMotherboard = new ManagementObject(scope, path, options))
                    {
                        object serialNumber = theMotherboard["SerialNumber"];
                        if (serialNumber != null)
                        {
                            result = serialNumber.ToString().Trim();
                            System.Diagnostics.Trace.WriteLine("MotherboardID = " + result);

                            // A placeholder serial yields null instead of the trimmed text that
                            // was just logged.
                            if (!IsUsableSerial(result))
                                return null;
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("Failed to read MotherbaordID\r\n" + ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// Rejects serials that are null, too short, or look like filler text. The length test
        /// ignores dots, spaces and tabs, so "12.3 4" counts as "1234", which is four characters
        /// and therefore rejected.
        /// </summary>
        public static bool IsUsableSerial(string ID)
        {
            //read somewhere else of an invalid boarda called "AAAAAAAAAAAAAAAAAAAABBBBBBBBBBBBBBBBBBBBBBBBCCCCCCCCCCCCCCDDDDDDUEFGGGGGGCCCCCCCCHHHHHHHHHHHHHHHHHHHH..............................................................................JJJJJJ" or " AAAAAAAAAAAAAAAAAAAABBBBBBBBBBBBBBBBBBBBBBBBCCCCCCCCCCCCCCDDDDDDFF........................."


            if (ID == null)
                return false;

            string s = ID.Trim();

            // Fewer than five meaningful characters, including an all-dot or all-blank value,
            // makes the serial unusable.
            if (s.Replace(".", "").Replace(" ", "").Replace("\t", "").Trim().Length < 5)
                return false;

            // Uppercasing makes the checks below case-insensitive. For example, "To be filled by
            // O.E.M." becomes "TO BE FILLED BY O.E.M." and fails on the "TO BE" prefix.
            string t = s.ToUpper();

            // Any serial that contains one of these substrings is rejected, even a real one such
            // as "12345XY", which contains "2345". The NONE, N/A, TO BE and 00000 checks match
            // only at the start.
            if (t.Contains("BASE") || t.Contains("2345") || t.StartsWith("TO BE") || t.StartsWith("NONE")
                || t.StartsWith("N/A") || t.Contains("SERIAL") || t.Contains("OEM") ||
                            t.Contains("AAAAA") || t.Contains("ABCDE") || t.Contains("XXXXX") || t.Contains("NOT") || t.StartsWith("00000"))
                return false;

            return true;
        }
    }
}
