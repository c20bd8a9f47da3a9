using System.Text;
using System.Windows.Forms;

namespace IxlaVel.Common.ClipBoard
{
	/// <summary>
	/// Puts HTML on a clipboard data object in the CF_HTML format: a header giving the byte
	/// offsets (in UTF-8) of the document and of the fragment, then the document.
	/// </summary>
	public static class HtmlClipboard
	{
		private const string Header = "Version:0.9\r\nStartHTML:{0:0000000000}\r\nEndHTML:{1:0000000000}\r\nStartFragment:{2:0000000000}\r\nEndFragment:{3:0000000000}\r\n";
		private const string DocumentStart = "<html><body>\r\n<!--StartFragment-->";
		private const string DocumentEnd = "<!--EndFragment-->\r\n</body></html>";

		public static void CopyToClipboard( DataObject data, string html )
		{
			int headerLength = string.Format( Header, 0, 0, 0, 0 ).Length;
			int startHtml = headerLength;
			int startFragment = startHtml + Encoding.UTF8.GetByteCount( DocumentStart );
			int endFragment = startFragment + Encoding.UTF8.GetByteCount( html );
			int endHtml = endFragment + Encoding.UTF8.GetByteCount( DocumentEnd );

			string text = string.Format( Header, startHtml, endHtml, startFragment, endFragment ) + DocumentStart + html + DocumentEnd;
			data.SetData( DataFormats.Html, text );
		}
	}
}
