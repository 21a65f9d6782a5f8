/*
 * Holds the captions and content for the About screen. The constructor builds Items, a list of
 * rows in which each dictionary pairs a localized label with its value and adds an "ImagePath"
 * entry naming an icon. The section header rows (General, Contact us) have empty values and empty
 * icons. Captions, the app version and the current language are read when the constructor runs, so
 * a model built before a language change keeps the earlier text.
 */
using System.Collections.Generic;
using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.About
{
    [Preserve(AllMembers = true)]
    public class AboutAppViewModel : BaseViewModel
    {
        /// <summary>
        /// Shown as the value of the site row in Items.
        /// </summary>
        public const string PointUrlSiteAddress = "https://loyalty-site.example";
        /// <summary>
        /// Shown as the value of the device-log row in Items.
        /// </summary>
        public const string DeviceLogDestinationEmail = "mobile-logs@vendor.example";
        
        #region Captions

        public static LocaleString SelectLanguageTitle = new LocaleString("Select language");
        public static LocaleString SettingLanguage = new LocaleString("Setting language");
        public static LocaleString VersionTitle = new LocaleString("Version");
        public static LocaleString VersionDateTitle = new LocaleString("Version Date");
        public static LocaleString LanguageTitle = new LocaleString("Language");
        public static LocaleString General = new LocaleString("General");
        public static LocaleString ContactUs = new LocaleString("ContactUs");
        public static LocaleString Phone = new LocaleString("Phone");
        public static LocaleString Email = new LocaleString("Email");
        public static LocaleString PointUrlSite = new LocaleString("PointUrlSite");
        public static LocaleString SendDeviceLogFiles = new LocaleString("SendDeviceLogFiles");
        public static LocaleString JalnerioAddressTitle = new LocaleString("JalnerioAddressTitle");
        public static LocaleString JalnerioAddressStreet = new LocaleString("JalnerioAddressStreet");
        public static LocaleString JalnerioAddressCity = new LocaleString("JalnerioAddressCity");

        #endregion
        #region Content

        public List<Dictionary<string, string>> Items;
    
        public AboutAppViewModel()
        {
            Title = new LocaleString("About");
            // Rows keep this order. The version, date, language, site, address and log labels get
            // a trailing colon, while the two header labels do not. The city row has an empty
            // label and holds the second address line under the street row.
            Items = new List<Dictionary<string, string>>
            {
                new Dictionary<string, string> { { General.DisplayValue, "" }, { "ImagePath", "" },},
                new Dictionary<string, string> { { VersionTitle.DisplayValue + ":", AppShell.Current.GetAppVersion() }, { "ImagePath", "version.png" },},
                new Dictionary<string, string> { { VersionDateTitle.DisplayValue + ":", Global.VersionDate }, { "ImagePath", "version_date.png" },},
                new Dictionary<string, string> { { LanguageTitle.DisplayValue + ":", AppShell.GetCurrentLanguage().ToString() }, { "ImagePath", "lang.png" }, },
                new Dictionary<string, string> { { ContactUs.DisplayValue , "" }, { "ImagePath", "" }, },
                new Dictionary<string, string> { { PointUrlSite.DisplayValue + ":", PointUrlSiteAddress }, { "ImagePath", "send_email" }, },
                new Dictionary<string, string> { { JalnerioAddressTitle.DisplayValue + ":", JalnerioAddressStreet.DisplayValue }, { "ImagePath", "send_email" },},
                new Dictionary<string, string> { { "" , JalnerioAddressCity.DisplayValue }, { "ImagePath", "" }, },
                new Dictionary<string, string> { { SendDeviceLogFiles.DisplayValue + ":", DeviceLogDestinationEmail }, { "ImagePath", "send_email" }, }
            };

        }

        #endregion
    }
}
