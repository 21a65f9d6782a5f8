/*
 * Acts as a Picasso callback for one scan item row. When the image loads, it hides the row's
 * progress bar and shows the image. When the load fails, OnError leaves both views unchanged.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Square.Picasso;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
	public class ImageLoadingCallback : Java.Lang.Object, ICallback 
	{
		ScanItemViewHolder m_ViewHolder;
		public ImageLoadingCallback (ScanItemViewHolder scanItemViewHolder)
		{
			m_ViewHolder = scanItemViewHolder;
		}

		#region ICallback implementation

		public void OnError ()
		{
		}

		public void OnSuccess ()
		{
			m_ViewHolder.ProgressBar.Visibility = ViewStates.Gone;
			m_ViewHolder.Image.Visibility = ViewStates.Visible;
		}

		#endregion

	}
}
