/*
 * A response whose content is only ResponseMessage's license list.
 */
namespace Deactivation.Dialogs
{
    class ActivationResponse : ResponseMessage
    {
        internal override string MessageName
        {
            get { return "ActivationResponse"; }
        }
    }
}
