/*
 * Measurement units a numeric value can carry, with None for a value without a unit.
 */
namespace BoneSoft.CSS
{
	public enum Unit
	{
		None,
		Percent,
		EM,
		EX,
		PX,
		GD,
		REM,
		VW,
		VH,
		VM,
		CH,
		MM,
		CM,
		IN,
		PT,
		PC,
		DEG,
		GRAD,
		RAD,
		TURN,
		MS,
		S,
		Hz,
		kHz
	}
}
