/*
 * Scroll listener that raises LoadMoreEvent whenever the visible cells reach the end of the
 * adapter's items. Visibility is judged through the linear layout manager passed in.
 */
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using System;

namespace ValreZo.Fragment
{
    public class ProgressListener : RecyclerView.OnScrollListener
    {
        private LinearLayoutManager LayoutManager;

        public ProgressListener(LinearLayoutManager layoutManager)
        {
            LayoutManager = layoutManager;
        }

        /// <summary>
        /// Delegates the load more event handler.
        /// </summary>
        public delegate void LoadMoreEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when load more event.
        /// </summary>
        public event LoadMoreEventHandler LoadMoreEvent;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            var visibleItemCount = recyclerView.ChildCount;
            var totalItemCount = recyclerView.GetAdapter().ItemCount;
            var firstVisibleItem = LayoutManager.FindFirstVisibleItemPosition();
            // Example: 5 cells visible from position 15 of 20 items give 20 >= 20, so the event
            // fires. It fires again on every scroll callback while this holds, each time with null
            // event args.
            if (visibleItemCount + firstVisibleItem >= totalItemCount)
            {
                LoadMoreEvent?.Invoke(this, null);
            }
        }
    }
}
