/*
 * Binds the category list of a FilterViewModel to checkbox rows and keeps a shared summary
 * TextView in step with the selection. Each row shows an icon, a localized name and a checkbox,
 * and rows alternate between a tinted and a transparent background. Tapping either the row or its
 * checkbox calls FilterRelativeClick, which flips that category's IsShow flag and rebuilds the
 * summary. SetResult rebuilds the summary from every flagged category and is also called by the
 * owning activity.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.Clubs;
using Jalnerio.aNative.Core.Global;
using Com.Androidquery;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace ValreZo.Clubs
{
    /// <summary>
    /// FilterAdapter
    /// </summary>
    public class FilterAdapter : BaseAdapter
    {
        /// <summary>
        /// AdapterContext
        /// </summary>
        public Context context;
        /// <summary>
        /// View model
        /// </summary>
        private FilterViewModel viewModel;
        /// <summary>
        /// Filter result
        /// </summary>
        private TextView filterResult;

        /// <summary>
        /// ViewHolder
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public RelativeLayout adapterFilterRelative;
            public TextView filterName;
            public CheckBox checkBox;
            public ImageView icon;
            /// <summary>
            /// GetView rewrites this each time the recycled view is bound. The click handlers read
            /// it when the click happens, so they always act on the row currently shown.
            /// </summary>
            public int position;
        }

        /// <summary>
        /// FilterAdapter
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="viewModel">view model</param>
        /// <param name="filterText">filter text</param>
        public FilterAdapter(Context context, FilterViewModel viewModel, TextView filterText)
        {
            // This TextView belongs to the activity; the adapter only overwrites its text.
            filterResult = filterText;
            this.viewModel = viewModel;
            this.context = context;
        }

        /// <summary>
        /// GetItem
        /// </summary>
        /// <param name="position">position</param>
        /// <returns>item</returns>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// GetItemId
        /// </summary>
        /// <param name="position">position</param>
        /// <returns>item id</returns>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// GetView
        /// </summary>
        /// <param name="position">position</param>
        /// <param name="convertView">convert view</param>
        /// <param name="parent">parent</param>
        /// <returns>view</returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means a new row is inflated and its children are cached in a
            // holder kept in Tag. Otherwise the recycled row's holder is reused.
            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection == true)
                {
                    convertView = inflater.Inflate(Resource.Layout.FilterListItem_RTL, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.FilterListItem, parent, false);
                }

                holder = new ViewHolder();
                holder.filterName = convertView.FindViewById<TextView>(Resource.Id.filterName);
                holder.checkBox = convertView.FindViewById<CheckBox>(Resource.Id.checkBox);
                holder.icon = convertView.FindViewById<ImageView>(Resource.Id.icon);
                holder.adapterFilterRelative = convertView.FindViewById<RelativeLayout>(Resource.Id.adapterFilterRelative);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                holder.position = position;
                // Even rows get the parsed ARGB tint and odd rows stay transparent, so positions 0
                // and 2 are tinted and 1 is not.
                if (holder.position % 2 != 0)
                {
                    holder.adapterFilterRelative.SetBackgroundColor(Color.Transparent);
                }
                else
                {
                    holder.adapterFilterRelative.SetBackgroundColor(Color.ParseColor("#80DAE0D4"));
                }
                AQuery aq = new AQuery(holder.icon);
                // The icon is only requested when ShouldDelay returns false for this position and
                // URL; the same caching flags and 300 target width are used as for club logos.
                if (!aq.ShouldDelay(holder.position, holder.icon, parent, viewModel.Categories[holder.position].Images))
                    aq.Id(Resource.Id.icon).Image(viewModel.Categories[holder.position].Images, true, true, 300, 0);
                holder.filterName.Text = new Jalnerio.aNative.Core.Locale.LocaleString(viewModel.Categories[holder.position].Description).DisplayValue;

                // Recycled views already carry their handlers, so they are attached only once per
                // view. Each handler closes over the holder rather than a fixed position.
                if (!holder.adapterFilterRelative.HasOnClickListeners)
                {
                    holder.adapterFilterRelative.Click += (object sender, EventArgs args) =>
                    {
                        FilterRelativeClick(holder, holder.position);
                    };
                }
                if (!holder.checkBox.HasOnClickListeners)
                {
                    holder.checkBox.Click += (object sender, EventArgs args) =>
                    {
                        FilterRelativeClick(holder, holder.position);
                    };
                }

                // Bind data to views
                if (viewModel.Categories[holder.position].IsShow)
                {
                    holder.checkBox.Checked = true;
                }
                else
                {
                    holder.checkBox.Checked = false;
                }
            });
            return convertView;
        }

        /// <summary>
        /// FilterRelativeClick
        /// </summary>
        /// <param name="holder">holder</param>
        /// <param name="position">position</param>
        private void FilterRelativeClick(ViewHolder holder, int position)
        {
            SafeExecute.Action(() =>
            {
                // Checking appends through SetResult. Unchecking rebuilds the text inline with a "
                // , " separator and then drops the first two characters, so with categories A and
                // C left on, " , A , C" becomes " A , C".
                if (viewModel.Categories[position].IsShow == false)
                {
                    holder.checkBox.Checked = true;
                    viewModel.Categories[position].IsShow = true;
                    SetResult();
                }
                else
                {
                    holder.checkBox.Checked = false;
                    viewModel.Categories[position].IsShow = false;
                    filterResult.Text = "";
                    for (var i = 0; i < viewModel.Categories.Count; i++)
                    {
                        if (viewModel.Categories[i].IsShow == true)
                        {
                            filterResult.Text = filterResult.Text + " , " + viewModel.Categories[i].Description;
                        }
                    }
                    // With nothing left selected the text is empty, and this check skips the
                    // Substring call.
                    if (filterResult.Text.Length > 2)
                        filterResult.Text = filterResult.Text.Substring(2);
                }
            });
        }

        /// <summary>
        /// SetResult
        /// </summary>
        public void SetResult()
        {
            SafeExecute.Action(() =>
            {
                // Categories with IsShow set are joined in list order with ", ", so A and C give
                // "A, C" and no selection gives an empty string.
                filterResult.Text = string.Empty;
                foreach (var item in viewModel.Categories)
                {
                    if (item.IsShow)
                    {
                        if (!string.IsNullOrEmpty(filterResult.Text))
                        {
                            filterResult.Text += ", ";
                        }
                        filterResult.Text += item.Description;
                    }
                }
            });
        }

        /// <summary>
        /// Count
        /// </summary>
        public override int Count
        {
            get
            {
                return SafeExecute.Execute(() =>
                {
                    // A null category list counts as zero rows, so GetView is never asked for a
                    // position in that case.
                    return viewModel.Categories == null ? 0 : viewModel.Categories.Count;
                });
            }
        }
    }
}
