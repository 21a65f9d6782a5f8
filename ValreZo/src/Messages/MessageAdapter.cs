/*
 * Binds a list of mailing view models to message rows, handles row selection for bulk deletion,
 * toggles read, opened and favorite state, and shows a campaign dialog with an information view
 * and a swipeable coupon flipper. GetView fills recycled rows through a ViewHolder and attaches
 * click handlers once per view. Those handlers call OpenMessage, CheckBoxClick or the favorite
 * toggle, and each reads and changes viewModel.MessageViewModelList. A shared delete bar appears
 * while any row is selected; DeleteRows and CheckBoxClick fade it out. ShowCampaignDialog stores
 * the dialog, flipper and page indicator in fields that OnTouch later uses to change coupons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using BrideRia.Common.Services.Messages;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Message;
using BrideRia.Models.MobileUserMailing;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PageIndicator;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;
using Jalnerio.Core.Models.Campaigns;
using FenraLio.ServiceInterface.Campaigns.DataContracts;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Webkit;
using Android.App;
using Com.Androidquery;
using Jalnerio.aNative.Core.AlertDialog;
using Java.Lang;
using Android.Net;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;

namespace ValreZo.Messages
{
    /// <summary>
    /// Message adapter
    /// </summary>
    public class MessageAdapter : BaseAdapter, View.IOnTouchListener
    {
        /// <summary>
        /// Used to inflate rows, resolve drawables by name, and start activities.
        /// </summary>
        public Context context;
        /// <summary>
        /// Set to an empty list, or to the view model's list when one is given; the other methods
        /// read viewModel.MessageViewModelList directly.
        /// </summary>
        public List<MobileUserMailingViewModel> MessageViewModelList;
        public List<int> listDeleteMessage;
        public MessagesViewModel viewModel;
        /// <summary>
        /// Label in the delete bar showing the delete text, the selected count and the messages
        /// text.
        /// </summary>
        public TextView messageDelete;
        /// <summary>
        /// Container of the delete bar, shown with a bounce while rows are selected and faded out
        /// when none remain.
        /// </summary>
        public RelativeLayout messageDeleteRelative;
        public MessagesFragment messagesFragment;
        /// <summary>
        /// Indices of selected rows, rebuilt from scratch on every checkbox change by scanning the
        /// whole list.
        /// </summary>
        public List<int> selectedDelete = new List<int>();
        /// <summary>
        /// Animations for the information/coupon switch in the campaign dialog, kept in fields
        /// while they run.
        /// </summary>
        private Animation animSerial, animEndSerial, anim, animEnd;
        /// <summary>
        /// Coupon flipper of the dialog shown last; OnTouch swipes this instance.
        /// </summary>
        private AdapterViewFlipper couponFlipper;
        private Dialog dialog;
        private PageIndicator pageIndicator;
        /// <summary>
        /// X coordinate recorded on touch down and compared with the X coordinate on touch up to
        /// find the swipe direction.
        /// </summary>
        private float oldTouchValue;


        public MessageAdapter(Context context, MessagesViewModel viewModel, RelativeLayout messageDeleteRelative, TextView messageDelete, MessagesFragment messagesFragment)
        {
            // Count returns 0 when viewModel is null, but GetView, the click handlers and
            // DeleteRows index into viewModel.MessageViewModelList.
            this.viewModel = viewModel;
            this.context = context;
            this.messageDelete = messageDelete;
            this.messageDeleteRelative = messageDeleteRelative;
            this.messagesFragment = messagesFragment;
            listDeleteMessage = new List<int>();
            MessageViewModelList = new List<MobileUserMailingViewModel>();
            if (viewModel != null)
            {
                MessageViewModelList = viewModel.MessageViewModelList;
            }
        }

        /// <summary>
        /// Runs when the fade-out ends. Setting Gone then frees the bar's space; FillAfter keeps it
        /// faded until that point.
        /// </summary>
        private void hideDeleteLayout(object sender, Animation.AnimationEndEventArgs args)
        {
            messageDeleteRelative.Visibility = ViewStates.Gone;
        }

        public List<MobileUserMailingViewModel> GetMessageList()
        {
            return MessageViewModelList;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Rows are read from the view model list by position, so no item object is returned
            // here.
            return null;
        }

        public override long GetItemId(int position)
        {
            // The row position serves as its id.
            return position;
        }

        /// <summary>
        /// Caches the row's subviews so a recycled row skips the FindViewById lookups. Derives from
        /// Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout messageRelative;
            public ImageView read;
            public ImageView arrow;
            public TextView senderName;
            public ImageView favorite;
            public CheckBox readCheckBox;
            public TextView messageTime;
            public TextView title;
            public TextView details;
            public RelativeLayout readCheckBoxRelative;
            /// <summary>
            /// Updated on every bind; the click handlers read it at click time so they act on the
            /// row the view shows now.
            /// </summary>
            public int position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

                // The layout is chosen only when a row is inflated; a recycled row keeps the
                // layout it was created with.
                if (AppShell.RTLDirection)
                {
                    convertView = inflater.Inflate(ValreZo.Resource.Layout.MessagesCellHebrew, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(ValreZo.Resource.Layout.MessagesCell, parent, false);
                }

                holder = new ViewHolder();

                holder.messageRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.messageRelative);
                holder.read = convertView.FindViewById<ImageView>(Resource.Id.read);
                holder.arrow = convertView.FindViewById<ImageView>(Resource.Id.arrow);
                holder.senderName = convertView.FindViewById<TextView>(Resource.Id.senderName);
                holder.favorite = convertView.FindViewById<ImageView>(Resource.Id.favorite);
                holder.readCheckBoxRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.readCheckBoxRelative);
                holder.readCheckBox = convertView.FindViewById<CheckBox>(Resource.Id.readCheckBox);
                holder.messageTime = convertView.FindViewById<TextView>(Resource.Id.messageTime);
                holder.title = convertView.FindViewById<TextView>(Resource.Id.title);
                holder.details = convertView.FindViewById<TextView>(Resource.Id.details);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                // Each bind sets every visual property from the model, so a recycled row carries
                // nothing over from the row it showed before.
                holder.title.Text = viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.MailingDetails;

                string details = viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.MailingExtendedData;
                // Collapsed rows show a preview: text of 30 or more characters is cut to its first
                // 30 characters plus "...", so a 45-character text becomes 33 characters. Opened
                // rows show the full text.
                if (!viewModel.MessageViewModelList[holder.position].IsOpened && details != null)
                {
                    if (details.Length >= 30)
                    {
                        details = details.Substring(0, 30) + "...";
                    }
                }
                holder.details.Text = details;

                // Messages from the last 24 hours show a short time. Older ones show an
                // abbreviated month name and a two-digit day.
                if (viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.CreateDate > DateTime.Now.AddDays(-1))
                {
                    holder.messageTime.Text = viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.CreateDate.ToShortTimeString();
                }
                else
                {
                    holder.messageTime.Text = viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.CreateDate.ToString("MMM dd");
                }

                // Unread messages show the unread marker and bold sender and time. Read ones hide
                // the marker and use the default typeface.
                if (viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.MailingStatus == MobileUserMailingStatusEnum.Read)
                {
                    holder.read.Visibility = ViewStates.Gone;
                    holder.messageTime.Typeface = Typeface.Default;
                    holder.senderName.Typeface = Typeface.Default;
                }
                else
                {
                    holder.read.Visibility = ViewStates.Visible;
                    holder.messageTime.Typeface = Typeface.DefaultBold;
                    holder.senderName.Typeface = Typeface.DefaultBold ;
                }

                if (viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.IsFavorite)
                {
                    holder.favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_favorite.png", context));
                }
                else
                {
                    holder.favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_not_favorite.png", context));
                }

                if (viewModel.MessageViewModelList[holder.position].IsSelected)
                {
                    holder.readCheckBox.Checked = true;
                }
                else
                {
                    holder.readCheckBox.Checked = false;
                }

                // HasOnClickListeners keeps handlers from piling up when a view is rebound for
                // another row; each view gets one handler on its first bind.
                if (!holder.readCheckBoxRelative.HasOnClickListeners)
                {
                    holder.readCheckBoxRelative.Click += (e, i) =>
                    {
                        // A tap on the area around the checkbox does not toggle it, so it is
                        // toggled here before the shared selection logic runs.
                        holder.readCheckBox.Checked = !holder.readCheckBox.Checked;
                        CheckBoxClick(holder.readCheckBox, holder.position);
                    };
                }

                if (!holder.readCheckBox.HasOnClickListeners)
                {
                    // A direct tap has already toggled Checked by the time this runs, so only the
                    // selection logic is called.
                    holder.readCheckBox.Click += (e, i) =>
                    {
                        CheckBoxClick(holder.readCheckBox, holder.position);
                    };
                }

                // Campaign messages open in a dialog instead of expanding in place, so they always
                // show the open arrow; other rows show close when expanded.
                if (viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.Campaign != null)
                {
                    holder.arrow.SetImageResource(ImageResourcesHelper.GetDrawableId("arrow_category_open.png", context));
                }
                else
                {
                    if (viewModel.MessageViewModelList[holder.position].IsOpened)
                    {
                        holder.arrow.SetImageResource(ImageResourcesHelper.GetDrawableId("arrow_category_close.png", context));
                    }
                    else
                    {
                        holder.arrow.SetImageResource(ImageResourcesHelper.GetDrawableId("arrow_category_open.png", context));
                    }
                }

                if (!holder.messageRelative.HasOnClickListeners)
                {
                    holder.messageRelative.Click += (e, i) =>
                    {
                        // The model is looked up at click time from holder.position, not captured
                        // at bind time, because the view may since have been rebound.
                        OpenMessage(viewModel.MessageViewModelList[holder.position].MobileUserMailingModel, holder.position);
                    };
                }

                if (!holder.favorite.HasOnClickListeners)
                {
                    holder.favorite.Click += (e, i) =>
                    {
                        // Flips the favorite flag, sends the changed model to the service, and
                        // redraws only this star instead of rebinding the whole list.
                        if (viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.IsFavorite)
                        {
                            viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.IsFavorite = false;
                        }
                        else
                        {
                            if (!viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.IsFavorite)
                            {
                                viewModel.MessageViewModelList[holder.position].MobileUserMailingModel.IsFavorite = true;
                            }
                        }

                        MessagesGuiService guiService = new MessagesGuiService();
                        guiService.FavoriteMessage(viewModel.MessageViewModelList[holder.position].MobileUserMailingModel);
                        UpdateFavorite(holder.favorite, holder.position);
                    };
                }

                holder.senderName.Text = MessagesGuiService.GetSenderName(viewModel.MessageViewModelList[holder.position].MobileUserMailingModel, viewModel);
            });
            return convertView;
        }

        /// <summary>
        /// async void: callers cannot await completion. Work runs inside SafeExecute.Execute.
        /// </summary>
        public async void DeleteRows()
        {
            await SafeExecute.Execute(async () =>
            {
                var prevSelectedRow = new List<int>();
                var mailingIdList = new List<int>();
                // Collects the mailing ids of every selected row; HideMessages receives the ids
                // together with the view model and fragment.
                for (int i = 0; i < viewModel.MessageViewModelList.Count; i++)
                {
                    if (viewModel.MessageViewModelList[i].IsSelected)
                    {
                        prevSelectedRow.Add(i);
                        mailingIdList.Add(viewModel.MessageViewModelList[i].MobileUserMailingModel.MailingID);
                    }
                }

                MessagesGuiService guiService = new MessagesGuiService();
                await guiService.HideMessages(mailingIdList, viewModel, messagesFragment);
                // After HideMessages completes, the label is cleared and the bar fades out;
                // hideDeleteLayout hides it when the animation ends.
                messageDelete.Text = string.Empty;

                Animation animation = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.fade_out);
                animation.FillAfter = true;
                animation.AnimationEnd += hideDeleteLayout;
                messageDeleteRelative.StartAnimation(animation);
            });
        }

        private void OpenMessage(MobileUserMailingModel messageModel, int position)
        {
            // A message is marked read, and the service told, only the first time it is opened.
            if (messageModel.MailingStatus != MobileUserMailingStatusEnum.Read)
            {
                messageModel.MailingStatus = MobileUserMailingStatusEnum.Read;
                MessagesGuiService guiService = new MessagesGuiService();
                guiService.ReadMessageAlready(messageModel);
            }

            // Opening toggles the expanded state, so a second tap collapses the row. Campaign
            // messages also open the dialog.
            viewModel.MessageViewModelList[position].IsOpened = !viewModel.MessageViewModelList[position].IsOpened;
            var item = viewModel.MessageViewModelList[position];
            if (item.MobileUserMailingModel.Campaign != null)
            {
                ShowCampaignDialog(item.MobileUserMailingModel);
            }

            // Rebinds the visible rows so the arrow, unread styling and preview truncation follow
            // the new state.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Called after the checkbox state has changed. It updates the row's IsSelected and
        /// recounts all selected rows for the delete bar. Example: checking a third row when two
        /// are selected gives a count of 3 in the label.
        /// </summary>
        public void CheckBoxClick(CheckBox readCheckBox, int position)
        {
            if (readCheckBox.Checked)
            {
                viewModel.MessageViewModelList[position].IsSelected = true;

                selectedDelete.Clear();
                for (int i = 0; i < viewModel.MessageViewModelList.Count; i++)
                {
                    if (viewModel.MessageViewModelList[i].IsSelected)
                    {
                        selectedDelete.Add(i);
                    }
                }

                messageDelete.Text = string.Format("{0} {1} {2}", MessagesViewModel.Delete.DisplayValue, selectedDelete.Count, MessagesViewModel.Messages.DisplayValue);

                // Plays the bounce-in only when the bar is hidden, so further selections update
                // the count without replaying the animation.
                if (messageDeleteRelative.Visibility != ViewStates.Visible)
                {
                    messageDeleteRelative.Visibility = ViewStates.Visible;
                    Animation animation = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.bounce_in);
                    messageDeleteRelative.StartAnimation(animation);
                }
            }
            else
            {
                viewModel.MessageViewModelList[position].IsSelected = false;

                selectedDelete.Clear();
                for (int i = 0; i < viewModel.MessageViewModelList.Count; i++)
                {
                    if (viewModel.MessageViewModelList[i].IsSelected)
                    {
                        selectedDelete.Add(i);
                    }
                }

                // When the last selected row is cleared, the label empties and the bar fades out.
                // Otherwise only the count is updated.
                if (selectedDelete.Count == 0)
                {
                    messageDelete.Text = string.Empty;
                    Animation animation = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.fade_out);
                    animation.FillAfter = true;
                    animation.AnimationEnd += hideDeleteLayout;
                    messageDeleteRelative.StartAnimation(animation);
                }
                else
                {
                    messageDelete.Text = string.Format("{0} {1} {2}", MessagesViewModel.Delete.DisplayValue, selectedDelete.Count, MessagesViewModel.Messages.DisplayValue);
                }
            }
        }

        /// <summary>
        /// Sets the star image from the model's current favorite flag; the favorite click handler
        /// calls it after toggling.
        /// </summary>
        public void UpdateFavorite(ImageView favorite, int position)
        {
            if (viewModel.MessageViewModelList[position].MobileUserMailingModel.IsFavorite)
            {
                favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_favorite.png", context));
            }
            else
            {
                if (!viewModel.MessageViewModelList[position].MobileUserMailingModel.IsFavorite)
                {
                    favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_not_favorite.png", context));
                }
            }
        }

        /// <summary>
        /// Each call builds a new dialog on the current activity and replaces the dialog,
        /// couponFlipper and pageIndicator fields used by OnTouch and the flip handler.
        /// </summary>
        public void ShowCampaignDialog(MobileUserMailingModel massage)
        {
            SafeExecute.Action(() =>
            {
                ChainCampaignDTO campaignDetails = massage.Campaign;

                // The cast assumes the current view is an Activity.
                dialog = new Dialog((Activity)AppShell.Current.GetCurrrentView());
                dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.MessageCampaignDialog);
                dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
                dialog.SetCancelable(true);

                var informationScroll = dialog.FindViewById<ScrollView>(Resource.Id.scroll);
                couponFlipper = dialog.FindViewById<AdapterViewFlipper>(Resource.Id.couponFlipper);
                var webView = dialog.FindViewById<WebView>(Resource.Id.coupon_nav_web_view);
                var campaignDescriptionText = dialog.FindViewById<TextView>(Resource.Id.campaignDescriptionText);
                var campaignDate = dialog.FindViewById<TextView>(Resource.Id.campaignDate);
                var campaignHeadlineText = dialog.FindViewById<TextView>(Resource.Id.campaignHeadlineText);
                var campaignImage = dialog.FindViewById<ImageView>(Resource.Id.campaignImage);
                var campaignClose = dialog.FindViewById<ImageView>(Resource.Id.campaignClose);
                var rightArrow = dialog.FindViewById<ImageView>(Resource.Id.rightArrow);
                var leftArrow = dialog.FindViewById<ImageView>(Resource.Id.leftArrow);
                var flipLayout = dialog.FindViewById<RelativeLayout>(Resource.Id.layoutFlip);
                var flipImage = dialog.FindViewById<ImageView>(Resource.Id.flipImage);
                var flipDescription = dialog.FindViewById<TextView>(Resource.Id.flipDescription);
                var walletLayout = dialog.FindViewById<RelativeLayout>(Resource.Id.walletLayout);
                var walletDescription = dialog.FindViewById<TextView>(Resource.Id.walletDescription);
                var webLayout = dialog.FindViewById<RelativeLayout>(Resource.Id.webLayout);
                var webDescripsion = dialog.FindViewById<TextView>(Resource.Id.webDescripsion);
                // Has to run after SetContentView, because it finds the indicator view inside this
                // dialog.
                CreatePageIndicator();

                campaignDescriptionText.Text = campaignDetails.CampaignDescription;
                if (massage.CreateDate > DateTime.Now.AddDays(-1))
                {
                    campaignDate.Text = massage.CreateDate.ToShortTimeString();
                }
                else
                {
                    campaignDate.Text = massage.CreateDate.ToString("MMM dd");
                }

                // The HTML shown is the campaign's free text with the service's
                // RemoveFromMailingListMessage appended.
                string data = string.Format("{0}{1}", campaignDetails.FreeText, MessagesGuiService.RemoveFromMailingListMessage);
                webView.LoadData(data, "text/html; charset=UTF-8", null);

                campaignHeadlineText.Text = campaignDetails.CampaignTextHeader;
                if (!string.IsNullOrEmpty(campaignDetails.ChainImage))
                {
                    ((AQuery)new AQuery(campaignImage).Id(Resource.Id.campaignImage)).Image(campaignDetails.ChainImage, true, true, 200, 0);
                }

                // The dialog opens on the information view: the flipper, arrows and indicator are
                // hidden and the flip button offers coupons.
                couponFlipper.Visibility = ViewStates.Gone;
                rightArrow.Visibility = ViewStates.Gone;
                leftArrow.Visibility = ViewStates.Gone;
                ((View)pageIndicator.Indicator).Visibility = ViewStates.Invisible;
                informationScroll.Visibility = ViewStates.Visible;
                flipDescription.Text = MessagesViewModel.ShowCoupons.DisplayValue;
                flipImage.SetImageResource(Resource.Drawable.coupons_pressed);
                walletDescription.Text = MessagesViewModel.ShowWallet.DisplayValue;
                if (!walletLayout.HasOnClickListeners)
                {
                    walletLayout.Click += (e, i) =>
                    {
                        // Switches the main pager to the wallet page key, then closes the dialog.
                        NavigateToWallet("WalletGiftCardsText");
                        dialog.Dismiss();
                    };
                }


                webDescripsion.Text = MessagesViewModel.ShowWeb.DisplayValue;
                if (!webLayout.HasOnClickListeners)
                {
                    webLayout.Click += (e, i) =>
                    {
                        // NavigateToWeb shows a failure alert instead when the host name is null
                        // or empty.
                        NavigateToWeb(massage.Campaign.CampaignHostName);
                        dialog.Dismiss();
                    };
                }

                // The tags hold which view is showing: informationScroll "1" means information is
                // shown, "0" means coupons. The flip handler reads and swaps them.
                informationScroll.Tag = "1";
                couponFlipper.Tag = "0";
                couponFlipper.Adapter = new CouponDialogAdapter(context, campaignDetails);

                couponFlipper.SetOnTouchListener(this);
                // The flip button is enabled, and the indicator sized, only when the adapter has
                // at least one coupon. Otherwise the button is disabled and grayed.
                if (couponFlipper.Count > 0)
                {
                    flipLayout.Enabled = true;
                    flipLayout.SetBackgroundResource(Resource.Drawable.green_button_background);
                    pageIndicator.SetNumberOfPages(couponFlipper.Count);
                }
                else {
                    flipLayout.Enabled = false;
                    flipLayout.SetBackgroundResource(Resource.Drawable.button_shape_gray);
                }
                if (!flipLayout.HasOnClickListeners)
                {
                    flipLayout.Click += (e, i) =>
                    {
                        // Tag "0" means coupons are shown. This branch switches back to
                        // information: the flipper plays the out animation, and when it ends the
                        // information view bounces in.
                        if (!informationScroll.Tag.ToString().Equals("1"))
                        {
                            informationScroll.ClearAnimation();
                            couponFlipper.ClearAnimation();
                            informationScroll.Visibility = ViewStates.Invisible;
                            couponFlipper.Visibility = ViewStates.Visible;
                            rightArrow.Visibility = ViewStates.Visible;
                            leftArrow.Visibility = ViewStates.Visible;
                            ((View)pageIndicator.Indicator).Visibility = ViewStates.Visible;
                            // The tags change at once, before the animation ends, so a second tap
                            // during the animation already takes the other branch.
                            informationScroll.Tag = "1";
                            couponFlipper.Tag = "0";

                            anim = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.bounce2_out);
                            anim.AnimationEnd += (o, s) =>
                            {
                                flipLayout.FindViewById<TextView>(Resource.Id.flipDescription).Text = MessagesViewModel.ShowCoupons.DisplayValue;
                                flipLayout.FindViewById<ImageView>(Resource.Id.flipImage).SetImageResource(Resource.Drawable.coupons_pressed);
                                couponFlipper.Visibility = ViewStates.Gone;
                                ((View)pageIndicator.Indicator).Visibility = ViewStates.Invisible;
                                rightArrow.Visibility = ViewStates.Gone;
                                leftArrow.Visibility = ViewStates.Gone;
                                informationScroll.Visibility = ViewStates.Visible;

                                animEnd = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.bounce2_in);
                                animEnd.FillAfter = true;
                                informationScroll.StartAnimation(animEnd);
                            };
                            couponFlipper.StartAnimation(anim);
                        }
                        else
                        {
                            // Information is shown, so this branch switches to coupons: the
                            // information view animates out, and when it ends the flipper, arrows
                            // and indicator appear and the flipper bounces in.
                            couponFlipper.ClearAnimation();
                            informationScroll.ClearAnimation();
                            informationScroll.Visibility = ViewStates.Visible;
                            couponFlipper.Visibility = ViewStates.Gone;
                            rightArrow.Visibility = ViewStates.Gone;
                            leftArrow.Visibility = ViewStates.Gone;
                            ((View)pageIndicator.Indicator).Visibility = ViewStates.Invisible;
                            informationScroll.Tag = "0";
                            couponFlipper.Tag = "1";

                            animSerial = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.bounce2_out);
                            animSerial.AnimationEnd += (sender, args) =>
                            {
                                flipLayout.FindViewById<TextView>(Resource.Id.flipDescription).Text = MessagesViewModel.ShowInformation.DisplayValue;
                                flipLayout.FindViewById<ImageView>(Resource.Id.flipImage).SetImageResource(Resource.Drawable.information_pressed);
                                informationScroll.Visibility = ViewStates.Invisible;
                                couponFlipper.Visibility = ViewStates.Visible;
                                rightArrow.Visibility = ViewStates.Visible;
                                leftArrow.Visibility = ViewStates.Visible;
                                ((View)pageIndicator.Indicator).Visibility = ViewStates.Visible;

                                animEndSerial = AnimationUtils.LoadAnimation(Application.Context, Resource.Animation.bounce2_in);
                                animEndSerial.FillAfter = true;
                                couponFlipper.StartAnimation(animEndSerial);
                            };
                            informationScroll.StartAnimation(animSerial);
                        }
                    };
                }

                // Closes the dialog without navigating.
                if (!campaignClose.HasOnClickListeners)
                {
                    campaignClose.Click += (e, i) =>
                    {
                        dialog.Dismiss();
                    };
                }

                dialog.Show();
            });
        }

        /// <summary>
        /// Opens the campaign address in a view intent. A null or empty address shows the no-URL
        /// error and returns before any intent is built.
        /// </summary>
        private void NavigateToWeb(string campaignCampaignHostName)
        {
            if (string.IsNullOrEmpty(campaignCampaignHostName))
            {
                ServiceProvider.GetService<IAlertDialog>().Failed(MessagesViewModel.NoURLErrorMessage.DisplayValue);
                return;
            }

            SafeExecute.Action(() =>
            {
                // The string is parsed as given; StartActivity runs inside SafeExecute.Action.
                var uri = Android.Net.Uri.Parse(campaignCampaignHostName);
                var intent = new Intent(Intent.ActionView, uri);
                context.StartActivity(intent);
            });
        }

        /// <summary>
        /// Creates the page indicator.
        /// </summary>
        private PageIndicator CreatePageIndicator()
        {
            // Finds the indicator in the current dialog, so it depends on the dialog's content
            // being set.
            pageIndicator = new PageIndicator(dialog.FindViewById<CustomCreunaPageIndicator>(Resource.Id.indicator));
            pageIndicator.Indicator.SetIndicatorImage(context.Resources.GetDrawable(Resource.Drawable.indicator));
            ((CustomCreunaPageIndicator)pageIndicator.Indicator).DotSpacing = ValreZo.Main.MainNavigationActivity.WidthPixels / 96;
            // Starts on the first page; OnTouch updates the page after each swipe.
            pageIndicator.SetCurrentPage(0);

            return pageIndicator;
        }

        public override int Count
        {
            get
            {
                // Returns 0 when there is no view model, so the list shows no rows.
                return SafeExecute.Execute(() =>
                {
                    if (viewModel == null)
                    {
                        return 0;
                    }

                    return viewModel.MessageViewModelList.Count;
                });
            }
        }

        /// <summary>
        /// async void: callers cannot await it. When another activity is current, it goes back to
        /// "MainMenu" and awaits until MainActivity is current. Only then is the view cast to
        /// MainActivity and the pager set to pageKey, so the cast does not run on another activity.
        /// </summary>
        public async void NavigateToWallet(string pageKey)
        {
            await SafeExecute.Execute(async () =>
            {
                if (!AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)))
                {
                    AppShell.BackToView(AppShell.Current.GetCurrrentView(), "MainMenu", true);
                    await AppShell.WaitUntil(() => { return AppShell.Current.GetCurrrentView().GetType().Equals(typeof(MainActivity)); });
                }

                ((MainActivity)AppShell.Current.GetCurrrentView()).Pager.SetCurrentPage(pageKey, false);
            });
        }

        /// <summary>
        /// Touch listener for the coupon flipper. Consuming the Down event makes the Up event
        /// arrive here.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            MotionEventActions action = e.Action;
            switch (action)
            {
                //The user has touched the screen, but has not moved
                //their finger. Our finger is down and still.
                case (MotionEventActions.Down):
                    oldTouchValue = e.GetX();
                    return true;

                //The person had their finger down, and has now lifted it
                //up from the screen.
                case (MotionEventActions.Up):
                    // A finger moving right (larger X on release) shows the previous coupon, a
                    // move left shows the next, and equal X changes nothing. Example: down at 300
                    // and up at 120 shows the next coupon.
                    if (oldTouchValue < e.GetX())
                    {
                        couponFlipper.SetOutAnimation(context, Resource.Animation.bounce3_out);
                        couponFlipper.SetInAnimation(context, Resource.Animation.bounce4_out);
                        couponFlipper.ShowPrevious();
                    }
                    if (oldTouchValue > e.GetX())
                    {
                        couponFlipper.SetOutAnimation(context, Resource.Animation.bounce2_out);
                        couponFlipper.SetInAnimation(context, Resource.Animation.bounce5_out);
                        couponFlipper.ShowNext();
                    }
                    // The indicator is synced to the flipper's displayed child after every Up,
                    // including taps without movement.
                    pageIndicator.Indicator.SetCurrentPage(couponFlipper.DisplayedChild);

                    return true;
            }

            // Other actions, such as Move, are not consumed.
            return false;
        }
    }
}
