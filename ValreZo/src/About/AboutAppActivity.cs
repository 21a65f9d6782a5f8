/*
 * Shows an about screen as a list of rows from a view model, where tapping a row opens the vendor
 * website, drafts a support email with the log file attached when one exists, or opens a language
 * picker that restarts the app. OnCreate picks the right-to-left or left-to-right layout, loads
 * the view model from the launching Intent, sets up the bar and then calls Configure to attach the
 * adapter and click handler. The adapter renders each row from a keyed item whose first key is its
 * label. The click handler fills the languagesEnum field before showing the picker, and
 * SelectedAction later indexes that same field with the chosen position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;
using BrideRia.Common.ViewModels.About;
using ValreZo.Main;
using Android.Content;
using BrideRia.Common.ViewModels;
using Android.Support.V4.Content;
using Globals = Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Java.IO;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;
using Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO;
using Jalnerio.Infrastructure.ServiceInterface.Localization;

namespace ValreZo.About
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AboutAppActivity : MainNavigationActivity
    {
        /// <summary>
        /// Assigned in OnCreate, and then shared by reference with the adapter; both the adapter
        /// and the click handler index its Items by list position.
        /// </summary>
        private AboutAppViewModel ViewModel;
        private ListView SettingsListView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both layouts must contain settingsListView, because it is looked up by the same id
            // whichever one is inflated.
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.AboutApp);
            }
            else
            {
                SetContentView(Resource.Layout.AboutAppLTR);
            }
           

            SafeExecute.Action(() =>
            {
                SettingsListView = FindViewById<ListView>(Resource.Id.settingsListView);

                // The current field, which is null on a first create, and the launching Intent are
                // passed in; the cast throws if a different view model type comes back.
                ViewModel = (AboutAppViewModel)Globals.AndroidGuiService.LoadViewModel(ViewModel, Intent);

                if (ViewModel != null)
                {
                    SetNavigationBarTitle(ViewModel.Title.DisplayValue, true);
                }

                SetStartBarButton(BACK_IMAGE, null);
                SetEndBarButton(false);

                // This must run after SettingsListView and ViewModel are assigned, because the
                // adapter captures the ViewModel reference when it is built.
                Configure();
            });
        }

        private void Configure()
        {
            SettingsListView.Adapter = new AboutAppAdapter(this, ViewModel);
            SettingsListView.ItemClick += listView_ItemClick;
        }

        /// <summary>
        /// The tapped row's first key is its label, and it chooses the action by prefix match
        /// against three localized display values; a label matching none of them does nothing.
        /// </summary>
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            SafeExecute.Action(() =>
            {
                var position = e.Position;
                var selectedItem = ViewModel.Items[position];
                // This is the same first key the adapter shows as the row title, so the action
                // always matches the text the user tapped.
                var key = selectedItem.Keys.First();
                var value = selectedItem[key];


                if (!string.IsNullOrEmpty(key) && key.StartsWith(AboutAppViewModel.PointUrlSite.DisplayValue))
                {
                    var uri = Uri.Parse("https://vendor-site.example");
                    var intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                }
                else if (!string.IsNullOrEmpty(key) && key.StartsWith(AboutAppViewModel.SendDeviceLogFiles.DisplayValue))
                {
                    Intent emailIntent = new Intent(Intent.ActionSend);
                    emailIntent.PutExtra(Intent.ExtraEmail, new string[]{ "support@vendor-mail.example" });
                    emailIntent.PutExtra(Intent.ExtraSubject, "Point report");
                    // The cast throws if the current file service is not the Android provider
                    // type.
                    var pathTofile = ((Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO.FileProvider)(object)Jalnerio.aNative.Core.IO.File.Current).PathToFile("log.txt");

                    // With no log file the email still opens, only without an attachment.
                    if (Jalnerio.aNative.Core.IO.File.Current.Exists(pathTofile))
                    {
                        Java.IO.File file = new Java.IO.File(pathTofile);
                        file.SetReadable(true, false);

                        string fileProviderAuthority = "il.co.jalnerio.brideria.fileprovider";
                        // GetUriForFile throws unless the authority matches a provider declared
                        // for the app and the file lies under a path that provider exposes.
                        Uri logFileUri = Android.Support.V4.Content.FileProvider.GetUriForFile(this, fileProviderAuthority, file);
                        emailIntent.PutExtra(Intent.ExtraStream, logFileUri);
                    }

                    // The message/rfc822 type limits the chooser mainly to email apps.
                    emailIntent.SetType("message/rfc822");
                    StartActivity(Intent.CreateChooser(emailIntent, "Email"));
                }
                else if (!string.IsNullOrEmpty(key) && key.StartsWith(AboutAppViewModel.LanguageTitle.DisplayValue))
                {
                    // Both lists are rebuilt on every tap, and languageList[i] is
                    // languagesEnum[i].ToString(), so a position in the picker maps straight back
                    // to its enum value.
                    languageList = new List<string>();
                    languagesEnum = AppShell.Languages();
                    for (int i = 0; i < languagesEnum.Count; i++)
                    {
                        languageList.Add(languagesEnum[i].ToString());
                    }

                    ComboBoxViewModel comboboxObj = new ComboBoxViewModel();
                    comboboxObj.Title = AboutAppViewModel.SelectLanguageTitle;
                    comboboxObj.Items = languageList;
                    comboboxObj.SearchItems = languageList;
                    comboboxObj.ComboBoxItemSelected = SelectedAction;

                    ComboBoxDialog dialog = ComboBoxDialog.NewInstance(comboboxObj);
                    dialog.Show(FragmentManager, nameof(ComboBoxDialog));
                }

            });
        }

        /// <summary>
        /// These fields are shared between the click handler that fills them and the SelectedAction
        /// callback that reads them after the dialog closes.
        /// </summary>
        List<string> languageList;
        List<ApplicationLanguagesEnum> languagesEnum;
        private void SelectedAction(int item)
        {
            var selectedLanguage = languagesEnum[item];

            // Picking the language already in use leaves everything unchanged and skips the
            // restart.
            if (selectedLanguage == AppShell.GetCurrentLanguage())
                return;

            // The changed flag and the new language are stored before Restart, so the restarted
            // app starts up in the chosen language.
            AppShell.SetLanguageChanged();
            AppShell.SetCurrentLanguage(selectedLanguage);
            AppShell.Restart();
        }
    }

    /// <summary>
    /// The adapter feeds ViewModel.Items to the list; row ids are simply positions and no per-row
    /// Java object is exposed.
    /// </summary>
    internal class AboutAppAdapter : BaseAdapter
    {
        private AboutAppViewModel ViewModel;
        private Activity Context;

        public AboutAppAdapter(Activity context, AboutAppViewModel viewModel)
        {
            this.Context = context;
            this.ViewModel = viewModel;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // GetView reads rows straight from the view model, so nothing needs this method.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                return SafeExecute.Execute(() =>
                {
                    return ViewModel.Items.Count;
                });
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SettingsRow settingsRow;
            // A fresh view is inflated in the layout direction, and its child views are cached in
            // a SettingsRow kept in Tag, so a recycled view skips FindViewById.
            if (convertView == null)
            {
                if (AppShell.RTLDirection)
                    convertView = Context.LayoutInflater.Inflate(Resource.Layout.AboutRowItem, null);
                else
                    convertView = Context.LayoutInflater.Inflate(Resource.Layout.AboutRowItemLTR, null);

                settingsRow = new SettingsRow();
                settingsRow.Title = convertView.FindViewById<TextView>(Resource.Id.textView1);
                settingsRow.SubTitle = convertView.FindViewById<TextView>(Resource.Id.textview_accounttype);
                settingsRow.ShortTitle = convertView.FindViewById<TextView>(Resource.Id.shortTitle);
                settingsRow.Image = convertView.FindViewById<ImageView>(Resource.Id.image);
                convertView.Tag = settingsRow;
            }
            else
            {
                settingsRow = (SettingsRow)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                var item = ViewModel.Items[position];
                var key = item.Keys.First();
                var value = item[key];
                var imagePath = item["ImagePath"];
                // Both branches set all three fields because a recycled row keeps its old values;
                // for example, a row reused from an image row for a row with no image has its icon
                // cleared by SetImageDrawable(null).
                if (string.IsNullOrEmpty(imagePath))
                {
                    settingsRow.Title.Text = key;
                    settingsRow.ShortTitle.Text = "";
                    settingsRow.Image.SetImageDrawable(null);
                }
                else
                {
                    settingsRow.Title.Text = "";
                    // With an image, the label moves to ShortTitle beside the icon and Title is
                    // blanked.
                    settingsRow.ShortTitle.Text = key;
                    settingsRow.Image.SetImageResource(ImageResourcesHelper.GetDrawableId(imagePath, Context));
                }

                // The value under the label key is the subtitle in both branches.
                settingsRow.SubTitle.Text = value;

            });
            return convertView;
        }
    }

    /// <summary>
    /// It inherits Java.Lang.Object so it can be stored in View.Tag, which only accepts Java
    /// objects.
    /// </summary>
    internal class SettingsRow : Java.Lang.Object
    {
        public TextView Title;
        public TextView ShortTitle;
        public TextView SubTitle;
        public ImageView Image;
    }

}
