/*
 * Receives SlideView's opened and closed notifications once assigned as its container.
 */
namespace Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView
{
    public interface ISlideViewContainer
    {
        void SlideView_OnOpened();

        void SlideView_OnClosed();
    }
}
