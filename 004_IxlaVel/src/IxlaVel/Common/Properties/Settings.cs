/*
 * Each property reads or writes its value by name through the ApplicationSettingsBase indexer,
 * casting to the property's type. User-scoped values start from their DefaultSettingValue text
 * until changed, and persist when Save is called on the instance.
 */
using System;
using System.Configuration;

namespace IxlaVel.Common.Properties
{
	/// <summary>
	/// The user's settings of the common library: print margins (hundredths of an inch), the
	/// values PersistList remembers, and when updates are next shown.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the one shared instance so that its indexer can be used from several
		/// threads.
		/// </summary>
		private static readonly Settings defaultInstance = (Settings)Synchronized( new Settings() );

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Each of the four margins defaults to 100, one inch.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue( "100" )]
		public int PrintMargin_Left
		{
			get { return (int)this[ "PrintMargin_Left" ]; }
			set { this[ "PrintMargin_Left" ] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "100" )]
		public int PrintMargin_Right
		{
			get { return (int)this[ "PrintMargin_Right" ]; }
			set { this[ "PrintMargin_Right" ] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "100" )]
		public int PrintMargin_Top
		{
			get { return (int)this[ "PrintMargin_Top" ]; }
			set { this[ "PrintMargin_Top" ] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "100" )]
		public int PrintMargin_Bottom
		{
			get { return (int)this[ "PrintMargin_Bottom" ]; }
			set { this[ "PrintMargin_Bottom" ] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "" )]
		public string PersistList_PreviousValues
		{
			get { return (string)this[ "PersistList_PreviousValues" ]; }
			set { this[ "PersistList_PreviousValues" ] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "2000-01-01" )]
		public DateTime NextShowUpdatesDate
		{
			get { return (DateTime)this[ "NextShowUpdatesDate" ]; }
			set { this[ "NextShowUpdatesDate" ] = value; }
		}
	}
}
