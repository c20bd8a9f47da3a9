using System;
using System.Text;

namespace IxlaVel.Common
{
	/// <summary>
	/// How the application reaches the internet: through the system's proxy settings, or through
	/// a given proxy host and port with optional credentials. The settings live in a configuration
	/// folder (by default cfg://IxlaVel/Proxy of ConfigurationProviderFactory.Default), and are
	/// written to disk when that provider is saved. The password is kept encrypted for the user.
	/// </summary>
	public class ProxyConfiguration
	{
		private readonly ConfigurationFolder folder;

		public ProxyConfiguration()
			: this( ConfigurationProviderFactory.Default.OpenFolder( "cfg://IxlaVel/Proxy" ) )
		{
		}

		public ProxyConfiguration( ConfigurationFolder folder )
		{
			if ( folder == null )
				throw new ArgumentNullException( "folder" );
			this.folder = folder;
		}

		public bool UseSystemProxy
		{
			get { return folder.GetPropertyBool( "UseSystemProxy", true ); }
			set { folder.SetPropertyBool( "UseSystemProxy", value ); }
		}

		public string Host
		{
			get { return folder.GetPropertyString( "Host", "" ); }
			set { folder.SetPropertyString( "Host", value ); }
		}

		public int Port
		{
			get { return folder.GetPropertyInt( "Port", 8080 ); }
			set { folder.SetPropertyInt( "Port", value ); }
		}

		public string UserName
		{
			get { return folder.GetPropertyString( "UserName", "" ); }
			set { folder.SetPropertyString( "UserName", value ); }
		}

		public string Password
		{
			get
			{
				string stored = folder.GetPropertyString( "Password", "" );
				return stored.Length == 0 ? "" : EncryptionHelper.Unprotect( Convert.FromBase64String( stored ) );
			}
			set
			{
				folder.SetPropertyString( "Password", string.IsNullOrEmpty( value ) ? "" : Convert.ToBase64String( EncryptionHelper.Protect( value ) ) );
			}
		}
	}
}
