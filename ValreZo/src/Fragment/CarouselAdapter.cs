/*
 * Supplies carousel pages to an AdapterViewFlipper from a GenericCarouselView. Count reports how
 * many entries Data.Views holds. GetView inflates an item layout or reuses a recycled one, keeps
 * its image and text views in a ViewHolder stored on the view's Tag, and styles the item from the
 * matching entry through the SetActionView extension. Data is public and can be replaced later,
 * after which the host calls NotifyDataSetChanged so the flipper reads Count and the item views
 * again.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using BrideRia.Models.Generic;
using ValreZo.Generic;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Java.Lang;

namespace ValreZo.Fragment
{
    public class CarouselAdapter : BaseAdapter
    {
        public Context Context;
        public GenericCarouselView Data;

        public CarouselAdapter(Context context, GenericCarouselView data)
        {
            Context = context;
            Data = data;
        }

        /// <summary>
        /// No item object is returned; entries are read from Data.Views by position instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The position also serves as the item id, so an id stays tied to an entry only while the
        /// list order stays the same.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            // A null convertView means there is no recycled view, so the layout is inflated and
            // its child lookups are cached once; a recycled view already carries its holder in
            // Tag.
            if (convertView == null)
            {
                LayoutInflater layoutInflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                {
                    convertView = layoutInflater.Inflate(Resource.Layout.CarouselItemLayoutLTR, parent, false);
                }
                else
                {
                    convertView = layoutInflater.Inflate(Resource.Layout.CarouselItemLayoutLTR, parent, false);
                }

                holder = new ViewHolder();
                holder.imageView = convertView?.FindViewById<ImageView>(Resource.Id.imageViewHolder);
                holder.textView = convertView?.FindViewById<TextView>(Resource.Id.infoTextViewHolder);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            // False is passed as allowAction, so no click handler is attached to the item view;
            // taps on the carousel are handled by the touch listener that GenericViewHelper
            // installs on the flipper.
            SafeExecute.Action(() =>
            {
                holder.position = position;
                var itemData = Data.Views[holder.position];
                convertView.SetActionView(itemData, holder.imageView, holder.textView, false);
            });

            return convertView;
        }

        /// <summary>
        /// Returns zero when Data or its Views list is null, so an adapter built before the view
        /// model arrives shows no pages.
        /// </summary>
        public override int Count => SafeExecute.Execute(() =>
        {
            return Data == null || Data.Views == null ? 0 : Data.Views.Count;
        });

        /// <summary>
        /// Extends Java.Lang.Object so an instance can be stored in the Java-side Tag property of
        /// the item view.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public ImageView imageView;
            public TextView textView;
            public int position;
        }
    }
}
