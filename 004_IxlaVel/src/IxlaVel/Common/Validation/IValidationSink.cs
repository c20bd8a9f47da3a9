/*
 * Receives validation results: clears highlights, highlights errors and displays one error.
 */
namespace IxlaVel.Common.Validation
{
	public interface IValidationSink
	{
		void ClearValidationHighlights();

		void HighlightValidationErrors(ValidationData[] errors);

		bool DisplayValidationError(ValidationData error);
	}
}
