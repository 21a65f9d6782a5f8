namespace Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator
{
    /// <summary>
    /// The platform indicator works only in physical positions.
    /// </summary>
    public interface IPageIndicator
    {
        void SetNumberOfPages(int pages);

        int GetNumberOfPages();

        void SetCurrentPage(int position);

        int GetCurrentPage();

        void SetIndicatorImage(object image);

        void SetSelectedIndicatorImage(object image);

        void SetIndicatorColor(object color);

        void SetSelectedIndicatorColor(object color);

        /// <summary>
        /// When configure called, all configuration data already loaded and ready to use
        /// </summary>
        void Configure();
    }
}
