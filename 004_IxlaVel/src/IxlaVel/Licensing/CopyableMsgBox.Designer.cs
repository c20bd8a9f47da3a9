namespace IxlaVel.Licensing
{
  partial class CopyableMsgBox
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.DescriptionTxt = new System.Windows.Forms.Label();
      this.buttonOK = new System.Windows.Forms.Button();
      this.CopyableTxt = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // DescriptionTxt
      // 
      this.DescriptionTxt.Location = new System.Drawing.Point(12, 9);
      this.DescriptionTxt.Name = "DescriptionTxt";
      this.DescriptionTxt.Size = new System.Drawing.Size(426, 27);
      this.DescriptionTxt.TabIndex = 0;
      this.DescriptionTxt.Text = "Thank you for requesting a FREE Trial License.\r\nIf your browser did not open, please visit: ";
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(363, 67);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 2;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      // 
      // CopyableTxt
      // 
      this.CopyableTxt.BackColor = System.Drawing.SystemColors.Info;
      this.CopyableTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.CopyableTxt.Location = new System.Drawing.Point(12, 39);
      this.CopyableTxt.Name = "CopyableTxt";
      this.CopyableTxt.ReadOnly = true;
      this.CopyableTxt.Size = new System.Drawing.Size(426, 13);
      this.CopyableTxt.TabIndex = 1;
      this.CopyableTxt.Text = "https://www.vendor.example/request-trial-key";
      this.CopyableTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // CopyableMsgBox
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(450, 101);
      this.ControlBox = false;
      this.Controls.Add(this.CopyableTxt);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.DescriptionTxt);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CopyableMsgBox";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Trial Request Information";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label DescriptionTxt;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.TextBox CopyableTxt;
  }
}
