using System;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews
{
    /// <summary>
    /// An activity under a navigation bar: a title and subtitle, a start button (back by default) and an end button.
    /// The bar's views come from the subclass's Configure, which OnCreate calls.
    /// </summary>
    public class BaseMainNavigationActivity : BaseActivity
    {
        /// <summary>
        /// Start button images that SetStartBarButton takes besides drawable ids.
        /// </summary>
        public const int BACK_IMAGE = 0;
        public const int WITHOUT_IMAGE = -1;

        public enum StartBarButtonType
        {
            BACK_IMAGE,
            WITHOUT_IMAGE
        }

        protected ImageButton StartBarButton;
        protected ImageButton EndBarButton;

        /// <summary>
        /// What a tap on the start button does; Back until SetStartBarButton names another action.
        /// </summary>
        protected Action StartBarButtonAction;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            StartBarButtonAction = () => Back();

            Configure();
        }

        /// <summary>
        /// Builds the navigation bar and sets StartBarButton and EndBarButton.
        /// </summary>
        protected virtual void Configure()
        {
        }

        protected virtual void SetNavigationBarTitle(string title, bool showSubTitle = true)
        {
        }

        protected virtual void SetNavigationBarSubTitle(string subTitle)
        {
        }

        /// <summary>
        /// image is BACK_IMAGE, WITHOUT_IMAGE or a drawable id; a null action keeps the one set before.
        /// </summary>
        protected virtual void SetStartBarButton(int image = 0, Action action = null)
        {
            if (!StartBarButton.HasOnClickListeners)
                StartBarButton.Click += StartButtonOnClick;

            if (image == WITHOUT_IMAGE)
                StartBarButton.SetImageDrawable(null);
            else if (image != BACK_IMAGE)
                StartBarButton.SetImageResource(image);

            if (action != null)
                StartBarButtonAction = action;
        }

        protected void SetStartBarButton(StartBarButtonType image, Action action = null)
        {
            SetStartBarButton(image == StartBarButtonType.WITHOUT_IMAGE ? WITHOUT_IMAGE : BACK_IMAGE, action);
        }

        public virtual void SetEndBarButton(bool show = true)
        {
            EndBarButton.Visibility = show ? ViewStates.Visible : ViewStates.Invisible;
        }

        protected void StartButtonOnClick(object sender, EventArgs eventArgs)
        {
            StartBarButtonAction?.Invoke();
        }

        /// <summary>
        /// An action that does nothing, for buttons that must not act.
        /// </summary>
        protected void DO_NOTHING()
        {
        }
    }
}
