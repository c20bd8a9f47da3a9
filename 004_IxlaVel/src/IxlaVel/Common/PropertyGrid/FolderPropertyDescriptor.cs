/*
 * Describes a string property with an empty-string default and no custom converter, and carries a
 * Title string that nothing in this code reads.
 */
using System;

namespace IxlaVel.Common.PropertyGrid
{
    public class FolderPropertyDescriptor : LTPropertyDescriptor
    {
        /// <summary>
        /// The optional parameters supply the defaults; title is stored through the Title property.
        /// </summary>
        public FolderPropertyDescriptor(string propertyName,
                                        string displayName,
                                        string category,
                                        string description,
                                        bool readOnly = false,
                                        int order = -1,
                                        bool defaultProperty = false,
                                        string title = "")
            : base(propertyName, displayName, typeof(String), "", category, description, readOnly, order, defaultProperty, null)
        {
            this.Title = title;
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


    }
}
