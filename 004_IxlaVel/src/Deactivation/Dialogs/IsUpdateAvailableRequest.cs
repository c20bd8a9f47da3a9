/*
 * CheckForUpdateRequest content, under a tag that CreateMessage maps back to this class.
 */
namespace Deactivation.Dialogs
{
    class IsUpdateAvailableRequest : CheckForUpdateRequest
    {
        internal override string MessageName
        {
            get { return "IsUpdateAvailibleRequest"; }
        }
    }
}
