/*
 * Scroll helpers that bring the view after a focused view into sight inside a scroll container.
 * Both try the focused view's next-focus ids in the order forward, up, down, left, right. They
 * scroll for the first id that resolves in the activity and then stop. If no id resolves, nothing
 * scrolls. One helper uses the element's layout Bottom, and the other uses its window position.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.Global;

namespace ValreZo.LogIn
{
	public static class GlobalStatic
	{
		/// <summary>
		/// forceFocus skips the HasFocus check. Example: if the next element's Bottom is 1500 and
		/// the scroll view's Height is 600, it scrolls to 900, which lines up the element's bottom
		/// with the viewport's bottom. A Bottom of 0, as in a view not yet laid out, falls back to
		/// the current view's bottom.
		/// </summary>
		public static void ScrollToShowNextRelative(Activity context, View currentView, View scrollview, bool forceFocus = false)
		{
			bool focus = true;
			if(!forceFocus)
				focus = currentView.HasFocus;

			if (focus)
			{
				int nextElementId = 0;
				View nextElement;

				for (int i = 0; i < 5; i++)
				{
					if (i == 0)
					{
						nextElementId = currentView.NextFocusForwardId;
					}
					else if(i == 1)
					{
						nextElementId = currentView.NextFocusUpId;
					}
					else if (i == 2)
					{
						nextElementId = currentView.NextFocusDownId;
					}
					else if (i == 3)
					{
						nextElementId = currentView.NextFocusLeftId;
					}
					else if (i == 4)
					{
						nextElementId = currentView.NextFocusRightId;
					}

					// An unset next-focus id is View.NoId, and looking it up gives null, so the
					// loop moves on to the next direction.
					nextElement = context.FindViewById(nextElementId);
					if (nextElement != null)
					{
						if (nextElement.Bottom != 0)
						{
							scrollview.ScrollTo(0, nextElement.Bottom - scrollview.Height);
						}
						else
						{
							scrollview.ScrollTo(0, currentView.Bottom - scrollview.Height);
						}
						return;
					}
				}
			}
		}//end method

		/// <summary>
		/// Does nothing unless the current view has focus.
		/// </summary>
		public static void ScrollToShowNextEditText(Activity context, View currentView, View scrollview)
		{
			if (currentView.HasFocus)
			{
				int nextElementId = 0;
				var nextElement = context.FindViewById(currentView.NextFocusForwardId);

				//loop over directions forward, up, down, left, right
				for (int i = 0; i < 5; i++)
				{
					if (i == 0)
					{
						nextElementId = currentView.NextFocusForwardId;
					}
					else if (i == 1)
					{
						nextElementId = currentView.NextFocusUpId;
					}
					else if (i == 2)
					{
						nextElementId = currentView.NextFocusDownId;
					}
					else if (i == 3)
					{
						nextElementId = currentView.NextFocusLeftId;
					}
					else if (i == 4)
					{
						nextElementId = currentView.NextFocusRightId;
					}

					nextElement = context.FindViewById(nextElementId);
					if (nextElement != null)
					{
						int[] location = new int[2];
						nextElement.GetLocationInWindow(location);

						// The window position is turned into scroll content coordinates by adding
						// ScrollY. Then the element height is added and the viewport height is subtracted.
						// For example, y=900, ScrollY=200, height=100 and viewport=600 gives 600.
						int toScroll = ((location[1] + scrollview.ScrollY) + nextElement.Height) - scrollview.Height;

						scrollview.ScrollTo(0, toScroll);
						return;
					}
				}
			}
		}
	}
}
