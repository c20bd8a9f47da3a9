/*
 * Internal three-value scale; default numbering gives Low 0, Medium 1 and High 2.
 */
namespace IxlaVel.OptionStates
{
	internal enum LevelOption
	{
		Low,
		Medium,
		High
	}
}
