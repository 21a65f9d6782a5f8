/*
 * Drives the clubs screen: a list that can be searched and filtered by category, with All and
 * Favorites tabs and a bottom bar that switches to the messages and wallet pages. OnCreateView
 * must run before SetViewModel, because SetViewModel writes into the adapter that OnCreateView
 * creates. FilterClubCategories and DoSearch each replace ViewModel with ClubsGuiService's result
 * and point an adapter at it. The static ClubsViewModel.ShowAllClubs flag decides which tab
 * Refresh re-applies. Category choices go to FilterActivity and come back through the FilterAction
 * callback.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Clubs;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Page = Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView.Page;

namespace ValreZo.Clubs
{
	[Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView.Page("Clubs")]
	public class ClubsFragment : BaseFragment
	{
		ListView listView;
		/// <summary>
		/// Set by SetViewModel and reassigned by each filter or search; several handlers below do
		/// nothing while it is null.
		/// </summary>
		public ClubsViewModel ViewModel;
		ClubsAdapter clubsAdapter;
		View view;
		public EditText searchEdit;
		RelativeLayout filterRelative;
		TextView filterResult;
		TextView allClubsText;
		ImageView allClubsImage;
		TextView favoritesClubsText;
		ImageView favoritesClubsImage;
		RelativeLayout allClubsButton;
		RelativeLayout favoritesClubsButton;
		Page currentPage;

		//Bottom Tool
		RelativeLayout massages;
		RelativeLayout clubsRelative;
		RelativeLayout wallet;
		TextView massagesTextView;
		TextView walletTextView;
		ValreZo.Fragment.BottomToolBar bottomToolBar;
		TextView emptyList;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			view = AppShell.RTLDirection
				? inflater.Inflate(Resource.Layout.clubs_layout_rtl, container, false)
				: inflater.Inflate(Resource.Layout.clubs_layout, container, false);

			Activity.Window.SetSoftInputMode(SoftInput.AdjustNothing);
			Activity.Window.SetSoftInputMode(SoftInput.AdjustPan);

			listView = view.FindViewById<ListView>(Resource.Id.listView_clubs);
			searchEdit = view.FindViewById<EditText>(Resource.Id.text_search_clubs);
			filterRelative = view.FindViewById<RelativeLayout>(Resource.Id.filterRelative);
			clubsRelative = view.FindViewById<RelativeLayout>(Resource.Id.clubsRelative);

			allClubsButton = view.FindViewById<RelativeLayout>(Resource.Id.allClubsButton);
			allClubsText = view.FindViewById<TextView>(Resource.Id.text_allClubsText);
			allClubsImage = view.FindViewById<ImageView>(Resource.Id.image_allClubsImage);

			favoritesClubsButton = view.FindViewById<RelativeLayout>(Resource.Id.favoritesClubsButton);
			favoritesClubsText = view.FindViewById<TextView>(Resource.Id.text_favoritesClubsText);
			favoritesClubsImage = view.FindViewById<ImageView>(Resource.Id.image_favoritesClubsImage);

			filterResult = view.FindViewById<TextView>(Resource.Id.filterResult);

			filterResult.Hint = ClubsViewModel.FilterByClubs.DisplayValue;
			bottomToolBar = view.FindViewById<ValreZo.Fragment.BottomToolBar>(Resource.Id.bottom_bar);

			emptyList = view.FindViewById<TextView>(Resource.Id.empty_list_layout_text);
			emptyList.Text = ClubsViewModel.NoResult.DisplayValue;
			listView.EmptyView = emptyList;
			bottomToolBar.EnableClick();
			bottomToolBar.SetTypeLine(ValreZo.Fragment.ClassType.Clubs);

			massages = view.FindViewById<RelativeLayout>(Resource.Id.messages);
			wallet = view.FindViewById<RelativeLayout>(Resource.Id.wallet);

			massagesTextView = view.FindViewById<TextView>(Resource.Id.massAgesTextView);
			walletTextView = view.FindViewById<TextView>(Resource.Id.walletTextView);

			allClubsText.Text = ClubsViewModel.AllClubs.DisplayValue;
			favoritesClubsText.Text = ClubsViewModel.MyClubsTitle.DisplayValue;

			massagesTextView.Text = MainFragmentViewModel.MessagesTitle.DisplayValue;
			walletTextView.Text = MainFragmentViewModel.WalletTitle.DisplayValue;

			searchEdit.Hint = ClubsViewModel.SearchClub.DisplayValue;
			// Each listener is attached only when the view has none, so one click does not run a
			// handler twice.
			if (!searchEdit.HasOnClickListeners)
			{
				searchEdit.Click += SearchRelativeOnClick;
			}

			if (!clubsRelative.HasOnClickListeners)
			{
				clubsRelative.Click += SearchRelativeOnClick;
			}
			if (!filterRelative.HasOnClickListeners)
			{
				filterRelative.Click += FilterRelativeOnClick;
			}
			if (!allClubsButton.HasOnClickListeners)
			{
				allClubsButton.Click += (e, i) => { AllClubsList(); };
			}
			if (!favoritesClubsButton.HasOnClickListeners)
			{
				favoritesClubsButton.Click += (e, i) =>
				{
					AppCache.IfLogin(() =>
					{
						FavoritesClubsList();
					});
				};
			}

			if (!massages.HasOnClickListeners)
			{
				massages.Click += MassagesOnClick;
			}
			if (!wallet.HasOnClickListeners)
			{
				wallet.Click += WalletOnClick;
			}

			// Every text change re-runs DoSearch, including the reset to an empty string in
			// ClearSearch.
			searchEdit.TextChanged += SearchEditOnTextChanged;

			searchEdit.EditorAction += (sender, args) => {
				SafeExecute.Action(() => {

					// The keyboard's search key only closes the keyboard, because the results were
					// already updated on each keystroke.
					if (args.ActionId == ImeAction.Search)
					{
						hideKeyboard();
					}
				});
			};

			// ViewModel can still be null here; the adapter then reports 0 rows until SetViewModel
			// supplies one.
			clubsAdapter = new ClubsAdapter(Activity, ViewModel);
			listView.Adapter = clubsAdapter;

			listView.ItemClick += ListViewOnItemClick;

			return view;
		}

		void SearchEditOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
		{
			DoSearch(((EditText)sender).Text);
		}

		/// <summary>
		/// Shows a progress dialog, restyles the tabs for favorites and re-filters the list, then
		/// hides the dialog after AppShell.Delay of 300.
		/// </summary>
		void FavoritesClubsList()
		{
			AlertDialog.Current.ShowProgress("");

			FavoritesClubsFocus();

			FilterClubCategories();

			AppShell.Delay(() => {
				AlertDialog.Current.HideProgress();
			}, 300);
		}

		public void FavoritesClubsFocus()
		{
			// This is a static flag, so Configure restores the chosen tab on the next Refresh.
			ClubsViewModel.ShowAllClubs = false;


			favoritesClubsButton.SetBackgroundResource(Resource.Drawable.btn_green_up_rounded);
			favoritesClubsText.SetTextColor(Android.Graphics.Color.ParseColor("#E5E5E5"));
			favoritesClubsImage.SetImageResource(Resource.Drawable.ic_fav_galbemex);

			allClubsButton.SetBackgroundResource(Resource.Drawable.btn_clu_up_rounded);
			allClubsText.SetTextColor(Android.Graphics.Color.ParseColor("#92d050"));
			allClubsImage.SetImageResource(Resource.Drawable.ic_fav_clubs);
		}

		void AllClubsList()
		{
			AlertDialog.Current.ShowProgress("");

			AllClubsFocus();

			FilterClubCategories();

			AppShell.Delay(() => {

				AlertDialog.Current.HideProgress();

			}, 300);
		}

		public void AllClubsFocus()
		{
			// Without a view model nothing changes here, neither the flag nor the tab colors.
			if (ViewModel != null)
			{
				ClubsViewModel.ShowAllClubs = true;

				allClubsButton.SetBackgroundResource(Resource.Drawable.btn_green_up_rounded);
				allClubsText.SetTextColor(Android.Graphics.Color.ParseColor("#E5E5E5"));
				allClubsImage.SetImageResource(Resource.Drawable.ic_fav_clubs_white);

				favoritesClubsButton.SetBackgroundResource(Resource.Drawable.btn_clu_up_rounded);
				favoritesClubsText.SetTextColor(Android.Graphics.Color.ParseColor("#92d050"));
				favoritesClubsImage.SetImageResource(Resource.Drawable.ic_fav_galbemex_green);
			}
		}

		public override void SetViewModel(BaseViewModel viewModel)
		{
			ViewModel = (ClubsViewModel)viewModel;
			// The search list starts out as the full club list, so the first render shows every
			// club.
			ViewModel.ClubsListSearch.MobileUserClubs = ViewModel.ClubsList.MobileUserClubs;

			// Needs clubsAdapter, which OnCreateView creates, so calling this earlier fails.
			clubsAdapter.viewModel = ViewModel;
		}

		public override void Refresh()
		{
			Activity.Window.SetSoftInputMode(SoftInput.AdjustNothing);
			Activity.Window.SetSoftInputMode(SoftInput.AdjustPan);

			Configure();
			bottomToolBar.SetNewMessagesIndicator();
		}

		void Configure()
		{
			SafeExecute.Action(() => {
				if (ViewModel != null && view != null)
				{
					// Both branches run FilterClubCategories, which binds a new adapter, so this
					// notify call reaches that new adapter.
					if (ClubsViewModel.ShowAllClubs)
					{
						AllClubsList();
					}
					else
					{
						FavoritesClubsList();
					}
					clubsAdapter.NotifyDataSetChanged();
				}
			});
		}

		void hideKeyboard()
		{
			var inputMethodManager = Activity.GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
			inputMethodManager.HideSoftInputFromWindow(searchEdit.WindowToken, HideSoftInputFlags.None);
		}

		void ShowKeyboard(EditText editText)
		{
			var inputMethodManager = Activity.GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
			inputMethodManager.ShowSoftInput(editText, 0);
		}

		public override void OnResume()
		{
			base.OnResume();
			FilterClubCategories();
		}

		public void FilterClubCategories()
		{
			SafeExecute.Action(() => {
				if (ViewModel != null)
				{
					var clubService = new ClubsGuiService();
					ViewModel = clubService.FilterClubCategories(ViewModel);

					if (ViewModel.SelectedCategories.Count == 0)
					{
						filterResult.Text = string.Empty;
					}
					else
					{
						filterResult.Text = string.Empty;
						// For categories A and B the loop builds " , A , B", and Substring(2) then
						// drops the first two characters, giving " A , B".
						for (var i = 0; i < ViewModel.SelectedCategories.Count; i++)
						{
							filterResult.Text = filterResult.Text + " , " + ViewModel.SelectedCategories[i].CategoryModel.CategoryDescription;
						}

						filterResult.Text = filterResult.Text.Substring(2);
					}

					// A new adapter is bound because the service's result may be a different view
					// model from the one the old adapter holds.
					clubsAdapter = new ClubsAdapter(Activity, ViewModel);
					listView.Adapter = clubsAdapter;
					clubsAdapter.NotifyDataSetChanged();

					// A pending search term is applied again on top of the new category filter.
					if (!searchEdit.Text.Equals(""))
					{
						DoSearch(searchEdit.Text);
					}
				}
			});
		}

		/// <summary>
		/// Adds clubModel to the search list when any of its categories matches a selected one. The
		/// break leaves only the inner loop, so the Contains check is what stops a second add. For
		/// example, a club in categories 1 and 2 with both selected is added once.
		/// </summary>
		public void FilterAllOrMyClubs(List<ClubCategoryViewModel> selectedCategories, BrideRia.Models.MobileUserClubs.MobileUserClubModel clubModel)
		{
			foreach (var clubCategory in clubModel.ClubCategories.Categories)
			{
				foreach (var selectedCategory in selectedCategories)
				{
					if (selectedCategory.CategoryModel.CategoryCode == clubCategory.CategoryCode && !ViewModel.ClubsListSearch.MobileUserClubs.Contains(clubModel))
					{
						ViewModel.ClubsListSearch.MobileUserClubs.Add(clubModel);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Empties the search and filter text, hides the keyboard and restores the full club list.
		/// Emptying searchEdit also fires DoSearch through TextChanged.
		/// </summary>
		public override void WillExit()
		{
			SafeExecute.Action(() => {
				searchEdit.Text = string.Empty;
				filterResult.Text = string.Empty;
				searchEdit.ClearFocus();

				var inputMethodManager = Activity.GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
				inputMethodManager.HideSoftInputFromWindow(searchEdit.WindowToken, HideSoftInputFlags.None);

				ClearAllFilters();
				ClearSearch();
			});
		}

		public void ClearAllFilters()
		{
			if (ViewModel != null && ViewModel.ClubsListSearch != null)
			{
				ViewModel.ClubsListSearch.MobileUserClubs = ViewModel.ClubsList.MobileUserClubs;
				clubsAdapter.viewModel = ViewModel;
				clubsAdapter.NotifyDataSetChanged();
			}
		}

		void FilterRelativeOnClick(object sender, EventArgs e)
		{
			SafeExecute.Action(() => {

				hideKeyboard();
				// An active search is cleared first, so FilterClubCategories later has no search
				// term to re-apply.
				if (!string.IsNullOrEmpty(searchEdit.Text)) { ClearSearch(); }

				var service = new FilterGuiService();
				service.ViewModel = new FilterViewModel();

				// Each category is copied into the filter screen's model with its code, which
				// FilterAction uses to match the results back.
				foreach (var category in ViewModel.ClubCategoryViewModels)
				{
					var filterCategory = new FilterCategoryViewModel {
						Images = category.CategoryModel.CategoryImage,
						Description = category.CategoryModel.CategoryDescription,
						Code = category.CategoryModel.CategoryCode,
						IsShow = category.IsShow
					};

					service.ViewModel.Categories.Add(filterCategory);
				}

				service.ViewModel.FilterAction = FilterAction;

				AppShell.Navigate(service, typeof(FilterActivity).ToString());

			});
		}

		/// <summary>
		/// Matches the returned categories to the club categories by CategoryCode and copies the
		/// image, description and IsShow back. Codes with no match are ignored. The list is
		/// filtered again in OnResume when this fragment resumes.
		/// </summary>
		void FilterAction(FilterViewModel filterViewModel)
		{
			foreach (var category in filterViewModel.Categories)
			{
				var selectedCategory = ViewModel.ClubCategoryViewModels.Find((clubCategory) => clubCategory.CategoryModel.CategoryCode.Equals(category.Code));

				if (selectedCategory != null)
				{
					selectedCategory.CategoryModel.CategoryImage = category.Images;
					selectedCategory.CategoryModel.CategoryDescription = category.Description;
					selectedCategory.IsShow = category.IsShow;
				}

			}
			clubsAdapter.NotifyDataSetChanged();
		}

		public void ShowAllClubs()
		{
			// Resets only when the search list is smaller than the full list: 3 of 10 clubs
			// triggers a rebuild, while 10 of 10 does not.
			if (ViewModel.ClubsListSearch.MobileUserClubs.Count < ViewModel.ClubsList.MobileUserClubs.Count)
			{
				ViewModel.ClubsListSearch.MobileUserClubs = ViewModel.ClubsList.MobileUserClubs;
				clubsAdapter = new ClubsAdapter(Activity, ViewModel);
				listView.Adapter = clubsAdapter;
				clubsAdapter.NotifyDataSetChanged();
			}
		}

		void SearchRelativeOnClick(object sender, EventArgs eventArgs)
		{
			// ClearSearch makes the field unfocusable, so focus is turned back on before the field
			// is focused and the keyboard is shown.
			searchEdit.Focusable = true;
			searchEdit.FocusableInTouchMode = true;
			searchEdit.RequestFocus();
			ShowKeyboard(searchEdit);
			FilterClubCategories();
			ClearFilters();
			// IsShow is cleared after filtering, so the next FilterRelativeOnClick opens the
			// filter screen with every category's IsShow false.
			if (ViewModel.ClubCategoryViewModels.Count > 0)
			{
				for (var i = 0; i < ViewModel.ClubCategoryViewModels.Count; i++)
				{
					ViewModel.ClubCategoryViewModels[i].IsShow = false;
				}
			}
		}

		public void DoSearch(string searchText)
		{
			SafeExecute.Action(() => {
				if (ViewModel != null)
				{
					var clubService = new ClubsGuiService();
					// The service returns the view model to use, and the adapter is pointed at it
					// so the next redraw shows the matching clubs.
					ViewModel = clubService.SearchingClubs(searchText, ViewModel);

					clubsAdapter.viewModel = ViewModel;
					clubsAdapter.NotifyDataSetChanged();
				}
			});
		}

		void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
		{
			SafeExecute.Action(() => {

				var service = new ClubsGuiService();
				service.GetClubDetails(ViewModel, itemClickEventArgs.Position);

			});
		}

		public bool Serching()
		{
			// Returns false only when the text is empty and the field is Invisible. Empty and
			// Visible skips the block and returns true, and any text returns true.
			if (!string.IsNullOrEmpty(searchEdit.Text) || searchEdit.Visibility == ViewStates.Invisible)
			{
				if (searchEdit.Text.Equals(""))
				{
					return false;
				}
				return true;
			}
			return true;
		}

		public void ClearFilters()
		{
			SafeExecute.Action(() => {

				// The list is reset only while a filter summary is showing; the summary is emptied
				// in both cases.
				if (!string.IsNullOrEmpty(filterResult.Text))
				{
					ViewModel.ClubsListSearch.MobileUserClubs = ViewModel.ClubsList.MobileUserClubs;
					clubsAdapter.viewModel = ViewModel;
					clubsAdapter.NotifyDataSetChanged();
				}
				filterResult.Text = string.Empty;
			});
		}

		public void ClearSearch()
		{
			SafeExecute.Action(() => {
				// Setting Text fires TextChanged, so this also runs DoSearch with an empty term.
				searchEdit.Text = "";
				// The field stays unfocusable until SearchRelativeOnClick turns focus back on.
				searchEdit.Focusable = false;
				searchEdit.FocusableInTouchMode = false;
				searchEdit.FocusableInTouchMode = false;
				searchEdit.ClearFocus();
			});
		}

		void MassagesOnClick(object sender, EventArgs eventArgs)
		{
			// The cast requires the host activity to be a MainActivity, whose pager switches pages
			// by name.
			SafeExecute.Action(() => {
				((MainActivity)Activity).Pager.SetCurrentPage("Messages", false);

			});
		}
		void WalletOnClick(object sender, EventArgs eventArgs)
		{
			SafeExecute.Action(() => {
				((MainActivity)Activity).Pager.SetCurrentPage("WalletGiftCardsText", false);

			});
		}
	}
}
