using System;
using System.Windows.Forms.Design;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Supports properties that represent a filename where the filename to be specified refers
	/// to an output/Target.
	///
	/// This is a convenience class so that the developer doesn't need to know where
	/// to set the various properties in LtPropertyDescriptor in order to use
	/// the built in support for filenames.
	/// </summary>
	public class TargetFilenamePropertyDescriptor: LTPropertyDescriptor
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TargetFilenamePropertyDescriptor"/> class. 
		/// </summary>
		public TargetFilenamePropertyDescriptor( 
			string propertyName, string displayName, string category, string description, 
			bool readOnly = false, int order = -1, bool defaultProperty = false,
			bool checkFileExists = false, string defaultExt = "", string filter = "All Files (*.*)|*.*",
			int filterIndex = 0, string initialDirectory = "", string title = "", bool validateNames = true,
			bool createPrompt = false, bool overwritePrompt = false):
			base( propertyName, displayName, typeof( string ), "", category, description, readOnly, order, 
			defaultProperty, null )
		{
			// The property is always a string with an empty default and no converter. These dialog
			// settings are only stored here. By default the file need not exist and names are
			// validated, with no create or overwrite prompt.
			CheckFileExists = checkFileExists;
			DefaultExt = defaultExt;
			// Filter uses the file dialog format of label|pattern pairs, with every part separated
			// by |. The default offers a single all-files entry.
			Filter = filter;
			FilterIndex = filterIndex;
			InitialDirectory = initialDirectory;
			Title = title;
			ValidateNames = validateNames;
			CreatePrompt = createPrompt;
			OverwritePrompt = overwritePrompt;
		}
		#endregion Construction

		#region Properties
		/// <summary>
		/// Indicates whether file name refers to an existing file
		/// </summary>
		public bool CheckFileExists { get; set; }

		/// <summary>
		/// The default file extension for the filename.
		/// </summary>
		public string DefaultExt { get; set; }

		/// <summary>
		/// Filter string used in the dialog box to determine which file types are displayed
		/// </summary>
		public string Filter { get; set; }

		/// <summary>
		/// Index of the filter currently selected. Used in the dialog box to determine which file types are displayed
		/// </summary>
		public int FilterIndex { get; set; }

		/// <summary>
		/// Initial directory for dialog box
		/// </summary>
		public string InitialDirectory { get; set; }

		/// <summary>
		/// Title for the dialog box.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Indicates whether names contain only valid Windows characters.
		/// </summary>
		public bool ValidateNames { get; set; }

		/// <summary>
		/// Indicates whether create prompt is in effect
		/// </summary>
		public bool CreatePrompt { get; set; }

		/// <summary>
		/// Indicates whether overwrite prompt is in effect
		/// </summary>
		public bool OverwritePrompt { get; set; }
		#endregion
	}
}
