/*
 * Resolves identifiers against a base URI and opens a stream for a URI.
 */
using System.IO;

namespace IxlaVel.Common.Validation
{
	public interface IResolverEx
	{
		System.Uri Resolve(System.Uri baseURI, string namespaceURI, string publicId, string systemId);

		Stream GetEntity(System.Uri uri);
	}
}
