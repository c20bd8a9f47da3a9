/*
 * Kinds of name change: rename, save, save as, or not specified.
 */
#pragma warning disable


namespace IxlaVel.Common
{
	public enum NameChangeType
	{
		Rename,
		Save,
		SaveAs,
		NotSpecified
	}
}
