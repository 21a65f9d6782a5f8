/*
 * Recovers an activity's view model from AndroidCache when none was handed over directly, using
 * the key stored in the intent extra named by VIEW_MODEL_KEY.
 */
using Android.Content;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.Global
{
    public static class AndroidGuiService
    {
        public static readonly string VIEW_MODEL_KEY = "ViewModelKey";

        public static BaseViewModel LoadViewModel(BaseViewModel viewModel, Intent intent)
        {
            // A view model that was supplied directly always takes precedence. If the extra is
            // missing, the given null is returned; if the key is unknown in the cache, the cache
            // returns null.
            if (viewModel == null && intent.HasExtra(VIEW_MODEL_KEY))
            {
                return AndroidCache.LoadViewModel(intent.GetStringExtra(VIEW_MODEL_KEY));
            }

            return viewModel;
        }
    }
}
