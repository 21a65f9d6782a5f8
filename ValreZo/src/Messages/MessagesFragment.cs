/*
 * Shows the user's messages in a list with case-insensitive text search, deletion of selected rows
 * after a confirmation dialog, and a dialog for reading each message. OnCreateView inflates the
 * layout and wires up the search box, the list adapter and the delete bar. The adapter receives
 * this fragment and the delete views, and this fragment exposes ShowMessage and UpdateFavorite.
 * Search keeps the unfiltered list in MessageViewModelListSearch, writes each filtered result into
 * MessageViewModelList and rebuilds the adapter. WillEnter restores the unfiltered list, while
 * WillExit clears selections, hides the keyboard and slides the delete bar away.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.App;
using Java.Lang;
using Android.Views;
using Android.App;
using Android.Views.Animations;
using ValreZo.Fragment;
using Android.OS;
using Android.Widget;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Message;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Native.Core.UserInterface.Android.Ext;
using BrideRia.Models.MobileUserMailing;
using Square.Picasso;
using ValreZo.Notification;
using BrideRia.Common.Services.Messages;
using Android.Preferences;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Net;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;

namespace ValreZo.Messages
{

	[Page("Messages")]
	public class MessagesFragment : BaseFragment
	{

		private ListView listView;
		public MessagesViewModel ViewModel;
		private MessageAdapter messageAdapter;
		private View view;
		private BottomToolBar bottomToolBar;
		private TextView emptyList;
		public TextView messageDelete;
		private EditText messageSearch;
		public RelativeLayout messageDeleteRelative;


		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{

			// Right-to-left languages get a mirrored layout, so both layouts must define every
			// view id looked up below.
			if (AppShell.RTLDirection)
				view = inflater.Inflate(Resource.Layout.messages_fragment_rtl, container, false);
			else
				view = inflater.Inflate(Resource.Layout.messages_fragment, container, false);

			bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.messageBarLayout);
			emptyList = view.FindViewById<TextView>(Resource.Id.emptyList);
			messageSearch = view.FindViewById<EditText>(Resource.Id.messageSearch);
			messageDeleteRelative = view.FindViewById<RelativeLayout>(Resource.Id.messageDeleteRelative);
			messageDelete = view.FindViewById<TextView>(Resource.Id.messageDelete);

			SafeExecute.Action(() =>
			{
				// The focus and keyboard handler is attached only when the field has no click
				// listener yet, so it is not added twice.
				if (!messageSearch.HasOnClickListeners)
					messageSearch.Click += SearchRelativeOnClick;

				// Every text change re-filters the list, and an empty text matches every item
				// because IndexOf of an empty string returns 0.
				messageSearch.TextChanged += ((e, i) =>
				{
					DoSearch(messageSearch.Text);
				});

				messageSearch.Hint = MessagesViewModel.MessageSearch.DisplayValue;
				emptyList.Text = MessagesViewModel.NoMessage.DisplayValue;

				bottomToolBar.EnableClick();
				bottomToolBar.SetTypeLine(ClassType.Message);

				listView = view.FindViewById<ListView>(Resource.Id.messagesView);
				listView.EmptyView = emptyList;
				// The adapter is given the delete bar, its label and this fragment.
				messageAdapter = new MessageAdapter(Activity, ViewModel, messageDeleteRelative, messageDelete, this);
				listView.Adapter = messageAdapter;
				listView.ItemClick += ListViewOnItemClick;

				//DELETE SELECTED MESSAGES
				messageDeleteRelative.Click += ((e, i) =>
				{
					// Rows are removed only in the confirm callback, and the cancel action is
					// null, so cancelling leaves the list as it was.
					Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowAlert("", MessagesViewModel.SureDeleteMessages.DisplayValue, MessagesViewModel.Delete.DisplayValue
						, MessagesViewModel.Cancel.DisplayValue, () =>
						{
							messageAdapter.DeleteRows();
						}, null, false);
				});
			});


			return view;
		}

		void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
		{

		}

		public override void WillEnter()
		{
			// A non-null search list means a search has run before, so the unfiltered list is put
			// back.
			if (ViewModel != null && ViewModel.MessageViewModelListSearch != null)
			{
				// Clearing the text also raises TextChanged, so DoSearch runs with an empty
				// string, which again yields the full list.
				messageSearch.Text = string.Empty;
				ViewModel.MessageViewModelList = ViewModel.MessageViewModelListSearch;
				messageAdapter = new MessageAdapter(Activity, ViewModel, messageDeleteRelative, messageDelete, this);
				listView.Adapter = messageAdapter;
				messageAdapter.NotifyDataSetChanged();
			}
			base.WillEnter();
		}

		//ONLY IF WE SEARCH SOMETHING
		void DoSearch(string searchText)
		{
			SafeExecute.Action(() =>
			{
				if (ViewModel.MessageViewModelListSearch == null)
				{
					ViewModel.MessageViewModelListSearch = new List<MobileUserMailingViewModel>();

					ViewModel.MessageViewModelListSearch = ViewModel.MessageViewModelList;
				}
				// When the unfiltered list is empty, the current list and adapter stay as they
				// are.
				if (ViewModel != null && ViewModel.MessageViewModelListSearch.Count > 0)
				{
					var itemsList = new List<MobileUserMailingViewModel>();
					foreach (var item in ViewModel.MessageViewModelListSearch)
					{
						string searchableText;
						// An item with extended data is matched on that text alone, and its
						// details are searched only when the extended data is null or empty.
						if (!string.IsNullOrEmpty(item.MobileUserMailingModel.MailingExtendedData))
						{
							searchableText = item.MobileUserMailingModel.MailingExtendedData;
						}
						else
						{
							searchableText = item.MobileUserMailingModel.MailingDetails;
						}

						if (searchableText.ToLower().IndexOf(searchText.ToLower()) >= 0)
							itemsList.Add(item);
					}
					ViewModel.MessageViewModelList = itemsList;
					messageAdapter = new MessageAdapter(Activity, ViewModel, messageDeleteRelative, messageDelete, this);
					listView.Adapter = messageAdapter;
					messageAdapter.NotifyDataSetChanged();
				}
			});
		}

		private void SearchRelativeOnClick(object sender, EventArgs e)
		{
			// Both focus flags are set before RequestFocus so the field can take focus from a
			// touch, and then the soft keyboard opens on it.
			messageSearch.Focusable = true;
			messageSearch.FocusableInTouchMode = true;
			messageSearch.RequestFocus();
			ShowKeyboard(messageSearch);
		}

		void ShowKeyboard(EditText editText)
		{
			var im = Activity.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
			im.ShowSoftInput(editText, 0);
		}


		/// <summary>
		/// This must run after OnCreateView, because it also points the existing adapter at the new
		/// view model.
		/// </summary>
		public override void SetViewModel(BaseViewModel viewModel)
		{
			ViewModel = (MessagesViewModel)viewModel;
			messageAdapter.viewModel = ViewModel;
		}

		public override void Refresh()
		{
			Configure();
			bottomToolBar.SetNewMessagesIndicator();
		}

		/// <summary>
		/// The adapter is refreshed only when both the view model and the view exist, but the info
		/// notifications are cleared either way.
		/// </summary>
		private void Configure()
		{
			SafeExecute.Action(() =>
			{
				if (ViewModel != null && view != null)
				{
					messageAdapter.NotifyDataSetChanged();
				}
				NotificationAlertManager.ClearOnlyInfoMessages(this.Activity);
			});
		}

		/// <summary>
		/// The message is marked read locally and saved through MessagesGuiService, and the rows
		/// are refreshed so the read state shows. Then a message without a campaign code opens the
		/// plain dialog, and one with a code opens the adapter's campaign dialog.
		/// </summary>
		public void ShowMessage(MobileUserMailingModel mobileUserMailingModel)
		{
			SafeExecute.Action(() =>
			{
				if (mobileUserMailingModel != null)
				{
					mobileUserMailingModel.MailingStatus = MobileUserMailingStatusEnum.Readed;

					new MessagesGuiService().ReadMessageAlready(mobileUserMailingModel);

					messageAdapter.NotifyDataSetChanged();

					if (string.IsNullOrEmpty(mobileUserMailingModel.CampaignCode))
						AlertDialogMessage(mobileUserMailingModel);
					else
						messageAdapter.ShowCampaignDialog(mobileUserMailingModel);
				}
			});
		}

		/// <summary>
		/// A new dialog is built from the read-message layout on each call, with MailingDetails as
		/// the body and MailingExtendedData in the date field.
		/// </summary>
		public void AlertDialogMessage(MobileUserMailingModel mobileUserMailingModel)
		{
			SafeExecute.Action(() =>
			{
				var dialog = new Dialog(Activity);
				dialog.RequestWindowFeature(1);
				dialog.SetContentView(Resource.Layout.messages_item_read);

				var detailsTv = dialog.FindViewById<TextView>(Resource.Id.detailsTv);
				var dateTv = dialog.FindViewById<TextView>(Resource.Id.dateTv);
				var closeButton = dialog.FindViewById<Button>(Resource.Id.closeButton);
				detailsTv.Text = mobileUserMailingModel.MailingDetails;
				dateTv.Text = mobileUserMailingModel.MailingExtendedData;

				closeButton.Text = MainViewModel.Close.DisplayValue;
				if (!closeButton.HasOnClickListeners)
				{
					// Closing the dialog also refreshes the list rows.
					closeButton.Click += ((e, i) =>
					{
						dialog.Dismiss();
						messageAdapter.NotifyDataSetChanged();
					});
				}

				dialog.Show();
			});
		}

		public override void WillExit()
		{
			// Every selection is cleared so that no row stays selected on the next visit.
			if (ViewModel != null && ViewModel.MessageViewModelList != null)
			{
				for (int i = 0; i < ViewModel.MessageViewModelList.Count; i++)
				{
					ViewModel.MessageViewModelList[i].IsSelected = false;
				}
			}

			if (messageSearch != null)
			{
				var mInputMethodManager = Activity.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
				mInputMethodManager.HideSoftInputFromWindow(messageSearch.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
			}

			// FillAfter keeps the bar where the animation ends, and the end handler then sets it
			// to Gone so it takes no space and receives no clicks.
			var anim = AnimationUtils.LoadAnimation(Android.App.Application.Context, Resource.Animation.accountrightanimation);
			anim.FillAfter = true;
			anim.AnimationEnd += hideDeleteLayout;
			messageDeleteRelative.StartAnimation(anim);
			base.WillExit();
		}

		private void hideDeleteLayout(object sender, Animation.AnimationEndEventArgs args)
		{
			messageDeleteRelative.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// The position indexes the current, possibly filtered, MessageViewModelList, so it must
		/// match the row order the adapter shows.
		/// </summary>
		public void UpdateFavorite(ImageView favorite, int position)
		{
			if (ViewModel.MessageViewModelList[position].MobileUserMailingModel.IsFavorite)
			{
				favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_favorite.png", Activity));
			}
			else if (!ViewModel.MessageViewModelList[position].MobileUserMailingModel.IsFavorite)
			{
				favorite.SetImageResource(ImageResourcesHelper.GetDrawableId("star_not_favorite.png", Activity));
			}
		}
	}
}
