/*
 * Wraps a platform slide-out panel. It forwards open, close and state queries to the slider, and
 * relays the slider's opened and closed callbacks to an optional container. The right-to-left flag
 * is copied from AppShell at construction and handed to the slider when the slider is configured.
 */
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView
{
    public class SlideView
    {
        public ISlideView Slider;
        public ISlideViewContainer SlideViewContainer;

        public bool RTLDirection = true;

        public SlideView(ISlideView slider, object subView = null)
        {
            this.RTLDirection = AppShell.RTLDirection;
            // The slider is configured before any sub view is set on it.
            SetSlider(slider);
            if (subView != null)
            {
                this.Slider.SetSubView(subView);
            }
        }

        public void SetSlider(ISlideView slider)
        {
            this.Slider = slider;
            if (this.Slider != null)
            {
                this.Slider.Configure(this, RTLDirection);
            }
        }

        public void Open()
        {
            Slider.Open();
        }

        public void Close()
        {
            Slider.Close();
        }

        public bool IsOpen()
        {
            return Slider.IsOpen();
        }

        /// <summary>
        /// Does nothing until SlideViewContainer is assigned, so earlier open and close events
        /// reach no one.
        /// </summary>
        public void OnOpened()
        {
            if (SlideViewContainer != null)
            {
                this.SlideViewContainer.SlideView_OnOpened();
            }
        }

        public void OnClosed()
        {
            if (SlideViewContainer != null)
            {
                this.SlideViewContainer.SlideView_OnClosed();
            }
        }
    }
}
