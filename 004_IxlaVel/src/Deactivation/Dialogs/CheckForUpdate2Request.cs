/*
 * Same content as CheckForUpdateRequest, tagged CheckForUpdate2RequestType for CreateMessage.
 */
namespace Deactivation.Dialogs
{
    class CheckForUpdate2Request : CheckForUpdateRequest
    {
        internal override string MessageName
        {
            get { return "CheckForUpdate2Request"; }
        }
      
    }

}
