/*
 * Four application modes with explicit integer values, zero through three.
 */
namespace BrideRia.Common.Globals.ApplicationMode
{
	public enum ApplicationModeEnum
	{
		Dev = 0,
		QA = 1,
		Present = 2,
		Production = 3
	}
}
