/*
 * Pairs a slide-out panel with the list menu inside it; AppShell.CreateSlideMenu builds both
 * parts.
 */
using Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.Menus
{
    public class SlideMenu
    {
        public SlideView.SlideView SlideView;
        public ListMenu ListMenu;

        public SlideMenu(SlideView.SlideView slideView, ListMenu listMenu)
        {
            this.SlideView = slideView;
            this.ListMenu = listMenu;
        }
    }
}
