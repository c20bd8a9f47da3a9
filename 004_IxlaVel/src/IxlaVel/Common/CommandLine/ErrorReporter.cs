namespace IxlaVel.Common.CommandLine
{
	/// <summary>
	/// Delegate that receives one error message string and returns nothing.
	/// </summary>
	public delegate void ErrorReporter(string message);
}
