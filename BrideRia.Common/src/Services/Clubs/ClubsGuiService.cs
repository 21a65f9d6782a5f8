/*
 * Builds and maintains the clubs list screen. PrepareViewModel reuses the service's ViewModel when
 * one is set and saves each category's IsShow flag by index. Initialise then fetches the clubs,
 * rebuilds the category view models with those flags restored, sets the all-or-mine filter mode
 * and passes club text through DirectionHelper. RefreshClubs asks the server to sync before
 * rebuilding. SearchingClubs and FilterClubCategories rebuild ClubsListSearch from ClubsList, and
 * GetClubDetails indexes into that list to choose the details or connect screen.
 */
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.MobileUserClubs;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
	[GuiService("Clubs")]
	[Preserve(AllMembers = true)]
	public class ClubsGuiService : BaseGuiService
	{
		/// <summary>
		/// Static, so it outlives each service instance: true until the first load after login has
		/// chosen the filter mode, and reset to true while logged out.
		/// </summary>
		private static bool isFirstTime = true;

		public ClubsViewModel ViewModel;

		/// <summary>
		/// IsShow flags of the previous category view models, by category index; filled by
		/// PrepareViewModel and read back by Initialise, so the two must run in that order.
		/// </summary>
		public List<bool> isShow;

		/// <summary>
		/// To Prepare ViewModel Models
		/// </summary>
		/// <returns>The view model.</returns>
		public async override Task<BaseViewModel> PrepareViewModel()
		{
			var clubsViewModel = new ClubsViewModel();
			isShow = new List<bool>();

			// Only a reused view model has old category view models to copy flags from; a fresh
			// one leaves isShow empty, so every category keeps its default IsShow.
			if (this.ViewModel != null)
			{
				clubsViewModel = this.ViewModel;
				// Counts over ClubsList categories but reads ClubCategoryViewModels[i], so it
				// depends on Initialise having built one view model per category in the same
				// order.
				for (int i = 0; i < clubsViewModel.ClubsList.ClubsCategories.Categories.Count; i++)
				{
					if (isShow.Count < clubsViewModel.ClubsList.ClubsCategories.Categories.Count)
					{
						isShow.Add(false);
					}
					isShow[i] = clubsViewModel.ClubCategoryViewModels[i].IsShow;
				}
			}
			// Initialise overwrites ClubsList and ClubCategoryViewModels on the reused object,
			// which is why the flags are copied out first.
			await this.Initialise(clubsViewModel);
			return clubsViewModel;
		}

		/// <summary>
		/// Rewrites each club's ClubName and ClubFreeText in place with DirectionHelper's result,
		/// once per Initialise on freshly fetched data.
		/// </summary>
		private void FixDirection(ClubsViewModel clubsViewModel)
		{
			foreach (var clubModel in clubsViewModel.ClubsList.MobileUserClubs)
			{
				clubModel.ClubName = DirectionHelper.FixDirection(clubModel.ClubName);
				clubModel.ClubFreeText = DirectionHelper.FixDirection(clubModel.ClubFreeText);
			}
		}

		/// <summary>
		/// To Initialise Async
		/// </summary>
		/// <returns>The async.</returns>
		/// <param name="viewModel">ViewModel Value.</param>
		public async Task Initialise(ClubsViewModel viewModel)
		{
			// Index matching each category to the saved flag at the same position; e.g. with three
			// saved flags and four categories, the fourth keeps its default IsShow.
			int count = 0;

			// Fetch errors propagate; RefreshClubs catches them, PrepareViewModel does not.
			MobileUserClubsModel mobileUserClubsList = await MobileUserClubsService.GetClubs(Globals.Global.ApiAddress);

			viewModel.ClubsList = mobileUserClubsList;
			viewModel.ClubCategoryViewModels = new List<ClubCategoryViewModel>();

			foreach (var category in viewModel.ClubsList.ClubsCategories.Categories)
			{
				var clubCategoryViewModel = new ClubCategoryViewModel();
				clubCategoryViewModel.CategoryModel = category;
				if (count < isShow.Count)
				{
					clubCategoryViewModel.IsShow = isShow[count];
				}
				viewModel.ClubCategoryViewModels.Add(clubCategoryViewModel);
				count += 1;
			}
			// Runs after ClubsList is assigned because it inspects the new memberships.
			SetAllClubsFilterMode(viewModel);
			FixDirection(viewModel);
		}

		/// <summary>
		/// To Refresh Clubs Async
		/// </summary>
		/// <returns>The clubs async.</returns>
		/// <param name="view">View Value.</param>
		public async void RefreshClubs(IView view, bool refresh = true, bool showAllClubs = false, string chainCode = null, string clubCode = null)
		{
			// Progress and alerts appear only with a view and refresh set; a null view or refresh
			// false runs the sync silently.
			if (view != null && refresh)
			{
				this.OnStart();
			}
			try
			{
				// With both codes the server syncs one club, otherwise all; the view model is
				// rebuilt only after a successful sync and when there is a view to show it.
				if (await MobileUserClubsService.RefreshClubs(Globals.Global.ApiAddress, chainCode, clubCode) && view != null)
				{
					var viewModel = (ClubsViewModel)await PrepareViewModel();
					view.SetViewModel(viewModel);
					if (refresh)
					{
						view.Refresh();
					}
				}
				if (view != null && refresh)
				{
					AlertDialog.Current.HideProgress();
				}
			}
			catch (Exception ex)
			{
				Log.Current.LogError(ex);
				// Errors, including those from PrepareViewModel, are logged; the failure alert
				// shows under the same condition that started the progress.
				if (view != null && refresh)
				{
					AlertDialog.Current.Failed(NavigationFailedText.DisplayValue, 1000);
				}
			}
		}
		/// <summary>
		/// To GetClubDetails Activeuser Enter the Club Screen Async
		/// </summary>
		/// <returns>The club details async.</returns>
		/// <param name="viewModel">ViewModel Value.</param>
		/// <param name="position">Position Value.</param>
		public async void GetClubDetails(ClubsViewModel viewModel, int position)
		{
			// position must index ClubsListSearch, the filtered list on screen, not ClubsList.
			await SafeExecute.Execute<Task>(async () =>
			{
				// A club already holding a valid membership opens the details screen without a
				// server call.
				if (viewModel.ClubsListSearch.MobileUserClubs[position].HasValidMembership)
				{
					DetailsClubGuiService detailsClubGui = new DetailsClubGuiService();
					detailsClubGui.ViewModel = new ClubViewModel();
					detailsClubGui.ViewModel.Club = viewModel.ClubsListSearch.MobileUserClubs[position];
					AppShell.Navigate(detailsClubGui, "DetailsClub");

				}
				else
				{
					// Otherwise the club is synced from the server by chain and club code so its
					// membership is checked again.
					this.OnStart();
					MobileUserClubModel mobileUserClubModel = null;
					// Any sync error is swallowed, leaving mobileUserClubModel null so the flow
					// falls through to the connect screen.
					try
					{
						mobileUserClubModel = await MobileUserClubsService.GetClub(Globals.Global.ApiAddress, viewModel.ClubsListSearch.MobileUserClubs[position].ChainCode, viewModel.ClubsListSearch.MobileUserClubs[position].ClubCode);
					}
					catch
					{
						//ignored
					}
					AlertDialog.Current.HideProgress();
					if (mobileUserClubModel != null && mobileUserClubModel.HasValidMembership)
					{
						// Replaces the entry in the search list and refreshes the current view
						// before navigating, so the list shows the synced club.
						viewModel.ClubsListSearch.MobileUserClubs[position] = mobileUserClubModel;
						AppShell.Current.GetCurrrentView().Refresh();

						DetailsClubGuiService detailsClubGui = new DetailsClubGuiService();
						detailsClubGui.ViewModel = new ClubViewModel();
						detailsClubGui.ViewModel.Club = viewModel.ClubsListSearch.MobileUserClubs[position];

						AppShell.Navigate(detailsClubGui, "DetailsClub");
					}
					else
					{
						// No valid membership after the sync, or the sync failed: the connect
						// screen opens with the club as listed.
						ConnectClubGuiService connectClubGuiService = new ConnectClubGuiService();
						connectClubGuiService.ViewModel = new ClubViewModel();
						connectClubGuiService.ViewModel.Club = viewModel.ClubsListSearch.MobileUserClubs[position];
						AppShell.Navigate(connectClubGuiService, "ConnectClub");
					}
				}
			});
		}

		/// <summary>
		/// To Search Clubs
		/// </summary>
		/// <returns>The clubs.</returns>
		/// <param name="text">Text Value.</param>
		/// <param name="viewModel">ViewModel Value.</param>
		public ClubsViewModel SearchingClubs(string text, ClubsViewModel viewModel)
		{
			// A fresh result list on each call keeps results from piling up across searches.
			viewModel.ClubsListSearch = new MobileUserClubsModel();
			foreach (var club in viewModel.ClubsList.MobileUserClubs)
			{
				// Case-insensitive substring match via ToLower on both sides; empty text matches
				// every club, since IndexOf of an empty string returns 0.
				if (club.ClubName.ToLower().IndexOf(text.ToLower()) >= 0)
				{
					// Filter clubs by Member join status.
					if (ClubsViewModel.ShowAllClubs || club.HasValidMembership)
					{
						viewModel.ClubsListSearch.MobileUserClubs.Add(club);
					}
				}
			}
			return viewModel;
		}

		// Maintain selected category sites from the viewModel.
		List<ClubCategoryViewModel> GetSelectedCategories(ClubsViewModel ViewModel)
		{
			// Keeps categories with IsShow set, in ClubCategoryViewModels order; an empty result
			// means no category filter.
			List<ClubCategoryViewModel> selectedCategories = new List<ClubCategoryViewModel>();
			foreach (var category in ViewModel.ClubCategoryViewModels)
			{
				if (category.IsShow)
				{
					selectedCategories.Add(category);
				}
			}
			return selectedCategories;
		}

		// Filter all clubs if filter is set do display all clubs.  Filter Mobile user clubs only if set to display MY clubs
		public void FilterAllOrMyClubs(List<ClubCategoryViewModel> selectedCategories, MobileUserClubModel clubModel, ClubsViewModel ViewModel)
		{
			// Adds the club once if any of its categories is selected; e.g. a club in A and B with
			// both selected is added on A, and the Contains check stops B adding it again.
			foreach (var clubCategory in clubModel.ClubCategories.Categories)
			{
				foreach (var categoryClub in selectedCategories)
				{
					if (categoryClub.CategoryModel.CategoryCode == clubCategory.CategoryCode)
					{
						if (
								// Filter the clubs which are not previously filtered.
								!ViewModel.ClubsListSearch.MobileUserClubs.Contains(clubModel)
							)
						{
							ViewModel.ClubsListSearch.MobileUserClubs.Add(clubModel);
							// Break leaves only the inner loop; the outer loop goes on, but
							// Contains prevents a second add.
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// To Filter Club Categories
		/// </summary>
		/// <returns>The club categories.</returns>
		/// <param name="ViewModel">View Model Value.</param>
		public ClubsViewModel FilterClubCategories(ClubsViewModel ViewModel)
		{
			// ClubsListSearch is replaced first, so the previous filter result is discarded.
			SafeExecute.Action(() =>
			{
				ViewModel.ClubsListSearch = new MobileUserClubsModel();
				ViewModel.SelectedCategories = GetSelectedCategories(ViewModel);

				// With categories selected, a club must match one of them, and in my-clubs mode
				// must also hold a valid membership.
				if (ViewModel.SelectedCategories.Count > 0)
				{
					foreach (MobileUserClubModel clubModel in ViewModel.ClubsList.MobileUserClubs)
					{
						if (!ClubsViewModel.ShowAllClubs)
						{
							if (clubModel.HasValidMembership)
							{
								FilterAllOrMyClubs(ViewModel.SelectedCategories, clubModel, ViewModel);
							}
						}
						else
						{
							FilterAllOrMyClubs(ViewModel.SelectedCategories, clubModel, ViewModel);
						}
					}
				}
				else
				{
					// With no category selected, only clubs with a valid membership are shown, or
					// the whole list when all clubs are shown.
					if (!ClubsViewModel.ShowAllClubs)
					{
						foreach (MobileUserClubModel item in ViewModel.ClubsList.MobileUserClubs)
						{
							if (item.HasValidMembership)
							{
								ViewModel.ClubsListSearch.MobileUserClubs.Add(item);
							}
						}
					}
					else
					{
						// Assigns the full list itself rather than copying its items, so both
						// properties then refer to the same collection.
						ViewModel.ClubsListSearch.MobileUserClubs = ViewModel.ClubsList.MobileUserClubs;
					}
				}

			});
			return ViewModel;
		}
		/// <summary>
		/// Set filter mode to All clubs in case no member clubs found.
		/// Set filter mode to make sure the last filter is used while navigating across pages.
		/// </summary>
		/// <param name="viewModel">View model.</param>
		static void SetAllClubsFilterMode(ClubsViewModel viewModel)
		{
			// To filter Clubs initially, set the pre-existing filter mode
			if (AppCache.HasMobileUserLoggedIn)
			{
				// Only the first load after login derives the mode from data; later loads keep the
				// last ShowAllClubs setting.
				if (viewModel != null && isFirstTime)
				{
					// E.g. clubs A without membership and B with one give Any true, so
					// ShowAllClubs becomes false and only B is listed.
					ClubsViewModel.ShowAllClubs = !viewModel.ClubsList.MobileUserClubs.Any(club => club.HasValidMembership);

					isFirstTime = false;
				}
			}
			else
			{
				// Logged out: show all clubs and re-arm the first-load check for the next login.
				isFirstTime = true;
				ClubsViewModel.ShowAllClubs = true;
			}
		}
	}
}
