using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace IxlaVel.Common {

	/// <summary>
	/// Class to support the persisting of previous textbox values used on a per control basis.
	/// </summary>
	public class PersistList {
		#region Private Variables & Constants

		/// <summary>
		/// Used when a control has no limit set. The first read stores it in maxEntries_map.
		/// </summary>
		private const int DEFAULT_VALUES_COUNT = 20; // Inital number of previous values to store.
		static Dictionary<string, int> maxEntries_map; // Map of all controls names and their maximum number of stored vales
		private static Dictionary<string, StringCollection> items_map; // Map of control names to a list of previous values for this particular control
		#endregion Private Variables & Constants

		// Class constructor
		static PersistList() {
			LoadList();
			// Runs after LoadList, so items_map is already set. Limits are not persisted and start
			// empty on each run.
			maxEntries_map = new Dictionary<string, int>(items_map.Count);
		}

		// Gets the maximum number of entries that can be stored for the specified control
		public int GetMaxEntries(string historyID) {
			int maxEntries;
			// Reading a missing limit also stores it, so later reads return the same value until
			// SetMaxEntries changes it.
			if (!maxEntries_map.TryGetValue(historyID, out maxEntries)) {
				maxEntries = DEFAULT_VALUES_COUNT;
				maxEntries_map[historyID] = DEFAULT_VALUES_COUNT;
			}
			return maxEntries;
		}

		// Sets the maximum nuber of entries that can be stored for the specified control
		public void SetMaxEntries(string historyID, int val) {
			// No range check. A value of zero or less still lets AddHistoryItem drop one entry and
			// then insert, so the list can hold one item.
			maxEntries_map[historyID] = val;
		}

		/// <summary>
		/// Returns a copy, so callers can change the array without touching the stored history.
		/// </summary>
		public string[] GetHistoryItems(string historyID) {
			string[] items = new string[GetHistory(historyID).Count];
			GetHistory(historyID).CopyTo(items, 0);

			return items;
		}

		// Adds a new value to the list of previous values for the specified control
		public void AddHistoryItem(string historyID, string item) {
			// A duplicate moves to the top instead of appearing twice.
			if (GetHistory(historyID).Contains(item))
				GetHistory(historyID).Remove(item);

			// Trims only one entry per add. If the limit was lowered below the current count, the
			// list shrinks by at most one each time.
			if (GetHistory(historyID).Count >= GetMaxEntries(historyID))
				GetHistory(historyID).RemoveAt(GetHistory(historyID).Count - 1); // Remove oldest history item if the a size is exceeded

			GetHistory(historyID).Insert(0, item); // always add to the top of the list
			// Every change writes all controls' histories back to user settings.
			SaveList();
		}

		// Removes the specified value from the list of previous values for the specified control
		public void RemoveHistoryItem(string historyID, string item) {
			GetHistory(historyID).Remove(item);
			SaveList();
		}

		// Removes all previous values for the specified control
		public void ClearHistory(string historyID) {
			GetHistory(historyID).Clear();
			SaveList();
		}

		// Get the specified list of previous values
		private StringCollection GetHistory(string historyID) {
			StringCollection history = null;
			// Unknown IDs get an empty list added to the map, so reading an ID also creates an
			// empty Control element at the next save.
			if (!items_map.TryGetValue(historyID, out history)) { // couldnt find the the specified list, attempt to create one
				history = new StringCollection();
				items_map[historyID] = history;
			}

			return history;
		}

		// Saves the list of previous values for the controls.
		private static void SaveList() {
			XmlDocument doc = new XmlDocument();
			XmlElement previousValues = doc.CreateElement("PreviousValues");
			doc.AppendChild(previousValues);

			foreach (KeyValuePair<string, StringCollection> kvp in items_map) {
				XmlElement control = XmlBaseHelper.AppendElement(previousValues, "Control", "");
				XmlBaseHelper.AppendAttribute(control, "ControlID", "", kvp.Key);

				foreach (string item in kvp.Value ) {
					XmlBaseHelper.AppendElement(control, "Value", "", item);
				}
			}
			try {
				Common.Properties.Settings.Default.PersistList_PreviousValues = XmlBaseHelper.ToXml(previousValues, Encoding.Unicode);
				Common.Properties.Settings.Default.Save();
			}
			catch (System.Threading.ThreadAbortException) {
				throw;
			}
			catch ( Exception ) {
				// Ignore, it's only persisting
			}
		}

		// Loads the list of previous values from the settings file
		private static void LoadList() {
			try {
				// Created before any parsing, so items_map is never null even when loading fails.
				items_map = new Dictionary<string, StringCollection>();
				string data = Common.Properties.Settings.Default.PersistList_PreviousValues;
				if (!string.IsNullOrEmpty(data)) {
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(data);
					foreach (XmlElement control in doc.SelectNodes("/PreviousValues/Control")) {
						XmlAttribute attr = control.Attributes["ControlID"];
						if (attr != null) {
							string controlID = attr.Value;
							StringCollection itemList = new StringCollection();
							foreach (XmlElement val in control.SelectNodes("Value")) {
								itemList.Add(val.InnerText);
							}
							// Add throws on a repeated ControlID. The general catch then keeps
							// only the entries read before it.
							items_map.Add(controlID, itemList);
						}
					}
				}
			}
			catch (ConfigurationErrorsException ex) {
				// The outer exception may not name an existing file, so the inner one is tried,
				// then a fixed placeholder path.
				string filename = ex.Filename;
				if (filename == null || !File.Exists(filename)) {
					if (ex.InnerException is ConfigurationErrorsException && ((ConfigurationErrorsException)ex.InnerException).Filename != null
						&& File.Exists(((ConfigurationErrorsException)ex.InnerException).Filename))
						filename = ((ConfigurationErrorsException)ex.InnerException).Filename;
					else
						filename = @"%LOCALAPPDATA%\Example_Software\XmlStudio.exe\XXXX\user.config";
				}
				if (MessageBox.Show(
					string.Format("The Configuration file apears to be invalid.\r\n{0}\r\n\r\nDeleting the file will fix the problem, but you will loose your config data.\r\nDelete [{1}]?",
					ex.BareMessage
					, filename), "Error in Configuration file",
					MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes && File.Exists(filename)) {
					// Deletes only when the user agrees and the file exists; otherwise the warning
					// below is shown.
					File.Delete(filename);
					MessageBox.Show("Please restart the application", "Error in Configuration file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
					MessageBox.Show("The configuration file is still invalid, this may cause the application to crash. Please fix the configuration file manually and restart the application", "Error in Configuration file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (System.Threading.ThreadAbortException) {
				throw;
			}
			catch (Exception ex) {
				Trace.WriteLine("Failed to read previous LTHistoryComboBox values, ignoring error\r\n" + ExceptionHelper.GetFullMessage(ex));
			}
		}
	}
}
