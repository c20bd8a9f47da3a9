/*
 * Builds and checks dash-separated keys of the form PREFIX-XXXXXXXX-HHHHHHHH-F. The second part is
 * the user id XORed with a fixed number and written as eight hex digits. The third part is the
 * first eight characters of the hex MD5 of the first two parts followed by BADSTUFF. The last part
 * is the flag "1" or "0". CreateTrialRequestKey always uses prefix TRIAL with flag 1, while
 * CreateLicenseKey uses LXSCM with either flag. CheckKey accepts both prefixes, undoes the XOR and
 * recomputes the same hash to compare.
 */
using System;
using System.Text;

using Classless.Hasher;

namespace IxlaVel.Common.Licensing.Utils
{
    public static class TrialRequestKeyBuilder
    {
        private const string BADSTUFF = "<LICENSE_KEY_SALT>";

        /// <summary>
        /// Builds a key for a trial request
        /// 
        /// must decode to a sensible looking thing that includes the user id obfuscated 
        /// in some way
        /// 
        /// Note, this is a trial request so its got the string "Trial" in, this will
        /// distinguish it from full license.
        /// </summary>
        internal static string CreateTrialRequestKey(int userID)
        {
            // XOR is its own inverse, so CheckKey gets the id back by XORing with the same number.
            // X8 pads to eight uppercase digits, so a result of 0x1A2B prints as "00001A2B".
            string result = "TRIAL-" + (userID ^ 1939488054).ToString("X8", System.Globalization.CultureInfo.InvariantCulture);

            // The builders and CheckKey must hash identical UTF-16 bytes, with the key text first
            // and BADSTUFF second, or the hashes will not match.
            byte[] keyData = Encoding.Unicode.GetBytes(result + BADSTUFF);
            MD5 md5 = new MD5();
            md5.TransformFinalBlock(keyData, 0, keyData.Length);
            String hashString = BinaryHelper.HexEncode(md5.Hash, null, null, null);

            return result + "-" + hashString.Substring(0, 8) + "-1";
        }

        internal static string CreateLicenseKey(int userID, bool includeTrial)
        {
            // This is the same scheme as the trial key, but with the LXSCM prefix.
            string result = "LXSCM-" + (userID ^ 1939488054).ToString("X8", System.Globalization.CultureInfo.InvariantCulture);

            byte[] keyData = Encoding.Unicode.GetBytes(result + BADSTUFF);
            MD5 md5 = new MD5();
            md5.TransformFinalBlock(keyData, 0, keyData.Length);
            String hashString = BinaryHelper.HexEncode(md5.Hash, null, null, null);

            // The hash is taken before the flag is appended, so it covers only the prefix and the
            // id part.
            result = result + "-" + hashString.Substring(0, 8);

            if (includeTrial)
                result += "-1";
            else
                result += "-0";

            return result;
        }

        /// <summary>
        /// Check whether a trial request key is genuine
        /// </summary>
        public static bool CheckKey(string key, out int userID, out bool includeTrial)
        {
            // Once the parse step runs, a false result can leave userID at 0, or at the decoded id
            // if the hash differs, so read the outputs only when the method returns true.
            userID = -1;
            includeTrial = false;

            string[] components = key.Split(new char[] { '-' });

            if (components.Length != 4)
                return false;

            if (components[3] == "1")
                includeTrial = true;
            else if (components[3] == "0")
                includeTrial = false;
            else
                return false;

            if (components[0] != "TRIAL" && components[0] != "LXSCM")
                return false;

            // A hex parse into Int32 reads "FFFFFFFF" as -1, so negative XOR results round-trip.
            if (!Int32.TryParse(components[1], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out userID))
                return false;

            userID = userID ^ 1939488054;

            string partialKey = components[0] + "-" + components[1];

            byte[] keyData = Encoding.Unicode.GetBytes(partialKey + BADSTUFF);
            MD5 md5 = new MD5();
            md5.TransformFinalBlock(keyData, 0, keyData.Length);
            String hashString = BinaryHelper.HexEncode(md5.Hash, null, null, null);

            // This is an ordinal, case-sensitive comparison against the first eight characters,
            // matching how the builders cut the hash.
            if (hashString.Substring(0, 8) != components[2])
            {
                return false;
            }

            return true;
        }
    }
}
