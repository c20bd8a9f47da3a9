/*
 * Kinds of at-rule directive, with Other for any kind not listed.
 */
namespace BoneSoft.CSS
{
	public enum DirectiveType
	{
		Media,
		Import,
		Charset,
		Page,
		FontFace,
		Namespace,
		Other
	}
}
