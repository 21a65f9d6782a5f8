/*
 * Builds the user's settings page: it shows the chosen notification sound, opens the sound picker
 * and lists notification switches in an expandable list. SettingExtAdapter renders message and
 * proximity group rows, each with retail-chain child rows. Every toggle is written into the
 * UserSettingViewModel, sent through the matching UserSettingGuiService enable call and followed
 * by SaveSettings. SetViewModel must run before the view is built for the first adapter to have
 * data; Refresh later rebuilds the adapter from the current view model. The proximity group shows
 * children only while its switch is on.
 */
using System;
using BrideRia.Common.Models;
using BrideRia.Common.Services.Settings;
using BrideRia.Common.ViewModels;
using ValreZo.Main;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Androidquery;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Java.Lang;

namespace ValreZo.Fragment
{
    /// <summary>
    /// The key "SettingsUser" identifies this fragment as a pager page.
    /// </summary>
    [Page(key: "SettingsUser")]
    public class FragmentSetting : BaseFragment
    {
        View view;
        ExpandableListView listView;
        TextView SoundNotificationMessage, SoundNotificationMessageName;
        LinearLayout SoundNotificationButton;
        SettingExtAdapter settingAdapter;
        UserSettingViewModel viewModel;

        /// <summary>
        /// Reads the stored sound each time the fragment starts, so a choice made in
        /// SoundPreferencesSetting appears on return.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            SafeExecute.Action(() =>
            {
                if (view != null)
                {
                    // The "NewSound" preference holds the chosen sound and falls back to "Default"
                    // when unset.
                    var sound = Android.Preferences.PreferenceManager
                        .GetDefaultSharedPreferences(Activity)
                        .GetString("NewSound", "Default");

                    // Keeps only the text after the last slash, so "a/b/tone" becomes "tone".
                    if (sound.Contains("/"))
                    {
                        var slashIndex = sound.LastIndexOf("/", StringComparison.Ordinal) + 1;
                        sound = sound.Substring(slashIndex);
                    }
                  
                    SoundNotificationMessageName.Text = sound;
                }
            });
        }

        /// <summary>
        /// Picks the right-to-left or left-to-right layout, finds the views, and then lets
        /// InitValues build the first adapter.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (AppShell.RTLDirection)
                view = inflater.Inflate(Resource.Layout.fragment_settings_user, container, false);
            else
                view = inflater.Inflate(Resource.Layout.fragment_settings_user_ltr, container, false);

            SoundNotificationMessage = view.FindViewById<TextView>(Resource.Id.soundNotificationMessage);
            SoundNotificationMessageName = view.FindViewById<TextView>(Resource.Id.soundNotificationMessageName);
            SoundNotificationButton = view.FindViewById<LinearLayout>(Resource.Id.SoundNotificationButton);
            listView = view.FindViewById<ExpandableListView>(Resource.Id.listView1);
            SafeExecute.Action(() =>
            {
                InitValues();
            });

            return view;
        }

        private void InitValues()
        {
            SoundNotificationMessage.Text = UserSettingViewModel.SoundSetting.DisplayValue;
            SoundNotificationMessageName.PaintFlags = Android.Graphics.PaintFlags.UnderlineText;
            // viewModel may still be null here; GroupCount then returns 0 and the list stays empty
            // until Refresh supplies data.
            settingAdapter = new SettingExtAdapter(Activity, viewModel);
            listView.SetAdapter(settingAdapter);
            // This guard keeps a single click handler when InitValues runs again on the same view.
            if (!(SoundNotificationButton.HasOnClickListeners))
            {
                SoundNotificationButton.Click += (e, i) =>
                {
                    StartActivity(new Android.Content.Intent(Activity, typeof(SoundPreferencesSetting)));
                };
            }
        }

        /// <summary>
        /// Only stores the model; Refresh is what applies it to the list.
        /// </summary>
        public override void SetViewModel(BaseViewModel viewModel)
        {
            this.viewModel = (UserSettingViewModel)viewModel;
        }

        public override void Refresh()
        {
            Configure();
        }

        void Configure()
        {
            SafeExecute.Action(() =>
            {
                // Needs OnCreateView to have run, which sets settingAdapter, so earlier calls do
                // nothing; a new adapter replaces the old one rather than updating it.
                if (viewModel != null && view != null && settingAdapter != null)
                {
                    settingAdapter = new SettingExtAdapter(Activity, viewModel);
                    listView.SetAdapter(settingAdapter);
                }
            });
        }
    }

    /// <summary>
    /// Adapter over UserSettingViewModel: group rows come from UserSettingList, and child rows come
    /// from RetailChainsUserSettingList for the message group or
    /// RetailChainsProximityUserSettingList for the others.
    /// </summary>
    public class SettingExtAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// Index of the message group; every other group index is handled as a proximity group.
        /// </summary>
        const int GROUP_MESSAGE_SETTINGS = 0;
        const int GROUP_PROXIMITY_SETTINGS = 1;
        /// <summary>
        /// Whether the proximity group shows children; it is set from the proximity flag when that
        /// group row binds and when its switch changes.
        /// </summary>
        bool showProximityGroupChildren;
        public Android.Content.Context context;

        /// <summary>
        /// Caches a row's views in its Tag; position and group are rewritten on each bind, so a
        /// click handler attached once reads where the row is now.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView text;
            public ToggleButton switcher;
            public ImageView image;
            public int position;
            public int group;
        }
        UserSettingViewModel viewModel;
        UserSettingGuiService guiService;

        public SettingExtAdapter(Android.Content.Context context, UserSettingViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
            guiService = new UserSettingGuiService();
        }

        /// <summary>
        /// Reuses convertView when given. Both group kinds take their text and icon from
        /// UserSettingList[0]: the message group shows MessageEnabled and the others show
        /// ProximityEnabled.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                var inflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                    convertView = inflater.Inflate(Resource.Layout.settingsListItem, parent, false);
                else
                    convertView = inflater.Inflate(Resource.Layout.settingsListItemLTR, parent, false);

                holder = new ViewHolder();
                holder.text = convertView.FindViewById<TextView>(Resource.Id.choice_text);
                holder.image = convertView.FindViewById<ImageView>(Resource.Id.choice_icon);
                holder.switcher = convertView.FindViewById<ToggleButton>(Resource.Id.choice_switcher);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = groupPosition;

                BrideRia.Common.Models.ItemSetting item = viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS];

                if (groupPosition == GROUP_MESSAGE_SETTINGS)
                {
                    holder.text.Text = $"{UserSettingViewModel.ApprovalSettingMessage.DisplayValue} {item.Description}";
                    holder.switcher.Checked = item.MessageEnabled;
                }
                else
                {
                    holder.text.Text = $"{UserSettingViewModel.ApprovalProximitySettingMessage.DisplayValue} {item.Description}";
                    holder.switcher.Checked = item.ProximityEnabled;
                    showProximityGroupChildren = item.ProximityEnabled;
                }
                holder.image.SetImageResource(Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers.ImageResourcesHelper.GetDrawableId(item.Path, context));

                // The handler is attached once per row view and reads holder.position at click
                // time, so a recycled row toggles the group it is bound to now.
                if (!holder.switcher.HasOnClickListeners)
                {
                    holder.switcher.Click += (o, e) =>
                    {
                        if (holder.position == GROUP_MESSAGE_SETTINGS)
                        {
                            // Click fires after the ToggleButton has flipped, so Checked is
                            // already the new value.
                            if (holder.switcher.Checked)
                            {
                                viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].MessageEnabled = true;
                            }
                            else
                            {
                                viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].MessageEnabled = false;
                            }
                            new UserSettingGuiService().EnableMobileUserNotifications(viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].MessageEnabled);
                        }
                        else
                        {
                            if (holder.switcher.Checked)
                            {
                                viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].ProximityEnabled = true;
                            }
                            else
                            {
                                viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].ProximityEnabled = false;
                            }

                            // Notifies only on a real change. For example, with the flag false and
                            // the switch turned on, the flag becomes true, and
                            // NotifyDataSetChanged makes GetChildrenCount(1) return the proximity
                            // list count, so child rows appear.
                            if (showProximityGroupChildren != viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].ProximityEnabled)
                            {
                                showProximityGroupChildren = viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].ProximityEnabled;
                                NotifyDataSetChanged();
                            }

                            new UserSettingGuiService().EnableMobileUserProximityNotifications(viewModel.UserSettingList[GROUP_MESSAGE_SETTINGS].ProximityEnabled);
                        }
                        // Settings are saved after the enable call for either group.
                        guiService.SaveSettings(viewModel);
                    };
                }
            });

            // Expanding on every bind keeps all groups open, and the null indicator hides the
            // expand arrow.
            var lv = (ExpandableListView)parent;
            lv.ExpandGroup(groupPosition);
            lv.SetGroupIndicator(null);

            return convertView;
        }

        /// <summary>
        /// Child rows use the same layout and holder as groups; the item is taken by childPosition
        /// from the message or proximity chain list, depending on the group.
        /// </summary>
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                var inflater = (LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                    convertView = inflater.Inflate(Resource.Layout.settingsListItem, parent, false);
                else
                    convertView = inflater.Inflate(Resource.Layout.settingsListItemLTR, parent, false);

                holder = new ViewHolder();
                holder.text = convertView.FindViewById<TextView>(Resource.Id.choice_text);
                holder.image = convertView.FindViewById<ImageView>(Resource.Id.choice_icon);
                holder.switcher = convertView.FindViewById<ToggleButton>(Resource.Id.choice_switcher);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                // Child rows store the child index and group on every bind; the click handler
                // reads both at click time.
                holder.position = childPosition;
                holder.group = groupPosition;
                ItemSetting Item;
                if (groupPosition == GROUP_MESSAGE_SETTINGS)
                {
                    Item = viewModel.RetailChainsUserSettingList[childPosition];
                    holder.switcher.Checked = Item.MessageEnabled;
                }
                else
                {
                    Item = viewModel.RetailChainsProximityUserSettingList[childPosition];
                    holder.switcher.Checked = Item.ProximityEnabled;
                }
                Jalnerio.aNative.Core.Logger.Log.Current.LogInfo($"**** GetChildView: group:{groupPosition}, child:{childPosition}, MessageEnabled={Item.MessageEnabled}, ProximityEnabled={Item.ProximityEnabled}");
                holder.text.Text = Item.Description;
                // AQuery loads the icon from Item.Path. ShouldDelay lets it skip the load while
                // the list scrolls fast, and Image caches in memory and on file, scaled to a
                // target width of 300.
                AQuery aq = new AQuery(convertView);
                if (!aq.ShouldDelay(groupPosition, childPosition, isLastChild, convertView, parent, Item.Path))
                {
                    aq.Id(Resource.Id.choice_icon).Image(Item.Path, true, true, 300, 0);
                }

                if (!holder.switcher.HasOnClickListeners)
                {
                    // This handler reads holder.group and holder.position, which follow later
                    // binds, so a row reused from a different group writes into its current list.
                    holder.switcher.Click += (o, e) =>
                    {
                        int position = holder.position;
                        if (holder.group == GROUP_MESSAGE_SETTINGS)
                        {
                            if (holder.switcher.Checked)
                                viewModel.RetailChainsUserSettingList[position].MessageEnabled = true;
                            else
                                viewModel.RetailChainsUserSettingList[position].MessageEnabled = false;
                            // Uses the same position in MobileUserClubs, so that list must be in
                            // the same order as RetailChainsUserSettingList.
                            viewModel.mobileUserClubModels.MobileUserClubs[position].IsDeviceNotificationEnabled = viewModel.RetailChainsUserSettingList[position].MessageEnabled;
                            new UserSettingGuiService().EnableMobileUserClubNotifications(viewModel.mobileUserClubModels.MobileUserClubs[position]);
                        }
                        else
                        {
                            if (holder.switcher.Checked)
                                viewModel.RetailChainsProximityUserSettingList[position].ProximityEnabled = true;
                            else
                                viewModel.RetailChainsProximityUserSettingList[position].ProximityEnabled = false;

                            // Proximity children send the chain's RetailChainCode along with the
                            // new flag.
                            new UserSettingGuiService().EnableMobileUserRetailChainProximityNotifications(viewModel.RetailChainsProximityUserSettingList[position].RetailChainCode, viewModel.RetailChainsProximityUserSettingList[position].ProximityEnabled);
                        }
                        guiService.SaveSettings(viewModel);
                    };
                }
            });

            return convertView;
        }

        /// <summary>
        /// With proximity off, group 1 has 0 children. Group 0 has
        /// RetailChainsUserSettingList.Count children, and every other group has
        /// RetailChainsProximityUserSettingList.Count.
        /// </summary>
        public override int GetChildrenCount(int groupPosition)
        {
            if (groupPosition == GROUP_PROXIMITY_SETTINGS && !showProximityGroupChildren)
                return 0;
            else if (groupPosition == GROUP_MESSAGE_SETTINGS)
                return viewModel.RetailChainsUserSettingList.Count;

            return viewModel.RetailChainsProximityUserSettingList.Count;
        }

        /// <summary>
        /// Two groups per UserSettingList entry, so one entry gives 2 groups; a null model or list
        /// gives 0.
        /// </summary>
        public override int GroupCount
        {
            get {
                if (viewModel != null && viewModel.UserSettingList != null)
                    return viewModel.UserSettingList.Count * 2;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Rows are bound straight from the view model in GetGroupView and GetChildView, so no data
        /// objects are returned here.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        /// <summary>
        /// Ids are the positions themselves, and HasStableIds reports them as stable.
        /// </summary>
        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override bool HasStableIds
        {
            get { return true; }
        }
    }
}
