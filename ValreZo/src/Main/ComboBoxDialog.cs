/*
 * Shows a searchable pick-list dialog over a ComboBoxViewModel and reports the chosen entry as an
 * index into the view model's full Items list. The dialog and its adapter share one view model.
 * Typing in the search box rebuilds SearchItems from Items. The adapter counts and draws rows from
 * SearchItems. A tap maps the tapped filtered row back to its position in Items before calling
 * ComboBoxItemSelected. NewInstance, or an assigned ViewModel, must come before the dialog is
 * created, because OnCreateDialog builds the adapter from it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.Global;
using BrideRia.Common.ViewModels.LogIn;

namespace ValreZo.Main
{
    class ComboBoxDialog : DialogFragment
    {
        ListView ComboBoxListView;
        SearchView ComboBoxSearchView;
        public ComboBoxViewModel ViewModel;
        public ComboBoxAdapter Adapter;

        /// <summary>
        /// Factory that attaches the view model the dialog and its adapter will both read.
        /// </summary>
        public static ComboBoxDialog NewInstance(ComboBoxViewModel viewModel)
        {
            ComboBoxDialog comboBoxDialog = new ComboBoxDialog();
            comboBoxDialog.ViewModel = viewModel;

            return comboBoxDialog;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var builder = new AlertDialog.Builder(Activity);

            SafeExecute.Action(() =>
            {
                var view = Activity.LayoutInflater.Inflate(Resource.Layout.ComboBoxDialogView, null);

                ComboBoxListView = view.FindViewById<ListView>(Resource.Id.ComboBoxDialogListView);
                ComboBoxSearchView = view.FindViewById<SearchView>(Resource.Id.ComboBoxDialogSearchView);

                if (view != null)
                {
                    Adapter = new ComboBoxAdapter(Activity, ViewModel);

                    ComboBoxListView.Adapter = Adapter;
                    // Row positions refer to SearchItems, so the handler looks in Items for the
                    // first equal string and passes that index. For example, with Items [Red,
                    // Green, Blue] filtered to [Blue], tapping row 0 reports 2. With duplicate
                    // strings the first occurrence wins, and if nothing matches no callback is
                    // made. The dialog is dismissed after the lookup either way.
                    ComboBoxListView.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs args) =>
                    {
                        SafeExecute.Action(() =>
                        {
                            for (var i = 0; i < ViewModel.Items.Count; i++)
                            {
                                if (ViewModel.Items[i].Equals(ViewModel.SearchItems[args.Position]))
                                {
                                    if (ViewModel.ComboBoxItemSelected != null)
                                    {
                                        ViewModel.ComboBoxItemSelected(i);
                                    }
                                    break;
                                }
                            }
                        });
                        Dismiss();
                    };

                    // The hint comes from a static placeholder on ComboBoxViewModel, not from this
                    // instance.
                    ComboBoxSearchView.SetQueryHint(ComboBoxViewModel.SearchPlaceHolder.DisplayValue);
                    ComboBoxSearchView.QueryTextChange += Search;

                    builder.SetView(view);
                    builder.SetTitle(ViewModel.Title.DisplayValue);
                }
            });

            return builder.Create();
        }

        /// <summary>
        /// Rebuilds the filtered list on every query change with a case-insensitive substring test,
        /// keeping the order of Items. For example, the query "re" keeps "Red" and "Green". An
        /// empty query matches every item, because IndexOf of an empty string returns 0.
        /// </summary>
        void Search(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            SafeExecute.Action(() =>
            {
                // A new list is assigned rather than the old one being cleared. The adapter reads
                // ViewModel.SearchItems on each call, so it picks up the new list once notified.
                ViewModel.SearchItems = new List<string>();

                foreach (string s in ViewModel.Items)
                {
                    if (s.ToLower().IndexOf(e.NewText.ToLower()) >= 0)
                    {
                        ViewModel.SearchItems.Add(s);
                    }
                }

                Adapter.NotifyDataSetChanged();
            });
        }
    }

    /// <summary>
    /// Adapter that draws rows straight from ViewModel.SearchItems; its count and row text follow
    /// whatever list the dialog last assigned there.
    /// </summary>
    class ComboBoxAdapter : BaseAdapter
    {
        ComboBoxViewModel ViewModel;
        readonly Activity Context;

        public ComboBoxAdapter(Activity context, ComboBoxViewModel viewModel)
        {
            Context = context;
            ViewModel = viewModel;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The id is the position in the current filtered list, so the same id can name different
        /// items after another search.
        /// </summary>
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
                    return ViewModel.SearchItems.Count;
                });
            }
        }

        /// <summary>
        /// Reuses recycled row views. The first inflation stores a ComboBoxRow holding the TextView
        /// in the view's Tag, and later calls read it back instead of searching the layout again.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ComboBoxRow comboBoxRow;

            if (convertView == null)
            {
                convertView = Context.LayoutInflater.Inflate(Resource.Layout.ComboBoxDialogRowView, null);
                comboBoxRow = new ComboBoxRow();
                comboBoxRow.Title = convertView.FindViewById<TextView>(Resource.Id.ComboBoxRowViewTitle);
                convertView.Tag = comboBoxRow;
            }
            else
            {
                comboBoxRow = (ComboBoxRow)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                comboBoxRow.Title.Text = ViewModel.SearchItems[position];
            });

            return convertView;
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so an instance can be stored as a View Tag.
    /// </summary>
    class ComboBoxRow : Java.Lang.Object
    {
        public TextView Title;
    }
}
