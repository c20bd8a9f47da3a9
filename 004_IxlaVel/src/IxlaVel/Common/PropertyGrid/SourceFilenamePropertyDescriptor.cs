/*
 * Describes a string property with an empty default and no custom converter. It carries several
 * extra settings that the constructor copies from its optional parameters into plain read/write
 * properties; nothing in this code acts on them.
 */
using System;

namespace IxlaVel.Common.PropertyGrid
{
    public class SourceFilenamePropertyDescriptor: LTPropertyDescriptor
    {
        /// <summary>
        /// Every setting has a default, so callers pass only what differs. The property type is
        /// fixed to string and the default value to an empty string.
        /// </summary>
        public SourceFilenamePropertyDescriptor(string propertyName,
                                        string displayName,
                                        string category,
                                        string description,
                                        bool readOnly = false,
                                        int order = -1,
                                        bool defaultProperty = false,
                                        bool checkFileExists = true,
                                        string defaultExt = "",
                                        string filter = "All Files (*.*)|*.*",
                                        int filterIndex = 0,
                                        string initialDirectory = "",
                                        string title = "",
                                        bool validateNames = true) 
                                        : base(propertyName, displayName, typeof(String), "", category, description, readOnly, order, defaultProperty, null)
        {
            this.CheckFileExists = checkFileExists;
            this.DefaultExt = defaultExt;
            // The default filter string holds one description and one pattern, separated by '|',
            // and the pattern matches all names.
            this.Filter = filter;
            // Stored as given; nothing here checks it against the number of entries in Filter.
            this.FilterIndex = filterIndex;
            this.InitialDirectory = initialDirectory;
            this.Title = title;
            this.ValidateNames = validateNames;
        }

        /// <summary>
        /// The backing fields below are set once by the constructor and can be changed later
        /// through their public setters, which store values without checking them.
        /// </summary>
        private bool checkFileExists;
        public bool CheckFileExists
        {
            get
            {
                return checkFileExists;
            }
            set
            {
                checkFileExists = value;
            }
        }

        private string defaultExt;
        public string DefaultExt
        {
            get
            {
                return defaultExt;
            }
            set
            {
                defaultExt = value;
            }
        }

        private string filter;
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        private int filterIndex;
        public int FilterIndex
        {
            get
            {
                return filterIndex;
            }
            set
            {
                filterIndex = value;
            }
        }

        private string initialDirectory;
        public string InitialDirectory
        {
            get
            {
                return initialDirectory;
            }
            set
            {
                initialDirectory = value;
            }
        }

        private String title;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        private bool validateNames;
        public bool ValidateNames
        {
            get
            {
                return validateNames;

            }
            set
            {
                validateNames = value;
            }

        }
    }
}
