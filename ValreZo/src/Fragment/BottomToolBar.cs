/*
 * Bottom tab bar view with message, clubs and wallet tabs. It inflates its own layout, labels the
 * tabs from view model titles, and routes tab taps to a page of the main activity's pager.
 * Construction runs init, which also stores the instance in the static CurrentToolbar. Hosts call
 * EnableClick to wire the taps and SetTypeLine to mark the tab of the current screen.
 * SetNewMessagesIndicator swaps the message icon and sends the unread count to the launcher badge,
 * and NavigateToMain returns to the main activity first if another screen is showing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels;

namespace ValreZo.Fragment
{
    public class BottomToolBar : RelativeLayout
    {
        private RelativeLayout messageRelative, walletRelative, clubsRelative;
        private FrameLayout messageFrame, walletFrame, clubsFrame;
        private TextView messageText, clubsText, walletText;
        private ImageView message;
        /// <summary>
        /// Set by NavigateToMain to the pager page that was showing just before it switches pages.
        /// </summary>
        private Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView.Page currentPage;
        private ClassType currentType;

        public BottomToolBar(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            init();
        }
        /// <summary>
        /// Assigned in init to the most recently constructed bar, so a later bar replaces an
        /// earlier one here.
        /// </summary>
        public static BottomToolBar CurrentToolbar = null;
        private void init()
        {
            CurrentToolbar = this;
            // Inflates the layout into this view itself, so the FindViewById lookups below search
            // these children and must come after this call.
            Inflate(Context, Resource.Layout.BottomToolBar, this);

            messageRelative = FindViewById<RelativeLayout>(Resource.Id.MessageRelative);
            clubsRelative = FindViewById<RelativeLayout>(Resource.Id.ClubsRelative);
            walletRelative = FindViewById<RelativeLayout>(Resource.Id.WalletRelative);

            messageText = FindViewById<TextView>(Resource.Id.MessageTxtBtn);
            clubsText = FindViewById<TextView>(Resource.Id.ClubsTxtBtn);
            walletText = FindViewById<TextView>(Resource.Id.WalletTxtBtn);
            messageText.Text = MainViewModel.MessagesTitle.DisplayValue;
            clubsText.Text = MainViewModel.ClubsTitle.DisplayValue;
            walletText.Text = MainViewModel.WalletTitle.DisplayValue;

            messageFrame = FindViewById<FrameLayout>(Resource.Id.BottomMessageButtonFrame);
            clubsFrame = FindViewById<FrameLayout>(Resource.Id.BottomClubsButtonFrame);
            walletFrame = FindViewById<FrameLayout>(Resource.Id.BottomWalletButtonFrame);

            message = FindViewById<ImageView>(Resource.Id.MessageImgBtn);
        }

        private void ViewTreeObserverOnGlobalLayout(object sender, EventArgs eventArgs)
        {
            SetNewMessagesIndicator();
        }

        public void SetNewMessagesIndicator()
        {
            SafeExecute.Action(() =>
            {
                // Any positive unread count selects the active message drawable, and zero or less
                // selects the plain one; the same count becomes the badge number.
                if (AppCache.NewMessagesCount > 0)
                    message.SetImageResource(Resource.Drawable.tabbar_massage_active);
                else
                    message.SetImageResource(Resource.Drawable.tabbar_massage);
                SetApplicationBadgeNumber(AppCache.NewMessagesCount);
            });
        }

        /// <summary>
        /// Sets the app icon badge number.
        /// </summary>
        /// <param name="number">Number.</param>
        /// <param name="context">Context.</param>
        public static void SetApplicationBadgeNumber(int number, Context context = null)
        {
            SafeExecute.Action(() =>
            {
                string launcherClassName = null;
                // Without a context, the view currently shown by AppShell is cast to Context, so
                // that view must be an Android context at this moment.
                if (context == null)
                    context = (Context)AppShell.Current.GetCurrrentView();
                PackageManager manager = context.PackageManager;
                Intent launchIntent = new Intent(Intent.ActionMain);
                launchIntent.AddCategory(Intent.CategoryLauncher);
                // Scans the launcher activities of installed packages and keeps the name of the
                // one in this package; if several match, the last one listed wins.
                foreach (ResolveInfo info in manager.QueryIntentActivities(launchIntent, PackageInfoFlags.Activities))
                {
                    if (info.ActivityInfo.ApplicationInfo.PackageName.Equals(context.PackageName))
                    {
                        launcherClassName = info.ActivityInfo.Name;
                    }
                }
                // If no launcher activity was found for this package, no broadcast is sent.
                if (launcherClassName != null)
                {
                    // The broadcast carries the count together with the package and launcher class
                    // names, which a receiving launcher needs to find the icon.
                    Intent badgeIntent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
                    badgeIntent.PutExtra("badge_count", number);
                    badgeIntent.PutExtra("badge_count_package_name", context.PackageName);
                    badgeIntent.PutExtra("badge_count_class_name", launcherClassName);
                    //If the package name and launcher class name are wrong, no app icon badge will be displayed.
                    context.SendBroadcast(badgeIntent);
                }
            });
        }

        public void EnableClick()
        {
            // Message and wallet taps go through AppCache.IfLogin before navigating, while clubs
            // navigates without that check. Each call attaches new handlers.
            messageRelative.Click += (e, i) =>
            {
                AppCache.IfLogin(() =>
                {
                    NavigateToMain("Messages");
                }, true);
            };
            clubsRelative.Click += (e, i) =>
            {
                NavigateToMain("Clubs");
            };
            walletRelative.Click += (e, i) =>
            {
                AppCache.IfLogin(() =>
                {
                    NavigateToMain("WalletGiftCardsText");
                }, true);
            };
        }

        public void SetTypeLine(ClassType classType)
        {
            SafeExecute.Action(() =>
            {
                currentType = classType;
                // Shows the frame under the tab that matches the screen and makes that tab
                // unclickable so it does not navigate to itself. All three wallet types map to the
                // wallet tab, and the other tabs are left as they were.
                if (classType == ClassType.Message)
                {
                    messageFrame.Visibility = ViewStates.Visible;
                    messageRelative.Clickable = false;
                }
                if (classType == ClassType.Clubs)
                {
                    clubsFrame.Visibility = ViewStates.Visible;
                    clubsRelative.Clickable = false;
                }
                if (classType == ClassType.WalletGiftCards || classType == ClassType.WalletSalesCoupon || classType == ClassType.WalletClubPoints)
                {
                    walletFrame.Visibility = ViewStates.Visible;
                    walletRelative.Clickable = false;
                }
            });
        }
        public async void NavigateToMain(string pageKey)
        {
            await SafeExecute.Execute(async () =>
            {
                // If the current view is not MainActivity, it goes back to the "MainMenu" view and
                // waits, with a limit of 10000, until MainActivity is current before touching its
                // pager.
                if (!AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)))
                {
                    AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", true);
                    await AppShell.WaitUntil(() => AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)), 10000);
                }
                // The current view is expected to be MainActivity here, and the whole block runs
                // inside SafeExecute.Execute.
                var activity = (MainActivity)AppShell.Current.GetCurrrentView();
                currentPage = activity.Pager.Pages[activity.Pager.PagerView.GetCurrentPage()];
                activity.Pager.SetCurrentPage(pageKey, false);
            });
        }
    }
}
