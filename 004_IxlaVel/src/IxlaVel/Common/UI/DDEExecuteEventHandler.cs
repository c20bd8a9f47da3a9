/*
 * Handler that receives a sender and an array of DDE command strings.
 */
namespace IxlaVel.Common.UI
{
	public delegate void DDEExecuteEventHandler(object Sender, string[] Commands);
}
