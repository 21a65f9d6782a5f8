/*
 * Hosts a BaseListAdapter in an Android ListView and passes taps to a caller's callback by row
 * position, but only for items whose Enable flag is set. Configure must run first: it sets the
 * adapter that Reload and GetDataSource use, and before it those calls find ListAdapter null.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Transitions;
using Android.Util;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.ListView
{
	public class CustomListView : global::Android.Widget.ListView, IListView
	{
		public BaseListAdapter ListAdapter;
		protected CustomListView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public CustomListView(Context context) : base(context)
		{
		}

		public CustomListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CustomListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
		}

		public CustomListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
		}

		public void Configure(IListDataSource dataSource, Action<int> itemClick)
		{
			// The data source must be a BaseListAdapter; any other IListDataSource throws on this
			// cast.
			ListAdapter = (BaseListAdapter) dataSource;
			Adapter = ListAdapter;

			// Each call adds another handler, so configuring twice makes one tap invoke itemClick
			// twice.
			ItemClick += (sender, args) =>
			{
				if (((IListDataSource)Adapter).GetMenuItem(args.Position).Enable)
				{
					itemClick(args.Position);
				}
			};
		}

		public void Reload()
		{
			// Makes the list re-read Count and rebuild its rows, for example after SetMenuItems.
			ListAdapter.NotifyDataSetChanged();
		}

		public IListDataSource GetDataSource()
		{
			return ListAdapter;
		}
	}
}
