/*
 * Connects ScannerViewModel.ListItems to a RecyclerView of scan item rows. OnCreateViewHolder
 * inflates a row and routes its clicks to OnClick, which raises ItemClick with the item's
 * position. OnBindViewHolder fills the row's caption and picks one of three image states, based on
 * the item's ImageUrl.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Square.Picasso;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    class ScannerAdapter : RecyclerView.Adapter
    {
        public ScannerViewModel ViewModel;

        // Event handler for item clicks:
        public event EventHandler<int> ItemClick;

        public ScannerAdapter(ScannerViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        // Create a new view holder
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adpater_scan_item, parent, false);

            return new ScanItemViewHolder(itemView, OnClick);
        }

        // Fill in the contents of the view holder (invoked by layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ScanItemViewHolder vh = holder as ScanItemViewHolder;

            // Holders are reused for other items, so the views are reset to the loading state
            // before the current item's state is applied.
            vh.ProgressBar.Visibility = ViewStates.Visible;
            vh.Image.Visibility = ViewStates.Invisible;


            // An empty URL shows the bundled default picture at once. A non-null URL loads through
            // Picasso. A null URL keeps the spinner showing with the image hidden.
            if (ViewModel.ListItems[position].ImageUrl == string.Empty)
            {
                vh.ProgressBar.Visibility = ViewStates.Gone;
                vh.Image.Visibility = ViewStates.Visible;
                vh.Image.SetImageResource(Resource.Drawable.default_item_picture);
            }
            
            else if (ViewModel.ListItems[position].ImageUrl != null)
            {
                // Both the success and the error callbacks hide the spinner and show the image
                // view, so a failed load never leaves the row spinning.
                Picasso.With(global::Android.App.Application.Context).Load(ViewModel.ListItems[position].ImageUrl).Into(vh.Image, ()=> {

                    vh.ProgressBar.Visibility = ViewStates.Gone;
                    vh.Image.Visibility = ViewStates.Visible;

                }, ()=> {

                    vh.ProgressBar.Visibility = ViewStates.Gone;
                    vh.Image.Visibility = ViewStates.Visible;
                });
            }
            else
            {
                vh.ProgressBar.Visibility = ViewStates.Visible;
                vh.Image.Visibility = ViewStates.Gone;
            }

            vh.Caption.Text = ViewModel.ListItems[position].ItemName;
        }

        public override int ItemCount
        {
            // The count is read from the view model on every query, so ViewModel must be set
            // before the RecyclerView asks for it.
            get { return ViewModel.ListItems.Count; }
        }

        void OnClick(int position)
        {
            // When nothing is subscribed to ItemClick, a tap is ignored.
            if (ItemClick != null)
            {
                ItemClick(this, position);
            }
        }
    }
}
