/*
 * Drives the app's main activity through a simulated device and checks how it routes the system
 * callbacks it receives: permission answers, rotation requests, app links, activity results for
 * image picking and keyguard unlock, unhandled Android exceptions and the certificate callback on
 * older SDKs. Each test installs a fresh device and launches the app first, because the activity
 * and its dependency services exist only after launch. Tests run one at a time since they share
 * static state such as the result lists, Application.Current and ServicePointManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Microsoft.AppCenter.Crashes;
using Microsoft.Identity.Client;
using StandIn;
using Velrivel.App.Droid;
using Velrivel.App.Droid.Helpers;
using Velrivel.App.Droid.Implementations;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper.Interfaces;
using Xamarin.Forms;
using Xunit;

namespace Velrivel.Tests
{
    public class ActivityTests
    {
        [Fact]
        public void EachPermissionRequestGetsItsOwnAnswerAndOnlyAllGrantedIsTrue()
        {
            TestPhone.Install();
            Phone.Launch();
            var answers = new Dictionary<string, bool>();
            RequestPermissionsHelper.RequestPermission("android.permission.CAMERA", granted => answers["first"] = granted);
            RequestPermissionsHelper.RequestPermission("android.permission.CAMERA", granted => answers["second"] = granted);
            // Answering the first request takes it out of PermissionRequests, so index 0 is always
            // the oldest request still waiting; after this call that is the second request.
            Phone.AnswerPermissions(Phone.PermissionRequests[0], Permission.Granted);

            // The third request takes no code that the second still holds.
            RequestPermissionsHelper.RequestPermission("android.permission.CAMERA", granted => answers["third"] = granted);
            // The third request was made while the second still waited, so this denial must reach
            // the second callback and not the third.
            Phone.AnswerPermissions(Phone.PermissionRequests[0], Permission.Denied);
            // A cancelled request comes back with no results.
            Phone.AnswerPermissions(Phone.PermissionRequests[0]);

            // The trace is: first granted gives true, second denied gives false, and third is
            // cancelled with an empty result array. Only a request whose every result is Granted
            // reports true, so an empty array counts as not granted.
            Assert.Equal(new Dictionary<string, bool> { ["first"] = true, ["second"] = false, ["third"] = false }, answers);
            // All three answers, the cancelled one included, are also passed on to
            // Xamarin.Essentials, whose Platform records each call in PermissionResults.
            Assert.Equal(3, Xamarin.Essentials.Platform.PermissionResults.Count);
        }

        [Fact]
        public void ThePhoneServiceTurnsRotationOnAndOff()
        {
            TestPhone.Install();
            Phone.Launch();

            DependencyService.Get<IPhoneService>().EnableRotation();
            // EnableRotation hands the orientation to the sensor, and DisableRotation pins the
            // activity to portrait.
            Assert.Equal(ScreenOrientation.Sensor, Phone.Activity.RequestedOrientation);
            DependencyService.Get<IPhoneService>().DisableRotation();
            Assert.Equal(ScreenOrientation.Portrait, Phone.Activity.RequestedOrientation);
        }

        [Fact]
        public void AnAppLinkOpensItsSectionAndOneWithoutASectionOpensNothing()
        {
            TestPhone.Install();
            Phone.Launch();

            Phone.SendIntent(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://velrivel.example/open")));
            // A link with no SectionId query parameter leaves the menu as the only page.
            Assert.Single(TestPhone.Pages);
            // ContentId carries a percent-encoded space, and the link must still open the events
            // section, titled from the config.
            Phone.SendIntent(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://velrivel.example/open?SectionId=events&ContentId=c%201")));
            Assert.Equal("Events", TestPhone.Pages.Last().Title);
        }

        [Fact]
        public void APickedImageCompletesTheTaskWithItsStreamAndACancelWithNull()
        {
            TestPhone.Install();
            Phone.Launch();
            var activity = (MainActivity)Phone.Activity;
            var picture = Path.Combine(Phone.FilesFolder, "picked.bin");
            File.WriteAllBytes(picture, new byte[] { 1, 2, 3 });

            // A completed TaskCompletionSource can't complete again, so each round gets its own
            // before the result is delivered.
            activity.PickImageTaskCompletionSource = new TaskCompletionSource<Stream>();
            // The picked file comes back as a file URI in the result intent's Data, and the task
            // completes with a stream of its bytes.
            Phone.DeliverResult(MainActivity.PickImageId, Result.Ok, new Intent { Data = Android.Net.Uri.Parse("file://" + picture) });
            var stream = new MemoryStream();
            activity.PickImageTaskCompletionSource.Task.Result.CopyTo(stream);
            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToArray());

            activity.PickImageTaskCompletionSource = new TaskCompletionSource<Stream>();
            // A cancelled pick with no intent completes the task with null instead of leaving it
            // pending, so Result returns rather than blocking.
            Phone.DeliverResult(MainActivity.PickImageId, Result.Canceled, null);
            Assert.Null(activity.PickImageTaskCompletionSource.Task.Result);
        }

        [Fact]
        public void TheUnlockResultCompletesTheKeyguardTaskAndEveryResultReachesSignIn()
        {
            TestPhone.Install();
            Phone.Launch();

            // Ok must complete the keyguard task with true and Canceled with false, each on a
            // fresh task.
            IDeviceImpl.KeyguardUnlockTask = new TaskCompletionSource<bool>();
            Phone.DeliverResult(MainApp.KeyguardUnlockCode, Result.Ok, null);
            Assert.True(IDeviceImpl.KeyguardUnlockTask.Task.Result);
            IDeviceImpl.KeyguardUnlockTask = new TaskCompletionSource<bool>();
            Phone.DeliverResult(MainApp.KeyguardUnlockCode, Result.Canceled, null);
            Assert.False(IDeviceImpl.KeyguardUnlockTask.Task.Result);

            // Both results are also handed to MSAL's continuation helper, which records each code
            // and result pair in order. Handling the keyguard code doesn't keep a result from
            // reaching sign-in.
            Assert.Equal(new[] { (MainApp.KeyguardUnlockCode, Result.Ok), (MainApp.KeyguardUnlockCode, Result.Canceled) }, AuthenticationContinuationHelper.Results);
        }

        [Fact]
        public void AnUnhandledAndroidExceptionIsHandledAndTracked()
        {
            TestPhone.Install();
            Phone.Launch();
            var boom = new Exception("boom");

            // RaiseUnhandled returns whether the app marked the exception as handled, and the same
            // exception must also reach App Center's crash tracking.
            Assert.True(Phone.RaiseUnhandled(boom));
            Assert.Contains(boom, Crashes.TrackedErrors);
        }

        [Fact]
        public void OnAndroid6TheCertificateCallbackAcceptsOnlyValidOrPinnedCertificates()
        {
            TestPhone.Install(sdk: 33);
            Phone.Launch();
            // On SDK 33 the app installs no certificate callback, which leaves the default
            // validation in place.
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);

            // Installing again gives a new device on SDK 23 with a freshly launched app, and that
            // app does install a callback.
            TestPhone.Install(sdk: 23);
            Phone.Launch();
            var callback = ServicePointManager.ServerCertificateValidationCallback;
            using (var key = RSA.Create(2048))
            {
                // This throwaway self-signed certificate is valid for one day. It must be accepted
                // when no policy errors are reported and rejected once a chain error is reported.
                var certificate = new CertificateRequest("CN=other", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1));
                Assert.True(callback(null, certificate, null, SslPolicyErrors.None));
                Assert.False(callback(null, certificate, null, SslPolicyErrors.RemoteCertificateChainErrors));
            }
        }
    }
}
