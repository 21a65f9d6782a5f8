/*
 * Backs a selectable list with an optional search, and reports the chosen index through a
 * callback. The constructor starts both lists empty and turns on closing after a selection.
 */
using System;
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;

namespace BrideRia.Common.ViewModels
{
    public class ComboBoxViewModel: BaseViewModel
    {
        /// <summary>
        /// Receives the index of the selected entry. It stays null until a caller assigns it, so an
        /// invoker has to check for null first.
        /// </summary>
        public Action<int> ComboBoxItemSelected;

        public List<string> Items;
        public List<string> SearchItems;
        public bool CloseWhenSelected { get; set; }

        public static LocaleString SearchPlaceHolder = new LocaleString("Search");

        public ComboBoxViewModel()
        {
            Items = new List<string>();
            SearchItems = new List<string>();
            CloseWhenSelected = true;
        }
    }
}
