/*
 * Platform contract for a slide-out panel; SlideView calls Configure with itself and the layout
 * direction whenever a non-null slider is set.
 */
namespace Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView
{
    public interface ISlideView
    {
        void Configure(SlideView slideView, bool rtlDirection = true);

        /// <summary>
        /// Open
        /// </summary>
        void Open();

        /// <summary>
        /// Close
        /// </summary>
        void Close();

        bool IsOpen();

        object GetSubView();

        void SetSubView(object subView);
    }
}
