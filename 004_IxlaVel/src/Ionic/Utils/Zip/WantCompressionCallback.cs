namespace Ionic.Utils.Zip
{
	/// <summary>
	/// Decides per file, from its local and in-archive names, whether to compress it.
	/// </summary>
	public delegate bool WantCompressionCallback(string localFilename, string filenameInArchive);
}
