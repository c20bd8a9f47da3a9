/*
 * Opens read and write streams for a URI under the given credentials; CanWrite lets callers test
 * writability first, narrowed by the chosen flag checks.
 */
using System.IO;

#pragma warning disable


namespace IxlaVel.Common
{
	public interface IFileManager
	{
		Stream OpenReader(System.Uri fileUri, ILtCredentials credentials);

		bool CanWrite(System.Uri fileUri, ILtCredentials credentials, FileManagerWriteChecks checks);

		Stream OpenWriter(System.Uri fileUri, ILtCredentials credentials);
	}
}
