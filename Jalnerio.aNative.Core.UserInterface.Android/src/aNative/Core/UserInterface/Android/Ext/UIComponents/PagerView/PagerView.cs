/*
 * Shows a Pager's pages in a ViewPager, using each page's View as the fragment for that position.
 * Configure wires the pieces in order: it takes the fragment manager from the hosting
 * BaseActivity, then gives the adapter the pager before installing it, so the first Count query
 * sees the pages. It also registers a listener that reports every page selection back to the
 * pager. SetAnimationTransition(false) turns off paging by touch.
 */
using System;
using Android.App;
using Android.Content;
using Android.Support.V13.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.Global;
using View = Android.Views.View;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PagerView
{
	public class BaseFragmentPagerAdapter : FragmentPagerAdapter
	{
		public Pager Pager;
		public BaseFragmentPagerAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public BaseFragmentPagerAdapter(FragmentManager fm) : base(fm)
		{
		}

		/// <summary>
		/// A missing pager yields zero pages instead of a null dereference.
		/// </summary>
		public override int Count => SafeExecute.Execute(() => (Pager == null) ? 0 : Pager.Pages.Count);

		public override global::Android.App.Fragment GetItem(int position)
		{
			// Each page's View must be a Fragment, or this cast throws.
			return (global::Android.App.Fragment) ((Pager.Pages[position]).View);
		}
	}

	public class PagerView: ViewPager, IPagerView
	{
		public Pager Pager;
		public BaseFragmentPagerAdapter PagerAdapter;
		PagerViewListener Listener;
		bool animateTransition = true;
		protected PagerView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public PagerView(Context context) : base(context)
		{
		}

		public PagerView(Context context, IAttributeSet attrs) : base(context, attrs)
		{

		}

		public void Configure(Pager pager, IView superView)
		{
			Pager = pager;
			// superView must be a BaseActivity, whose FragmentManager supplies the page fragments.
			PagerAdapter = new BaseFragmentPagerAdapter(((Activity) (BaseActivity) superView).FragmentManager);
			PagerAdapter.Pager = Pager;
			Adapter = PagerAdapter;
			Listener = new PagerViewListener(Pager);
			SetOnPageChangeListener(Listener);
		}

		public void SetCurrentPage(int position, bool animation = true)
		{
			SetCurrentItem(position, animation);
		}

		public int GetCurrentPage()
		{
			return CurrentItem;
		}

		public void SetAnimationTransition(bool animate = true)
		{
			animateTransition = animate;
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			// When the flag is false, touches are declined without reaching the base pager, so the
			// user cannot swipe. SetCurrentPage still moves between pages.
			return animateTransition ? base.OnTouchEvent(e) : animateTransition;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return animateTransition ? base.OnInterceptTouchEvent(ev) : animateTransition;
		}
		private class PagerViewListener : Activity, ViewPager.IOnPageChangeListener
		{
			Pager Pager;

			public PagerViewListener(Pager pager)
			{
				Pager = pager;
			}

			public void OnPageScrollStateChanged(int state)
			{
			}

			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
			{
			}

			public void OnPageSelected(int position)
			{
				Pager.PageSelected(position);
			}
		}
	}
}
