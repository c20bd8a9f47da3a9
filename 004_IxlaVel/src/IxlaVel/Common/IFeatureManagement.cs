/*
 * Answers per-feature questions: the access policy for a feature, whether it may be used,
 * optionally showing a message, the product edition, and an edition name built from tokens.
 */
using System.Collections.Generic;

#pragma warning disable


namespace IxlaVel.Common
{
	public interface IFeatureManagement
	{
		FeatureAceessPolicy GetFeatureAccessPolicy(string feature);
		bool CanUseFeature(string feature, bool showMsg = false);
		string ProductEdition { get; }

		string GetEditionName(IEnumerable<string> tokens);
	}
}
