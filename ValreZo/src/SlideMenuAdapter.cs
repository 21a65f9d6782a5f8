/*
 * Supplies rows for the drawer's list view from a list of menu items. Each row is inflated fresh,
 * and the item's type chooses between a section header layout and a menu element layout, each with
 * a right-to-left variant. Element rows show an icon resolved from the item's image path, plus a
 * title whose colour follows the item's Enable flag.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Jalnerio.Native.Core.UserInterface.Android.Ext;

using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.ListView;
using Jalnerio.aNative.Core.Global;
using Java.Interop;
using Android.Views;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;

namespace ValreZo
{

	public class SlideMenuAdapter : BaseListAdapter
	{
		public SlideMenuAdapter(Android.App.Activity context, List<BaseMenuItem> menuItems) : base(context, menuItems)
		{

		}

		/// <summary>
		/// convertView is never reused, so every call inflates a new row; item types other than
		/// element and section leave the view null.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{			
			View view = null;
			
			SafeExecute.Action(() => {
				switch (MenuItems[position].ItemType)
				{
					case MenuItemTypeEnum.MenuElement:
						view = GetItemView(position, parent);
						break;
					case MenuItemTypeEnum.MenuSection:
						view = GetSectionView(position, parent);
						break;
					default:
						view = null;
						break;
				}
			});

			return view;
		}

		public View GetSectionView(int position, ViewGroup parent)
		{
			View view;
            if(AppShell.RTLDirection)
            {
                view = Context.LayoutInflater.Inflate(Resource.Layout.SlideMenuSectionItem_RTL, null);
            }
            else
            {
			    view = Context.LayoutInflater.Inflate(Resource.Layout.SlideMenuSectionItem, null);
            }
			// Section rows show only the item's title; the parent argument isn't used for
			// inflation.
			BaseMenuItem menuItem = MenuItems[position];
			TextView section = view.FindViewById<TextView>(Resource.Id.MenuElement_Section_Item);
			section.Text = menuItem.Title;
			return view;
		}

		public View GetItemView(int position, ViewGroup parent)
		{
			View view;
			if (AppShell.RTLDirection)
            {
				view = Context.LayoutInflater.Inflate(Resource.Layout.SlideMenuItem_RTL, null);
			}
			else
            {
				view = Context.LayoutInflater.Inflate(Resource.Layout.SlideMenuItem, null);
			}
			BaseMenuItem menuItem = MenuItems[position];
            ImageView image = view.FindViewById<ImageView>(Resource.Id.MenuElement_Image_Item);
            TextView title = view.FindViewById<TextView>(Resource.Id.MenuElement_Title_Item);
            TextView bottomLine = view.FindViewById<TextView>(Resource.Id.MenuElement_BottomLine);
            // The drawable id is found by name from the item's ImagePath using the activity
            // context.
            image.SetImageResource(ImageResourcesHelper.GetDrawableId(menuItem.ImagePath, Context));
            title.Text = menuItem.Title;
            // Enable only changes the text colour: dark gray when enabled, light gray when not.
            // MainActivity's click handler never reads it.
            if(menuItem.Enable)
            {
                title.SetTextColor(Color.DarkGray);
            }
			else
			{
				title.SetTextColor(Color.LightGray);
			}
            // The bottom divider line is hidden on every element row.
            bottomLine.Visibility = ViewStates.Gone;
			return view;
		}
	}

}
