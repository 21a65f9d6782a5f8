/*
 * How a string mask is composited: as given (None) or reversed.
 */
namespace SoltaLix.Helpers
{
	public enum StringMaskCompositing
	{
		None,
		Reverse
	}
}
