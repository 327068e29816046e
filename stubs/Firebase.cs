// Stand-in for Firebase Cloud Messaging (Firebase.Messaging) and the push plug-in
// (Plugin.FirebasePushNotification): the messaging service the device delivers to, the plug-in's
// token, its received/opened events, its default channel and the tapped-notification intent.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService
    {
        public virtual void OnNewToken(string token)
        {
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }

    public class RemoteMessage
    {
        readonly Notification _notification;

        public RemoteMessage(IDictionary<string, string> data, Notification notification)
        {
            Data = data;
            _notification = notification;
        }

        public IDictionary<string, string> Data { get; }

        /// <summary>Null for a data-only message.</summary>
        public Notification GetNotification() => _notification;

        public class Notification
        {
            public Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }
            public string Body { get; }
        }
    }
}

namespace Plugin.FirebasePushNotification
{
    public class FirebasePushNotificationDataEventArgs : EventArgs
    {
        public FirebasePushNotificationDataEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }

        public IDictionary<string, object> Data { get; }
    }

    public class FirebasePushNotificationResponseEventArgs : FirebasePushNotificationDataEventArgs
    {
        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data) : base(data)
        {
        }
    }

    public static class CrossFirebasePushNotification
    {
        public static bool IsSupported => true;

        public static FirebasePushNotificationManager Current { get; internal set; } = new FirebasePushNotificationManager();
    }

    public class FirebasePushNotificationManager
    {
        public static string DefaultNotificationChannelId { get; set; }
        public static string DefaultNotificationChannelName { get; set; }

        public string Token { get; internal set; }

        public event EventHandler<FirebasePushNotificationDataEventArgs> OnNotificationReceived;
        public event EventHandler<FirebasePushNotificationResponseEventArgs> OnNotificationOpened;

        /// <summary>Creates the default channel on Android 8 and later when asked to and one is named.</summary>
        public static void Initialize(Context context, bool resetToken, bool createDefaultNotificationChannel = true, bool autoRegistration = true)
        {
            if (createDefaultNotificationChannel && DefaultNotificationChannelId != null && (int)Android.OS.Build.VERSION.SdkInt >= 26 && !StandIn.Phone.Channels.ContainsKey(DefaultNotificationChannelId))
                StandIn.Phone.Channels[DefaultNotificationChannelId] = new NotificationChannel(DefaultNotificationChannelId, DefaultNotificationChannelName, NotificationImportance.Default);
        }

        /// <summary>An intent that carries extras comes from a tapped notification: its extras are raised as opened.</summary>
        public static void ProcessIntent(Activity activity, Intent intent)
        {
            var extras = intent?.Extras;
            if (extras == null || extras.IsEmpty)
                return;
            var data = extras.KeySet().ToDictionary(key => key, key => extras.Get(key));
            CrossFirebasePushNotification.Current.OnNotificationOpened?.Invoke(CrossFirebasePushNotification.Current, new FirebasePushNotificationResponseEventArgs(data));
        }

        /// <summary>A data message arriving while the process runs.</summary>
        internal void Receive(IDictionary<string, object> data) => OnNotificationReceived?.Invoke(this, new FirebasePushNotificationDataEventArgs(data));
    }
}
