/*
 * Lets a list type build its own merged result when DuplicatorHelper merges lists.
 */
using System.Collections;

namespace ObjectManipulation
{
	public interface IMergeable
	{
		IList MergeLists(IList firstList, IList secondList);
	}
}
