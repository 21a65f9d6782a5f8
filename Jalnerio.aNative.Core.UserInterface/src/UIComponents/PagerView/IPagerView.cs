/*
 * Contracts between Pager and its platform parts. The pager view shows pages by physical index and
 * is configured with the pager, and the container receives the logical index of each page being
 * reloaded.
 */
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView
{
    public interface IPagerView
    {
        void Configure(Pager pager, IView superView);
        
        void SetCurrentPage(int position, bool animation = true);

        int GetCurrentPage();

        void SetAnimationTransition(bool animate = true);
    }

    public interface IPagerViewContainer
    {
        /// <summary>
        /// when scroll to page at specific position
        /// </summary>
        /// <param name="position"></param>
        void WillReloadPage(int position);

        Pager GetPager();


    }
}
