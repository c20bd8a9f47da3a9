/*
 * Whether a text location is given as numbers or as text.
 */
namespace IxlaVel.Common
{
	public enum TextLocationFormat
	{
		Numeric,
		Text
	}
}
