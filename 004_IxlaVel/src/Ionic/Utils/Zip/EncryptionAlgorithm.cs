/*
 * Encryption choices for archive entries: none, or the weak PKZIP scheme.
 */
namespace Ionic.Utils.Zip
{
	public enum EncryptionAlgorithm
	{
		None,
		PkzipWeak,
	}
}
