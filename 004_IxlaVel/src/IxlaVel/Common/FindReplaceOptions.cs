/*
 * Holds the settings for a find or replace. Each setter ignores a value equal to the current one;
 * otherwise it stores the value and then raises Changed, so handlers see the new setting. ToString
 * gives a readable summary of the search.
 */
using System;
using System.Text;

namespace IxlaVel.Common
{
    public class FindReplaceOptions : IFindReplaceOptions
    {
        /// <summary>
        /// FindText and ReplaceText start null, and the other bool flags start false.
        /// </summary>
        private string findText;
        private string replaceText;
        private bool matchCase;
        private bool matchWholeWord;
        private bool searchInSelection;
        private bool searchUp;

        /// <summary>
        /// These defaults are not false: hidden text is searched, search in selection is allowed,
        /// and the search type is plain text.
        /// </summary>
        private bool searchHiddenText = true;
        private bool allowSearchInSelection = true;
        private SearchType type = SearchType.None;

        public FindReplaceOptions()
        {
        }

        /// <summary>
        /// Raised once for each setter call that actually changes a value; assigning the same value
        /// raises nothing.
        /// </summary>
        public event EventHandler Changed;

        private void OnChanged()
        {
            // The null check avoids a NullReferenceException when no handler is attached; every
            // raise passes a new empty EventArgs.
            if (Changed != null)
                Changed(this, new EventArgs());
        }

        public string FindText
        {
            get { return findText; }
            set
            {
                // String == compares contents, so assigning an equal but separate string instance
                // does not raise Changed.
                if (findText == value)
                    return;
                findText = value;
                OnChanged();
            }
        }

        public string ReplaceText
        {
            get { return replaceText; }
            set
            {
                if (replaceText == value)
                    return;
                replaceText = value;
                OnChanged();
            }
        }

        public bool MatchCase
        {
            get { return matchCase; }
            set
            {
                if (matchCase == value)
                    return;
                matchCase = value;
                OnChanged();
            }
        }

        public bool MatchWholeWord
        {
            get { return matchWholeWord; }
            set
            {
                if (matchWholeWord == value)
                    return;
                matchWholeWord = value;
                OnChanged();
            }
        }

        public bool SearchHiddenText
        {
            get { return searchHiddenText; }
            set
            {
                if (searchHiddenText == value)
                    return;
                searchHiddenText = value;
                OnChanged();
            }
        }

        public bool AllowSearchInSelection
        {
            get { return allowSearchInSelection; }
            set
            {
                if (allowSearchInSelection == value)
                    return;
                allowSearchInSelection = value;
                OnChanged();
            }
        }

        public bool SearchInSelection
        {
            get { return searchInSelection; }
            set
            {
                if (searchInSelection == value)
                    return;
                searchInSelection = value;
                OnChanged();
            }
        }

        public bool SearchUp
        {
            get { return searchUp; }
            set
            {
                if (searchUp == value)
                    return;
                searchUp = value;
                OnChanged();
            }
        }

        public SearchType Type
        {
            get { return type; }
            set
            {
                if (type == value)
                    return;
                type = value;
                OnChanged();
            }
        }

        /// <summary>
        /// With FindText "foo", ReplaceText "bar" and MatchCase set, the result is Find all "foo"
        /// and replace with "bar", Match case, Include hidden text; the last part is there because
        /// hidden-text search is on by default.
        /// </summary>
        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            // A null FindText is formatted as empty, which gives Find all "".
            b.AppendFormat("Find all \"{0}\"", findText);
            // The replace clause appears only for a non-empty ReplaceText.
            if (!string.IsNullOrEmpty(replaceText))
                b.AppendFormat(" and replace with \"{0}\"", replaceText);

            if (matchCase)
                b.Append(", Match case");
            if (matchWholeWord)
                b.Append(", Match whole word");
            if (searchHiddenText)
                b.Append(", Include hidden text");

            // SearchUp, SearchInSelection and AllowSearchInSelection never appear in the summary.
            if (type == SearchType.RegularExpression)
                b.Append(", Use regular expressions");

            if (type == SearchType.Wildcard)
                b.Append(", Use wildcard search");

            return b.ToString();
        }
    }
}
