/*
 * Error reference that adds a starting text location.
 */
namespace IxlaVel.Common.Validation
{
	public interface IReferenceToErrorTextLocation : IReferenceToError
	{
		TextLocation Start { get; }
	}
}
