/*
 * Feeds a list of menu items to an Android list view. The adapter keeps the caller's list by
 * reference, reports its size as the row count and lets callers fetch an item by position. Row
 * views come from GetView, and list changes reach the screen only after NotifyDataSetChanged.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Transitions;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.ListView
{
	/// <summary>
	/// Generic List fro UIComponent GenericList - ListAdapter
	/// </summary>
	public class BaseListAdapter : BaseAdapter, IListDataSource
	{
		protected Activity Context;
		protected List<BaseMenuItem> MenuItems;

		public BaseListAdapter(Activity context, List<BaseMenuItem> menuItems)
		{
			Context = context;
			MenuItems = menuItems;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		/// <summary>
		/// Ids are the row positions, so an item's id changes if the list is reordered.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return convertView;
		}

		public override int Count => MenuItems.Count;


		public BaseMenuItem GetMenuItem(int position)
		{
			return MenuItems[position];
		}

		/// <summary>
		/// Swaps the list without notifying the view, so call the owning list view's Reload
		/// afterwards.
		/// </summary>
		public void SetMenuItems(List<BaseMenuItem> items)
		{
			MenuItems = items;
		}
	}
}
