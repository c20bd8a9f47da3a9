/*
 * Shows which machines are running the application under a concurrent license and keeps the user
 * from working on while the terms are exceeded. A 250 ms timer rebuilds the machine list from the
 * ConcurrentLicenseMonitor and swaps between a Close Application button and a Continue button that
 * share one position. The caption close button is disabled through the window class style, so the
 * caller's close action or Continue are the ways out.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;




namespace IxlaVel.Licensing
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "One-off form")]
    public class ConcurrentLicenseViolationFrm : Form
    {
        private ConcurrentLicenseMonitor concurrentLicenseMonitor;
        private Action closeActionFn;

        // Window class style that disables the close button on the caption bar.
        const int CS_NOCLOSE = 0x200
          ;

        #region FormStuff

        private System.ComponentModel.IContainer components;
        private ListView MachinesInUseListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label1;
        private Label LicenseInfoLbl;
        private Button CloseBtn;
        private System.Windows.Forms.Timer timer1;
        private Button ContinueBtn;

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConcurrentLicenseViolationFrm));
            this.MachinesInUseListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.LicenseInfoLbl = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ContinueBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MachinesInUseListView
            // 
            this.MachinesInUseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.MachinesInUseListView.FullRowSelect = true;
            this.MachinesInUseListView.Location = new System.Drawing.Point(16, 120);
            this.MachinesInUseListView.Name = "MachinesInUseListView";
            this.MachinesInUseListView.Size = new System.Drawing.Size(521, 121);
            this.MachinesInUseListView.TabIndex = 0;
            this.MachinesInUseListView.UseCompatibleStateImageBehavior = false;
            this.MachinesInUseListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Computer Name";
            this.columnHeader1.Width = 316;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Started";
            this.columnHeader2.Width = 201;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Liquid Studio is currently running on the following machines.";
            // 
            // LicenseInfoLbl
            // 
            this.LicenseInfoLbl.Location = new System.Drawing.Point(13, 9);
            this.LicenseInfoLbl.Name = "LicenseInfoLbl";
            this.LicenseInfoLbl.Size = new System.Drawing.Size(520, 85);
            this.LicenseInfoLbl.TabIndex = 1;
            this.LicenseInfoLbl.Text = resources.GetString("LicenseInfoLbl.Text");
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(424, 254);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(113, 23);
            this.CloseBtn.TabIndex = 2;
            this.CloseBtn.Text = "Close Application";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ContinueBtn
            // 
            this.ContinueBtn.Location = new System.Drawing.Point(424, 254);
            this.ContinueBtn.Name = "ContinueBtn";
            this.ContinueBtn.Size = new System.Drawing.Size(113, 23);
            this.ContinueBtn.TabIndex = 3;
            this.ContinueBtn.Text = "Continue";
            this.ContinueBtn.UseVisualStyleBackColor = true;
            this.ContinueBtn.Visible = false;
            this.ContinueBtn.Click += new System.EventHandler(this.ContinueBtn_Click);
            // 
            // ConcurrentLicenseViolationFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 289);
            this.Controls.Add(this.ContinueBtn);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.LicenseInfoLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MachinesInUseListView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConcurrentLicenseViolationFrm";
            this.ShowIcon = false;
            this.Text = "License Violation";
            this.Load += new System.EventHandler(this.ConcurrentLicenseViolationFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Adds the no-close class style to the window's create parameters.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adding the class style here applies it when the window handle is created.
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConcurrentLicenseViolationFrm"/> class.
        /// </summary>
        [Obsolete("Used for the designer", true)]
        public ConcurrentLicenseViolationFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConcurrentLicenseViolationFrm"/> class.
        /// </summary>
        /// <param name="concurrentLicenseMonitor">The concurrent license monitor.</param>
        /// <param name="closeActionFn">The close action fn.</param>
        public ConcurrentLicenseViolationFrm(ConcurrentLicenseMonitor concurrentLicenseMonitor, Action closeActionFn)
        {
            if (concurrentLicenseMonitor == null)
            {
                throw new ArgumentNullException("concurrentLicenseMonitor");
            }
            if (closeActionFn == null)
            {
                throw new ArgumentNullException("closeActionFn");
            }
            this.concurrentLicenseMonitor = concurrentLicenseMonitor;
            this.closeActionFn = closeActionFn;
            InitializeComponent();
        }

        private void ConcurrentLicenseViolationFrm_Load(object sender, EventArgs e)
        {
            // The resource text is used as a format string, with the license key filling {0} and
            // the license quantity filling {1}.
            LicenseInfoLbl.Text = string.Format(LicenseInfoLbl.Text, ClientLicenseManager2.Instance.LicenseKey, ClientLicenseManager2.Instance.LicenseQuantity);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Clearing then refilling on each tick shows the monitor's current list, with start
            // times converted to local time.
            MachinesInUseListView.Items.Clear();
            foreach (var machine in concurrentLicenseMonitor.ActiveMachines)
            {
                MachinesInUseListView.Items.Add(new ListViewItem(new String[] { machine.MachineName, machine.AppStartDate.ToLocalTime().ToString() }));
            }

            // Both buttons sit at the same spot, so exactly one is visible: Continue within the
            // license terms, Close otherwise.
            ContinueBtn.Visible = concurrentLicenseMonitor.IsWithinLicenseTerms;
            CloseBtn.Visible = !concurrentLicenseMonitor.IsWithinLicenseTerms;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // The form does not close itself here; what happens is left to the action supplied by
            // the caller.
            closeActionFn();
        }

        private void ContinueBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
    ;
}
