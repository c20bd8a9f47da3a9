/*
 * Reads facts about the current Windows user and machine. The display name comes from a native
 * GetUserNameEx call, the organization from the local-machine registry, and the session name from
 * an environment variable. Each getter returns null rather than throwing when the value cannot be
 * obtained.
 */
using System;
using Microsoft.Win32;
using System.Text;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace IxlaVel.Common
{
    public static class EnviromentUtils
    {
        /// <summary>
        /// Members are cast to int and passed straight to GetUserNameEx, so their numbers matter:
        /// the explicit 6 and 12 leave 4, 5 and 11 unused.
        /// </summary>
        private enum NameFormat
        {
            Unknown,
            FullyQualifiedDn,
            SamCompatible,
            Display,
            UniqueId = 6,
            Canonical,
            UserPrincipal,
            CanonicalEx,
            ServicePrincipal,
            DnsDomain = 12
        }

        public static string UserDisplayName
        {
            get
            {
                // Non-NT platforms skip the native call entirely.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return null;
                }

                // The buffer holds 1024 characters, and its capacity is passed by ref as the size
                // the native call may fill.
                StringBuilder stringBuilder = new StringBuilder(0x400);
                int capacity = stringBuilder.Capacity;
                // A nonzero return means the call succeeded; on failure the getter returns null.
                if (GetUserNameEx((int)NameFormat.Display, stringBuilder, ref capacity) != 0)
                {
                    string[] strArray = stringBuilder.ToString().Split('\\');
                    // The part after the last backslash, or the whole result when it has none, is
                    // returned.
                    return strArray[strArray.Length - 1];
                }

                return null;
            }
        }


        public static string RegisteredOrganization
        {
            get
            {
                string result;
                // Any registry failure is written to the trace log with the whole inner-exception
                // chain, and null is returned.
                try
                {
                    result = RegistryUtils.GetRegistryValue(Registry.LocalMachine,
                        @"Software\Microsoft\Windows NT\CurrentVersion",
                        "RegisteredOrganization");
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Error reading from registry : " + ex.GetFullMessage());
                    result = null;
                }

                return result;
            }
        }


        // https://msdn.microsoft.com/en-us/library/windows/desktop/aa380518(v=vs.85).aspx
        [DllImport(@"Secur32.dll", CharSet = CharSet.Auto)]
        static extern int GetUserNameEx(int nameFormat, StringBuilder userName, ref int userNameSize);

        public static string SessionName
        {
            // Returns null when the variable is not set.
            get { return Environment.GetEnvironmentVariable("SESSIONNAME"); }
        }

    }
}
