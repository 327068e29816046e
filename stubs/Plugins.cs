// Stand-ins for the device-bound plug-ins and platform libraries that MainActivity initialises:
// Plugin.Fingerprint, Plugin.CurrentActivity, Xamarin.Essentials, Xamarin.FormsMaps,
// Rg.Plugins.Popup, FFImageLoading, ZXing.Net.Mobile, PdfSharp.Xamarin.Forms and MSAL's
// AuthenticationContinuationHelper (sign-in). Each does no more than its callers ask of it.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        internal static Func<Activity> CurrentActivityResolver;

        public static void SetCurrentActivityResolver(Func<Activity> resolver) => CurrentActivityResolver = resolver;
    }
}

namespace Plugin.CurrentActivity
{
    public class CurrentActivity
    {
        public Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        public static CurrentActivity Current { get; } = new CurrentActivity();
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>Every permission result handed on, for the host to show.</summary>
        public static readonly List<(int RequestCode, string[] Permissions, Permission[] GrantResults)> PermissionResults = new List<(int, string[], Permission[])>();

        public static void Init(Activity activity, Bundle bundle)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) =>
            PermissionResults.Add((requestCode, permissions, grantResults));
    }
}

namespace Xamarin
{
    public static class FormsMaps
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }
    }
}

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Context context, Bundle bundle)
        {
        }
    }
}

namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public CachedImageRenderer(Context context)
        {
        }

        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static void Init()
        {
        }
    }
}

namespace PdfSharp.Xamarin.Forms.Droid
{
    public static class Platform
    {
        public static void Init()
        {
        }
    }
}

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        /// <summary>Every activity result handed on, for the host to show; no sign-in is pending here.</summary>
        public static readonly List<(int RequestCode, Result ResultCode)> Results = new List<(int, Result)>();

        public static void SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data) =>
            Results.Add((requestCode, resultCode));
    }
}
