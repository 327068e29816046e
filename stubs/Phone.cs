// The host: plays Android's part for the app. It launches the process and its activities as the
// manifest attributes name them, delivers pushes, tokens, intents, permission answers and activity
// results, raises crashes, and keeps what the device shows. The example and the tests drive it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Firebase.Messaging;
using Plugin.FirebasePushNotification;
using Xamarin.Forms.Internals;

namespace StandIn
{
    public class PermissionRequest
    {
        public PermissionRequest(Activity activity, string[] permissions, int requestCode)
        {
            Activity = activity;
            Permissions = permissions;
            RequestCode = requestCode;
        }

        public Activity Activity { get; }
        public string[] Permissions { get; }
        public int RequestCode { get; }
    }

    public static class Phone
    {
        static Assembly _app;
        static bool _stopped;

        public static int Sdk { get; private set; } = 33;
        public static string AssetsFolder { get; private set; }
        public static string FilesFolder { get; private set; }
        public static string ResourcesFolder { get; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>The running process's application object; null while no process runs.</summary>
        public static Application Process { get; private set; }

        /// <summary>The activity on top; null while none was started in this process.</summary>
        public static Activity Activity { get; private set; }

        internal static readonly Dictionary<string, ISharedPreferences> Preferences = new Dictionary<string, ISharedPreferences>();
        public static readonly List<(int Id, Notification Notification)> Notifications = new List<(int, Notification)>();
        public static readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel>();
        public static readonly List<AlertArguments> Alerts = new List<AlertArguments>();
        public static readonly List<PermissionRequest> PermissionRequests = new List<PermissionRequest>();

        /// <summary>A new device with the app installed: no process runs and nothing is stored or shown.</summary>
        public static void Install(Assembly app, int sdk = 33, string assetsFolder = null, string filesFolder = null)
        {
            _app = app;
            Sdk = sdk;
            AssetsFolder = assetsFolder ?? Path.Combine(AppContext.BaseDirectory, "Assets");
            FilesFolder = filesFolder ?? Directory.CreateTempSubdirectory("velrivel-files").FullName;
            Process = null;
            Activity = null;
            Application.Context = null;
            Xamarin.Forms.Application.Current = null;
            Xamarin.Forms.Forms.IsInitialized = false;
            CrossFirebasePushNotification.Current = new FirebasePushNotificationManager();
            AndroidEnvironment.Reset();
            ServicePointManager.ServerCertificateValidationCallback = null;
            Preferences.Clear();
            Notifications.Clear();
            Channels.Clear();
            Alerts.Clear();
            PermissionRequests.Clear();
            Microsoft.AppCenter.AppCenter.StartedSecret = null;
            Microsoft.AppCenter.Crashes.Crashes.TrackedErrors.Clear();
            MobileCMSServiceReference.MobileCMSServiceClient.Registrations.Clear();
            Xamarin.Essentials.Platform.PermissionResults.Clear();
            Microsoft.Identity.Client.AuthenticationContinuationHelper.Results.Clear();
        }

        /// <summary>The launcher icon tapped: the MainLauncher activity starts, or the one in the background comes back.</summary>
        public static void Launch()
        {
            if (Activity != null)
            {
                if (_stopped)
                    Activity.OnStart();
                _stopped = false;
                return;
            }
            StartProcess();
            var launcher = _app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(Process, launcher) { Action = Intent.ActionMain });
        }

        /// <summary>Starts the intent's activity on top; with ClearTask the one there is finished.</summary>
        public static void StartActivity(Intent intent)
        {
            StartProcess();
            Home();
            if (intent.Flags.HasFlag(ActivityFlags.ClearTask))
                Activity?.Finish();
            Activity = (Activity)Activator.CreateInstance(intent.Component);
            Activity.Intent = intent;
            _stopped = false;
            Activity.OnCreate(null);
            Activity.OnStart();
        }

        /// <summary>The user leaves the app: the activity on top stops.</summary>
        public static void Home()
        {
            if (Activity != null && !_stopped)
                Activity.OnStop();
            _stopped = true;
        }

        /// <summary>A Firebase notification message, delivered to the app's messaging service.</summary>
        public static void Notify(string title, string body, IDictionary<string, string> data)
        {
            StartProcess();
            MessagingService().OnMessageReceived(new RemoteMessage(data, new RemoteMessage.Notification(title, body)));
        }

        /// <summary>A data message, which the push plug-in raises as received.</summary>
        public static void Data(IDictionary<string, object> data)
        {
            StartProcess();
            CrossFirebasePushNotification.Current.Receive(data);
        }

        /// <summary>Firebase issues a new token: the plug-in holds it and the app's messaging service is told.</summary>
        public static void NewToken(string token)
        {
            StartProcess();
            CrossFirebasePushNotification.Current.Token = token;
            MessagingService().OnNewToken(token);
        }

        /// <summary>The user taps the newest notification: it goes away if it auto-cancels, and its intent starts.</summary>
        public static void Tap()
        {
            var (id, notification) = Notifications.LastOrDefault();
            if (notification == null)
                throw new InvalidOperationException("No notification is shown.");
            if (notification.AutoCancel)
                Notifications.RemoveAll(n => n.Id == id);
            StartActivity(notification.ContentIntent.Intent);
        }

        /// <summary>An intent sent to the running activity, such as an app link.</summary>
        public static void SendIntent(Intent intent) => Activity.OnNewIntent(intent);

        /// <summary>The user answers a permission request the device holds.</summary>
        public static void AnswerPermissions(PermissionRequest request, params Permission[] grantResults)
        {
            PermissionRequests.Remove(request);
            request.Activity.OnRequestPermissionsResult(request.RequestCode, request.Permissions, grantResults);
        }

        /// <summary>An activity started for a result (a picker, the lock screen) returns to the one on top.</summary>
        public static void DeliverResult(int requestCode, Result resultCode, Intent data) => Activity.OnActivityResult(requestCode, resultCode, data);

        /// <summary>An exception nothing caught, as Android raises it; true when the app marked it handled.</summary>
        public static bool RaiseUnhandled(Exception exception) => AndroidEnvironment.Raise(exception);

        /// <summary>The name of an id in the app's generated Resource class, such as ("Drawable", id).</summary>
        public static string ResourceName(string kind, int id) => ResourceClass(kind).GetFields().FirstOrDefault(f => (int)f.GetRawConstantValue() == id)?.Name;

        internal static int ResourceId(string kind, string name) => (int)ResourceClass(kind).GetField(name).GetRawConstantValue();

        static Type ResourceClass(string kind) => _app.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null).GetNestedType(kind);

        static void StartProcess()
        {
            if (Process != null)
                return;
            var type = _app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null) ?? typeof(Application);
            Process = (Application)Activator.CreateInstance(type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            Application.Context = Process;
            Process.OnCreate();
        }

        static FirebaseMessagingService MessagingService() => (FirebaseMessagingService)Activator.CreateInstance(_app.GetTypes()
            .First(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT"))));
    }
}
