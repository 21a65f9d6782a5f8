/*
 * Drives a DrawerLayout drawer on behalf of a shared SlideView. Open, Close and IsOpen act on the
 * drawer view given through SetSubView. Configure registers the layout as its own drawer listener,
 * so completed opens and closes are reported to the SlideView. SetSubView must run before Open,
 * Close or IsOpen, and Configure must run before the drawer first opens or closes.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Support.V4.Widget;
using Android.Views;
using Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.SlideView
{
	public class CustomDrawerLayout : DrawerLayout, DrawerLayout.IDrawerListener, ISlideView
	{
		private Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView.SlideView SlideView;
		private View View;
		public bool RTLDirection = true;
		protected CustomDrawerLayout(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public CustomDrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public CustomDrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CustomDrawerLayout(Context context) : base(context)
		{
		}

		public void Configure(Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView.SlideView slideView, bool rtlDirection = true)
		{
			RTLDirection = rtlDirection;
			SlideView = slideView;
			// Without this registration OnDrawerOpened and OnDrawerClosed are never called, so the
			// SlideView hears nothing.
			SetDrawerListener(this);
		}

		public void Open()
		{
			OpenDrawer(View);
		}

		public void Close()
		{
			CloseDrawer(View);
		}

		public bool IsOpen()
		{
			return IsDrawerOpen(View);
		}

		public object GetSubView()
		{
			return View;
		}

		public void SetSubView(object subView)
		{
			View = (View) subView;
		}

		public void OnDrawerClosed(View drawerView)
		{
			SlideView.OnClosed();
		}

		public void OnDrawerOpened(View drawerView)
		{
			SlideView.OnOpened();
		}

		public void OnDrawerSlide(View drawerView, float slideOffset)
		{
		}

		public void OnDrawerStateChanged(int newState)
		{
		}
	}
}
