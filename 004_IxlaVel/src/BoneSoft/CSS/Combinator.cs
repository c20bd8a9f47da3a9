/*
 * Names the relation joining two selectors: child-of, immediately preceded, or preceded.
 */
namespace BoneSoft.CSS
{
	public enum Combinator
	{
		ChildOf,
		PrecededImmediatelyBy,
		PrecededBy
	}
}
