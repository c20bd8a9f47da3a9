/*
 * Error reference spanning a selection, adding its end to the inherited start.
 */
namespace IxlaVel.Common.Validation
{
	public interface IReferenceToErrorTextSelection : IReferenceToError, IReferenceToErrorTextLocation
	{
		TextSelection Selection { get; }

		TextLocation End { get; }
	}
}
