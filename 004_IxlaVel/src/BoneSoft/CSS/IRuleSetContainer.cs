/*
 * Lets any node that holds rule sets expose them as one settable list.
 */
using System.Collections.Generic;

#pragma warning disable


namespace BoneSoft.CSS
{
	public interface IRuleSetContainer
	{
		List<RuleSet> RuleSets { get; set; }
	}
}
