using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Velrivel.App.Droid.Implementations;
using Velrivel.App.Droid.Implementations.CustomActivities;
using Velrivel.App.Droid.Implementations.PdfSharp;
using Velrivel.App.Droid.PushControls;
using Velrivel.App.Droid.Services;
using Velrivel.AppLogic.Base;
using Velrivel.Core.Droid;
using Velrivel.Core.PCL;
using Velrivel.App.Droid.Helpers;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Droid.Renderers;
using Velrivel.Views;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces;
using Firebase.Messaging;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;
using Plugin.FirebasePushNotification;
using Plugin.Fingerprint;
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using Xamarin.Essentials;

namespace Velrivel.App.Droid
{
    [Activity(Icon = "@drawable/icon", Theme = "@style/CustomTheme.Launcher", MainLauncher = true, ResizeableActivity = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        private const string TAG = "CMSApp-GCM";

        internal static MainActivity Instance { get; private set; }
        protected override void OnCreate(Bundle bundle)
        {
            CrossFingerprint.SetCurrentActivityResolver(() => this);
            Forms.SetFlags("SwipeView_Experimental");
            if (CrossFirebasePushNotification.IsSupported)
            {
                FirebasePushNotificationManager.Initialize(this, false, true, true);
                FirebasePushNotificationManager.ProcessIntent(this, Intent);
            }
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var exception = e.ExceptionObject as Exception;
                Crashes.TrackError(exception);
                System.Console.WriteLine("UNHANDLED EXCEPTION "+exception.ToString());
            };
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += (sender, e) =>
            {
                e.Handled = true;
                Crashes.TrackError(e.Exception);
            };
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (sender, e) =>
            {
                var exception = e.Exception;
                Crashes.TrackError(exception);
                System.Console.WriteLine("UNHANDLED EXCEPTION " + exception.ToString());
            };
            if ((int)Android.OS.Build.VERSION.SdkInt <= 23) // 23 is Android Marshmallow 6.0.
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback =
                    (sender, cert, chain, errors) =>
                    {
                        if (errors == SslPolicyErrors.None)
                        {
                            return true;
                        }

                        var fingerprint = cert.GetCertHashString();
                        if (fingerprint == "FB8E888795B2058F36A65C8EE2FBDAF65085D1FD")
                        {
                            return true;
                        }

                        return false;
                    };
            }
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
 
            base.OnCreate(bundle);
            Instance = this;
            MediaPickerActivity.Instance = this;
            ContainerActivity.Instance = this;
            ContainerActivity.ActivityType = typeof(MainActivity);
            RequestPermissionsHelper.Activity = this;
            Forms.Init(this, bundle);
            Xamarin.FormsMaps.Init(this, bundle);
            Xamarin.Essentials.Platform.Init(this, bundle);
            Rg.Plugins.Popup.Popup.Init(this, (Android.OS.Bundle)bundle);
            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
            FFImage_CachedImageRenderer.OverrideDefaultFastRenderer();
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            if (!ImageSourceImpl.IsInit)
            {
                PdfSharp.Xamarin.Forms.Droid.Platform.Init();
                ImageSourceImpl.Init();
            }

            InitAppCenter();
            Xamarin.Forms.DependencyService.RegisterSingleton<INotificationService>(new NotificationService());
            Xamarin.Forms.DependencyService.RegisterSingleton<IPhoneService>(new PhoneService());
            LoadApplication(new AppStart());
        }

        private static void InitAppCenter()
        {
            var configLoader = new ConfigLoader();
#if DEBUG
                configLoader.IsBeta = true;
#endif
            Velrivel.AppLogic.Base.App.I.Config = configLoader.LoadAppConfig();
            var isContainer = Velrivel.AppLogic.Base.App.Logic.GetBoolValue("IsContainer");
            if (Velrivel.AppLogic.Base.App.Logic.GetBoolValue("AppUseTestEnvironment"))
            {
                AppCenter.Start($"<APPCENTER_SECRET_TEST>", typeof(Analytics), typeof(Crashes));
            }
            else
            {
                if (isContainer)
                    switch (Velrivel.AppLogic.Base.App.I.Config.AppType)
                    {
                        case MobileCMS_DTO.Objects.AppType.Dooyookids:
                            AppCenter.Start($"<APPCENTER_SECRET_KIDS>", typeof(Analytics), typeof(Crashes));
                            break;
                        case MobileCMS_DTO.Objects.AppType.Dooyoostories:
                            AppCenter.Start($"<APPCENTER_SECRET_STORIES>", typeof(Analytics), typeof(Crashes));
                            break;
                        case MobileCMS_DTO.Objects.AppType.Valvira:
                            AppCenter.Start($"<APPCENTER_SECRET_SET>", typeof(Analytics), typeof(Crashes));
                            break;
                        case MobileCMS_DTO.Objects.AppType.LorraLia:
                            AppCenter.Start($"<APPCENTER_SECRET_ONLINE>", typeof(Analytics), typeof(Crashes));
                            break;
                        case MobileCMS_DTO.Objects.AppType.GzD:
                            AppCenter.Start($"<APPCENTER_SECRET_GZD>", typeof(Analytics), typeof(Crashes));
                            break;
                    }
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            UpdateStatusBarColor();
        }
        public void UpdateStatusBarColor()
        {
            UpdateStatusBarColor(Velrivel.AppLogic.Base.App.Settings.NavigationBarColor);
        }
        public void UpdateStatusBarColor(Color color)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                Window.SetStatusBarColor(ColorHelper.DarkenColor(color, 30).ToAndroid());
            }
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            RequestPermissionsHelper.RequestPermissionsResult(requestCode, permissions, grantResults);
            var listpermissions = permissions.ToList();
            if (listpermissions.Any(x => x == "WRITE_MEDIA_STORAGE"))
            {
                Android.Content.PM.Permission[] kopierrechte = new Android.Content.PM.Permission[1];
                Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, kopierrechte);
            }
            else
            {
                Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }

        }
        protected override void OnNewIntent(Intent intent)
        {
            if (intent.Data != null)
            {
                var appLink = DependencyService.Get<IAppLink>();
                appLink.AppLinkReceived(intent.Data.Path, intent.Data.Query);
            }
            base.OnNewIntent(intent);
        }

        public static readonly int PickImageId = 1000;

        public TaskCompletionSource<System.IO.Stream> PickImageTaskCompletionSource { set; get; }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent intent)
        {
            base.OnActivityResult(requestCode, resultCode, intent);

            if (requestCode == PickImageId)
            {
                if ((resultCode == Result.Ok) && (intent != null))
                {
                    Android.Net.Uri uri = intent.Data;
                    System.IO.Stream stream = ContentResolver.OpenInputStream(uri);

                    // Set the Stream as the completion of the Task
                    PickImageTaskCompletionSource.SetResult(stream);
                }
                else
                {
                    PickImageTaskCompletionSource.SetResult(null);
                }
            }

            else if (requestCode == MainApp.KeyguardUnlockCode && IDeviceImpl.KeyguardUnlockTask != null)
            {
                IDeviceImpl.KeyguardUnlockTask.TrySetResult(resultCode == Result.Ok);
            }

            Microsoft.Identity.Client.AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, intent);
        }
    }

}
