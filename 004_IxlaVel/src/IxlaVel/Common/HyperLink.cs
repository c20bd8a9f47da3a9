using System;

namespace IxlaVel.Common
{
    /// <summary>
    /// A class declaring data for a hyper link
    /// </summary>
    public class HyperLink
    {
        /// <summary>
        /// The text to display
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
        }

        /// <summary>
        /// The URI to navigate to when the user clicks
        /// </summary>
        public string Uri
        {
            get
            {
                return this.uri;
            }
        }

        /// <summary>
        /// Creates a Hyperlinks with the given text and uri
        /// </summary>
        public HyperLink(string text, string uri)
        {
            // Both values are kept as given, with no null or format check, and cannot change after
            // construction.
            this.text = text;
            this.uri = uri;
        }

        private string text = null;
        private string uri = null;
    }
}
