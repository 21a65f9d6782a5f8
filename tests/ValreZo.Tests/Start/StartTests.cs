using Android;
using Xunit;

namespace ValreZo.Tests.Start
{
    /// <summary>
    /// The start job: MainApplication, then SplashActivity loading the app configuration from the server, then MainActivity
    /// with its pager, slide menu and navigation bar.
    /// </summary>
    [Collection("ServiceProvider")]
    public class StartTests
    {
        [Fact]
        public void Start_ReachesTheMainScreenWithItsPages()
        {
            using (var phone = new Phone())
            {
                Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
                var screen = phone.Screen;
                Assert.Contains("Pager PagerView page 0 of 8", screen);
                Assert.Contains("ListSlideMenu", screen);
                Assert.Contains("startBarButton", screen);
                Assert.Contains(phone.Address + "/media/", screen);
            }
        }

        /// <summary>The app configuration cannot load: the app goes on with the one it holds, and a call tells of the failure.</summary>
        [Fact]
        public void Start_WithTheServerDown_GoesOnToTheMainScreen()
        {
            using (var phone = new Phone(serverUp: false))
            {
                Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
                Device.Item("ListSlideMenu", 2);
                Assert.True(phone.Shows("Details11 TextView \"Communication error\""), phone.Screen);
            }
        }
    }
}
