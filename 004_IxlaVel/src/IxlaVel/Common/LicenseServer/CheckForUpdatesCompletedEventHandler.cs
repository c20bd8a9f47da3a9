using System.CodeDom.Compiler;

namespace IxlaVel.Common.LicenseServer
{
	[GeneratedCode("System.Web.Services", "4.7.2046.0")]
	public delegate void CheckForUpdatesCompletedEventHandler(object sender, CheckForUpdatesCompletedEventArgs e);
}
