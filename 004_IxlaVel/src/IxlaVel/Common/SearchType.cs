/*
 * Pattern kind for searches; None is -1, set apart from the kinds numbered from zero.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public enum SearchType
	{
		None = -1,
		RegularExpression = 0,
		Wildcard = 1
	}
}
