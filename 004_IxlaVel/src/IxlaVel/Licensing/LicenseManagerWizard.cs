/*
 * Runs a modal Windows Forms wizard that lets the user activate a license key, start or extend a
 * trial, switch to the community edition, or deactivate licenses, driving
 * ClientLicenseManager2.Instance for every check and action. Each page is a panel stacked on the
 * first page's bounds, and only the panel matching currentPage is visible. Next, Back and every
 * input change call UpdateWizardState, which recomputes visibility, button captions and whether
 * Next is enabled. A finished action sets DialogResult and appState before closing, so callers
 * read State once the dialog has closed. The last keys and computer description are loaded in the
 * constructor and saved again in FormClosing.
 */
namespace IxlaVel.Licensing
{
    using IxlaVel.Common;
    using IxlaVel.Common.Licensing.Utils;
    using IxlaVel.Common.Net;
    using IxlaVel.Common.UI;
    using IxlaVel.Common.Web;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal class LicenseManagerWizard : Form
    {
        /// <summary>
        /// Window class style bit that CreateParams ORs into ClassStyle when the management version
        /// is off.
        /// </summary>
        private const int CP_NO_CLOSE_BUTTON = 0x200;
        /// <summary>
        /// Set once in the two-argument constructor and read by CreateParams, ShowCloseButton and
        /// UpdateWizardState to switch between the startup flow and the management flow.
        /// </summary>
        private bool showManagementVersion;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Result handed back through State: Quit sets NotLicensed, continuing a trial or an
        /// existing community edition sets Licensed, and a successful activation sets
        /// RestartRequied.
        /// </summary>
        private LicenseManagerAppState appState = LicenseManagerAppState.NotLicensed;
        private Panel _wizardPage1;
        private Panel _wizardPage2;
        private Panel _wizardPage3;
        private Panel _wizardPage4;
        private RadioButton _activateRadioBtn;
        private RadioButton _continueTrialRadio;
        private RadioButton _requestTrialRadioBtn;
        private RadioButton _deactivateRadio;
        private Panel panel2;
        private Panel _requestTrialPanel;
        private Label _trialText;
        private Panel _deactivatePanel;
        private Label label3;
        private Panel _activatePanel;
        private Label labelActivateProduct;
        private Panel _continueTrialPanel;
        private ProgressBar _trialProgress;
        private Button _backBtn;
        private Button _nextBtn;
        private Button _quitBtn;
        private Label label7;
        private TextBox _activate_LicenseKey;
        private Label label8;
        private ToolTip toolTip;
        private TextBox _activate_DescriptionTxt;
        private Label label11;
        private Label label12;
        private Label label13;
        private LinkLabel _purchaseLicBtn;
        private HelpProvider helpProvider;
        private CheckBox _activate_ManuallyChk;
        private Label label2;
        private TextBox _trial_LicenseKey;
        private Label label9;
        private Label _trial_labelText;
        private Button _trial_RequestTrialBtn;
        private LinkLabel _purchaseLicBtn2;
        private Label _trial_labelHeading;
        private Button ConfigureProxyBtn;
        private Panel TrialLicenseAppCtrlPnl;
        private Panel _communityPanel;
        private Label label1;
        private RadioButton _communityRadioBtn;
        private Button RefreshLicensesBtn;
        private Panel CommunityWizardPage;
        private LinkLabel CommunityPurcahseLicenseLnk;
        private Button CommunityRequestKeyBtn;
        private Label label14;
        private TextBox CommunityLicenseKeyTxt;
        private Label label15;
        private Label label5;
        private Label DeactivateLicenseKeyLbl;
        private Label label16;

        public LicenseManagerWizard()
        {
            // InitializeComponent has to run first because the help provider and every control
            // used below are created there.
            this.InitializeComponent();
            // A local help file next to the executable wins. Without it, help points to the web
            // reference for the running major version, for example major 5 gives VelnoRo5.
            if (File.Exists(Application.StartupPath + @"\Documentation\VelnoRo.chm"))
                this.helpProvider.HelpNamespace = Application.StartupPath + @"\Documentation\VelnoRo.chm";
            else
                this.helpProvider.HelpNamespace = $"https://www.ixlavel.example/Reference/VelnoRo{new Version(Application.ProductVersion).Major}/webframe.html";

            // Replaces the designer's resource icon with the icon of the running executable.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Callers use this constructor, since it alone sets the management flag and preloads the
        /// key fields. The optional control is shown inside the selection page only while the
        /// current license is a trial.
        /// </summary>
        public LicenseManagerWizard(bool showManagmentVersion, Control trialLicenseAppCtrl)
            : this()
        {
            this.showManagementVersion = showManagmentVersion;

            // ShowCloseButton reads showManagementVersion, so the flag has to be assigned before
            // this check.
            if(this.ShowCloseButton)
                this._quitBtn.Text = "Close";

            // The management version is shown without a taskbar button; the standalone startup
            // wizard keeps one.
            this.ShowInTaskbar = !this.showManagementVersion;

            // Prefills the key and description boxes from the last session. ThreadAbortException
            // is rethrown, and any other failure is ignored, which leaves the boxes empty.
            try
            {
                this._activate_LicenseKey.Text = ClientLicenseManager2.Instance.LastLicenseKey;
                this._activate_DescriptionTxt.Text = IxlaVel.Common.RegistryUtils.GetRegistryValue(Registry.CurrentUser, @"SOFTWARE\IxlaVel\Registration\", "Description", "");
                this._trial_LicenseKey.Text = ClientLicenseManager2.Instance.LastTrialKey;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
            }

            // The control fills TrialLicenseAppCtrlPnl, which is docked to fill the space below
            // the stacked option rows.
            if ((trialLicenseAppCtrl != null) && ClientLicenseManager2.Instance.IsTrial)
            {
                this.TrialLicenseAppCtrlPnl.Controls.Add(trialLicenseAppCtrl);
                trialLicenseAppCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            // Shrinks the designer's 1527x865 canvas to fit the first page with equal margins.
            // With the designer values, page 1 at (12,12) and 506 wide gives width 518+12 = 530,
            // and Back at y 461, 23 high, gives height 484+12 = 496.
            this.ClientSize = new Size(this._wizardPage1.Right + this._wizardPage1.Left, this._backBtn.Bottom + this._wizardPage1.Top);
        }

        /// <summary>
        /// UpdateWizardState runs twice: first to decide which options are visible, then again once
        /// a default option is checked, so Next becomes enabled for that choice.
        /// </summary>
        private void LicenseManagerWizard_Load(object sender, EventArgs e)
        {
            this.UpdateWizardState();

            // Default choice in priority order: request trial, then community (only when enabled
            // as well as visible), then continue trial, then activate. If none of them is visible,
            // nothing is checked and Next stays disabled.
            if (this._requestTrialRadioBtn.Visible)
                this._requestTrialRadioBtn.Checked = true;
            else if (this._communityRadioBtn.Visible && this._communityRadioBtn.Enabled)
                this._communityRadioBtn.Checked = true;
            else if (this._continueTrialRadio.Visible)
                this._continueTrialRadio.Checked = true;
            else if (this._activateRadioBtn.Visible)
                this._activateRadioBtn.Checked = true;

            this.UpdateWizardState();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Every time the window becomes active, focus moves back to the Next button.
            this._nextBtn.Focus();
        }

        public ProxyConfiguration ProxyConfiguration
        {
            get => this.proxyConfiguration;
            // Setting a configuration refreshes the wizard, because the Setup Proxy button is
            // shown only while this value is non-null.
            set
            {
                this.proxyConfiguration = value;
                this.UpdateWizardState();
            }
        }

        /// <summary>
        /// Read by the caller after ShowDialog returns to decide whether to continue, stop, or
        /// restart the application.
        /// </summary>
        public LicenseManagerAppState State => this.appState;

        /// <summary>
        /// Shared handler wired to every option radio's CheckedChanged and to the TextChanged of
        /// all key and description boxes, so the Next button's enabled state follows each edit and
        /// selection.
        /// </summary>
        private void CommunityLicenseKeyTxt_TextChanged(object sender, EventArgs e) => this.UpdateWizardState();

        /// <summary>
        /// On the selection page Next either moves to a detail page or ends the dialog. On a detail
        /// page it runs that page's action. UpdateWizardState always runs afterwards, even after
        /// Close.
        /// </summary>
        private void _nextBtn_Click(object sender, EventArgs e)
        {
            switch (this.currentPage)
            {
                case WizardPage.SelectAction:
                    if (this._communityRadioBtn.Checked)
                    {
                        // If the community edition is already active, nothing needs to be entered
                        // and the dialog ends as Licensed. Otherwise the user is sent to the page
                        // for entering a community key.
                        if (ClientLicenseManager2.Instance.IsCommunityEdition)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.appState = LicenseManagerAppState.Licensed;
                            this.Close();
                        }
                        else
                            this.currentPage = WizardPage.RequestCommunityKey;
                    }
                    else if (this._activateRadioBtn.Checked)
                    {
                        this.currentPage = WizardPage.Activate;
                    }
                    else if (this._deactivateRadio.Checked)
                    {
                        // The masked key is filled in just before the deactivate page is shown, so
                        // it reflects the license at that moment.
                        this.ShowDeactivateLicenseKey();
                        this.currentPage = WizardPage.DeActivate;
                    }
                    else if (this._continueTrialRadio.Checked)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.appState = LicenseManagerAppState.Licensed;
                        this.Close();
                    }
                    else if (this._requestTrialRadioBtn.Checked)
                    {
                        // For an expired trial, a message shows the machine GUID as a reference to
                        // quote. The wizard still moves on to the trial key page so a key can be
                        // entered.
                        if (ClientLicenseManager2.Instance.IsExpiredTrial)
                            CopyableMsgBox.Show(this, "Trial License Extension request", "Please go to https://www.ixlavel.example and open a support ticket, ensure you quoting the following reference.", MachineIdentityCharacteristics.LocalMachineCharacteristics.GetCharacteristic(MachineIdentityCharacteristicType.MachineGuid).ToString());
                        
                        this.currentPage = WizardPage.RequestTrialKey;
                    }
                    break;

                case WizardPage.RequestTrialKey:
                    this.ActivateTrialLicense();
                    break;

                case WizardPage.RequestCommunityKey:
                    this.ActivateCommunityLicense();
                    break;

                case WizardPage.Activate:
                    this.ActivateLicense();
                    break;

                case WizardPage.DeActivate:
                    this.DeactivateLicenses();
                    break;
            }
            this.UpdateWizardState();
        }

        /// <summary>
        /// Every detail page goes back to the selection page. On the selection page itself Back
        /// does nothing, and UpdateWizardState also keeps it disabled there.
        /// </summary>
        private void _backBtn_Click(object sender, EventArgs e)
        {
            if (this.currentPage == WizardPage.SelectAction)
                return;

            if (((this.currentPage == WizardPage.RequestTrialKey)
                    || (this.currentPage == WizardPage.RequestCommunityKey))
                || ((this.currentPage == WizardPage.Activate)
                || (this.currentPage == WizardPage.DeActivate)))
                this.currentPage = WizardPage.SelectAction;
            this.UpdateWizardState();
        }

        /// <summary>
        /// Wired both as the CancelButton target and through the button's own Cancel DialogResult,
        /// so Escape ends here as well. The outcome is always NotLicensed.
        /// </summary>
        private void _quitBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.appState = LicenseManagerAppState.NotLicensed;
            this.Close();
        }

        /// <summary>
        /// Keys starting with "TRIAL-" or "LXSCM-" are copied into the trial key box and sent
        /// through the trial activation path. Any other key is combined with the description into
        /// an activation request, and the Activate Manually checkbox chooses the manual route.
        /// </summary>
        private void ActivateLicense()
        {
            if (!this._activate_LicenseKey.Text.StartsWith("TRIAL-") && !this._activate_LicenseKey.Text.StartsWith("LXSCM-"))
            {
                string str = ClientLicenseManager2.Instance.GetActivationRequest(this._activate_LicenseKey.Text, this._activate_DescriptionTxt.Text);

                if (ClientLicenseManager2.Instance.ActivateLicense(this, str, this._activate_ManuallyChk.Checked))
                {
                    // Activation can report success and still carry error messages. These are
                    // shown as a warning, but the dialog still ends as RestartRequied.
                    if (!string.IsNullOrWhiteSpace(ClientLicenseManager2.Instance.LicenseActivationErrorMsgs))
                        System.Windows.Forms.MessageBox.Show(ClientLicenseManager2.Instance.LicenseActivationErrorMsgs, "Not Licensed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    this.DialogResult = DialogResult.OK;
                    this.appState = LicenseManagerAppState.RestartRequied;
                    this.Close();
                }
                else
                {
                    // The page switch and UpdateWizardState run before the modal error box, so the
                    // selection page is already visible behind the message.
                    this.currentPage = WizardPage.SelectAction;
                    this.UpdateWizardState();
                    System.Windows.Forms.MessageBox.Show(this, "Error: The License was NOT activated.", "Activation Failure", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                this._trial_LicenseKey.Text = this._activate_LicenseKey.Text;
                this.ActivateTrialLicense();
            }
        }

        /// <summary>
        /// Any answer other than No goes ahead. No is the default button, so pressing Enter
        /// cancels. On success the form closes and Application.Exit ends the whole application.
        /// </summary>
        private void DeactivateLicenses()
        {
            if (System.Windows.Forms.MessageBox.Show(this, "Are you sure you want to deactivate all your licenses?\r\nThe application will be closed once the deactivation is complete.", "Confirm Action", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
            {
                ClientLicenseManager2.Instance.Deactivate();

                System.Windows.Forms.MessageBox.Show(this, "The Licenses on this machine have been deactivated.\r\n\r\nThe application will now close.", "License deactivated", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                this.Close();
                Application.Exit();
            }
        }

        /// <summary>
        /// The key is trimmed and then checked by TrialRequestKeyBuilder.CheckKey, which gives the
        /// number of days and whether the license never expires. These two values build the trial
        /// activation request. An invalid key and a failed activation show the same error and both
        /// return to the selection page.
        /// </summary>
        private void ActivateTrialLicense()
        {
            // The ChangeCursor object sits in a using block, so it is disposed on every exit path,
            // including exceptions.
            using (new IxlaVel.Common.UI.ChangeCursor(Cursors.WaitCursor))
            {
                string str = "Error: The License was NOT activated";
                int numberOfDays;
                bool isNonExpiring;

                if (TrialRequestKeyBuilder.CheckKey(this._trial_LicenseKey.Text.Trim(), out numberOfDays, out isNonExpiring))
                {
                    string str2 = ClientLicenseManager2.Instance.GetTrialActivationRequest(numberOfDays, isNonExpiring);

                    if (ClientLicenseManager2.Instance.ActivateLicense(this, str2, false))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.appState = LicenseManagerAppState.RestartRequied;
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, str, "License Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        this.currentPage = WizardPage.SelectAction;
                        this.UpdateWizardState();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, str, "License Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.currentPage = WizardPage.SelectAction;
                    this.UpdateWizardState();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as ActivateTrialLicense but reads CommunityLicenseKeyTxt. The
        /// community key is checked with the same key builder and sent as a trial activation
        /// request.
        /// </summary>
        private void ActivateCommunityLicense()
        {
            using (new ChangeCursor(Cursors.WaitCursor))
            {
                string str = "Error: The License was NOT activated";
                int numberOfDays;
                bool isNonExpiring;

                if (TrialRequestKeyBuilder.CheckKey(this.CommunityLicenseKeyTxt.Text.Trim(), out numberOfDays, out isNonExpiring))
                {
                    string str2 = ClientLicenseManager2.Instance.GetTrialActivationRequest(numberOfDays, isNonExpiring);

                    if (ClientLicenseManager2.Instance.ActivateLicense(this, str2, false))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.appState = LicenseManagerAppState.RestartRequied;
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, str, "License Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        this.currentPage = WizardPage.SelectAction;
                        this.UpdateWizardState();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, str, "License Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.currentPage = WizardPage.SelectAction;
                    this.UpdateWizardState();
                }
            }
        }

        /// <summary>
        /// Single place that maps currentPage and the license state to the UI. It must be called
        /// after any change to currentPage, the options or key text, or ProxyConfiguration, because
        /// nothing else updates visibility or the Next button.
        /// </summary>
        private void UpdateWizardState()
        {
            // The pages sit side by side in the designer. Copying the first page's bounds to the
            // others overlays them all in one spot, and only the visible one shows.
            this._wizardPage2.Bounds = this._wizardPage1.Bounds;
            this._wizardPage3.Bounds = this._wizardPage1.Bounds;
            this._wizardPage4.Bounds = this._wizardPage1.Bounds;
            this.CommunityWizardPage.Bounds = this._wizardPage1.Bounds;
            this._wizardPage1.Visible = this.currentPage == WizardPage.SelectAction;
            this._wizardPage2.Visible = this.currentPage == WizardPage.RequestTrialKey;
            this._wizardPage3.Visible = this.currentPage == WizardPage.Activate;
            this._wizardPage4.Visible = this.currentPage == WizardPage.DeActivate;
            this.CommunityWizardPage.Visible = this.currentPage == WizardPage.RequestCommunityKey;
            this.ConfigureProxyBtn.Visible = this.ProxyConfiguration != null;

            if (this.currentPage == WizardPage.SelectAction)
            {
                // Each option row is a radio button plus a description panel. The radio's
                // visibility is always copied from its panel, so a row is shown or hidden as a
                // unit, and the docked stack closes the gap left by a hidden row.
                this.RefreshLicensesBtn.Visible = ClientLicenseManager2.Instance.IsCommercialLicense || ClientLicenseManager2.Instance.IsEducational;
                this._activatePanel.Visible = true;
                this._activateRadioBtn.Visible = this._activatePanel.Visible;
                // Deactivation is offered only in the management version and only for a real
                // licensed install that is neither a trial nor the community edition.
                this._deactivatePanel.Visible = this.showManagementVersion && (ClientLicenseManager2.Instance.IsLicencsed && !ClientLicenseManager2.Instance.IsTrial && !ClientLicenseManager2.Instance.IsCommunityEdition);
                this._deactivateRadio.Visible = this._deactivatePanel.Visible;
                this._continueTrialPanel.Visible = (!this.showManagementVersion && ClientLicenseManager2.Instance.IsTrial);
                this._continueTrialRadio.Visible = this._continueTrialPanel.Visible;

                if (this._continueTrialPanel.Visible)
                {
                    this._continueTrialRadio.Text = string.Format("Continue Trial - {0} days remaining of {1}", ClientLicenseManager2.Instance.TrialRemaining, ClientLicenseManager2.Instance.TrialPeriod);
                    this._trialProgress.Minimum = 0;
                    this._trialProgress.Maximum = ClientLicenseManager2.Instance.TrialPeriod;
                    // The value is clamped to the maximum, so more remaining days than the trial
                    // period does not push it past the bar's range. For example, 20 days remaining
                    // of a 15-day period shows a full bar of 15.
                    this._trialProgress.Value = Math.Min(this._trialProgress.Maximum, ClientLicenseManager2.Instance.TrialRemaining);
                }

                // In the management version, a trial can be requested only from a non-trial
                // community edition, and the community option is never offered. In the startup
                // flow, a trial is offered while the product is unlicensed and no trial has
                // expired. The community option appears when it is allowed and the product is
                // either already community or unlicensed.
                if (this.showManagementVersion)
                {
                    this._requestTrialPanel.Visible = (ClientLicenseManager2.Instance.IsCommunityEdition && !ClientLicenseManager2.Instance.IsTrial);
                    this._requestTrialRadioBtn.Visible = this._requestTrialPanel.Visible;
                    this._communityPanel.Visible = false;
                    this._communityRadioBtn.Visible = this._communityPanel.Visible;
                }
                else
                {
                    this._requestTrialPanel.Visible = !ClientLicenseManager2.Instance.IsExpiredTrial && !ClientLicenseManager2.Instance.IsLicencsed;
                    this._requestTrialRadioBtn.Visible = this._requestTrialPanel.Visible;

                    this._communityPanel.Visible = ClientLicenseManager2.Instance.AllowCommunityEdition && (ClientLicenseManager2.Instance.IsCommunityEdition || !ClientLicenseManager2.Instance.IsLicencsed);
                    this._communityRadioBtn.Visible = this._communityPanel.Visible;
                }

                // Only the trial option's caption depends on whether the community edition is
                // allowed and whether the trial has expired. Its visibility was already decided
                // above.
                if (ClientLicenseManager2.Instance.AllowCommunityEdition)
                {
                    if (ClientLicenseManager2.Instance.IsExpiredTrial)
                        this._requestTrialRadioBtn.Text = "Trial Expired, apply for trial extension";
                    else
                        this._requestTrialRadioBtn.Text = "FREE 15 day Trial + Community Edition";                   
                }
                else
                    this._requestTrialRadioBtn.Text = "FREE 15 day Trial";

                this._backBtn.Enabled = false;
                this._nextBtn.Text = "Next >";
                // Next needs some option checked, whether or not its row is visible. Every radio's
                // CheckedChanged leads back here, so this stays current.
                this._nextBtn.Enabled = ((this._communityRadioBtn.Checked || this._activateRadioBtn.Checked) || (this._deactivateRadio.Checked || this._requestTrialRadioBtn.Checked)) || this._continueTrialRadio.Checked;
            }
            else if (this.currentPage == WizardPage.RequestTrialKey)
            {
                this._backBtn.Enabled = true;
                this._nextBtn.Text = "Finish";
                // On the key entry pages, Finish is enabled once the relevant box holds at least
                // one character. The content is only checked when Finish is pressed.
                this._nextBtn.Enabled = this._trial_LicenseKey.Text.Length > 0;
            }
            else if (this.currentPage == WizardPage.RequestCommunityKey)
            {
                this._backBtn.Enabled = true;
                this._nextBtn.Text = "Finish";
                this._nextBtn.Enabled = this.CommunityLicenseKeyTxt.Text.Length > 0;
            }
            else if (this.currentPage == WizardPage.Activate)
            {
                this._backBtn.Enabled = true;
                this._nextBtn.Text = "Finish";
                this._nextBtn.Enabled = this._activate_LicenseKey.Text.Length > 0;
            }
            else if (this.currentPage == WizardPage.DeActivate)
            {
                this._backBtn.Enabled = true;
                this._nextBtn.Text = "Finish";
                // On the deactivate page, Finish is enabled only for a commercial or educational
                // license.
                this._nextBtn.Enabled = ClientLicenseManager2.Instance.IsCommercialLicense || ClientLicenseManager2.Instance.IsEducational;
            }
        }

        private void ShowDeactivateLicenseKey()
        {
            this.DeactivateLicenseKeyLbl.Text = ClientLicenseManager2.Instance.MaskedLicenseeKey;
        }

        private string FormatDate(DateTime dateTime)
        {
            if (dateTime.Year == 2999 || dateTime.Year == 2050 || dateTime.Year == 2000 || dateTime.Year == 1970)
                return "-";

            return dateTime.ToString("d");
        }
         
        /// <summary>
        /// CreateParams is read when the window handle is created, so the flag set in the
        /// constructor applies from the first time the form is shown. The management version keeps
        /// the default window class style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                if (this.showManagementVersion)
                    return base.CreateParams;

                CreateParams createParams = base.CreateParams;

                createParams.ClassStyle = createParams.ClassStyle | CP_NO_CLOSE_BUTTON;
                return createParams;
            }
        }
 
        /// <summary>
        /// Always true in the management version. In the startup flow it is true only when the
        /// product name contains "Visual Studio". A true value makes the constructor relabel Quit
        /// as Close.
        /// </summary>
        private bool ShowCloseButton
        {
            get
            {
                if (!this.showManagementVersion)
                    return Application.ProductName.Contains("Visual Studio");

                return true;
            }
        }
        
        /// <summary>
        /// Runs on every close path, including Quit and successful activation, and saves the last
        /// license key, the description and the trial key for the next session.
        /// ThreadAbortException is rethrown, and any other failure is ignored so the form still
        /// closes.
        /// </summary>
        private void LicenseManagerWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ClientLicenseManager2.Instance.LastLicenseKey = this._activate_LicenseKey.Text;
                RegistryUtils.SetRegistryValue(Registry.CurrentUser, @"SOFTWARE\IxlaVel\Registration\", "Description", this._activate_DescriptionTxt.Text);
                ClientLicenseManager2.Instance.LastTrialKey = this._trial_LicenseKey.Text;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Shared by all three "Purchase a License" links, on the selection, trial and community
        /// pages.
        /// </summary>
        private void CommunityPurcahseLicenseLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebHelper.LaunchWebSite("https://www.ixlavel.example/shop");
        }

        /// <summary>
        /// Opens the request page and also shows the address in a copyable box, in case the browser
        /// did not open.
        /// </summary>
        private void _trial_RequestTrialBtn_Click(object sender, EventArgs e)
        {
            string url = @"https://www.ixlavel.example/request-trial-key";
            IxlaVel.Common.Web.WebHelper.LaunchWebSite(url);
            CopyableMsgBox.Show(this, "Trial License Request", "Thank you for requesting a FREE Trial License.\nIf your browser did not open, please visit: ", url);
        }

        private void CommunityRequestKeyBtn_Click(object sender, EventArgs e)
        {
            string uri = @"https://www.ixlavel.example/request-community-key";
            WebHelper.LaunchWebSite(uri);
            CopyableMsgBox.Show(this, "Community License Request", "Thank you for requesting a FREE Community License.\nIf your browser did not open, please visit: ", uri);
        }

        /// <summary>
        /// Opens the proxy editor on the current configuration object. Once the editor closes,
        /// whatever its result, the default configuration provider is saved.
        /// </summary>
        private void ConfigureProxyBtn_Click(object sender, EventArgs e)
        {
            if (this.ProxyConfiguration != null)
            {
                using (ProxyConfigurationFrm proxyConfigFrm = new ProxyConfigurationFrm(this.ProxyConfiguration))
                {
                    proxyConfigFrm.ShowDialog();
                    ConfigurationProviderFactory.Default.Save();
                }
            }
        }

        /// <summary>
        /// Reloads the licenses and shows the brand, the build date and number, and the license
        /// terms. Any exception is caught and shown with its message. The new licenses only take
        /// effect after the application restarts.
        /// </summary>
        private void RefreshLicensesBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ClientLicenseManager2.Instance.RefreshLicenses();

                string text = "License Reloaded\n\n" + Branding.GetBrand(true) + "\n" +
                     string.Format("Built on {0} (Build No : {1})", ClientLicenseManager2.FormatDate(ClientLicenseManager2.Instance.ApplicationBuildDate), ClientLicenseManager2.Instance.ApplicationBuildNumber) +
                        "\n" + ClientLicenseManager2.Instance.LicenseTermsDescription + "\n\nYou must close re-start the application these changes to take effect.";

                System.Windows.Forms.MessageBox.Show(this, text, "Successfully Refreshed Licenses", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(this, "Failed to update the license\n" + exc.Message, "Failed to Refresh Licenses", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        /// <summary>
        /// Disposes the designer container, which owns the tooltip. The remaining controls are
        /// disposed by the base Form through its control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout code. The five pages sit apart on a large 1527x865 canvas, which the
        /// constructor shrinks and UpdateWizardState overlays. In panel2 the option rows dock to
        /// the top in reverse order of being added, so the activate radio, added last, sits at the
        /// top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            Label label10;
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LicenseManagerWizard));
            this._trial_labelHeading = new System.Windows.Forms.Label();
            this._wizardPage1 = new System.Windows.Forms.Panel();
            this.RefreshLicensesBtn = new System.Windows.Forms.Button();
            this._purchaseLicBtn = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TrialLicenseAppCtrlPnl = new System.Windows.Forms.Panel();
            this._communityPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this._communityRadioBtn = new System.Windows.Forms.RadioButton();
            this._requestTrialPanel = new System.Windows.Forms.Panel();
            this._trialText = new System.Windows.Forms.Label();
            this._requestTrialRadioBtn = new System.Windows.Forms.RadioButton();
            this._continueTrialPanel = new System.Windows.Forms.Panel();
            this._trialProgress = new System.Windows.Forms.ProgressBar();
            this._continueTrialRadio = new System.Windows.Forms.RadioButton();
            this._deactivatePanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this._deactivateRadio = new System.Windows.Forms.RadioButton();
            this._activatePanel = new System.Windows.Forms.Panel();
            this.labelActivateProduct = new System.Windows.Forms.Label();
            this._activateRadioBtn = new System.Windows.Forms.RadioButton();
            this._wizardPage2 = new System.Windows.Forms.Panel();
            this._purchaseLicBtn2 = new System.Windows.Forms.LinkLabel();
            this._trial_RequestTrialBtn = new System.Windows.Forms.Button();
            this._trial_labelText = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._trial_LicenseKey = new System.Windows.Forms.TextBox();
            this._wizardPage3 = new System.Windows.Forms.Panel();
            this._activate_ManuallyChk = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this._activate_DescriptionTxt = new System.Windows.Forms.TextBox();
            this._activate_LicenseKey = new System.Windows.Forms.TextBox();
            this._wizardPage4 = new System.Windows.Forms.Panel();
            this.DeactivateLicenseKeyLbl = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this._backBtn = new System.Windows.Forms.Button();
            this._nextBtn = new System.Windows.Forms.Button();
            this._quitBtn = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.CommunityWizardPage = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CommunityPurcahseLicenseLnk = new System.Windows.Forms.LinkLabel();
            this.CommunityRequestKeyBtn = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.CommunityLicenseKeyTxt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ConfigureProxyBtn = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this._wizardPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this._communityPanel.SuspendLayout();
            this._requestTrialPanel.SuspendLayout();
            this._continueTrialPanel.SuspendLayout();
            this._deactivatePanel.SuspendLayout();
            this._activatePanel.SuspendLayout();
            this._wizardPage2.SuspendLayout();
            this._wizardPage3.SuspendLayout();
            this._wizardPage4.SuspendLayout();
            this.CommunityWizardPage.SuspendLayout();
            base.SuspendLayout();
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(174, 25);
            label4.TabIndex = 0;
            label4.Text = "Software Setup";
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(186, 25);
            label6.TabIndex = 0;
            label6.Text = "Activate Product";
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(4, 1);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(223, 25);
            label10.TabIndex = 0;
            label10.Text = "De-Activate Product";
            this._trial_labelHeading.AutoSize = true;
            this._trial_labelHeading.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._trial_labelHeading.ForeColor = System.Drawing.Color.Black;
            this._trial_labelHeading.Location = new System.Drawing.Point(3, 0);
            this._trial_labelHeading.Name = "_trial_labelHeading";
            this._trial_labelHeading.Size = new System.Drawing.Size(371, 25);
            this._trial_labelHeading.TabIndex = 0;
            this._trial_labelHeading.Text = "Request FREE 15 Day Trial License";
            this._wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this._wizardPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._wizardPage1.Controls.Add(this.RefreshLicensesBtn);
            this._wizardPage1.Controls.Add(this._purchaseLicBtn);
            this._wizardPage1.Controls.Add(label4);
            this._wizardPage1.Controls.Add(this.panel2);
            this._wizardPage1.ForeColor = System.Drawing.Color.White;
            this.helpProvider.SetHelpKeyword(this._wizardPage1, "License_Manager_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._wizardPage1, System.Windows.Forms.HelpNavigator.Topic);
            this._wizardPage1.Location = new System.Drawing.Point(12, 12);
            this._wizardPage1.Name = "_wizardPage1";
            this.helpProvider.SetShowHelp(this._wizardPage1, true);
            this._wizardPage1.Size = new System.Drawing.Size(506, 443);
            this._wizardPage1.TabIndex = 0;
            this.RefreshLicensesBtn.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.RefreshLicensesBtn.ForeColor = System.Drawing.Color.Black;
            this.RefreshLicensesBtn.Location = new System.Drawing.Point(401, 412);
            this.RefreshLicensesBtn.Name = "RefreshLicensesBtn";
            this.RefreshLicensesBtn.Size = new System.Drawing.Size(100, 23);
            this.RefreshLicensesBtn.TabIndex = 2;
            this.RefreshLicensesBtn.Text = "Refresh Licenses";
            this.RefreshLicensesBtn.UseVisualStyleBackColor = true;
            this.RefreshLicensesBtn.Click += new System.EventHandler(this.RefreshLicensesBtn_Click);
            this._purchaseLicBtn.ActiveLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn.AutoSize = true;
            this._purchaseLicBtn.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._purchaseLicBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn.LinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn.LinkVisited = true;
            this._purchaseLicBtn.Location = new System.Drawing.Point(5, 422);
            this._purchaseLicBtn.Name = "_purchaseLicBtn";
            this._purchaseLicBtn.Size = new System.Drawing.Size(119, 13);
            this._purchaseLicBtn.TabIndex = 1;
            this._purchaseLicBtn.TabStop = true;
            this._purchaseLicBtn.Text = "Purchase a License";
            this._purchaseLicBtn.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CommunityPurcahseLicenseLnk_LinkClicked);
            this.panel2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.panel2.Controls.Add(this.TrialLicenseAppCtrlPnl);
            this.panel2.Controls.Add(this._communityPanel);
            this.panel2.Controls.Add(this._communityRadioBtn);
            this.panel2.Controls.Add(this._requestTrialPanel);
            this.panel2.Controls.Add(this._requestTrialRadioBtn);
            this.panel2.Controls.Add(this._continueTrialPanel);
            this.panel2.Controls.Add(this._continueTrialRadio);
            this.panel2.Controls.Add(this._deactivatePanel);
            this.panel2.Controls.Add(this._deactivateRadio);
            this.panel2.Controls.Add(this._activatePanel);
            this.panel2.Controls.Add(this._activateRadioBtn);
            this.panel2.Location = new System.Drawing.Point(25, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(476, 368);
            this.panel2.TabIndex = 0;
            this.TrialLicenseAppCtrlPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrialLicenseAppCtrlPnl.ForeColor = System.Drawing.Color.Black;
            this.TrialLicenseAppCtrlPnl.Location = new System.Drawing.Point(0, 264);
            this.TrialLicenseAppCtrlPnl.Name = "TrialLicenseAppCtrlPnl";
            this.TrialLicenseAppCtrlPnl.Size = new System.Drawing.Size(476, 104);
            this.TrialLicenseAppCtrlPnl.TabIndex = 10;
            this._communityPanel.Controls.Add(this.label1);
            this._communityPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._communityPanel.ForeColor = System.Drawing.Color.Black;
            this._communityPanel.Location = new System.Drawing.Point(0, 229);
            this._communityPanel.Name = "_communityPanel";
            this._communityPanel.Size = new System.Drawing.Size(476, 35);
            this._communityPanel.TabIndex = 9;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "I would like to run the free Community Edition of the product";
            this._communityRadioBtn.AutoSize = true;
            this._communityRadioBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this._communityRadioBtn.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._communityRadioBtn.ForeColor = System.Drawing.Color.Black;
            this.helpProvider.SetHelpKeyword(this._communityRadioBtn, "License_Manager_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._communityRadioBtn, System.Windows.Forms.HelpNavigator.Topic);
            this._communityRadioBtn.Location = new System.Drawing.Point(0, 212);
            this._communityRadioBtn.Name = "_communityRadioBtn";
            this.helpProvider.SetShowHelp(this._communityRadioBtn, true);
            this._communityRadioBtn.Size = new System.Drawing.Size(476, 17);
            this._communityRadioBtn.TabIndex = 8;
            this._communityRadioBtn.TabStop = true;
            this._communityRadioBtn.Text = "FREE Community Edition";
            this._communityRadioBtn.UseVisualStyleBackColor = true;
            this._communityRadioBtn.CheckedChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._requestTrialPanel.Controls.Add(this._trialText);
            this._requestTrialPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._requestTrialPanel.Location = new System.Drawing.Point(0, 177);
            this._requestTrialPanel.Name = "_requestTrialPanel";
            this._requestTrialPanel.Size = new System.Drawing.Size(476, 35);
            this._requestTrialPanel.TabIndex = 7;
            this._trialText.ForeColor = System.Drawing.Color.Black;
            this._trialText.Location = new System.Drawing.Point(36, 3);
            this._trialText.Name = "_trialText";
            this._trialText.Size = new System.Drawing.Size(414, 29);
            this._trialText.TabIndex = 0;
            this._trialText.Text = "I would like to try the full functionality of the product FREE for 15 days\r\n(Runs" +
                " as Community Edition after the trial period has expired)";
            this._requestTrialRadioBtn.AutoSize = true;
            this._requestTrialRadioBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this._requestTrialRadioBtn.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._requestTrialRadioBtn.ForeColor = System.Drawing.Color.Black;
            this._requestTrialRadioBtn.Location = new System.Drawing.Point(0, 160);
            this._requestTrialRadioBtn.Name = "_requestTrialRadioBtn";
            this._requestTrialRadioBtn.Size = new System.Drawing.Size(476, 17);
            this._requestTrialRadioBtn.TabIndex = 6;
            this._requestTrialRadioBtn.TabStop = true;
            this._requestTrialRadioBtn.Text = "FREE 15 day Trial + Community Edition";
            this._requestTrialRadioBtn.UseVisualStyleBackColor = true;
            this._requestTrialRadioBtn.CheckedChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._continueTrialPanel.Controls.Add(this._trialProgress);
            this._continueTrialPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._continueTrialPanel.Location = new System.Drawing.Point(0, 121);
            this._continueTrialPanel.Name = "_continueTrialPanel";
            this._continueTrialPanel.Size = new System.Drawing.Size(476, 39);
            this._continueTrialPanel.TabIndex = 5;
            this._trialProgress.ForeColor = System.Drawing.SystemColors.ControlText;
            this._trialProgress.Location = new System.Drawing.Point(39, 6);
            this._trialProgress.Name = "_trialProgress";
            this._trialProgress.Size = new System.Drawing.Size(403, 23);
            this._trialProgress.TabIndex = 0;
            this._continueTrialRadio.AutoSize = true;
            this._continueTrialRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._continueTrialRadio.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._continueTrialRadio.ForeColor = System.Drawing.Color.Black;
            this._continueTrialRadio.Location = new System.Drawing.Point(0, 104);
            this._continueTrialRadio.Name = "_continueTrialRadio";
            this._continueTrialRadio.Size = new System.Drawing.Size(476, 17);
            this._continueTrialRadio.TabIndex = 4;
            this._continueTrialRadio.TabStop = true;
            this._continueTrialRadio.Text = "Continue Trial X days remaining";
            this._continueTrialRadio.UseVisualStyleBackColor = true;
            this._continueTrialRadio.CheckedChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._deactivatePanel.Controls.Add(this.label3);
            this._deactivatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._deactivatePanel.Location = new System.Drawing.Point(0, 69);
            this._deactivatePanel.Name = "_deactivatePanel";
            this._deactivatePanel.Size = new System.Drawing.Size(476, 35);
            this._deactivatePanel.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(36, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "This allows the product to be installed on a different machine.";
            this._deactivateRadio.AutoSize = true;
            this._deactivateRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._deactivateRadio.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._deactivateRadio.ForeColor = System.Drawing.Color.Black;
            this._deactivateRadio.Location = new System.Drawing.Point(0, 52);
            this._deactivateRadio.Name = "_deactivateRadio";
            this._deactivateRadio.Size = new System.Drawing.Size(476, 17);
            this._deactivateRadio.TabIndex = 2;
            this._deactivateRadio.TabStop = true;
            this._deactivateRadio.Text = "Deactivate a License on this machine";
            this._deactivateRadio.UseVisualStyleBackColor = true;
            this._deactivateRadio.CheckedChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._activatePanel.Controls.Add(this.labelActivateProduct);
            this._activatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._activatePanel.ForeColor = System.Drawing.Color.Black;
            this._activatePanel.Location = new System.Drawing.Point(0, 17);
            this._activatePanel.Name = "_activatePanel";
            this._activatePanel.Size = new System.Drawing.Size(476, 35);
            this._activatePanel.TabIndex = 1;
            this.labelActivateProduct.AutoSize = true;
            this.labelActivateProduct.Location = new System.Drawing.Point(36, 4);
            this.labelActivateProduct.Name = "labelActivateProduct";
            this.labelActivateProduct.Size = new System.Drawing.Size(317, 13);
            this.labelActivateProduct.TabIndex = 0;
            this.labelActivateProduct.Text = "I have purchased a license and would like to activate this product";
            this._activateRadioBtn.AutoSize = true;
            this._activateRadioBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this._activateRadioBtn.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._activateRadioBtn.ForeColor = System.Drawing.Color.Black;
            this.helpProvider.SetHelpKeyword(this._activateRadioBtn, "License_Manager_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._activateRadioBtn, System.Windows.Forms.HelpNavigator.Topic);
            this._activateRadioBtn.Location = new System.Drawing.Point(0, 0);
            this._activateRadioBtn.Name = "_activateRadioBtn";
            this.helpProvider.SetShowHelp(this._activateRadioBtn, true);
            this._activateRadioBtn.Size = new System.Drawing.Size(476, 17);
            this._activateRadioBtn.TabIndex = 0;
            this._activateRadioBtn.TabStop = true;
            this._activateRadioBtn.Text = "Activate Product";
            this._activateRadioBtn.UseVisualStyleBackColor = true;
            this._activateRadioBtn.CheckedChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this._wizardPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._wizardPage2.Controls.Add(this._purchaseLicBtn2);
            this._wizardPage2.Controls.Add(this._trial_RequestTrialBtn);
            this._wizardPage2.Controls.Add(this._trial_labelText);
            this._wizardPage2.Controls.Add(this.label2);
            this._wizardPage2.Controls.Add(this._trial_LicenseKey);
            this._wizardPage2.Controls.Add(this._trial_labelHeading);
            this._wizardPage2.ForeColor = System.Drawing.Color.White;
            this.helpProvider.SetHelpKeyword(this._wizardPage2, "Trial_Request_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._wizardPage2, System.Windows.Forms.HelpNavigator.Topic);
            this._wizardPage2.Location = new System.Drawing.Point(538, 13);
            this._wizardPage2.Name = "_wizardPage2";
            this.helpProvider.SetShowHelp(this._wizardPage2, true);
            this._wizardPage2.Size = new System.Drawing.Size(407, 411);
            this._wizardPage2.TabIndex = 1;
            this._purchaseLicBtn2.ActiveLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._purchaseLicBtn2.AutoSize = true;
            this._purchaseLicBtn2.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this._purchaseLicBtn2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn2.LinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn2.LinkVisited = true;
            this._purchaseLicBtn2.Location = new System.Drawing.Point(3, 384);
            this._purchaseLicBtn2.Name = "_purchaseLicBtn2";
            this._purchaseLicBtn2.Size = new System.Drawing.Size(119, 13);
            this._purchaseLicBtn2.TabIndex = 5;
            this._purchaseLicBtn2.TabStop = true;
            this._purchaseLicBtn2.Text = "Purchase a License";
            this._purchaseLicBtn2.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this._purchaseLicBtn2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CommunityPurcahseLicenseLnk_LinkClicked);
            this._trial_RequestTrialBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this._trial_RequestTrialBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this._trial_RequestTrialBtn.Location = new System.Drawing.Point(209, 131);
            this._trial_RequestTrialBtn.Name = "_trial_RequestTrialBtn";
            this._trial_RequestTrialBtn.Size = new System.Drawing.Size(170, 23);
            this._trial_RequestTrialBtn.TabIndex = 2;
            this._trial_RequestTrialBtn.Text = "Request FREE Trial Key";
            this._trial_RequestTrialBtn.UseVisualStyleBackColor = true;
            this._trial_RequestTrialBtn.Click += new System.EventHandler(this._trial_RequestTrialBtn_Click);
            this._trial_labelText.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._trial_labelText.ForeColor = System.Drawing.Color.Black;
            this._trial_labelText.Location = new System.Drawing.Point(28, 54);
            this._trial_labelText.Name = "_trial_labelText";
            this._trial_labelText.Size = new System.Drawing.Size(351, 74);
            this._trial_labelText.TabIndex = 1;
            this._trial_labelText.Text = componentResourceManager.GetString("_trial_labelText.Text");
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(25, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trial License Key";
            this._trial_LicenseKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._trial_LicenseKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this._trial_LicenseKey.Location = new System.Drawing.Point(28, 183);
            this._trial_LicenseKey.Name = "_trial_LicenseKey";
            this._trial_LicenseKey.Size = new System.Drawing.Size(351, 20);
            this._trial_LicenseKey.TabIndex = 4;
            this._trial_LicenseKey.TextChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this._wizardPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._wizardPage3.Controls.Add(this._activate_ManuallyChk);
            this._wizardPage3.Controls.Add(this.label8);
            this._wizardPage3.Controls.Add(this.label9);
            this._wizardPage3.Controls.Add(this.label7);
            this._wizardPage3.Controls.Add(this._activate_DescriptionTxt);
            this._wizardPage3.Controls.Add(this._activate_LicenseKey);
            this._wizardPage3.Controls.Add(label6);
            this._wizardPage3.ForeColor = System.Drawing.Color.White;
            this.helpProvider.SetHelpKeyword(this._wizardPage3, "Product_Activation_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._wizardPage3, System.Windows.Forms.HelpNavigator.Topic);
            this._wizardPage3.Location = new System.Drawing.Point(951, 14);
            this._wizardPage3.Name = "_wizardPage3";
            this.helpProvider.SetShowHelp(this._wizardPage3, true);
            this._wizardPage3.Size = new System.Drawing.Size(337, 410);
            this._wizardPage3.TabIndex = 2;
            this._activate_ManuallyChk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._activate_ManuallyChk.AutoSize = true;
            this._activate_ManuallyChk.ForeColor = System.Drawing.Color.Black;
            this._activate_ManuallyChk.Location = new System.Drawing.Point(196, 388);
            this._activate_ManuallyChk.Name = "_activate_ManuallyChk";
            this._activate_ManuallyChk.Size = new System.Drawing.Size(110, 17);
            this._activate_ManuallyChk.TabIndex = 5;
            this._activate_ManuallyChk.Text = "Activate Manually";
            this.toolTip.SetToolTip(this._activate_ManuallyChk, "Forces a manual activation (ie via EMail or the Web)");
            this._activate_ManuallyChk.UseVisualStyleBackColor = true;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 2;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(22, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Computer Description (Optional)";
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(22, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "License Key";
            this._activate_DescriptionTxt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._activate_DescriptionTxt.ForeColor = System.Drawing.SystemColors.ControlText;
            this._activate_DescriptionTxt.Location = new System.Drawing.Point(25, 108);
            this._activate_DescriptionTxt.Multiline = true;
            this._activate_DescriptionTxt.Name = "_activate_DescriptionTxt";
            this._activate_DescriptionTxt.Size = new System.Drawing.Size(281, 48);
            this._activate_DescriptionTxt.TabIndex = 4;
            this.toolTip.SetToolTip(this._activate_DescriptionTxt, "(Optional) A description of this computer to make it easy to\r\nidentify when movi" +
                    "ng and managing licenses across multiple machines.");
            this._activate_DescriptionTxt.TextChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._activate_LicenseKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._activate_LicenseKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this._activate_LicenseKey.Location = new System.Drawing.Point(25, 66);
            this._activate_LicenseKey.Name = "_activate_LicenseKey";
            this._activate_LicenseKey.Size = new System.Drawing.Size(281, 20);
            this._activate_LicenseKey.TabIndex = 0;
            this.toolTip.SetToolTip(this._activate_LicenseKey, "This key is EMailed to you once your purchase has been processed.\r\nNote: It can " +
                    "sometimes take a few hours for card payments to be processed.");
            this._activate_LicenseKey.TextChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this._wizardPage4.BackColor = System.Drawing.Color.Transparent;
            this._wizardPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._wizardPage4.Controls.Add(this.DeactivateLicenseKeyLbl);
            this._wizardPage4.Controls.Add(this.label16);
            this._wizardPage4.Controls.Add(this.label13);
            this._wizardPage4.Controls.Add(this.label12);
            this._wizardPage4.Controls.Add(this.label11);
            this._wizardPage4.Controls.Add(label10);
            this._wizardPage4.ForeColor = System.Drawing.Color.White;
            this.helpProvider.SetHelpKeyword(this._wizardPage4, "Deactivate_License_Dialog.html");
            this.helpProvider.SetHelpNavigator(this._wizardPage4, System.Windows.Forms.HelpNavigator.Topic);
            this._wizardPage4.Location = new System.Drawing.Point(538, 461);
            this._wizardPage4.Name = "_wizardPage4";
            this.helpProvider.SetShowHelp(this._wizardPage4, true);
            this._wizardPage4.Size = new System.Drawing.Size(407, 375);
            this._wizardPage4.TabIndex = 3;
            this.DeactivateLicenseKeyLbl.AutoSize = true;
            this.DeactivateLicenseKeyLbl.ForeColor = System.Drawing.Color.Black;
            this.DeactivateLicenseKeyLbl.Location = new System.Drawing.Point(11, 193);
            this.DeactivateLicenseKeyLbl.Name = "DeactivateLicenseKeyLbl";
            this.DeactivateLicenseKeyLbl.Size = new System.Drawing.Size(65, 13);
            this.DeactivateLicenseKeyLbl.TabIndex = 6;
            this.DeactivateLicenseKeyLbl.Text = "License Key";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(11, 171);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "License Key";
            this.label13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(11, 131);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(376, 30);
            this.label13.TabIndex = 4;
            this.label13.Text = "Failure to complete the deactivation process (once started) may result it the lo" +
                    "ss of the license.\r\n";
            this.label12.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(11, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(376, 60);
            this.label12.TabIndex = 3;
            this.label12.Text = "Note: The process involves sending the deactivation instruction to the license s" +
                    "erver. If it is not possible to connect to the internet directly this can be don" +
                    "e via a web browser or email.\r\n";
            this.label11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(11, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(363, 36);
            this.label11.TabIndex = 2;
            this.label11.Text = "Deactivating a license removes it from this machine and allows it to be moved on" +
                    "to another computer.";
            this._backBtn.Location = new System.Drawing.Point(362, 461);
            this._backBtn.Name = "_backBtn";
            this._backBtn.Size = new System.Drawing.Size(75, 23);
            this._backBtn.TabIndex = 2;
            this._backBtn.Text = "< Back";
            this._backBtn.UseVisualStyleBackColor = true;
            this._backBtn.Click += new System.EventHandler(this._backBtn_Click);
            this._nextBtn.Location = new System.Drawing.Point(443, 461);
            this._nextBtn.Name = "_nextBtn";
            this._nextBtn.Size = new System.Drawing.Size(75, 23);
            this._nextBtn.TabIndex = 3;
            this._nextBtn.Text = "Next >";
            this._nextBtn.UseVisualStyleBackColor = true;
            this._nextBtn.Click += new System.EventHandler(this._nextBtn_Click);
            this._quitBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._quitBtn.Location = new System.Drawing.Point(12, 461);
            this._quitBtn.Name = "_quitBtn";
            this._quitBtn.Size = new System.Drawing.Size(75, 23);
            this._quitBtn.TabIndex = 0;
            this._quitBtn.Text = "Quit";
            this._quitBtn.UseVisualStyleBackColor = true;
            this._quitBtn.Click += new System.EventHandler(this._quitBtn_Click);
            this.helpProvider.HelpNamespace = "";
            this.CommunityWizardPage.BackColor = System.Drawing.Color.Transparent;
            this.CommunityWizardPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommunityWizardPage.Controls.Add(this.label5);
            this.CommunityWizardPage.Controls.Add(this.CommunityPurcahseLicenseLnk);
            this.CommunityWizardPage.Controls.Add(this.CommunityRequestKeyBtn);
            this.CommunityWizardPage.Controls.Add(this.label14);
            this.CommunityWizardPage.Controls.Add(this.CommunityLicenseKeyTxt);
            this.CommunityWizardPage.Controls.Add(this.label15);
            this.CommunityWizardPage.ForeColor = System.Drawing.Color.White;
            this.helpProvider.SetHelpKeyword(this.CommunityWizardPage, "Trial_Request_Dialog.html");
            this.helpProvider.SetHelpNavigator(this.CommunityWizardPage, System.Windows.Forms.HelpNavigator.Topic);
            this.CommunityWizardPage.Location = new System.Drawing.Point(961, 442);
            this.CommunityWizardPage.Name = "CommunityWizardPage";
            this.helpProvider.SetShowHelp(this.CommunityWizardPage, true);
            this.CommunityWizardPage.Size = new System.Drawing.Size(407, 411);
            this.CommunityWizardPage.TabIndex = 7;
            this.label5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(28, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(351, 74);
            this.label5.TabIndex = 1;
            this.label5.Text = componentResourceManager.GetString("label5.Text");
            this.CommunityPurcahseLicenseLnk.ActiveLinkColor = System.Drawing.SystemColors.ControlText;
            this.CommunityPurcahseLicenseLnk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.CommunityPurcahseLicenseLnk.AutoSize = true;
            this.CommunityPurcahseLicenseLnk.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.CommunityPurcahseLicenseLnk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.CommunityPurcahseLicenseLnk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommunityPurcahseLicenseLnk.LinkColor = System.Drawing.SystemColors.ControlText;
            this.CommunityPurcahseLicenseLnk.LinkVisited = true;
            this.CommunityPurcahseLicenseLnk.Location = new System.Drawing.Point(3, 384);
            this.CommunityPurcahseLicenseLnk.Name = "CommunityPurcahseLicenseLnk";
            this.CommunityPurcahseLicenseLnk.Size = new System.Drawing.Size(119, 13);
            this.CommunityPurcahseLicenseLnk.TabIndex = 5;
            this.CommunityPurcahseLicenseLnk.TabStop = true;
            this.CommunityPurcahseLicenseLnk.Text = "Purchase a License";
            this.CommunityPurcahseLicenseLnk.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.CommunityPurcahseLicenseLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CommunityPurcahseLicenseLnk_LinkClicked);
            this.CommunityRequestKeyBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.CommunityRequestKeyBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommunityRequestKeyBtn.Location = new System.Drawing.Point(209, 131);
            this.CommunityRequestKeyBtn.Name = "CommunityRequestKeyBtn";
            this.CommunityRequestKeyBtn.Size = new System.Drawing.Size(170, 23);
            this.CommunityRequestKeyBtn.TabIndex = 2;
            this.CommunityRequestKeyBtn.Text = "Request Free Community Key";
            this.CommunityRequestKeyBtn.UseVisualStyleBackColor = true;
            this.CommunityRequestKeyBtn.Click += new System.EventHandler(this.CommunityRequestKeyBtn_Click);
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(25, 167);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(179, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "XML Community Edition License Key";
            this.CommunityLicenseKeyTxt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.CommunityLicenseKeyTxt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommunityLicenseKeyTxt.Location = new System.Drawing.Point(28, 183);
            this.CommunityLicenseKeyTxt.Name = "CommunityLicenseKeyTxt";
            this.CommunityLicenseKeyTxt.Size = new System.Drawing.Size(351, 20);
            this.CommunityLicenseKeyTxt.TabIndex = 4;
            this.CommunityLicenseKeyTxt.TextChanged += new System.EventHandler(this.CommunityLicenseKeyTxt_TextChanged);
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(405, 25);
            this.label15.TabIndex = 0;
            this.label15.Text = "Activate Free XML Community Edition";
            this.ConfigureProxyBtn.Location = new System.Drawing.Point(93, 461);
            this.ConfigureProxyBtn.Name = "ConfigureProxyBtn";
            this.ConfigureProxyBtn.Size = new System.Drawing.Size(75, 23);
            this.ConfigureProxyBtn.TabIndex = 1;
            this.ConfigureProxyBtn.Text = "Setup Proxy";
            this.ConfigureProxyBtn.UseVisualStyleBackColor = true;
            this.ConfigureProxyBtn.Click += new System.EventHandler(this.ConfigureProxyBtn_Click);
            this.AcceptButton = this._nextBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this._quitBtn;
            base.ClientSize = new System.Drawing.Size(1527, 865);
            base.Controls.Add(this.CommunityWizardPage);
            base.Controls.Add(this._wizardPage3);
            base.Controls.Add(this._nextBtn);
            base.Controls.Add(this.ConfigureProxyBtn);
            base.Controls.Add(this._quitBtn);
            base.Controls.Add(this._backBtn);
            base.Controls.Add(this._wizardPage4);
            base.Controls.Add(this._wizardPage2);
            base.Controls.Add(this._wizardPage1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.HelpButton = true;
            this.helpProvider.SetHelpKeyword(this, "License_Manager_Dialog.html");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LicenseManagerWizard";
            this.helpProvider.SetShowHelp(this, true);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License Manager Wizard";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseManagerWizard_FormClosing);
            base.Load += new System.EventHandler(this.LicenseManagerWizard_Load);
            this._wizardPage1.ResumeLayout(false);
            this._wizardPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this._communityPanel.ResumeLayout(false);
            this._communityPanel.PerformLayout();
            this._requestTrialPanel.ResumeLayout(false);
            this._continueTrialPanel.ResumeLayout(false);
            this._deactivatePanel.ResumeLayout(false);
            this._deactivatePanel.PerformLayout();
            this._activatePanel.ResumeLayout(false);
            this._activatePanel.PerformLayout();
            this._wizardPage2.ResumeLayout(false);
            this._wizardPage2.PerformLayout();
            this._wizardPage3.ResumeLayout(false);
            this._wizardPage3.PerformLayout();
            this._wizardPage4.ResumeLayout(false);
            this._wizardPage4.PerformLayout();
            this.CommunityWizardPage.ResumeLayout(false);
            this.CommunityWizardPage.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Starts as SelectAction, the enum's first member, and is changed only by the Next and
        /// Back handlers and the activation failure paths.
        /// </summary>
        private WizardPage currentPage;
        /// <summary>
        /// Stays null unless a caller sets ProxyConfiguration, and while it is null the Setup Proxy
        /// button is hidden.
        /// </summary>
        private ProxyConfiguration proxyConfiguration;

        /// <summary>
        /// Each member maps to exactly one panel in UpdateWizardState: SelectAction to page 1,
        /// RequestTrialKey to page 2, Activate to page 3, DeActivate to page 4, and
        /// RequestCommunityKey to CommunityWizardPage.
        /// </summary>
        private enum WizardPage
        {
            SelectAction,
            RequestTrialKey,
            RequestCommunityKey,
            Activate,
            DeActivate

        }
    }
}
