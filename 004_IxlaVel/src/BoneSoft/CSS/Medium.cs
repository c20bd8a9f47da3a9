/*
 * Media types, named in lowercase so each member's name reads as its CSS keyword.
 */
namespace BoneSoft.CSS
{
	public enum Medium
	{
		all,
		aural,
		braille,
		embossed,
		handheld,
		print,
		projection,
		screen,
		tty,
		tv
	}
}
