namespace Deactivation.Dialogs
{
    partial class ShowNewVersionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.Panel _optionsPanel;
		private System.Windows.Forms.CheckBox _disableForAWeek;
		private System.Windows.Forms.Button _closeBtn;
		private System.Windows.Forms.Panel _mainPnl;
		private System.Windows.Forms.Panel _currentVersionPnl;
		private System.Windows.Forms.Label _currentVersionLbl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel _latestLicensedVersionPnl;
		private System.Windows.Forms.Panel _latestLicensedVersionFillerPnl;
		private System.Windows.Forms.Panel _latestLicensedVersionDetailPnl;
		private System.Windows.Forms.Panel _latestLicensedVersionHeaderPnl;
		private System.Windows.Forms.Label _latestLicensedVersionLbl;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel _latestVersionPnl;
		private System.Windows.Forms.Panel _latestVersionDetailPnl;
		private System.Windows.Forms.Panel _latestVersionHeaderPnl;
		private System.Windows.Forms.Label _latestVersionLbl;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button _latestVersionExpndBtn;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button _latestLicensedVersionExpndBtn;
		private System.Windows.Forms.TextBox _latestVersionDetailTxt;
		private System.Windows.Forms.TextBox _latestLicensedVersionDetailTxt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button _installBtn;
		private System.Windows.Forms.Panel _latestVersionFillerPnl;
		private System.Windows.Forms.Panel _currentVersionFillerPnl;
		private System.Windows.Forms.LinkLabel _downloadLatestEditionLnk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label LicenseSumaryTxt;
		private System.Windows.Forms.Panel panel1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowNewVersionsForm));
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this._optionsPanel = new System.Windows.Forms.Panel();
            this._disableForAWeek = new System.Windows.Forms.CheckBox();
            this._closeBtn = new System.Windows.Forms.Button();
            this._installBtn = new System.Windows.Forms.Button();
            this._mainPnl = new System.Windows.Forms.Panel();
            this._latestVersionPnl = new System.Windows.Forms.Panel();
            this._latestVersionDetailPnl = new System.Windows.Forms.Panel();
            this._latestVersionDetailTxt = new System.Windows.Forms.TextBox();
            this._downloadLatestEditionLnk = new System.Windows.Forms.LinkLabel();
            this._latestVersionFillerPnl = new System.Windows.Forms.Panel();
            this._latestVersionHeaderPnl = new System.Windows.Forms.Panel();
            this._latestVersionExpndBtn = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this._latestVersionLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._latestLicensedVersionPnl = new System.Windows.Forms.Panel();
            this._latestLicensedVersionDetailPnl = new System.Windows.Forms.Panel();
            this._latestLicensedVersionDetailTxt = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._latestLicensedVersionFillerPnl = new System.Windows.Forms.Panel();
            this._latestLicensedVersionHeaderPnl = new System.Windows.Forms.Panel();
            this._latestLicensedVersionExpndBtn = new System.Windows.Forms.Button();
            this._latestLicensedVersionLbl = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this._currentVersionFillerPnl = new System.Windows.Forms.Panel();
            this._currentVersionPnl = new System.Windows.Forms.Panel();
            this._currentVersionLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LicenseSumaryTxt = new System.Windows.Forms.Label();
            this._optionsPanel.SuspendLayout();
            this._mainPnl.SuspendLayout();
            this._latestVersionPnl.SuspendLayout();
            this._latestVersionDetailPnl.SuspendLayout();
            this._latestVersionHeaderPnl.SuspendLayout();
            this._latestLicensedVersionPnl.SuspendLayout();
            this._latestLicensedVersionDetailPnl.SuspendLayout();
            this.panel1.SuspendLayout();
            this._latestLicensedVersionHeaderPnl.SuspendLayout();
            this._currentVersionPnl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "";
            // 
            // _optionsPanel
            // 
            this._optionsPanel.Controls.Add(this._disableForAWeek);
            this._optionsPanel.Controls.Add(this._closeBtn);
            this._optionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._optionsPanel.Location = new System.Drawing.Point(10, 256);
            this._optionsPanel.Name = "_optionsPanel";
            this._optionsPanel.Size = new System.Drawing.Size(572, 36);
            this._optionsPanel.TabIndex = 9;
            // 
            // _disableForAWeek
            // 
            this._disableForAWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._disableForAWeek.AutoSize = true;
            this._disableForAWeek.Location = new System.Drawing.Point(15, 11);
            this._disableForAWeek.Name = "_disableForAWeek";
            this._disableForAWeek.Size = new System.Drawing.Size(138, 17);
            this._disableForAWeek.TabIndex = 1;
            this._disableForAWeek.Text = "Tell me again in a week";
            this._disableForAWeek.UseVisualStyleBackColor = true;
            // 
            // _closeBtn
            // 
            this._closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._closeBtn.Location = new System.Drawing.Point(482, 7);
            this._closeBtn.Name = "_closeBtn";
            this._closeBtn.Size = new System.Drawing.Size(75, 23);
            this._closeBtn.TabIndex = 0;
            this._closeBtn.Text = "Close";
            this._closeBtn.UseVisualStyleBackColor = true;
            // 
            // _installBtn
            // 
            this._installBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._installBtn.Enabled = false;
            this._installBtn.Location = new System.Drawing.Point(444, 6);
            this._installBtn.Name = "_installBtn";
            this._installBtn.Size = new System.Drawing.Size(102, 23);
            this._installBtn.TabIndex = 3;
            this._installBtn.Text = "Install Upgrade";
            this._installBtn.UseVisualStyleBackColor = true;
            this._installBtn.Click += new System.EventHandler(this._installBtn_Click);
            // 
            // _mainPnl
            // 
            this._mainPnl.BackColor = System.Drawing.Color.Transparent;
            this._mainPnl.Controls.Add(this._latestVersionPnl);
            this._mainPnl.Controls.Add(this._latestLicensedVersionPnl);
            this._mainPnl.Controls.Add(this._currentVersionFillerPnl);
            this._mainPnl.Controls.Add(this._currentVersionPnl);
            this._mainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainPnl.Location = new System.Drawing.Point(10, 101);
            this._mainPnl.Name = "_mainPnl";
            this._mainPnl.Size = new System.Drawing.Size(572, 155);
            this._mainPnl.TabIndex = 15;
            // 
            // _latestVersionPnl
            // 
            this._latestVersionPnl.Controls.Add(this._latestVersionDetailPnl);
            this._latestVersionPnl.Controls.Add(this._latestVersionFillerPnl);
            this._latestVersionPnl.Controls.Add(this._latestVersionHeaderPnl);
            this._latestVersionPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._latestVersionPnl.Location = new System.Drawing.Point(0, 186);
            this._latestVersionPnl.Name = "_latestVersionPnl";
            this._latestVersionPnl.Size = new System.Drawing.Size(572, 134);
            this._latestVersionPnl.TabIndex = 14;
            // 
            // _latestVersionDetailPnl
            // 
            this._latestVersionDetailPnl.BackColor = System.Drawing.Color.White;
            this._latestVersionDetailPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._latestVersionDetailPnl.Controls.Add(this._latestVersionDetailTxt);
            this._latestVersionDetailPnl.Controls.Add(this._downloadLatestEditionLnk);
            this._latestVersionDetailPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._latestVersionDetailPnl.Location = new System.Drawing.Point(0, 21);
            this._latestVersionDetailPnl.Name = "_latestVersionDetailPnl";
            this._latestVersionDetailPnl.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this._latestVersionDetailPnl.Size = new System.Drawing.Size(572, 103);
            this._latestVersionDetailPnl.TabIndex = 15;
            // 
            // _latestVersionDetailTxt
            // 
            this._latestVersionDetailTxt.BackColor = System.Drawing.Color.White;
            this._latestVersionDetailTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._latestVersionDetailTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this._latestVersionDetailTxt.Location = new System.Drawing.Point(10, 5);
            this._latestVersionDetailTxt.Multiline = true;
            this._latestVersionDetailTxt.Name = "_latestVersionDetailTxt";
            this._latestVersionDetailTxt.ReadOnly = true;
            this._latestVersionDetailTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._latestVersionDetailTxt.Size = new System.Drawing.Size(550, 78);
            this._latestVersionDetailTxt.TabIndex = 1;
            // 
            // _downloadLatestEditionLnk
            // 
            this._downloadLatestEditionLnk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._downloadLatestEditionLnk.Location = new System.Drawing.Point(10, 83);
            this._downloadLatestEditionLnk.Name = "_downloadLatestEditionLnk";
            this._downloadLatestEditionLnk.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._downloadLatestEditionLnk.Size = new System.Drawing.Size(550, 13);
            this._downloadLatestEditionLnk.TabIndex = 2;
            this._downloadLatestEditionLnk.TabStop = true;
            this._downloadLatestEditionLnk.Text = "Click to download the latest edition of the product.";
            this._downloadLatestEditionLnk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._downloadLatestEditionLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._downloadLatestEditionLnk_LinkClicked);
            // 
            // _latestVersionFillerPnl
            // 
            this._latestVersionFillerPnl.BackColor = System.Drawing.Color.Transparent;
            this._latestVersionFillerPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._latestVersionFillerPnl.ForeColor = System.Drawing.Color.Transparent;
            this._latestVersionFillerPnl.Location = new System.Drawing.Point(0, 124);
            this._latestVersionFillerPnl.Name = "_latestVersionFillerPnl";
            this._latestVersionFillerPnl.Size = new System.Drawing.Size(572, 10);
            this._latestVersionFillerPnl.TabIndex = 16;
            // 
            // _latestVersionHeaderPnl
            // 
            this._latestVersionHeaderPnl.BackColor = System.Drawing.Color.Transparent;
            this._latestVersionHeaderPnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_latestVersionHeaderPnl.BackgroundImage")));
            this._latestVersionHeaderPnl.Controls.Add(this._latestVersionExpndBtn);
            this._latestVersionHeaderPnl.Controls.Add(this._latestVersionLbl);
            this._latestVersionHeaderPnl.Controls.Add(this.label2);
            this._latestVersionHeaderPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._latestVersionHeaderPnl.Location = new System.Drawing.Point(0, 0);
            this._latestVersionHeaderPnl.Name = "_latestVersionHeaderPnl";
            this._latestVersionHeaderPnl.Size = new System.Drawing.Size(572, 21);
            this._latestVersionHeaderPnl.TabIndex = 14;
            // 
            // _latestVersionExpndBtn
            // 
            this._latestVersionExpndBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._latestVersionExpndBtn.FlatAppearance.BorderSize = 0;
            this._latestVersionExpndBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._latestVersionExpndBtn.ForeColor = System.Drawing.Color.Transparent;
            this._latestVersionExpndBtn.ImageIndex = 1;
            this._latestVersionExpndBtn.ImageList = this.imageList;
            this._latestVersionExpndBtn.Location = new System.Drawing.Point(537, 0);
            this._latestVersionExpndBtn.Name = "_latestVersionExpndBtn";
            this._latestVersionExpndBtn.Size = new System.Drawing.Size(26, 23);
            this._latestVersionExpndBtn.TabIndex = 1;
            this._latestVersionExpndBtn.UseVisualStyleBackColor = true;
            this._latestVersionExpndBtn.Click += new System.EventHandler(this._latestVersionExpndBtn_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "RoundArrowUp.png");
            this.imageList.Images.SetKeyName(1, "RoundArrowUp.png");
            this.imageList.Images.SetKeyName(2, "RoundArrowDown.png");
            this.imageList.Images.SetKeyName(3, "RoundArrowDown.png");
            // 
            // _latestVersionLbl
            // 
            this._latestVersionLbl.AutoSize = true;
            this._latestVersionLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._latestVersionLbl.ForeColor = System.Drawing.Color.White;
            this._latestVersionLbl.Location = new System.Drawing.Point(223, 1);
            this._latestVersionLbl.Name = "_latestVersionLbl";
            this._latestVersionLbl.Size = new System.Drawing.Size(98, 16);
            this._latestVersionLbl.TabIndex = 0;
            this._latestVersionLbl.Text = "Current Version";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Latest Version";
            // 
            // _latestLicensedVersionPnl
            // 
            this._latestLicensedVersionPnl.BackColor = System.Drawing.Color.Transparent;
            this._latestLicensedVersionPnl.Controls.Add(this._latestLicensedVersionDetailPnl);
            this._latestLicensedVersionPnl.Controls.Add(this._latestLicensedVersionFillerPnl);
            this._latestLicensedVersionPnl.Controls.Add(this._latestLicensedVersionHeaderPnl);
            this._latestLicensedVersionPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._latestLicensedVersionPnl.Location = new System.Drawing.Point(0, 31);
            this._latestLicensedVersionPnl.Name = "_latestLicensedVersionPnl";
            this._latestLicensedVersionPnl.Size = new System.Drawing.Size(572, 155);
            this._latestLicensedVersionPnl.TabIndex = 16;
            // 
            // _latestLicensedVersionDetailPnl
            // 
            this._latestLicensedVersionDetailPnl.BackColor = System.Drawing.Color.White;
            this._latestLicensedVersionDetailPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._latestLicensedVersionDetailPnl.Controls.Add(this._latestLicensedVersionDetailTxt);
            this._latestLicensedVersionDetailPnl.Controls.Add(this.panel1);
            this._latestLicensedVersionDetailPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._latestLicensedVersionDetailPnl.Location = new System.Drawing.Point(0, 21);
            this._latestLicensedVersionDetailPnl.Name = "_latestLicensedVersionDetailPnl";
            this._latestLicensedVersionDetailPnl.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this._latestLicensedVersionDetailPnl.Size = new System.Drawing.Size(572, 124);
            this._latestLicensedVersionDetailPnl.TabIndex = 15;
            // 
            // _latestLicensedVersionDetailTxt
            // 
            this._latestLicensedVersionDetailTxt.BackColor = System.Drawing.Color.White;
            this._latestLicensedVersionDetailTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._latestLicensedVersionDetailTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this._latestLicensedVersionDetailTxt.Location = new System.Drawing.Point(10, 5);
            this._latestLicensedVersionDetailTxt.Multiline = true;
            this._latestLicensedVersionDetailTxt.Name = "_latestLicensedVersionDetailTxt";
            this._latestLicensedVersionDetailTxt.ReadOnly = true;
            this._latestLicensedVersionDetailTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._latestLicensedVersionDetailTxt.Size = new System.Drawing.Size(550, 77);
            this._latestLicensedVersionDetailTxt.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._installBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 35);
            this.panel1.TabIndex = 4;
            // 
            // _latestLicensedVersionFillerPnl
            // 
            this._latestLicensedVersionFillerPnl.BackColor = System.Drawing.Color.Transparent;
            this._latestLicensedVersionFillerPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._latestLicensedVersionFillerPnl.Location = new System.Drawing.Point(0, 145);
            this._latestLicensedVersionFillerPnl.Name = "_latestLicensedVersionFillerPnl";
            this._latestLicensedVersionFillerPnl.Size = new System.Drawing.Size(572, 10);
            this._latestLicensedVersionFillerPnl.TabIndex = 16;
            // 
            // _latestLicensedVersionHeaderPnl
            // 
            this._latestLicensedVersionHeaderPnl.BackColor = System.Drawing.Color.Transparent;
            this._latestLicensedVersionHeaderPnl.BackgroundImage = global::Resources2.UiResources.BarStrip;
            this._latestLicensedVersionHeaderPnl.Controls.Add(this._latestLicensedVersionExpndBtn);
            this._latestLicensedVersionHeaderPnl.Controls.Add(this._latestLicensedVersionLbl);
            this._latestLicensedVersionHeaderPnl.Controls.Add(this.label6);
            this._latestLicensedVersionHeaderPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._latestLicensedVersionHeaderPnl.Location = new System.Drawing.Point(0, 0);
            this._latestLicensedVersionHeaderPnl.Name = "_latestLicensedVersionHeaderPnl";
            this._latestLicensedVersionHeaderPnl.Size = new System.Drawing.Size(572, 21);
            this._latestLicensedVersionHeaderPnl.TabIndex = 14;
            // 
            // _latestLicensedVersionExpndBtn
            // 
            this._latestLicensedVersionExpndBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._latestLicensedVersionExpndBtn.FlatAppearance.BorderSize = 0;
            this._latestLicensedVersionExpndBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._latestLicensedVersionExpndBtn.ForeColor = System.Drawing.Color.Transparent;
            this._latestLicensedVersionExpndBtn.ImageIndex = 1;
            this._latestLicensedVersionExpndBtn.ImageList = this.imageList;
            this._latestLicensedVersionExpndBtn.Location = new System.Drawing.Point(537, 0);
            this._latestLicensedVersionExpndBtn.Name = "_latestLicensedVersionExpndBtn";
            this._latestLicensedVersionExpndBtn.Size = new System.Drawing.Size(26, 23);
            this._latestLicensedVersionExpndBtn.TabIndex = 1;
            this._latestLicensedVersionExpndBtn.UseVisualStyleBackColor = true;
            this._latestLicensedVersionExpndBtn.Click += new System.EventHandler(this._latestLicensedVersionExpndBtn_Click);
            // 
            // _latestLicensedVersionLbl
            // 
            this._latestLicensedVersionLbl.AutoSize = true;
            this._latestLicensedVersionLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._latestLicensedVersionLbl.ForeColor = System.Drawing.Color.White;
            this._latestLicensedVersionLbl.Location = new System.Drawing.Point(223, 1);
            this._latestLicensedVersionLbl.Name = "_latestLicensedVersionLbl";
            this._latestLicensedVersionLbl.Size = new System.Drawing.Size(98, 16);
            this._latestLicensedVersionLbl.TabIndex = 0;
            this._latestLicensedVersionLbl.Text = "Current Version";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Latest Licensed Version";
            // 
            // _currentVersionFillerPnl
            // 
            this._currentVersionFillerPnl.BackColor = System.Drawing.Color.Transparent;
            this._currentVersionFillerPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._currentVersionFillerPnl.ForeColor = System.Drawing.Color.Transparent;
            this._currentVersionFillerPnl.Location = new System.Drawing.Point(0, 21);
            this._currentVersionFillerPnl.Name = "_currentVersionFillerPnl";
            this._currentVersionFillerPnl.Size = new System.Drawing.Size(572, 10);
            this._currentVersionFillerPnl.TabIndex = 15;
            // 
            // _currentVersionPnl
            // 
            this._currentVersionPnl.BackColor = System.Drawing.Color.Transparent;
            this._currentVersionPnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_currentVersionPnl.BackgroundImage")));
            this._currentVersionPnl.Controls.Add(this._currentVersionLbl);
            this._currentVersionPnl.Controls.Add(this.label1);
            this._currentVersionPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this._currentVersionPnl.Location = new System.Drawing.Point(0, 0);
            this._currentVersionPnl.Name = "_currentVersionPnl";
            this._currentVersionPnl.Size = new System.Drawing.Size(572, 21);
            this._currentVersionPnl.TabIndex = 12;
            // 
            // _currentVersionLbl
            // 
            this._currentVersionLbl.AutoSize = true;
            this._currentVersionLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._currentVersionLbl.ForeColor = System.Drawing.Color.White;
            this._currentVersionLbl.Location = new System.Drawing.Point(223, 1);
            this._currentVersionLbl.Name = "_currentVersionLbl";
            this._currentVersionLbl.Size = new System.Drawing.Size(98, 16);
            this._currentVersionLbl.TabIndex = 0;
            this._currentVersionLbl.Text = "Current Version";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current Version";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label3.Size = new System.Drawing.Size(349, 29);
            this.label3.TabIndex = 16;
            this.label3.Text = "A new version of the product is available";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LicenseSumaryTxt);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(10, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 62);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "License Sumary";
            // 
            // LicenseSumaryTxt
            // 
            this.LicenseSumaryTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseSumaryTxt.Location = new System.Drawing.Point(3, 16);
            this.LicenseSumaryTxt.Name = "LicenseSumaryTxt";
            this.LicenseSumaryTxt.Size = new System.Drawing.Size(566, 43);
            this.LicenseSumaryTxt.TabIndex = 0;
            this.LicenseSumaryTxt.Text = "label4";
            // 
            // ShowNewVersionsForm
            // 
            this.AcceptButton = this._closeBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this._closeBtn;
            this.ClientSize = new System.Drawing.Size(592, 302);
            this.Controls.Add(this._mainPnl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._optionsPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(556, 315);
            this.Name = "ShowNewVersionsForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "New Versions Available";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowNewVersionsForm_FormClosing);
            this.Load += new System.EventHandler(this.ShowNewVersionsForm_Load);
            this.Resize += new System.EventHandler(this.ShowNewVersionsForm_Resize);
            this._optionsPanel.ResumeLayout(false);
            this._optionsPanel.PerformLayout();
            this._mainPnl.ResumeLayout(false);
            this._latestVersionPnl.ResumeLayout(false);
            this._latestVersionDetailPnl.ResumeLayout(false);
            this._latestVersionDetailPnl.PerformLayout();
            this._latestVersionHeaderPnl.ResumeLayout(false);
            this._latestVersionHeaderPnl.PerformLayout();
            this._latestLicensedVersionPnl.ResumeLayout(false);
            this._latestLicensedVersionDetailPnl.ResumeLayout(false);
            this._latestLicensedVersionDetailPnl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this._latestLicensedVersionHeaderPnl.ResumeLayout(false);
            this._latestLicensedVersionHeaderPnl.PerformLayout();
            this._currentVersionPnl.ResumeLayout(false);
            this._currentVersionPnl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
