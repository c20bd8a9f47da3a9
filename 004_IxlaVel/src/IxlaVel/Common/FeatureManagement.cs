/*
 * Provides static access to feature checks: CanUseFeature, ProductEdition and GetEditionName
 * forward to the IFeatureManagement in FeatureManager. The static constructor fills FeatureManager
 * with a private default, and callers may replace it. That default allows every feature, ignores
 * showMsg, and returns one fixed edition name whatever tokens are passed. FeatureAceessPolicy is
 * an immutable pair of a feature name and whether it may be used, and the default returns one with
 * CanUse true for any feature.
 */
using System.Collections.Generic;
namespace IxlaVel.Common
{
	public class FeatureAceessPolicy
	{
		private readonly string feature;
		private readonly bool allowed;
		public FeatureAceessPolicy(string feature, bool allowed)
		{
			this.feature = feature;
			this.allowed = allowed;
		}
		public string Feature
		{
			get
			{
				return this.feature;
			}
		}
		public bool CanUse
		{
			get
			{
				return this.allowed;
			}
		}
	}
	public class FeatureManagement : IFeatureManagement
	{
		private static IFeatureManagement featureManager;
		public static IFeatureManagement FeatureManager
		{
			get
			{
				return FeatureManagement.featureManager;
			}
			set
			{
				FeatureManagement.featureManager = value;
			}
		}
		public static bool CanUseFeature(string feature, bool showMsg = false)
		{
			return FeatureManagement.featureManager.CanUseFeature(feature, showMsg);
		}
		public static string ProductEdition
		{
			get
			{
				return FeatureManagement.featureManager.ProductEdition;
			}
		}
		private FeatureManagement()
		{
		}
		public static string GetEditionName(IEnumerable<string> tokens)
		{
			return FeatureManagement.featureManager.GetEditionName(tokens);
		}
		FeatureAceessPolicy IFeatureManagement.GetFeatureAccessPolicy(string feature)
		{
			return new FeatureAceessPolicy(feature, true);
		}
		bool IFeatureManagement.CanUseFeature(string feature, bool showMsg)
		{
			return true;
		}
		string IFeatureManagement.ProductEdition
		{
			get
			{
				return "Sample Product";
			}
		}
		string IFeatureManagement.GetEditionName(IEnumerable<string> tokens)
		{
			return "Sample Product";
		}
		static FeatureManagement()
		{
			FeatureManagement.featureManager = new FeatureManagement();
		}
	}
}
