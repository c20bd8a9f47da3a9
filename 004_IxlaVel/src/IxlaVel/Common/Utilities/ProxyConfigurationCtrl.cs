/*
 * Load copies a ProxyConfiguration into the controls and Save copies them back. Between the two,
 * toggling either radio button re-runs UpdateEnabled, so the host, port, user and password boxes
 * can be edited only when the manual choice is checked.
 */
using System;
using System.Windows.Forms;

namespace IxlaVel.Common.Utilities
{
	/// <summary>
	/// Edits a ProxyConfiguration: the system proxy, or a host, port and optional credentials.
	/// Save checks the input and throws on anything it cannot store, leaving the configuration as
	/// it was.
	/// </summary>
	public class ProxyConfigurationCtrl : UserControl
	{
		private RadioButton _systemProxyRb;
		private RadioButton _manualProxyRb;
		private Label _hostLbl;
		private TextBox _hostTxt;
		private Label _portLbl;
		private TextBox _portTxt;
		private Label _userLbl;
		private TextBox _userTxt;
		private Label _passwordLbl;
		private TextBox _passwordTxt;
		private Label _restartWarningLbl;
		private HelpProvider _helpProvider;

		public ProxyConfigurationCtrl()
		{
			InitializeComponent();
			// Disables the manual fields to match the system radio button, which starts checked.
			UpdateEnabled();
		}

		/// <summary>
		/// Shows the note that a change takes effect after the application restarts.
		/// </summary>
		public bool ShowRestartWarning
		{
			get { return _restartWarningLbl.Visible; }
			set { _restartWarningLbl.Visible = value; }
		}

		/// <summary>
		/// The help file or address that F1 opens.
		/// </summary>
		public string HelpNamespace
		{
			get { return _helpProvider.HelpNamespace; }
			set { _helpProvider.HelpNamespace = value; }
		}

		public void Load( ProxyConfiguration config )
		{
			if ( config == null ) throw new ArgumentNullException( "config" );
			_systemProxyRb.Checked = config.UseSystemProxy;
			_manualProxyRb.Checked = !config.UseSystemProxy;
			_hostTxt.Text = config.Host;
			_portTxt.Text = config.Port.ToString();
			_userTxt.Text = config.UserName;
			// Password decrypts the stored value, so the box holds plain text, masked by
			// UseSystemPasswordChar.
			_passwordTxt.Text = config.Password;
			UpdateEnabled();
		}

		public void Save( ProxyConfiguration config )
		{
			if ( config == null ) throw new ArgumentNullException( "config" );
			// With the system proxy chosen, only the flag is written; the stored host, port and
			// credentials stay for a later manual choice.
			if ( _systemProxyRb.Checked )
			{
				config.UseSystemProxy = true;
				return;
			}

			string host = _hostTxt.Text.Trim();
			// CheckHostName accepts a DNS name or an IPv4 or IPv6 address; a name containing a
			// space gives Unknown.
			if ( host.Length == 0 || Uri.CheckHostName( host ) == UriHostNameType.Unknown )
				throw new FormatException( "Enter the proxy server's host name or address." );
			int port;
			// TryParse fails on empty or non-numeric text such as "80a"; "0" and "70000" parse but
			// fall outside the port range.
			if ( !int.TryParse( _portTxt.Text.Trim(), out port ) || port < 1 || port > 65535 )
				throw new FormatException( "The proxy port must be a number from 1 to 65535." );

			config.UseSystemProxy = false;
			config.Host = host;
			config.Port = port;
			// The user name is trimmed, but the password is stored as typed, spaces included.
			config.UserName = _userTxt.Text.Trim();
			config.Password = _passwordTxt.Text;
		}

		private void UpdateEnabled()
		{
			bool manual = _manualProxyRb.Checked;
			_hostTxt.Enabled = manual;
			_portTxt.Enabled = manual;
			_userTxt.Enabled = manual;
			_passwordTxt.Enabled = manual;
		}

