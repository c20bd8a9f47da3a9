namespace IxlaVel.Common.Repository
{
    /// <summary>
    /// Names the URI scheme a repository handles, without any file operations.
    /// </summary>
    public interface IReposityInfo
    {
        /// <summary>
		/// Gets the URI schema associated with the repository
		/// </summary>
		string Scheme
        {
            get;
        }
    }
}
