using System;

namespace IxlaVel.Common.Repository
{
	/// <summary>
	/// The URI of a folder in a repository.
	/// </summary>
	public class UriPath
	{
		public UriPath( Uri uri )
		{
			Uri = uri;
		}

		public Uri Uri { get; private set; }

		public override string ToString()
		{
			return Uri.ToString();
		}
	}
}
