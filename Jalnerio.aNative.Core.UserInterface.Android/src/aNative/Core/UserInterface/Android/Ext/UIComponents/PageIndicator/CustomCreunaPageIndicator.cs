/*
 * Adapts the Creuna page indicator's dot properties to the IPageIndicator interface. Page count
 * and current page map to DotCount and ActiveDot, and the indicator image maps to DotDrawable.
 * Configure switches to drawable dots with the library's default dot image and a fixed spacing of
 * 10. An image set earlier through SetIndicatorImage is replaced if Configure runs after it.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Creuna.MonoDroid.PageHelper;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PageIndicator
{
	public class CustomCreunaPageIndicator : Creuna.MonoDroid.PageHelper.PageIndicator, IPageIndicator
	{
		public CustomCreunaPageIndicator(Context context) : base(context)
		{
		}

		public CustomCreunaPageIndicator(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership) : base(
			intPtr, jniHandleOwnership)
		{
		}

		public CustomCreunaPageIndicator(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
		{
		}

		public CustomCreunaPageIndicator(Context context, IAttributeSet attributeSet, int defStyle) : base(context,
																										   attributeSet,
																										   defStyle)
		{
		}

		public void SetNumberOfPages(int pages)
		{
			// Setting the count also resets the active dot to 0, so set the current page after the
			// count.
			DotCount = pages;
			ActiveDot = 0;
		}

		public int GetNumberOfPages()
		{
			return DotCount;
		}

		public void SetCurrentPage(int position)
		{
			ActiveDot = position;
		}

		public int GetCurrentPage()
		{
			return ActiveDot;
		}

		public void SetIndicatorImage(object image)
		{
			// The image must be a Drawable; any other object throws on this cast.
			DotDrawable = (Drawable) image;

		}

		public void SetSelectedIndicatorImage(object image)
		{
		}

		public void SetIndicatorColor(object color)
		{

		}

		public void SetSelectedIndicatorColor(object color)
		{

		}

		public void Configure()
		{
			DotType = DotTypes.Drawable;
			DotDrawable = Resources.GetDrawable(Creuna.MonoDroid.PageHelper.Resource.Drawable.gd_page_indicator_dot);
			DotSpacing = 10;
		}
	}
}
