/*
 * ShowAbout reads the name, version and licence terms from the ClientLicenseManager2 instance,
 * builds the form, and shows it modally.
 */
using System;
using System.Windows.Forms;
using IxlaVel.Licensing;

namespace IxlaVel.XmlStudio.Forms
{
	/// <summary>
	/// The about box: the application's name and version, and its licence terms.
	/// </summary>
	internal class AboutForm : Form
	{
		private Label _productLbl;
		private TextBox _licenseTxt;
		private Button _okBtn;

		public AboutForm(string product, string licenseTerms)
		{
			this.InitializeComponent();
			this._productLbl.Text = product;
			this._licenseTxt.Text = licenseTerms;
		}

		/// <summary>
		/// Shows the about box over parent for the running licence manager.
		/// </summary>
		public static void ShowAbout(IWin32Window parent)
		{
			ClientLicenseManager2 manager = ClientLicenseManager2.Instance;
			// ShowDialog hides the form rather than disposing it, so using releases it.
			using (AboutForm aboutForm = new AboutForm(manager.ApplicationName + " " + manager.ApplicationVersion, manager.LicenseTermsDescription))
			{
				aboutForm.ShowDialog(parent);
			}
		}

		/// <summary>
		/// The OK button is both accept and cancel, so Enter and Escape both close the box.
		/// </summary>
		private void InitializeComponent()
		{
			this._productLbl = new System.Windows.Forms.Label();
			this._licenseTxt = new System.Windows.Forms.TextBox();
			this._okBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _productLbl
			// 
			this._productLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this._productLbl.Location = new System.Drawing.Point(12, 9);
			this._productLbl.Name = "_productLbl";
			this._productLbl.Size = new System.Drawing.Size(400, 28);
			// 
			// _licenseTxt
			// 
			this._licenseTxt.Location = new System.Drawing.Point(12, 44);
			this._licenseTxt.Multiline = true;
			this._licenseTxt.Name = "_licenseTxt";
			this._licenseTxt.ReadOnly = true;
			this._licenseTxt.Size = new System.Drawing.Size(400, 120);
			// 
			// _okBtn
			// 
			this._okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okBtn.Location = new System.Drawing.Point(337, 174);
			this._okBtn.Size = new System.Drawing.Size(75, 23);
			this._okBtn.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this._okBtn;
			this.CancelButton = this._okBtn;
			this.ClientSize = new System.Drawing.Size(424, 209);
			this.Controls.Add(this._productLbl);
			this.Controls.Add(this._licenseTxt);
			this.Controls.Add(this._okBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
