/*
 * Runs validation for the given flags, raises ErrorOccured and states whether it supports async
 * validation.
 */
namespace IxlaVel.Common.Validation
{
	public interface IValidationSource
	{
		void Validate(ValidationFlags reportType);

		bool SupportsAsyncValidation
        {
			get;
        }

		event ErrorOccuredHandler ErrorOccured;
	}
}
