using System;

namespace IxlaVel.Common
{
    /// <summary>
    /// This object represents an installed java development kit, holds the version, installation path and whether it is a 64 bit version.        
    /// </summary>
    public class JDKInfo
    {
        internal JDKInfo(Version version, String path, Boolean x64)
        {
            Version = version;
            Path = path;
            X64 = x64;
        }

        public Version Version { get; private set; }

        public String Path { get; private set; }

        public Boolean X64 { get; private set; }

        public override String ToString()
        {
            // ToString reports anything that is not 64 bit as " x32", so the output carries only
            // the version and one of the two bitness labels.
            return Version.ToString() + (X64 ? " x64" : " x32");
        }

        public override Boolean Equals(Object obj)
        {
            if (!(obj is JDKInfo))
                return false;

            // Path is left out of equality, so two kits with the same version and bitness at
            // different install paths compare equal.
            return Version.Equals((obj as JDKInfo).Version) && X64.Equals((obj as JDKInfo).X64);
        }

        public override Int32 GetHashCode()
        {
            // Hashes the same two fields that Equals compares, so equal instances always produce
            // equal hash codes.
            return Version.GetHashCode() ^ X64.GetHashCode();
        }
    }
}
