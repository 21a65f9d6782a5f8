/*
 * Turns touches on an AdapterViewFlipper into carousel navigation. A press records its x position.
 * On release, a horizontal move of more than 50 pixels flips to the previous or next page and
 * fires OnChange, while a shorter move counts as a tap and fires OnSelect with the index of the
 * displayed child. Slide animations are set before each flip so the page moves the way the finger
 * did. As a layout change listener, the class also fires OnChange after each layout of the
 * carousel. ConfigAnimation runs after Carousel has been set.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace ValreZo.Generic
{
    public class CustomCarouselTouchListener : Java.Lang.Object,
        View.IOnTouchListener,
        View.IOnLayoutChangeListener
    {
        public Action<int> OnSelect;
        public Action<int> OnChange;
        public AdapterViewFlipper Carousel;
        /// <summary>
        /// X coordinate of the last Down event, compared with the x of the following Up.
        /// </summary>
        float oldTouchValue;

        public void ConfigAnimation()
        {
            if (Carousel != null)
            {
                SetLeftAnimation();
                Carousel.AddOnLayoutChangeListener(this);
            }
        }

        /// <summary>
        /// Animation resources are loaded with the current view held by AppShell, which is cast to
        /// a Context.
        /// </summary>
        Context GetContext()
        {
            return (Context)Jalnerio.aNative.Core.UserInterface.GuiServices.AppShell.Current.GetCurrrentView();
        }

        /// <summary>
        /// Returning true for Down claims the gesture so that the matching Up is delivered here;
        /// every other action returns false. Example: Down at x=300 and Up at x=200 give a distance
        /// of 100, which is over 50, and because the finger moved left the next page is shown.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    oldTouchValue = e.GetX();
                    return true;

                case MotionEventActions.Up:
                    float newX = e.GetX();

                    if (Math.Abs(newX - oldTouchValue) > 50)
                    {
                        if (oldTouchValue < newX)
                        {
                            Previous();
                        }
                        if (oldTouchValue > newX)
                        {
                            Next();
                        }

                        if (OnChange != null)
                        {
                            OnChange(Carousel.DisplayedChild);
                        }
                    }
                    else
                    {
                        // A tap first resets the default animation pair, then reports the
                        // displayed page.
                        SetLeftAnimation();

                        if (OnSelect != null)
                        {
                            OnSelect(Carousel.DisplayedChild);
                        }
                    }
                    return true;
            }
            return false;
        }

        public void Next()
        {
            SetLeftAnimation();
            Carousel.ShowNext();
        }

        /// <summary>
        /// The right-hand pair is used for this backward flip only; the default left-hand pair is
        /// set again afterwards for later flips.
        /// </summary>
        public void Previous()
        {
            SetRightAnimation();
            Carousel.ShowPrevious();
            SetLeftAnimation();
        }

        void SetRightAnimation()
        {
            Carousel.SetOutAnimation(GetContext(), Resource.Animation.slide_out_left);
            Carousel.SetInAnimation(GetContext(), Resource.Animation.slide_in_right);
        }

        void SetLeftAnimation()
        {
            Carousel.SetOutAnimation(GetContext(), Resource.Animation.slide_out_right);
            Carousel.SetInAnimation(GetContext(), Resource.Animation.slide_in_left);
        }

        /// <summary>
        /// Any layout change of the carousel reports its displayed child through OnChange,
        /// whichever bounds changed.
        /// </summary>
        public void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
        {
            if (OnChange != null)
            {
                OnChange(Carousel.DisplayedChild);
            }
        }
    }
}
