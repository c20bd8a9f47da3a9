/*
 * Holds the settings for one find or replace run: the find and replace texts, case and whole-word
 * matching, hidden-text and selection options, search direction and pattern kind.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public interface IFindReplaceOptions
	{
		string FindText { get; set; }

		string ReplaceText { get; set; }

		bool MatchCase { get; set; }

		bool MatchWholeWord { get; set; }

		bool SearchHiddenText { get; set; }

		bool AllowSearchInSelection { get; set; }

		bool SearchInSelection { get; set; }

		bool SearchUp { get; set; }

		SearchType Type { get; set; }
	}
}
