namespace IxlaVel.Runtime.PCL
{
	/// <summary>
	/// ICloneable interface used to clone a deserialize item
	/// </summary>
	public interface ICloneable
	{
		/// <summary>
		/// Clone a generated Item instance
		/// </summary>
		/// <returns> Clone of the object in memory </returns>
		object Clone();
	}
}
