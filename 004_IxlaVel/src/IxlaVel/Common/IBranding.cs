/*
 * Reports a brand string and whether branding applies, and builds the product name.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public interface IBranding
	{
		string Brand { get; }
		bool RequiresBranding { get; }
		bool IsBrand(string comment);
		string GetProductName(bool includeVersion);
	}
}
