/*
 * Shows the running application version beside up to two upgrade records: the newest release, and
 * the newest release the license covers. The constructor stores the records, and Load fills the
 * summary text, the section labels and the detail boxes by comparing them with
 * ClientLicenseManager2.Instance.ApplicationVersion, then calls UpdatePanels. The expand buttons
 * and Resize toggle flags or re-run UpdatePanels to split the free height between the two
 * sections. Install either launches the installer's registered modify command with "/update" or
 * opens a web page, then closes the form. Closing with the checkbox ticked pushes the next
 * reminder date seven days ahead in saved settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;

using IxlaVel.Common.Web;

using IxlaVel.Licensing;

using IxlaVel.Common.Properties;

namespace Deactivation.Dialogs
{
	internal partial class ShowNewVersionsForm : Form
	{
		/// <summary>
		/// Newest release record; read only through LastesVersionInfo, and only when
		/// _latestLicensedVersionInfo is null.
		/// </summary>
		UpgradeVersionInfo _latestVersionInfo;

		UpgradeVersionInfo _latestLicensedVersionInfo;

		/// <summary>
		/// Newest version the license permits. It drives the licensed section, whether Install is
		/// enabled, and which branch _installBtn_Click takes; when null, that section stays hidden.
		/// </summary>
		UpgradeVersionInfo _eulaLicensedVersionInfo;

		/// <summary>
		/// Expanded state chosen by the user; ShowLatestVersionDetail masks it with
		/// ShowLatestVersion. Load clears it when the licensed and latest versions match.
		/// </summary>
		private bool _showLatestVersionDetail = true;

		/// <summary>
		/// Load clears this when the licensed version is the one installed, which leaves that
		/// section collapsed.
		/// </summary>
		private bool _showLatestLicensedVersionDetail = true;

		public ShowNewVersionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A help file next to the executable wins; otherwise the help path is built from the
			// major part of ProductVersion.
			if (File.Exists(Application.StartupPath + "\\Documentation\\LiquidLicensing.chm"))
			{
				helpProvider.HelpNamespace = Application.StartupPath + "\\Documentation\\LiquidLicensing.chm";
			}
			else
			{
				helpProvider.HelpNamespace = string.Format("{0}Reference/LiquidLicensing{1}/webframe.html", "https://www.vendor.example/", new Version(System.Windows.Forms.Application.ProductVersion).Major);
			}
		}

		/// <summary>
		/// Chains to the parameterless constructor, so InitializeComponent and the help setup run
		/// before the fields are set.
		/// </summary>
		public ShowNewVersionsForm(UpgradeVersionInfo latestVersionInfo, UpgradeVersionInfo latestLicensedVersionInfo, UpgradeVersionInfo eulaLicensedVersionInfo) : this()
		{
			_latestLicensedVersionInfo = latestLicensedVersionInfo;
			_latestVersionInfo = latestVersionInfo;
			_eulaLicensedVersionInfo = eulaLicensedVersionInfo;

			// ShowLatestLicensedVersion reads these fields, so they must be assigned first; the
			// extra 150 pixels make room for the second section.
			if (ShowLatestLicensedVersion)
			{
				Height += 150;
			}
		}

		/// <summary>
		/// Shows the latest version of this application.
		/// Could be latestVersionInfo or latestLicensedVersionInfo.
		/// </summary>
		public UpgradeVersionInfo LastesVersionInfo
		{
			get
			{
				// Example: licensed record null and latest 5.2 gives 5.2; when both are set, the
				// licensed one is returned even if older.
				if(_latestLicensedVersionInfo != null) 
				{
					return _latestLicensedVersionInfo;
				}
				else
				{
					return _latestVersionInfo;
				}
			}
		}

		private void ShowNewVersionsForm_Load(object sender, EventArgs e)
		{
			// Skips in the designer, where ClientLicenseManager2.Instance must not be touched.
			if (DesignMode) return;

			_currentVersionLbl.Text = ClientLicenseManager2.Instance.ApplicationVersion.ToString();

			// Default text; it stays when there is no record, the record is older, or no branch
			// below matches.
			LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}.";

			if (LastesVersionInfo != null)
			{
				if (LastesVersionInfo.Version == ClientLicenseManager2.Instance.ApplicationVersion)
				{
					LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}. You are using the latest version.";
				}
				else if (LastesVersionInfo.Version > ClientLicenseManager2.Instance.ApplicationVersion)
				{
					// Examples with running 3.1: latest 3.4 and licensed 3.4 means the existing
					// license covers it; latest 4.0 and licensed 3.1 means a license upgrade is
					// needed; latest 4.0 and licensed 3.4 means a newer licensed version exists.
					// Latest below licensed matches none of these.
					if (_eulaLicensedVersionInfo != null)
					{
						if (LastesVersionInfo.Version == _eulaLicensedVersionInfo.Version)
						{
							LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}. The latest version is {_eulaLicensedVersionInfo.Version}, you can run this with your existing license.";
						}
						else if (ClientLicenseManager2.Instance.ApplicationVersion == _eulaLicensedVersionInfo.Version)
						{
							LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}. This is the latest version you are licensed to run. A newer version {LastesVersionInfo.Version} has been released but you will need to upgrade your license to use it.";
						}
						else if (LastesVersionInfo.Version > _eulaLicensedVersionInfo.Version)
						{
							LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}. You are licensed to use a newer version {_eulaLicensedVersionInfo.Version}, but if you want to use the latest version {LastesVersionInfo.Version} you will need to upgrade your license.";
						}
					}
					else
					{
						LicenseSumaryTxt.Text = $"You are using version {ClientLicenseManager2.Instance.ApplicationVersion}. The latest version is {LastesVersionInfo.Version}, however you need to check your license to see if you can use this.";
					}
				}
			}


			if (LastesVersionInfo != null)
			{
				// A rise in the major number, e.g. running 3.x and latest 4.0, marks a new
				// edition: the label turns bold yellow and the download link appears.
				if (LastesVersionInfo.Version.Major > ClientLicenseManager2.Instance.ApplicationVersion.Major)
				{

					if (_eulaLicensedVersionInfo != null && LastesVersionInfo.Version > _eulaLicensedVersionInfo.Version)
					{
						_latestVersionLbl.Text = LastesVersionInfo.Version.ToString() + " - (New Edition - Requires Upgrade)";
					}
					else
					{
						_latestVersionLbl.Text = LastesVersionInfo.Version.ToString() + " - (New Edition)";
					}

					_latestVersionLbl.ForeColor = Color.Yellow;
					_latestVersionLbl.Font = new Font(_latestVersionLbl.Font, FontStyle.Bold);
					_latestVersionDetailTxt.Text = LastesVersionInfo.Changes;

					_downloadLatestEditionLnk.Visible = true;

				}
				else if (_eulaLicensedVersionInfo != null && LastesVersionInfo.Version > _eulaLicensedVersionInfo.Version)
				{
					_latestVersionLbl.Text = LastesVersionInfo.Version.ToString() + " - (Requires Upgrade)";
					_latestVersionDetailTxt.Text = LastesVersionInfo.Changes;
				}
				else
				{
					_latestVersionLbl.Text = LastesVersionInfo.Version.ToString();
					_latestVersionDetailTxt.Text = LastesVersionInfo.Changes;

					if (_eulaLicensedVersionInfo != null && LastesVersionInfo.Version > _eulaLicensedVersionInfo.Version)
					{
						_latestVersionLbl.Text = LastesVersionInfo.Version.ToString() + " - (Requires Upgrade)";
					}
				}
			}

			// Classifies the licensed version against the running one: installed, free upgrade
			// (newer), or older.
			if (_eulaLicensedVersionInfo != null)
			{
				_latestLicensedVersionLbl.Text = _eulaLicensedVersionInfo.Version.ToString();
				if (_eulaLicensedVersionInfo.Version == ClientLicenseManager2.Instance.ApplicationVersion)
				{
					_latestLicensedVersionLbl.Text = _eulaLicensedVersionInfo.Version.ToString() + " - (Which is installed)";
					_latestLicensedVersionDetailTxt.Text = "The latest version of the product you are licensed to run is installed.";
					// Nothing to install, so the expander is hidden and the detail collapsed.
					_latestLicensedVersionExpndBtn.Visible = false;
					_showLatestLicensedVersionDetail = false;
				}
				else if (_eulaLicensedVersionInfo.Version > ClientLicenseManager2.Instance.ApplicationVersion)
				{
					_latestLicensedVersionLbl.Text = _eulaLicensedVersionInfo.Version.ToString() + " - (Free Upgrade)";
					_latestLicensedVersionDetailTxt.Text = _eulaLicensedVersionInfo.Changes;
					// The only place Install is enabled; it starts disabled in the designer
					// settings.
					_installBtn.Enabled = true;
				}
				else
				{
					_latestLicensedVersionLbl.Text = _eulaLicensedVersionInfo.Version.ToString();
					_latestLicensedVersionDetailTxt.Text = _eulaLicensedVersionInfo.Changes;
				}

				if (LastesVersionInfo != null)
				{
					// Equal versions would show the same text twice, so the latest section is
					// collapsed and its expander hidden.
					if (_eulaLicensedVersionInfo.Version == LastesVersionInfo.Version)
					{
						_latestVersionExpndBtn.Visible = false;
						_showLatestVersionDetail = false;
					}
				}
			}

			// Runs last, after the flags above are settled, so the first layout uses them.
			UpdatePanels();
		}

		private void _latestLicensedVersionExpndBtn_Click(object sender, EventArgs e)
		{
			_showLatestLicensedVersionDetail = !_showLatestLicensedVersionDetail;
			UpdatePanels();
		}

		private void _latestVersionExpndBtn_Click(object sender, EventArgs e)
		{
			_showLatestVersionDetail = !_showLatestVersionDetail;
			UpdatePanels();
		}

		private void ShowNewVersionsForm_Resize(object sender, EventArgs e)
		{
			UpdatePanels();
		}

		private void UpdatePanels()
		{
			if (DesignMode) return;

			this.SuspendLayout();


			// Height of a collapsed section, a 21-pixel header plus 10-pixel spacer, i.e. 31 with
			// the designer sizes.
			int minimumHeight = _currentVersionPnl.Height + _currentVersionFillerPnl.Height;

			// Free height after the current-version rows, further reduced by one collapsed height
			// for each visible section.
			int remainingHeight = _mainPnl.Height - minimumHeight;

			int latestVersionPnlHeight = minimumHeight;
			int latestLicensedVersionPnlHeight = minimumHeight;

			_latestVersionPnl.Visible = ShowLatestVersion;
			_latestLicensedVersionPnl.Visible = ShowLatestLicensedVersion;
			

			if (ShowLatestVersion)
			{
				remainingHeight -= minimumHeight;
			}

			if (ShowLatestLicensedVersion)
			{
				remainingHeight -= minimumHeight;
			}

			// Example: main panel 305 gives 305 - 31 - 62 = 212 spare; with both expanded each
			// gets 31 + 106 = 137, with one expanded it gets 243. Integer division can drop one
			// pixel.
			if (ShowLatestVersionDetail && ShowLatestLicensedVersionDetail)
			{
				latestVersionPnlHeight += remainingHeight / 2;
				latestLicensedVersionPnlHeight += remainingHeight / 2;
			}
			else if (ShowLatestVersionDetail)
			{
				latestVersionPnlHeight += remainingHeight;
			}
			else if (ShowLatestLicensedVersionDetail)
			{
				latestLicensedVersionPnlHeight += remainingHeight;
			}

			_latestVersionPnl.Height = latestVersionPnlHeight;
			_latestLicensedVersionPnl.Height = latestLicensedVersionPnlHeight;

			// Indices 0 and 2 pick the up and down arrow images from imageList.
			_latestVersionExpndBtn.ImageIndex = ShowLatestVersionDetail ? 0 : 2;
			_latestLicensedVersionExpndBtn.ImageIndex = ShowLatestLicensedVersionDetail ? 0 : 2;

			// True whenever LastesVersionInfo is set, since the licensed section also needs it.
			_installBtn.Visible = ShowLatestVersion || ShowLatestLicensedVersion;

			this.ResumeLayout();
		}

		private bool ShowLatestVersion
		{
			get
			{
				return LastesVersionInfo != null;
			}
		}

		private bool ShowLatestVersionDetail
		{
			get
			{
				if (ShowLatestVersion)
				{
					return _showLatestVersionDetail;
				}
				return false;
			}
		}

		private bool ShowLatestLicensedVersion
		{
			get
			{
				// Needs both records, because its text and Install logic compare the two.
				if (_eulaLicensedVersionInfo != null && LastesVersionInfo != null)
				{
					return true;
				}
				return false;
			}
		}

		private bool ShowLatestLicensedVersionDetail
		{
			get
			{
				if (ShowLatestLicensedVersion)
				{
					return _showLatestLicensedVersionDetail;
				}
				return false;
			}
		}

		private void _downloadLatestEditionLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the shop page for buying the new edition.
			WebHelper.LaunchWebSite("https://www.vendor.example/shop");
		}

		/// <summary>
		/// Stop the form from being shown again for a week.
		/// </summary>
		private void ShowNewVersionsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Fires for the Close button and for Close() after Install alike, so the checkbox is
			// honored either way.
			if (_disableForAWeek.Checked)
			{
				Settings.Default.NextShowUpdatesDate = System.DateTime.Now.AddDays(7);
				Settings.Default.Save();
			}
		}

		private void _installBtn_Click(object sender, EventArgs e)
		{
			if (_eulaLicensedVersionInfo != null && LastesVersionInfo != null)
			{
				// Same version and same major as the running build runs the updater in place; same
				// version across a major change opens the trial download page; a latest beyond the
				// licensed opens the downloads page; a latest below the licensed only closes.
				if (LastesVersionInfo.Version == _eulaLicensedVersionInfo.Version && ClientLicenseManager2.Instance.ApplicationVersion.Major == _eulaLicensedVersionInfo.Version.Major)
				{
					RunUpdater(ClientLicenseManager2.Instance.InstallerName, false);
				}
				else if (LastesVersionInfo.Version == _eulaLicensedVersionInfo.Version)
				{
					WebHelper.LaunchWebSite("https://www.vendor.example/trial-download");
				}
				else if (LastesVersionInfo.Version > _eulaLicensedVersionInfo.Version)
				{
					WebHelper.LaunchWebSite("https://www.vendor.example/my-downloads");
				}
			}
			else
			{
				RunUpdater(ClientLicenseManager2.Instance.InstallerName, false);
			}

			// Closes whichever branch ran, which also triggers the FormClosing reminder check.
			Close();
		}

		/// <summary>
		/// Finds the product's Uninstall registry entry by installerName, first under the native
		/// path and then under WOW6432Node, reads its ModifyPath, and starts it with "/update".
		/// </summary>
		public static void RunUpdater(string installerName, bool waitForUpdate)
		{
			try
			{
				string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + installerName;

				RegistryKey rkApp = Registry.LocalMachine.OpenSubKey(subkey);

				// Falls back to the 32-bit registry view when the native lookup returns no key.
				if (rkApp == null)
				{
					subkey = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + installerName;

					rkApp = Registry.LocalMachine.OpenSubKey(subkey);
				}

				if (rkApp != null)
				{
					string modifyPath = (string)rkApp.GetValue("ModifyPath", null);

					// The key is released as soon as the single value is read.
					rkApp.Dispose();
					rkApp = null;

					if (modifyPath != null)
					{
						var startInfo = new ProcessStartInfo();
						startInfo.FileName = modifyPath;
						startInfo.Arguments = "/update";

						Process p = Process.Start(startInfo);

						if (waitForUpdate == true)
						{
							// Waits at most five seconds; if the process is still running no
							// message is shown. Exit code 0 reports up to date, -1 reports
							// failure, and any other code is silent.
							p.WaitForExit(5000);

							if (p.HasExited)
							{
								if (p.ExitCode == 0)
								{
									MessageBox.Show("The application is up to date.\n\nYou have the latest version of " + installerName + " (Version " + ClientLicenseManager2.Instance.ApplicationVersion.ToString() + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else if (p.ExitCode == -1)
								{
									MessageBox.Show("Check for update failed.\n\nYou are currently running " + installerName + " (Version " + ClientLicenseManager2.Instance.ApplicationVersion.ToString() + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
					}
				}
				else
				{
					// Reports the last path tried, which is the WOW6432Node one.
					MessageBox.Show("Failed to find value in registry:\n" + subkey, "Error Checking for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (ThreadAbortException)
			{
				// Passed up unchanged instead of being turned into the generic message below.
				throw;
			}
			catch (Exception)
			{
				// Any other failure, from the registry read or the process start, ends in this one
				// message.
				MessageBox.Show("Failed to run the updater", "Error Checking for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}
	}
}
