/*
 * Holds one scan item row for a RecyclerView. It looks up the row's image, caption and progress
 * bar once, and reports taps on the row to a listener as the row's position.
 */
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using System;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    public class ScanItemViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Image { get; private set; }
        public ProgressBar ProgressBar { get; set; }
        public TextView Caption { get; private set; }

        // Get references to the views defined in the CardView layout.
        public ScanItemViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
			// Locate and cache view references:
			Image = itemView.FindViewById<ImageView>(Resource.Id.imgScanItem);
            Caption = itemView.FindViewById<TextView>(Resource.Id.txtItemScanDescription);
            ProgressBar = itemView.FindViewById<ProgressBar>(Resource.Id.pbScanItemLoading);
            // The position is read when the click happens, not when the holder is created. A
            // recycled holder therefore reports the item it currently shows.
            itemView.Click += (sender, e) => listener(base.Position);
        }
    }
}
