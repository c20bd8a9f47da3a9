/*
 * The constructor fills in the warning, a line naming the user's edition, and a list of the
 * editions that permit the feature. The OK button, set as accept and cancel, closes it.
 */
using System;
using System.Windows.Forms;

namespace IxlaVel.XmlStudio.Forms
{
	/// <summary>
	/// Tells the user that a feature is not part of the edition they have, and which editions
	/// include it.
	/// </summary>
	internal class FeatureWarningForm : Form
	{
		private Label _warningLbl;
		private Label _editionLbl;
		private ListBox _permittedLst;
		private Button _okBtn;

		public FeatureWarningForm(string warning, string currentEdition, string[] permittedEditions)
		{
			this.InitializeComponent();
			this._warningLbl.Text = warning;
			this._editionLbl.Text = string.Format("Your edition: {0}. This feature is available in:", currentEdition);
			// A null array leaves the list empty rather than throwing.
			if (permittedEditions != null)
				this._permittedLst.Items.AddRange(permittedEditions);
		}

		private void InitializeComponent()
		{
			this._warningLbl = new System.Windows.Forms.Label();
			this._editionLbl = new System.Windows.Forms.Label();
			this._permittedLst = new System.Windows.Forms.ListBox();
			this._okBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _warningLbl
			// 
			this._warningLbl.Location = new System.Drawing.Point(12, 9);
			this._warningLbl.Name = "_warningLbl";
			this._warningLbl.Size = new System.Drawing.Size(400, 48);
			// 
			// _editionLbl
			// 
			this._editionLbl.Location = new System.Drawing.Point(12, 60);
			this._editionLbl.Name = "_editionLbl";
			this._editionLbl.Size = new System.Drawing.Size(400, 20);
			// 
			// _permittedLst
			// 
			this._permittedLst.Location = new System.Drawing.Point(12, 84);
			this._permittedLst.Name = "_permittedLst";
			this._permittedLst.Size = new System.Drawing.Size(400, 82);
			// 
			// _okBtn
			// 
			this._okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okBtn.Location = new System.Drawing.Point(337, 176);
			this._okBtn.Size = new System.Drawing.Size(75, 23);
			this._okBtn.Text = "OK";
			// 
			// FeatureWarningForm
			// 
			this.AcceptButton = this._okBtn;
			this.CancelButton = this._okBtn;
			this.ClientSize = new System.Drawing.Size(424, 211);
			this.Controls.Add(this._warningLbl);
			this.Controls.Add(this._editionLbl);
			this.Controls.Add(this._permittedLst);
			this.Controls.Add(this._okBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FeatureWarningForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Feature Not Available";
			this.ResumeLayout(false);
		}
	}
}
