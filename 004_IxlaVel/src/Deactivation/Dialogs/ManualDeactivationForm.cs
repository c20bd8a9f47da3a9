/*
 * Shows a dialog saying automatic license deactivation failed, and gives the user the deactivation
 * message to send by hand. The constructor that takes a message wraps it in start and end markers
 * through ActivationMessage.FormatBanner and puts it in a read-only box. The copy, e-mail and
 * browser handlers all read that box's text. Closing asks for confirmation first, because the
 * message cannot be shown again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace Deactivation.Dialogs
{
	internal class ManualDeactivationForm : Form
	{
		private IContainer components;

		private Panel panel1;

		private Panel panel2;

		private Label label2;

		private Label label1;

		private TextBox _requestTxt;

		private Button _closeBtn;

		private Label label3;

		private TextBox textBox2;

		private LinkLabel _launchEmail;

		private GroupBox groupBox1;

		private TextBox textBox3;

		private LinkLabel _launchBrowser;

		private Label label4;

		private Button _copyToClipboard;

		private HelpProvider helpProvider;

		public ManualDeactivationForm()
		{
			this.InitializeComponent();
			// Help points to the local help file next to the executable when it exists, otherwise
			// to an online reference whose path uses the product's major version, so version 5.2.1
			// gives 5.
			if(File.Exists(Application.StartupPath + "\\Documentation\\LiquidLicensing.chm"))
			{
				this.helpProvider.HelpNamespace = Application.StartupPath + "\\Documentation\\LiquidLicensing.chm";
			}
			else
			{
				this.helpProvider.HelpNamespace = string.Format("https://www.vendor-licensing.example/Reference/LiquidLicensing{0}/webframe.html", new Version(Application.ProductVersion).Major);
			}
		}

		public ManualDeactivationForm(string message) : this()
		{
			this._requestTxt.Text = ActivationMessage.FormatBanner(message, "[Liquid_License_Request_Start]", "[Liquid_License_Request_End]", '#');
		}

		private void _copyToClipboard_Click(object sender, EventArgs e)
		{
			// Passing true keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(this._requestTxt.Text, true);
		}

		private void ManualDeactivationForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Answering No cancels the close, and No is the default button, so pressing Enter
			// keeps the dialog open.
			if(MessageBox.Show(this, "Please ensure that you have de-activated the license,\r\nor saved the deactivation message somewhere save until you can complete the deactivation.\r\n\r\nNOTE: You will not be able to retrieve this information again.\r\n\r\nContinue?", "Close?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		private void _launchEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(string.Concat(new string[]
				{
					"mailto:ManualDeActivation@vendor-licensing.example?subject=",
					Uri.EscapeDataString("DeActivation Request"),
					"&body=",
					Uri.EscapeDataString(this._requestTxt.Text)
				}));
			}
			catch(ThreadAbortException)
			{
				// Thread aborts are rethrown, while any other failure to start the mail client is
				// only traced.
				throw;
			}
			catch(Exception ex)
			{
				Trace.TraceError(ex.Message);
			}
		}

		private void _launchBrowser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				string text = this._requestTxt.Text;
				// Line breaks are removed before URL-encoding so the request arrives as one
				// unbroken query value, and any failure here is silently ignored.
				text = text.Replace("\r", "");
				text = text.Replace("\n", "");
				text = HttpUtility.UrlEncode(text);
				Process.Start("https://www.vendor-licensing.example/manual-deactivation?request=" + text);
			}
			catch(ThreadAbortException)
			{
				throw;
			}
			catch(Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.textBox3 = new TextBox();
			this._launchBrowser = new LinkLabel();
			this.textBox2 = new TextBox();
			this._launchEmail = new LinkLabel();
			this.groupBox1 = new GroupBox();
			this._requestTxt = new TextBox();
			this._copyToClipboard = new Button();
			this.label4 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this._closeBtn = new Button();
			this.label3 = new Label();
			this.helpProvider = new HelpProvider();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.BackColor = Color.Red;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(589, 370);
			this.panel1.TabIndex = 0;
			this.panel2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel2.BackColor = Color.White;
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.textBox3);
			this.panel2.Controls.Add(this._launchBrowser);
			this.panel2.Controls.Add(this.textBox2);
			this.panel2.Controls.Add(this._launchEmail);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this._closeBtn);
			this.panel2.Location = new Point(7, 47);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(565, 310);
			this.panel2.TabIndex = 0;
			this.textBox3.BackColor = Color.White;
			this.textBox3.BorderStyle = BorderStyle.None;
			this.textBox3.Location = new Point(121, 73);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new Size(346, 13);
			this.textBox3.TabIndex = 2;
			this.textBox3.Text = "https://www.vendor-licensing.example/manual-deactivation";
			this._launchBrowser.ActiveLinkColor = SystemColors.ControlText;
			this._launchBrowser.AutoSize = true;
			this._launchBrowser.DisabledLinkColor = SystemColors.ControlText;
			this._launchBrowser.LinkColor = SystemColors.ControlText;
			this._launchBrowser.Location = new Point(473, 73);
			this._launchBrowser.Name = "_launchBrowser";
			this._launchBrowser.Size = new Size(62, 13);
			this._launchBrowser.TabIndex = 3;
			this._launchBrowser.TabStop = true;
			this._launchBrowser.Text = "(Click Here)";
			this._launchBrowser.VisitedLinkColor = SystemColors.ControlText;
			this._launchBrowser.LinkClicked += new LinkLabelLinkClickedEventHandler(this._launchBrowser_LinkClicked);
			this.textBox2.BackColor = Color.White;
			this.textBox2.BorderStyle = BorderStyle.None;
			this.textBox2.Location = new Point(121, 54);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new Size(346, 13);
			this.textBox2.TabIndex = 0;
			this.textBox2.Text = "ManualDeActivation@vendor-licensing.example";
			this._launchEmail.ActiveLinkColor = SystemColors.ControlText;
			this._launchEmail.AutoSize = true;
			this._launchEmail.DisabledLinkColor = SystemColors.ControlText;
			this._launchEmail.LinkColor = SystemColors.ControlText;
			this._launchEmail.Location = new Point(473, 54);
			this._launchEmail.Name = "_launchEmail";
			this._launchEmail.Size = new Size(62, 13);
			this._launchEmail.TabIndex = 1;
			this._launchEmail.TabStop = true;
			this._launchEmail.Text = "(Click Here)";
			this._launchEmail.VisitedLinkColor = SystemColors.ControlText;
			this._launchEmail.LinkClicked += new LinkLabelLinkClickedEventHandler(this._launchEmail_LinkClicked);
			this.groupBox1.Controls.Add(this._requestTxt);
			this.groupBox1.Controls.Add(this._copyToClipboard);
			this.groupBox1.Location = new Point(18, 103);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(535, 167);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "De-Activation Message";
			this._requestTxt.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._requestTxt.Font = new Font("Courier New", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._requestTxt.Location = new Point(15, 30);
			this._requestTxt.Multiline = true;
			this._requestTxt.Name = "_requestTxt";
			this._requestTxt.ReadOnly = true;
			this._requestTxt.Size = new Size(502, 124);
			this._requestTxt.TabIndex = 1;
			this._copyToClipboard.Location = new Point(427, 0);
			this._copyToClipboard.Name = "_copyToClipboard";
			this._copyToClipboard.Size = new Size(108, 24);
			this._copyToClipboard.TabIndex = 0;
			this._copyToClipboard.Text = "Copy to Clipboard";
			this._copyToClipboard.UseVisualStyleBackColor = true;
			this._copyToClipboard.Click += new EventHandler(this._copyToClipboard_Click);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(15, 73);
			this.label4.Name = "label4";
			this.label4.Size = new Size(89, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Via Web Browser";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(15, 10);
			this.label2.Name = "label2";
			this.label2.Size = new Size(519, 26);
			this.label2.TabIndex = 2;
			this.label2.Text = "It was not possible to connect to the license server in order to deactivate this license.\r\nIn order to re-use this license on another machine you must manually send this message to the license server.";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(15, 54);
			this.label1.Name = "label1";
			this.label1.Size = new Size(54, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Via E-Mail";
			this._closeBtn.DialogResult = DialogResult.Cancel;
			this._closeBtn.Location = new Point(478, 276);
			this._closeBtn.Name = "_closeBtn";
			this._closeBtn.Size = new Size(75, 23);
			this._closeBtn.TabIndex = 4;
			this._closeBtn.Text = "Close";
			this._closeBtn.UseVisualStyleBackColor = true;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(11, 8);
			this.label3.Name = "label3";
			this.label3.Size = new Size(554, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "Automatic De-Activation FAILED - Manual De-Activation Required";
			this.helpProvider.HelpNamespace = "";
			base.AcceptButton = this._closeBtn;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.CancelButton = this._closeBtn;
			base.ClientSize = new Size(589, 370);
			base.Controls.Add(this.panel1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.HelpButton = true;
			this.helpProvider.SetHelpKeyword(this, "Deactivate_License_Dialog.html");
			this.helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ManualDeactivationForm";
			this.helpProvider.SetShowHelp(this, true);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Manual De-Activation";
			base.TopMost = true;
			base.FormClosing += new FormClosingEventHandler(this.ManualDeactivationForm_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
