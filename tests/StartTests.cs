/*
 * Checks what a launch sets up: the process and activity types, the loaded config, the App Center
 * secret, the registered dependency services, and the active app with a menu built from the
 * config's sections. It also checks the status bar and the toolbar.
 */
using System.Linq;
using Android.Widget;
using Microsoft.AppCenter;
using StandIn;
using Velrivel.App.Droid;
using Velrivel.App.Droid.PushControls;
using Velrivel.App.Droid.Services;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Helper.Interfaces;
using Xamarin.Forms;
using Xunit;

namespace Velrivel.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheConfigsSectionsAsMenuWithTheDarkenedStatusBar()
        {
            TestPhone.Install();

            Phone.Launch();

            Assert.IsType<FirebaseApplication>(Phone.Process);
            var activity = Assert.IsType<MainActivity>(Phone.Activity);
            Assert.Equal("velrivel", Velrivel.AppLogic.Base.App.I.Config.AppId);
            Assert.Equal("<APPCENTER_SECRET_TEST>", AppCenter.StartedSecret);
            Assert.IsType<NotificationService>(DependencyService.Get<INotificationService>());
            Assert.IsType<PhoneService>(DependencyService.Get<IPhoneService>());
            var app = Assert.IsType<AppStart>(Application.Current);
            Assert.True(app.ActiveState);
            var menu = Assert.IsType<BaseMenuPage>(Assert.Single(TestPhone.Pages));
            Assert.Equal(new[] { "News", "Events", "Contact" }, menu._menuModel.Sections.Select(s => s.Title));
            // #1E64B4 with every channel at 70 %.
            Assert.Equal("#FF15467E", activity.Window.StatusBarColor.ToString());
            // Not a container: the toolbar's titleview stays as the layout has it.
            Assert.Null(activity.FindViewById<ImageView>(Resource.Id.titleview).Drawable);
        }

        /// <summary>
        /// In the first row the test environment starts App Center with the test secret. In the
        /// second a container outside the test environment uses its app type's secret. In the
        /// third, with neither, nothing starts and the started secret stays null.
        /// </summary>
        [Theory]
        [InlineData("Velrivel", false, true, "<APPCENTER_SECRET_TEST>")]
        [InlineData("Valvira", true, false, "<APPCENTER_SECRET_SET>")]
        [InlineData("Valvira", false, false, null)]
        public void AppCenterStartsWithTheTestSecretOrAContainersAppTypeSecret(string appType, bool container, bool testEnvironment, string secret)
        {
            // Config rewrites the bundled configs with the row's app type, container flag and test
            // environment flag.
            TestPhone.Install(assets: TestPhone.Config(appType, container, testEnvironment));

            Phone.Launch();

            Assert.Equal(secret, AppCenter.StartedSecret);
        }
    }
}
