/*
 * Static, process-wide dictionary that holds view models by string key, so a screen can pass a key
 * instead of the view model itself. Entries are never removed by this class.
 */
using System;
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.Global
{
    public static class AndroidCache
    {
        private static Dictionary<string, BaseViewModel> ViewModels =new Dictionary<string, BaseViewModel>();

        public static string GetViewModelKey(BaseViewModel viewModel)
        {
            // The key combines the view model's type name with the current time as an OLE
            // Automation date.
            return viewModel.GetType().ToString() + DateTime.Now.ToOADate().ToString();
        }

        public static string SaveViewModel(BaseViewModel viewModel, string key = null)
        {
            if(key == null)
            {
                key = GetViewModelKey(viewModel);
            }

            // Add throws on a duplicate key, for example when the same explicit key is saved
            // twice.
            ViewModels.Add(key, viewModel);

            return key;
        }

        public static BaseViewModel LoadViewModel(string key)
        {
            // An unknown key yields null rather than throwing.
            if(ViewModels.ContainsKey(key))
            {
                return ViewModels[key];
            }

            return null;
        }
    }
}
