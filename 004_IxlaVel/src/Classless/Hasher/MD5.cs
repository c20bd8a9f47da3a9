/*
 * Adapts the framework's MD5 to this library's HashAlgorithm base. Data passes through the inner
 * instance block by block, and the final call closes it and returns the 16-byte digest.
 */
using System.Security.Cryptography;

namespace Classless.Hasher
{
	/// <summary>
	/// The MD5 message digest (RFC 1321), computed by the framework's implementation.
	/// </summary>
	public class MD5 : HashAlgorithm
	{
		private readonly System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

		public MD5()
		{
			HashSizeValue = 128;
		}

		public override void Initialize()
		{
			md5.Initialize();
		}

		protected override void HashCore( byte[] array, int ibStart, int cbSize )
		{
			md5.TransformBlock( array, ibStart, cbSize, null, 0 );
		}

		protected override byte[] HashFinal()
		{
			md5.TransformFinalBlock( new byte[ 0 ], 0, 0 );
			byte[] hash = md5.Hash;
			// Resets the inner hash so the same instance can hash another message.
			md5.Initialize();
			return hash;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
				md5.Dispose();
			base.Dispose( disposing );
		}
	}
}
