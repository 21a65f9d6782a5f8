using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews
{
    /// <summary>
    /// Base of the app's activities and the view (IView) that GuiServices navigate from and back to. It keeps the
    /// shown activity in CurrentActivity and the live ones in a stack that Back and BackToView walk.
    /// </summary>
    public class BaseActivity : AppCompatActivity, IView
    {
        /// <summary>
        /// The activity on screen: set when an activity is created and whenever one resumes.
        /// </summary>
        public static BaseActivity CurrentActivity;

        /// <summary>
        /// True while the app has a live activity.
        /// </summary>
        public static bool IsLiveApplication;

        /// <summary>
        /// Each is called with every permission result: the permission names as keys, true when granted.
        /// </summary>
        public static List<Action<Bundle>> OnPermitionResultActions = new List<Action<Bundle>>();

        /// <summary>
        /// The live activities, the newest last.
        /// </summary>
        static readonly List<BaseActivity> Activities = new List<BaseActivity>();

        Action BackAction;

        /// <summary>
        /// While false the back key does nothing; the screen's own buttons still leave it.
        /// </summary>
        public bool EnableBack = true;

        public bool RTLDirection
        {
            get { return AppShell.RTLDirection; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CurrentActivity = this;
            IsLiveApplication = true;
            Activities.Add(this);

            OnCreateAnimation();
        }

        protected override void OnResume()
        {
            base.OnResume();

            CurrentActivity = this;
        }

        protected override void OnDestroy()
        {
            Activities.Remove(this);
            IsLiveApplication = Activities.Count > 0;

            base.OnDestroy();
        }

        /// <summary>
        /// The enter transition; called from OnCreate.
        /// </summary>
        protected virtual void OnCreateAnimation()
        {
        }

        /// <summary>
        /// The leave transition; called after Back and BackToView.
        /// </summary>
        protected virtual void BackAnimation()
        {
        }

        /// <summary>
        /// Replaces what the back key does (Back, by default).
        /// </summary>
        public void SetBackAction(Action backAction)
        {
            BackAction = backAction;
        }

        public override void OnBackPressed()
        {
            if (!EnableBack)
            {
                return;
            }

            if (BackAction != null)
            {
                BackAction();
            }
            else
            {
                Back();
            }
        }

        /// <summary>
        /// Hands the results to OnPermitionResultActions.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            var permitions = new Bundle();
            for (int i = 0; i < permissions.Length; i++)
            {
                permitions.PutBoolean(permissions[i], grantResults[i] == Permission.Granted);
            }

            foreach (var action in OnPermitionResultActions.ToArray())
            {
                action(permitions);
            }
        }

        /// <summary>
        /// Closes the app (AppShell.Close goes back to the view CloseApp, which no activity is).
        /// </summary>
        protected void CloseApp()
        {
            AppShell.Close();
        }

        #region IView
        public virtual void SetViewModel(BaseViewModel viewModel)
        {
        }

        /// <summary>
        /// An activity is shown once it is started.
        /// </summary>
        public virtual void Show(bool animation = true)
        {
        }

        public virtual void Refresh()
        {
        }

        public virtual void WillExit()
        {
        }

        public virtual void WillEnter()
        {
        }

        public virtual void OnStartOutgoingNavigation()
        {
        }

        public virtual void OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum result)
        {
        }

        public virtual bool DisplayRightBarButton()
        {
            return true;
        }

        public virtual bool DisplayEndBarButton()
        {
            return true;
        }

        /// <summary>
        /// Finishes this activity, so the one beneath it shows.
        /// </summary>
        public virtual void Back(bool animated = true)
        {
            Finish();

            if (animated)
            {
                BackAnimation();
            }
        }

        /// <summary>
        /// Finishes the activities above the newest one whose type is viewName (after FixViewName); with no such
        /// activity, all of them finish and the app closes.
        /// </summary>
        public virtual void BackToView(string viewName, bool animation = true)
        {
            AppShell.Current.FixViewName(ref viewName);

            for (int i = Activities.Count - 1; i >= 0 && Activities[i].GetType().ToString() != viewName; i--)
            {
                Activities[i].Finish();
            }

            if (animation)
            {
                BackAnimation();
            }
        }

        public virtual bool OnPressBack()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// The view that AppShell.Close goes back to: no activity is one, so every activity finishes.
    /// </summary>
    public class CloseApp
    {
    }
}
