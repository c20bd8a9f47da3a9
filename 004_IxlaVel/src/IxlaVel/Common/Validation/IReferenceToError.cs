/*
 * Error reference that renders itself as text at a given indent.
 */
#pragma warning disable


namespace IxlaVel.Common.Validation
{
	public interface IReferenceToError
	{
		string ToString(int indent);
	}
}
