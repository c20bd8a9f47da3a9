using Microsoft.Win32;

namespace IxlaVel.Common {
	public static class RegistryUtils {
		#region Hive Access

		static public readonly RegistryKey HKEY_CLASSES_ROOT = Registry.ClassesRoot;
		static public readonly RegistryKey HKEY_CURRENT_CONFIG = Registry.CurrentConfig;
		static public readonly RegistryKey HKEY_CURRENT_USER = Registry.CurrentUser;
		static public readonly RegistryKey HKEY_LOCAL_MACHINE = Registry.LocalMachine;
		static public readonly RegistryKey HKEY_PERFORMANCE_DATA = Registry.PerformanceData;
		static public readonly RegistryKey HKEY_USERS = Registry.Users;

		private static RegistryKey s_localMachineX64 = null;

		/// <summary>
		/// Gets a 64-bit base key for the LocalMachine.
		/// </summary>
		static public RegistryKey HKEY_LOCAL_MACHINE_X64 {
			get {
				if (s_localMachineX64 == null)
					s_localMachineX64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
				return s_localMachineX64;
			}
		}


		#endregion Hive Access


		/// <summary>
		/// Attempts to set the specifed path and keyname to the keyValue in the specified hive. Doesnt throw, but will cleanup opened registry handle
		/// </summary>
		static public void SetRegistryValue(RegistryKey hive, string path, string keyName, string keyValue) {
			RegistryKey rk = null;
			try {
				rk = hive.OpenSubKey(path, true);
				if (rk == null) {
					rk = hive.CreateSubKey(path);
				}

				// The object cast selects SetValue(string, object), which stores a string value.
				rk.SetValue(keyName, (object)keyValue);
			}
			finally {
				if (rk != null)
					rk.Dispose();
			}

		}
		
		/// <summary>
		/// Returns whether the specified path exisits under the specified hive
		/// </summary>
		static public bool Exists(RegistryKey hive, string path) {
			using (RegistryKey rk = hive.OpenSubKey(path, false)) {
				if (rk == null)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns whether the specified keyName exisits under the specified hive nad path
		/// </summary>
		static public bool Exists(RegistryKey hive, string path, string keyName) {
			using (RegistryKey rk = hive.OpenSubKey(path, false)) {
				if (rk == null)
					return false;
				// A value that exists but is empty is still reported as present, because only a
				// null return means missing.
				if (rk.GetValue(keyName) == null)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns whether the specified path exisits under the specified hive and view
		/// </summary>
		static public bool Exists(RegistryHive hive, RegistryView view, string path) {
			// The base key opened here is never disposed.
			return Exists(RegistryKey.OpenBaseKey(hive, view), path);
		}

		/// <summary>
		/// Returns whether the specified keyName exisits under the specified hive, view, and path
		/// </summary>
		static public bool Exists(RegistryHive hive, RegistryView view, string path, string keyName) {
			return Exists(RegistryKey.OpenBaseKey(hive, view), path, keyName);
		}

		/// <summary>
		/// Returns the value form the specified hive, view and path,nd keyname 
		/// </summary>
		static public string GetRegistryValue(RegistryHive hive, RegistryView view, string path, string keyName) {
			return GetRegistryValue(RegistryKey.OpenBaseKey(hive, view), path, keyName);
		}

		/// <summary>
		/// Returns the string value form the specified hive, view and path, nd keyname. Attempty to create the
		/// specifed keypath and keyname will be made if they don't exist and a defaultvalue is specified, othewise null will
		/// be returned on error
		/// </summary>
		static public string GetRegistryValue(RegistryHive hive, RegistryView view, string path, string keyName, string defaultValue) {
			return GetRegistryValue(RegistryKey.OpenBaseKey(hive, view), path, keyName, defaultValue);
		}

		/// <summary>
		///  Returns the string value form the specified hive, path, nd keyname.
		/// </summary>
		static public string GetRegistryValue(RegistryKey hive, string path, string keyName) {
			return GetRegistryValue(hive, path, keyName, null);
		}

		/// <summary>
		///  Returns the string value form the specified hive, path, and keyname. Attempty to create the
		/// specifed keypath and keyname will be made if they don't exist and a defaultvalue is specified, othewise null will
		/// be returned on error
		/// </summary>
		static public string GetRegistryValue(RegistryKey hive, string path, string keyName, string defaultValue) {
			RegistryKey rk = null;
			try {
				// Opens for writing only when a default may need to be written, so a read-only
				// lookup does not need write access.
				rk = hive.OpenSubKey(path, defaultValue != null);
				if (rk == null) {
					if (defaultValue == null)
						return null;
					rk = hive.CreateSubKey(path);
				}
				object val = rk.GetValue(keyName);
				if(val == null) {
					if (defaultValue == null)
						return null;
					else
						val = defaultValue;
					// The default is written back, so later reads find it without needing a
					// default.
					rk.SetValue(keyName, val);
				}
				// Non-string values such as DWORDs are returned as their ToString text.
				return val.ToString();
			}
			finally {
				if (rk != null)
					rk.Dispose();
			}
		}

		/// <summary>
		/// Returns the value names under the specified hive and path.
		/// An empty array is returned if the path doesn't exist
		/// </summary>
		static public string[] GetValueNames(RegistryKey hive, string path) {
			RegistryKey rk = null;
			try {
				rk = hive.OpenSubKey(path);
				if (rk != null)
					return rk.GetValueNames();
			}
			finally {
				if (rk != null)
					rk.Dispose();
			}

			return new string[0];
		}

		/// <summary>
		/// Returns the sub key names under the specified hive and path.
		/// An empty array is returned if the path doesn't exist
		/// </summary>
		static public string[] GetSubKeys(RegistryKey hive, string path) {
			RegistryKey rk = null;
			try {
				rk = hive.OpenSubKey(path);
				if (rk != null)
					return rk.GetSubKeyNames();
			}
			finally {
				if (rk != null)
					rk.Dispose();
			}

			return new string[0];
		}

		static public void DeleteValue(RegistryKey hive, string path, string keyName) {
			using (RegistryKey rk = hive.OpenSubKey(path, true)) {
				if (rk == null)
					return;
				// Checks first so that deleting a missing value returns quietly instead of
				// throwing.
				if (rk.GetValue(keyName) == null)
					return;
				rk.DeleteValue(keyName);
			}
		}


	}
}