		private void InitializeComponent()
		{
			this._systemProxyRb = new System.Windows.Forms.RadioButton();
			this._manualProxyRb = new System.Windows.Forms.RadioButton();
			this._hostLbl = new System.Windows.Forms.Label();
			this._hostTxt = new System.Windows.Forms.TextBox();
			this._portLbl = new System.Windows.Forms.Label();
			this._portTxt = new System.Windows.Forms.TextBox();
			this._userLbl = new System.Windows.Forms.Label();
			this._userTxt = new System.Windows.Forms.TextBox();
			this._passwordLbl = new System.Windows.Forms.Label();
			this._passwordTxt = new System.Windows.Forms.TextBox();
			this._restartWarningLbl = new System.Windows.Forms.Label();
			this._helpProvider = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// _systemProxyRb
			// 
			this._systemProxyRb.AutoSize = true;
			this._systemProxyRb.Checked = true;
			this._systemProxyRb.Location = new System.Drawing.Point(12, 12);
			this._systemProxyRb.Name = "_systemProxyRb";
			this._systemProxyRb.Text = "Use the system's proxy settings";
			this._systemProxyRb.CheckedChanged += new System.EventHandler(this.ProxyRb_CheckedChanged);
			// 
			// _manualProxyRb
			// 
			this._manualProxyRb.AutoSize = true;
			this._manualProxyRb.Location = new System.Drawing.Point(12, 38);
			this._manualProxyRb.Name = "_manualProxyRb";
			this._manualProxyRb.Text = "Use this proxy server:";
			this._manualProxyRb.CheckedChanged += new System.EventHandler(this.ProxyRb_CheckedChanged);
			// 
			// _hostLbl, _hostTxt, _portLbl, _portTxt
			// 
			this._hostLbl.Location = new System.Drawing.Point(30, 68);
			this._hostLbl.Size = new System.Drawing.Size(90, 20);
			this._hostLbl.Text = "Address:";
			this._hostTxt.Location = new System.Drawing.Point(126, 66);
			this._hostTxt.Name = "_hostTxt";
			this._hostTxt.Size = new System.Drawing.Size(250, 20);
			this._portLbl.Location = new System.Drawing.Point(390, 68);
			this._portLbl.Size = new System.Drawing.Size(40, 20);
			this._portLbl.Text = "Port:";
			this._portTxt.Location = new System.Drawing.Point(436, 66);
			this._portTxt.Name = "_portTxt";
			this._portTxt.Size = new System.Drawing.Size(60, 20);
			// 
			// _userLbl, _userTxt, _passwordLbl, _passwordTxt
			// 
			this._userLbl.Location = new System.Drawing.Point(30, 98);
			this._userLbl.Size = new System.Drawing.Size(90, 20);
			this._userLbl.Text = "User name:";
			this._userTxt.Location = new System.Drawing.Point(126, 96);
			this._userTxt.Name = "_userTxt";
			this._userTxt.Size = new System.Drawing.Size(250, 20);
			this._passwordLbl.Location = new System.Drawing.Point(30, 128);
			this._passwordLbl.Size = new System.Drawing.Size(90, 20);
			this._passwordLbl.Text = "Password:";
			this._passwordTxt.Location = new System.Drawing.Point(126, 126);
			this._passwordTxt.Name = "_passwordTxt";
			this._passwordTxt.Size = new System.Drawing.Size(250, 20);
			this._passwordTxt.UseSystemPasswordChar = true;
			// 
			// _restartWarningLbl
			// 
			this._restartWarningLbl.Location = new System.Drawing.Point(12, 164);
			this._restartWarningLbl.Size = new System.Drawing.Size(484, 32);
			this._restartWarningLbl.Text = "Changes to the proxy settings take effect when the application is restarted.";
			// 
			// ProxyConfigurationCtrl
			// 
			this.Controls.Add(this._systemProxyRb);
			this.Controls.Add(this._manualProxyRb);
			this.Controls.Add(this._hostLbl);
			this.Controls.Add(this._hostTxt);
			this.Controls.Add(this._portLbl);
			this.Controls.Add(this._portTxt);
			this.Controls.Add(this._userLbl);
			this.Controls.Add(this._userTxt);
			this.Controls.Add(this._passwordLbl);
			this.Controls.Add(this._passwordTxt);
			this.Controls.Add(this._restartWarningLbl);
			this.Name = "ProxyConfigurationCtrl";
			this.Size = new System.Drawing.Size(544, 289);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ProxyRb_CheckedChanged(object sender, EventArgs e)
		{
			UpdateEnabled();
		}
	}
}
