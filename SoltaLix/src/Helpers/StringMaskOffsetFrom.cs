/*
 * Whether a string mask offset is counted from the start or the end.
 */
namespace SoltaLix.Helpers
{
	public enum StringMaskOffsetFrom
	{
		Start,
		End
	}
}
