using System.CodeDom.Compiler;
using System.ComponentModel;

namespace IxlaVel.Common.LicenseServer
{
	[GeneratedCode("System.Web.Services", "4.7.2046.0")]
	public delegate void RegisterUser2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
