/*
 * Modal dialog that edits a ProxyConfiguration through an embedded ProxyConfigurationCtrl. The
 * constructor loads the configuration into the control; OK writes it back and closes with
 * DialogResult.OK, and Cancel closes with DialogResult.Cancel without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxlaVel.Common.Utilities;

namespace IxlaVel.Common.Net
{
   public class ProxyConfigurationFrm : Form
   {
      /// <summary>
      /// Marked obsolete as an error, so any call from code fails to compile; a form built this way
      /// has no configuration to save into.
      /// </summary>
      [Obsolete("For Designer Only", true)]
      public ProxyConfigurationFrm()
      {
         this.InitializeComponent();
         //DO NOT USE: Only here to keep the WindowsDesigner happy
      }

      public ProxyConfigurationFrm(ProxyConfiguration config)
      {
         if (config == null) throw new ArgumentNullException("config");

         this.InitializeComponent();
         _Config = config;
         _ProxyConfigCtrl.ShowRestartWarning = false;
         _ProxyConfigCtrl.Load(_Config);
      }

      private void OKBtn_Click(object sender, EventArgs e)
      {
         try
         {
            // If Save throws, DialogResult stays unset, so the dialog remains open behind the
            // error message and the user can correct the input.
            _ProxyConfigCtrl.Save(_Config);
            this.DialogResult = DialogResult.OK;
         }
         catch (Exception ex)
         {
            MessageBox.Show(this, ex.Message, "Failed to save the configuration data", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (_Components != null))
         {
            _Components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this._ProxyConfigCtrl = new ProxyConfigurationCtrl();
         this.panel1 = new System.Windows.Forms.Panel();
         this.OKBtn = new System.Windows.Forms.Button();
         this.CancelBtn = new System.Windows.Forms.Button();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // _ProxyConfigCtrl
         // 
         this._ProxyConfigCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._ProxyConfigCtrl.HelpNamespace = null;
         this._ProxyConfigCtrl.Location = new System.Drawing.Point(0, 0);
         this._ProxyConfigCtrl.Name = "proxyConfigurationCtrl";
         this._ProxyConfigCtrl.ShowRestartWarning = false;
         this._ProxyConfigCtrl.Size = new System.Drawing.Size(544, 289);
         this._ProxyConfigCtrl.TabIndex = 0;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.OKBtn);
         this.panel1.Controls.Add(this.CancelBtn);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panel1.Location = new System.Drawing.Point(0, 289);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(544, 34);
         this.panel1.TabIndex = 1;
         // 
         // OKBtn
         // 
         this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.OKBtn.Location = new System.Drawing.Point(376, 3);
         this.OKBtn.Name = "OKBtn";
         this.OKBtn.Size = new System.Drawing.Size(75, 23);
         this.OKBtn.TabIndex = 0;
         this.OKBtn.Text = "OK";
         this.OKBtn.UseVisualStyleBackColor = true;
         this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
         // 
         // CancelBtn
         // 
         this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.CancelBtn.Location = new System.Drawing.Point(457, 3);
         this.CancelBtn.Name = "CancelBtn";
         this.CancelBtn.Size = new System.Drawing.Size(75, 23);
         this.CancelBtn.TabIndex = 0;
         this.CancelBtn.Text = "Cancel";
         this.CancelBtn.UseVisualStyleBackColor = true;
         // 
         // ProxyConfigurationFrm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(544, 323);
         this.Controls.Add(this._ProxyConfigCtrl);
         this.Controls.Add(this.panel1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Name = "ProxyConfigurationFrm";
         this.ShowIcon = false;
         this.Text = "Configure Internet Proxy";
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private ProxyConfiguration _Config;
      private System.ComponentModel.IContainer _Components = null;
      private ProxyConfigurationCtrl _ProxyConfigCtrl;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Button OKBtn;
      private System.Windows.Forms.Button CancelBtn;
   }
}
