/*
 * The constructor wraps the raw request in the request banner for display and copying. On OK, the
 * pasted text is unwrapped with the response markers and handed to ClientLicenseManager2, and a
 * failure is reported in a message box while the dialog stays open for another try.
 */
using System;
using System.Windows.Forms;
using Deactivation.Dialogs;
using IxlaVel.Licensing;

namespace IxlaVel.XmlStudio.Forms
{
	/// <summary>
	/// Activation by hand: shows the activation request inside its banner, to be sent to the
	/// licence server by e-mail or web page, and takes the pasted response. OK applies the
	/// response; the dialog closes with OK only when it was applied.
	/// </summary>
	internal class ManualActivateForm : Form
	{
		private Label label1;
		private TextBox _requestTxt;
		private Button _copyToClipboard;
		private Label label2;
		private TextBox _responseTxt;
		private Button _okBtn;
		private Button _cancelBtn;

		public ManualActivateForm(string request)
		{
			this.InitializeComponent();
			// Request and response banners use different start and end markers but share one
			// separator character.
			this._requestTxt.Text = ActivationMessage.FormatBanner(request, ActivationMessage.RequestStartMarker, ActivationMessage.RequestEndMarker, ActivationMessage.SeparatorChar);
		}

		/// <summary>
		/// The pasted response without its banner, quote marks and border.
		/// </summary>
		internal string Response
		{
			get { return ActivationMessage.StripBanner(this._responseTxt.Text, ActivationMessage.ResponseStartMarker, ActivationMessage.ResponseEndMarker, ActivationMessage.SeparatorChar); }
		}

		private void _copyToClipboard_Click(object sender, EventArgs e)
		{
			Clipboard.SetDataObject(this._requestTxt.Text);
		}

		private void _okBtn_Click(object sender, EventArgs e)
		{
			try
			{
				ClientLicenseManager2.Instance.ApplyActivationResponse(this.Response, false);
				// Setting DialogResult closes the modal form, and this line is reached only when
				// ApplyActivationResponse returned without throwing.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "The activation response could not be applied:\r\n\r\n" + ex.Message, "Activation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// _okBtn has no DialogResult of its own, so the form closes on OK only through its click
		/// handler, while _cancelBtn closes with Cancel without running any code.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this._requestTxt = new System.Windows.Forms.TextBox();
			this._copyToClipboard = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this._responseTxt = new System.Windows.Forms.TextBox();
			this._okBtn = new System.Windows.Forms.Button();
			this._cancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Size = new System.Drawing.Size(600, 32);
			this.label1.Text = "Send this activation request to the licence server, by e-mail or through its web page:";
			// 
			// _requestTxt
			// 
			this._requestTxt.Font = new System.Drawing.Font("Courier New", 8.25F);
			this._requestTxt.Location = new System.Drawing.Point(12, 44);
			this._requestTxt.Multiline = true;
			this._requestTxt.Name = "_requestTxt";
			this._requestTxt.ReadOnly = true;
			this._requestTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._requestTxt.Size = new System.Drawing.Size(600, 150);
			// 
			// _copyToClipboard
			// 
			this._copyToClipboard.Location = new System.Drawing.Point(487, 200);
			this._copyToClipboard.Size = new System.Drawing.Size(125, 23);
			this._copyToClipboard.Text = "Copy to Clipboard";
			this._copyToClipboard.Click += new System.EventHandler(this._copyToClipboard_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 230);
			this.label2.Size = new System.Drawing.Size(600, 20);
			this.label2.Text = "Paste the activation response you received here:";
			// 
			// _responseTxt
			// 
			this._responseTxt.Font = new System.Drawing.Font("Courier New", 8.25F);
			this._responseTxt.Location = new System.Drawing.Point(12, 254);
			this._responseTxt.Multiline = true;
			this._responseTxt.Name = "_responseTxt";
			this._responseTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._responseTxt.Size = new System.Drawing.Size(600, 150);
			// 
			// _okBtn
			// 
			this._okBtn.Location = new System.Drawing.Point(456, 414);
			this._okBtn.Size = new System.Drawing.Size(75, 23);
			this._okBtn.Text = "OK";
			this._okBtn.Click += new System.EventHandler(this._okBtn_Click);
			// 
			// _cancelBtn
			// 
			this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelBtn.Location = new System.Drawing.Point(537, 414);
			this._cancelBtn.Size = new System.Drawing.Size(75, 23);
			this._cancelBtn.Text = "Cancel";
			// 
			// ManualActivateForm
			// 
			this.AcceptButton = this._okBtn;
			this.CancelButton = this._cancelBtn;
			this.ClientSize = new System.Drawing.Size(624, 449);
			this.Controls.Add(this.label1);
			this.Controls.Add(this._requestTxt);
			this.Controls.Add(this._copyToClipboard);
			this.Controls.Add(this.label2);
			this.Controls.Add(this._responseTxt);
			this.Controls.Add(this._okBtn);
			this.Controls.Add(this._cancelBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ManualActivateForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Manual License Activation";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
