/*
 * Hosts a VideoView inside an inflated layout to play advertising media, with a progress bar shown
 * while the media loads. PreperedVideo must run first. It looks up both views, picks the media URI
 * for the given index and attaches the prepared, error and completion listeners. The play, pause,
 * stop and hide methods then act on that videoView. A pause position kept in a static field lets
 * ContinueAdvertising resume where PauseVideo left off, and completedAction is handed to the
 * completion listener so the host can react when an item finishes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Globals;
using BrideRia.Models.Advertising;
using Jalnerio.aNative.Core.Global;
using Uri = Android.Net.Uri;

namespace ValreZo.Advertising
{
	public class AudioAdvertising : RelativeLayout
	{
		public VideoView videoView;
		public ProgressBar progressBar;
		private Context context;
		private Uri uri;
		/// <summary>
		/// Invoked by the completion listener, which receives this delegate when PreperedVideo
		/// runs, so assign it before that call.
		/// </summary>
		public Action completedAction;
		/// <summary>
		/// When true, the prepared listener stops the player as soon as the media is ready.
		/// </summary>
		public bool screenStateOn = false;
		/// <summary>
		/// Static, so every instance shares one saved pause position: PauseVideo writes it and
		/// ContinueAdvertising reads it.
		/// </summary>
		private static int stopPosition = 0;

		protected AudioAdvertising(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			init();
		}

		public AudioAdvertising(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			init();
		}

		public AudioAdvertising(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			init();
		}

		public AudioAdvertising(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			init();
		}

		public AudioAdvertising(Context context) : base(context)
		{
			this.context = context;
			init();
		}

		private void init()
		{
			Inflate(Context, Resource.Layout.audio_advertising, this);
		}

		public async Task PreperedVideo(int counterVideo, List<AdvertisingItemDTO> advertisingItemDTO)
		{
			await SafeExecute.Execute(async () => {
					// Bundled fallback, used when the index is past the end of the list or when
					// the lookup throws.
					string mediaPath = $"android.resource://{Context.PackageName}/drawable/buying";
					try
					{
						videoView = FindViewById<VideoView>(Resource.Id.videoView);
						progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
						progressBar.Visibility = ViewStates.Visible;
						// An index past the last item, such as counterVideo 3 with 3 items, makes
						// the manager refresh its list and plays the fallback instead.
						if (counterVideo < advertisingItemDTO.Count)
						{
							string filepath = advertisingItemDTO[counterVideo].FilePath;
							uri = Uri.Parse(filepath);
						}
						else
						{
							AppCache.AdvertisingManager.RefreshList();
							uri = Uri.Parse(mediaPath);
						}
					}
					catch (Exception)
					{
						uri = Uri.Parse(mediaPath);
					}

					if (videoView != null)
					{
						videoView.SetVideoURI(uri);
						videoView.SetOnPreparedListener(new VideoPrepared(this, progressBar));
						videoView.SetOnErrorListener(new VideoError());
						videoView.SetOnCompletionListener(new VideoComplete(progressBar, Visibility, videoView, completedAction));
					}
			});
		}

		public bool IsVideoPlay()
		{
			return videoView.IsPlaying;
		}

		public bool IsShow()
		{
			if (Visibility == ViewStates.Visible)
			{
				return true;
			}
			return false;
		}

		public void StopVideo()
		{ 
			SafeExecute.Action(() =>
			{
				if (videoView != null)
				{
					videoView.StopPlayback();
					videoView.Visibility = ViewStates.Gone;
					videoView.Visibility = ViewStates.Visible;
				}
			});
		}

		public void PauseVideo()
		{
			SafeExecute.Action(() =>
			{
				videoView.Pause();
				// The position is read after pausing, so ContinueAdvertising can seek back to
				// exactly this point.
				stopPosition = videoView.CurrentPosition;
				videoView.Visibility = ViewStates.Gone;
				videoView.Visibility = ViewStates.Visible;
			});
		}

		/// <summary>
		/// Needs PreperedVideo to have set videoView; resumes from the position PauseVideo last
		/// saved, or from 0 if nothing was saved.
		/// </summary>
		public void ContinueAdvertising()
		{
			videoView.SeekTo(stopPosition);
			videoView.Start();
		}

		/// <summary>
		/// Stops rather than pauses, so no position is saved, and hides both this layout and the
		/// video view.
		/// </summary>
		public void InVisiblePause()
		{
			SafeExecute.Action(() =>
			{
				videoView.StopPlayback();
				Visibility = ViewStates.Gone;
				videoView.Visibility = ViewStates.Gone;
			});
		}

		public void PlayAdvertising()
		{
			SafeExecute.Action(() =>
			{
				videoView.Visibility = ViewStates.Visible;
				Visibility = ViewStates.Visible;
				videoView.Start();
			});
		}

		private class VideoComplete : Java.Lang.Object, MediaPlayer.IOnCompletionListener
		{
			private ProgressBar progressBar;
			private ViewStates visibility;
			private VideoView videoView;
			private Action completedAction;

			public VideoComplete(ProgressBar progressBar, ViewStates visibility, VideoView videoView, Action completedAction)
			{
				this.progressBar = progressBar;
				this.visibility = visibility;
				this.videoView = videoView;
				this.completedAction = completedAction;
			}

			public void OnCompletion(MediaPlayer mp)
			{
				visibility = ViewStates.Gone;
				videoView.Visibility = ViewStates.Invisible;
				progressBar.Visibility = ViewStates.Visible;
				completedAction();
			}
		}

		private class VideoError : Java.Lang.Object, MediaPlayer.IOnErrorListener
		{
			public bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra)
			{
				// Returning true tells MediaPlayer the error was handled, so the completion
				// listener, and with it completedAction, does not run for an item that failed.
				return true;
			}
		}

		private class VideoPrepared : Java.Lang.Object, MediaPlayer.IOnPreparedListener
		{
			private ProgressBar progressBar;
			private AudioAdvertising advertising;

			public VideoPrepared(AudioAdvertising advertising, ProgressBar progressBar)
			{
				this.advertising = advertising;
				this.progressBar = progressBar;
			}

			/// <summary>
			/// Only hides the loading indicator; playback begins when PlayAdvertising or
			/// ContinueAdvertising calls Start.
			/// </summary>
			public void OnPrepared(MediaPlayer mp)
			{
				progressBar.Visibility = ViewStates.Gone;
				if (advertising.screenStateOn)
				{
					mp.Stop();
				}
			}
		}
	}
}
