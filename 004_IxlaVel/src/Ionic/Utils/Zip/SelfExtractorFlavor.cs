namespace Ionic.Utils.Zip
{
	/// <summary>
	/// Two kinds of self-extractor program: a console or a Windows Forms application.
	/// </summary>
	public enum SelfExtractorFlavor
	{
		ConsoleApplication,
		WinFormsApplication
	}
}
