/*
 * How progress is shown: by description, continuously, or as a percentage.
 */
namespace IxlaVel.Common
{
	public enum ProgressMode
	{
		Description,
		Continous,
		Percent
	}
}
