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
	/// <summary>
	/// Picasso callback that swaps the holder's spinner for its image on success.
	/// </summary>
	public class ImageLoadingCallback : Java.Lang.Object, ICallback 
	{
		ScanItemViewHolder m_ViewModel;
		public ImageLoadingCallback (ScanItemViewHolder scanItemViewModel)
		{
			m_ViewModel = scanItemViewModel;
		}

		#region ICallback implementation

		/// <summary>
		/// A failed load leaves visibility unchanged.
		/// </summary>
		public void OnError ()
		{
		}

		public void OnSuccess ()
		{
			m_ViewModel.ProgressBar.Visibility = ViewStates.Gone;
			m_ViewModel.Image.Visibility = ViewStates.Visible;
		}

		#endregion

	}
}
