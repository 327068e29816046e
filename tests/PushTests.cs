/*
 * Feeds messages, data payloads, taps and new tokens to the app's push handling. The tests then
 * check alerts, posted notifications, navigation, values stored for a later start and token
 * registration with the CMS. Some tests launch the app first so the push lands on a running
 * foreground activity. Others push to a process with no activity, or to an app sent to the
 * background, where the section is kept in local data instead of being opened.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using MobileCMSServiceReference;
using StandIn;
using Velrivel.App.Droid;
using Velrivel.App.Droid.PushControls;
using Velrivel.Core.Droid;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Pages.Generic;
using Xamarin.Forms;
using Xunit;

namespace Velrivel.Tests
{
    public class PushTests
    {
        /// <summary>
        /// Turns "key=value" strings into a payload. No arguments give an empty payload, and a
        /// repeated key makes ToDictionary throw.
        /// </summary>
        static Dictionary<string, string> Payload(params string[] pairs) => pairs.Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);

        /// <summary>
        /// Holds the same pairs as object values, which is the shape a data message carries.
        /// </summary>
        static Dictionary<string, object> Data(params string[] pairs) => Payload(pairs).ToDictionary(p => p.Key, p => (object)p.Value);

        /// <summary>
        /// Reads a raw local-data entry, or null when none is stored.
        /// </summary>
        static string Stored(string key) => Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix(key, null);

        [Fact]
        public void ANotificationMessageShowsTheAlertReloadsTheMenuAndPostsTheNotification()
        {
            var assets = TestPhone.Config();
            TestPhone.Install(assets: assets, files: TestPhone.FilesWithLogo());
            Phone.Launch();
            // Points the large icon at the 20×10 logo, and the posted notification is expected to
            // carry that size.
            new UserDataImplementation().PutString("notificationiconpath", Path.Combine(Phone.FilesFolder, "velrivel_navbar_logo.png"));
            // Adds a Shop section to both bundled configs after launch, so the menu can end with
            // Shop only if the push reloads the config.
            foreach (var name in new[] { "AppConfig.xml", "AppConfig.beta.xml" })
                File.WriteAllText(Path.Combine(assets, name), File.ReadAllText(Path.Combine(assets, name)).Replace("</Sections>", "<Section Id=\"shop\" Title=\"Shop\" ContentType=\"_ZallerexContentPage\" /></Sections>"));

            Phone.Notify("Hello", "World", Payload("alert=1"));

            var alert = Assert.Single(Phone.Alerts);
            Assert.Equal(("New message", "World", "OK"), (alert.Title, alert.Message, alert.Cancel));
            Assert.Equal("Shop", ((BaseMenuPage)TestPhone.Pages[0])._menuModel.Sections.Last().Title);
            var (id, notification) = Assert.Single(Phone.Notifications);
            Assert.Equal((100, "FirebasePushNotificationChannel", "Hello", "World"), (id, notification.ChannelId, notification.Title, notification.Text));
            Assert.Equal(Resource.Drawable.velrivel_logo, notification.SmallIcon);
            Assert.Equal((20, 10), (notification.LargeIcon.Width, notification.LargeIcon.Height));
            // A tap must reopen MainActivity with the payload's keys copied into the extras and
            // fromNotification set to true.
            var tap = notification.ContentIntent.Intent;
            Assert.Equal(typeof(MainActivity), tap.Component);
            Assert.Equal(("1", true), (tap.Extras.Get("alert"), tap.Extras.Get("fromNotification")));
        }

        [Fact]
        public void ADataMessageNamingASectionOpensItWithoutAlertOrNotification()
        {
            TestPhone.Install();
            Phone.Launch();

            // In the foreground a data message with SectionId opens that section directly and
            // leaves nothing stored for a later start.
            Phone.Data(Data("title=Hi", "body=There", "SectionId=events"));

            Assert.Equal("Events", TestPhone.Pages.Last().Title);
            Assert.Empty(Phone.Alerts);
            Assert.Empty(Phone.Notifications);
            Assert.Null(Stored("notification_sectionid"));
        }

        [Fact]
        public void TappingTheNotificationOfAFreshProcessStartsTheAppOnItsSection()
        {
            TestPhone.Install();
            // With no launch, the push reaches a process that has no activity and posts a
            // notification.
            Phone.Notify("Hello", "World", Payload("SectionId=contact", "GroupId=g"));

            // The tap starts MainActivity, which clears the notification, builds the menu, pushes
            // the contact section on top and clears the stored group id.
            Phone.Tap();

            Assert.IsType<MainActivity>(Phone.Activity);
            Assert.Empty(Phone.Notifications);
            Assert.Equal(new[] { "Menu", "Contact" }, TestPhone.Pages.Select(p => p.Title));
            Assert.Null(Stored("notification_groupid"));
        }

        [Fact]
        public void ANewTokenIsRegisteredForTheAppWithTheCms()
        {
            TestPhone.Install();
            Phone.Launch();

            // The token is registered under the config's app id.
            Phone.NewToken("abc");

            Assert.Equal(("velrivel", "abc"), Assert.Single(MobileCMSServiceClient.Registrations));
        }

        [Fact]
        public void TheSamePushWithinFiveMinutesShowsNothingAnotherBodyShows()
        {
            TestPhone.Install();
            Phone.Launch();

            // The same title, body and alert value twice make the second a repeat, which shows no
            // alert.
            Phone.Notify("Hello", "World", Payload("alert=1"));
            Phone.Notify("Hello", "World", Payload("alert=1"));
            Assert.Single(Phone.Alerts);

            // A different body counts as a new push: its alert shows, and its notification
            // replaces the earlier one, leaving one posted with the newer text.
            Phone.Notify("Hello", "Again", Payload("alert=1"));
            Assert.Equal(new[] { "World", "Again" }, Phone.Alerts.Select(a => a.Message));
            Assert.Equal("Again", Phone.Notifications.Single().Notification.Text);

            // A push with no alert key is a repeat of the same push with none.
            Phone.Notify("Hello", "Plain", Payload());
            // Foreground pushes show an alert even without an alert key, and the second Plain push
            // is a repeat that adds nothing.
            Phone.Notify("Hello", "Plain", Payload());
            Assert.Equal(new[] { "World", "Again", "Plain" }, Phone.Alerts.Select(a => a.Message));
        }

        [Fact]
        public void APushWithPIOpensTheNewsStartPageSectionOrIsAPlainPushWithoutOne()
        {
            TestPhone.Install();
            Phone.Launch();
            // PI opens the section whose content type is the news start page, here titled News.
            Phone.Data(Data("body=x", "PI=1"));
            Assert.Equal("News", TestPhone.Pages.Last().Title);

            // Installs a new device whose configs have no news start page section.
            TestPhone.Install(assets: TestPhone.Assets(c => c.Replace("_ZallerexNewsStartPage", "_ZallerexContentPage")));
            Phone.Launch();
            // With no such section, PI changes nothing: the menu stays alone, and the push shows
            // its alert and posts a notification like any other.
            Phone.Data(Data("body=x", "PI=1"));
            Assert.Single(TestPhone.Pages);
            Assert.Equal("x", Assert.Single(Phone.Alerts).Message);
            Assert.Single(Phone.Notifications);
        }

        [Fact]
        public void APushWhileAChatPageIsOnTopShowsNothing()
        {
            TestPhone.Install();
            Phone.Launch();
            // With a chat page on top, the push is dropped before any alert or notification.
            Application.Current.MainPage.Navigation.PushAsync(new ChatPage());

            Phone.Notify("Hello", "World", Payload("alert=1"));

            Assert.Empty(Phone.Alerts);
            Assert.Empty(Phone.Notifications);
        }

        [Fact]
        public void APushInTheBackgroundStoresTheSectionForTheNextStart()
        {
            TestPhone.Install();
            Phone.Launch();
            // Sends the app to the background, so ActiveState turns false.
            Phone.Home();

            // A push in the background doesn't navigate; it stores the section id for the next
            // start.
            Phone.Notify("Hello", "World", Payload("SectionId=events"));

            Assert.False(((AppStart)Application.Current).ActiveState);
            Assert.Single(TestPhone.Pages);
            Assert.Equal("events", Stored("notification_sectionid"));
            // Starting the activity again reads the stored section and opens it.
            Phone.StartActivity(new Intent(Phone.Process, typeof(MainActivity)));
            Assert.Equal("Events", TestPhone.Pages.Last().Title);
        }

        [Fact]
        public void APushToAFreshProcessLoadsTheConfigAndPostsWithTheAppTypesIcon()
        {
            // Uses the Campus app type and doesn't launch the app.
            TestPhone.Install(assets: TestPhone.Config("Campus"));

            // The push alone starts the process, which must load the config to pick the app type's
            // small icon. With no activity there is no alert.
            Phone.Notify("Hello", "World", Payload("SectionId=contact"));

            Assert.IsType<FirebaseApplication>(Phone.Process);
            Assert.Null(Phone.Activity);
            Assert.Equal(MobileCMS_DTO.Objects.AppType.Campus, Velrivel.AppLogic.Base.App.I.Config.AppType);
            Assert.Equal(Resource.Drawable.campus_logo, Phone.Notifications.Single().Notification.SmallIcon);
            Assert.Equal("contact", Phone.Notifications.Single().Notification.ContentIntent.Intent.Extras.Get("SectionId"));
            Assert.Empty(Phone.Alerts);

            // A config that fails to load still lets the push post, with the default icon.
            TestPhone.Install(assets: Directory.CreateTempSubdirectory("velrivel-assets").FullName);
            Phone.Notify("Hello", "World", Payload("alert=1"));
            // When the config fails to load, the notification falls back to the default logo
            // resource.
            Assert.Equal(Resource.Drawable.zallerex_logo, Phone.Notifications.Single().Notification.SmallIcon);
        }
    }
}
