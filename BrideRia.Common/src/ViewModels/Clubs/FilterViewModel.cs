/*
 * Holds the filter categories and a FilterAction delegate that takes the view model itself, so a
 * handler receives the whole filter state at once. Categories is created empty in the constructor,
 * and FilterAction stays null until assigned.
 */
using System;
using System.Collections.Generic;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class FilterViewModel : BaseViewModel
    {
        public static LocaleString 
            Ok = new LocaleString("Ok"),
            Clear = new LocaleString("Clear");

        public List<FilterCategoryViewModel> Categories;
        public Action<FilterViewModel> FilterAction;

        public FilterViewModel()
        {
            Categories = new List<FilterCategoryViewModel>();
        }

    }
}
