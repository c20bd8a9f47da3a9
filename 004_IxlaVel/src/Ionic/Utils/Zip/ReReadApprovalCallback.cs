namespace Ionic.Utils.Zip
{
	/// <summary>
	/// Returns true or false given an entry's uncompressed size, compressed size and file name.
	/// </summary>
	public delegate bool ReReadApprovalCallback(int uncompressedSize, int compressedSize, string filename);
}
