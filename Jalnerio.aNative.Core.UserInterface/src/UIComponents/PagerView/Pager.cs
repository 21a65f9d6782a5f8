/*
 * Keeps an ordered list of pages for a platform pager view. It translates between physical
 * indexes, used by the pager view and the stored list, and logical ones, used by callers, the
 * container and the indicator. For right-to-left the list is reversed on assignment, so logical i
 * is physical Count - 1 - i. Selecting a page calls WillExit on the previous view and WillEnter on
 * the new one. It then informs the container and indicator, binds the view through its gui
 * service, and can refresh the view after a delay.
 */
using System;
using System.Collections.Generic;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView
{
    [Preserve(AllMembers = true)]
    public class Pager
    {
        /// <summary>
        /// Physical index of the page last handled by ReloadPageWithContent, or NotOnScope before
        /// the first one; it decides whether WillExit and WillEnter fire.
        /// </summary>
        private int lastPosition;

        public IPagerView PagerView;
        
        private IPagerViewContainer Container;
        
        private PageIndicator.PageIndicator pageIndicator;

        public PageIndicator.PageIndicator PageIndicator
        {
            get
            {
                return this.pageIndicator;
            }
            set
            {
                this.pageIndicator = value;
                // The count is pushed only once both the indicator and the pages exist, so
                // whichever of the two is assigned second triggers it.
                if (this.PageIndicator!=null && this.Pages != null)
                {
                    this.PageIndicator.SetNumberOfPages(this.Pages.Count);
                }
            }
        }

        private List<Page> pages;

        public List<Page> Pages
        {
            get
            {
                return this.pages;
            }
            set
            {
                this.pages = value;
                // Reverse works in place, so the caller's list is reordered too. For example,
                // pages A, B, C become C, B, A, and logical 0 (A) is then physical 2.
                if (value != null && RTLDirection)
                {
                    this.pages.Reverse();
                }
                if (this.PageIndicator!=null && this.Pages != null)
                {
                    this.PageIndicator.SetNumberOfPages(this.Pages.Count);
                }
            }
        }
        public bool RTLDirection = true;
        public bool RefreshPageOnEnter = true;

        private int NotOnScope = -1;

        public Pager(IPagerViewContainer container)
        {
            // The Pages setter reads this flag, so changing it after Pages is assigned does not
            // reorder the list.
            this.RTLDirection = AppShell.RTLDirection;
            RefreshPageOnEnter = true;
            Container = container;
            lastPosition = NotOnScope;
        }

        public void SetPagerView(IView superView, IPagerView pagerView)
        {
            this.PagerView = pagerView;
            this.PagerView.Configure(this, superView);
        }

        /// <summary>
        /// Pages Scrolled
        /// </summary>
        /// <param name="position"></param>
        public void ScrollToPage(int position)
        {

        }

        /// <summary>
        /// when scroll to page at specific position
        /// </summary>
        /// <param name="position"></param>
        public void PageSelected(int position)
        {
            ReloadPageWithContent(position);
        }

        public int GetCurrentPage()
        {
            int position = PagerView.GetCurrentPage();
            if (RTLDirection)
            {
                // For example, with 4 pages, physical 0 on the pager view gives logical 3.
                position = Pages.Count - 1 - position;
            }
            return position;
        }

        public void SetCurrentPage(string pageKey, bool animation = true)
        {
            // Here i is a physical index, as is the pager view's current page. The loop does not
            // stop at a match, so every page with this key is acted on.
            for (int i = 0; i < pages.Count; i++)
            {
                if (pages[i].Key.Equals(pageKey))
                {
                    // Choosing the page already shown does not move the pager view, so the reload
                    // is run directly.
                    if (i == PagerView.GetCurrentPage())
                    {
                        ReloadPageWithContent(i);
                    }
                    else
                    {
                        PagerView.SetCurrentPage(i, animation);
                    }
                }
            }
        }

        public void SetCurrentPage(int position, bool animation = true)
        {
            // Converts logical to physical: with 4 pages, logical 1 becomes physical 2, which is
            // then compared with the pager view's own index.
            if (RTLDirection)
            {
                position = Pages.Count - 1 - position;
            }

            if (position == PagerView.GetCurrentPage())
            {
                ReloadPageWithContent(position);
            }
            else
            {
                PagerView.SetCurrentPage(position, animation);
            }
        }

        /// <summary>
        /// Takes a physical index. logicalPosition is the logical index sent to the container and the
        /// indicator. Being async void, callers cannot await it.
        /// </summary>
        public async void ReloadPageWithContent(int position) // position not contains RTL => like click, xml, ...
        {
            int logicalPosition = position;
            if (RTLDirection)
            {
                logicalPosition = Pages.Count - 1 - logicalPosition;
            }

            //inform lase content the it will exit
            ServiceProvider.GetService<Jalnerio.aNative.Core.Logger.ILog>().LogInfo("try to send event  =>  will exit page: " + this.lastPosition);
            
            // WillExit fires only after a first selection has happened and when the page actually
            // changes. Choosing the same page again sends neither WillExit nor WillEnter.
            if (lastPosition != NotOnScope && 
                lastPosition != position &&
                pages[lastPosition] != null && 
                pages[lastPosition].View != null)
            {
                pages[lastPosition].View.WillExit();
                
                ServiceProvider.GetService<Jalnerio.aNative.Core.Logger.ILog>().LogInfo("send event  =>  will exit page: " + this.lastPosition);
            }

            //inform next content that it will enter
            ServiceProvider.GetService<Jalnerio.aNative.Core.Logger.ILog>().LogInfo("try to send event  =>  will enter page: " + position);
            
            if (lastPosition != position &&
                pages[position] != null && 
                pages[position].View != null)
            {
                pages[position].View.WillEnter();
                ServiceProvider.GetService<Jalnerio.aNative.Core.Logger.ILog>().LogInfo("send event  =>  will enter page: " + position);
            }

            this.lastPosition = position;
            //Inform to reload content
            Container.WillReloadPage(logicalPosition);

            // The indicator receives the logical index and then applies its own right-to-left
            // mirroring, based on its own page count.
            if (this.PageIndicator != null)
            {
                this.PageIndicator.SetCurrentPage(logicalPosition);
            }

            // The 500 ms wait comes before Refresh, and Refresh is skipped when Navigate returns
            // null.
            IView view = Navigate(position);
            if (RefreshPageOnEnter)
            {
                await System.Threading.Tasks.Task.Delay(500);
                view?.Refresh();
            }
        }

        /// <summary>
        /// The first page whose view type is type, or null.
        /// </summary>
        public Page GetPage(Type type)
        {
            return Pages.Find(page => page.Type == type);
        }

        /// <summary>
        /// Uses the page's stored view, or else a new instance of its Type. The gui service then
        /// prepares and sets the view model. A view created here is not stored on the page, so each
        /// call creates a new one. Any exception, such as a bad position or a page with no gui
        /// service, gives null.
        /// </summary>
        public IView Navigate(int position)
        {
            try
            {
                var page = Pages[position];
                IView View = page.View;
                if (View == null)
                    View = (IView)Activator.CreateInstance(page.Type);

                page.BaseGuiService.Navigate(View);
                return View;
            }
            catch
            {
            }
            return null;
        }
    }
}
