/*
 * Portrait-locked activity whose content is replaced by a preference fragment built from the
 * sound_preferences XML resource.
 */
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Content.PM;

namespace ValreZo.Fragment
{
	[Activity(ScreenOrientation=ScreenOrientation.Portrait)]
	public class SoundPreferencesSetting : PreferenceActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Replaces the default content container with the fragment.
			FragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, new MyPreferenceFragment()).Commit();
		}

		public class MyPreferenceFragment : PreferenceFragment
		{
			public override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);

				AddPreferencesFromResource(Resource.Xml.sound_preferences);
			}
		}
	}
}
