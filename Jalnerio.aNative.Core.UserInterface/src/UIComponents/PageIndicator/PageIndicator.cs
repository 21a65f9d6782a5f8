/*
 * Wraps a platform page indicator and mirrors page positions for right-to-left layouts, so callers
 * work with logical positions and the indicator gets physical ones. The direction is copied from
 * AppShell at construction, and SetIndicator configures each non-null indicator as it is assigned.
 */
namespace Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator
{
    public class PageIndicator
    {
        public IPageIndicator Indicator;

        public bool RTLDirection = true;

        public PageIndicator(IPageIndicator indicator)
        {
            this.RTLDirection = GuiServices.AppShell.RTLDirection;
            SetIndicator(indicator);
        }

        public void SetIndicator(IPageIndicator indicator)
        {
            this.Indicator = indicator;
            if (this.Indicator != null)
            {
                this.Indicator.Configure();
            }
        }

        public void SetNumberOfPages(int pages)
        {
            Indicator.SetNumberOfPages(pages);
        }

        public void SetCurrentPage(int position)
        {
            if (RTLDirection)
            {
                // With 5 pages, logical position 0 becomes 5 - 1 - 0 = 4. The count comes from the
                // indicator, so SetNumberOfPages has to run before this.
                position = Indicator.GetNumberOfPages() - 1 - position;
            }
            Indicator.SetCurrentPage(position);
        }

        public int GetCurrentPage()
        {
            int position = Indicator.GetCurrentPage();
            if (RTLDirection)
            {
                // Applies the same mirroring in reverse, so this returns the position
                // SetCurrentPage was given.
                position = Indicator.GetNumberOfPages() - 1 - position;
            }
            return position;
        }


    }
}
