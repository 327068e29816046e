// Stand-in for AndroidX (AppCompat, Core): the compat activity and toolbar, and the notification
// builder and manager that post to the device.
using Android.App;
using Android.Content;
using Android.Graphics;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }
}

namespace AndroidX.Core.App
{
    public static class NotificationCompat
    {
        public const int PriorityHigh = 1;

        public abstract class Style
        {
            internal abstract void Apply(Notification notification);
        }

        public class BigTextStyle : Style
        {
            string _bigText;

            public BigTextStyle BigText(string text)
            {
                _bigText = text;
                return this;
            }

            internal override void Apply(Notification notification) => notification.BigText = _bigText;
        }

        public class Builder
        {
            readonly Notification _notification = new Notification();

            public Builder(Context context, string channelId)
            {
                _notification.ChannelId = channelId;
            }

            public Builder SetContentTitle(string title) => Set(() => _notification.Title = title);
            public Builder SetContentText(string text) => Set(() => _notification.Text = text);
            public Builder SetAutoCancel(bool autoCancel) => Set(() => _notification.AutoCancel = autoCancel);
            public Builder SetSound(Android.Net.Uri sound) => Set(() => _notification.Sound = sound);
            public Builder SetStyle(Style style) => Set(() => style.Apply(_notification));
            public Builder SetPriority(int priority) => Set(() => _notification.Priority = priority);
            public Builder SetContentIntent(PendingIntent intent) => Set(() => _notification.ContentIntent = intent);
            public Builder SetLargeIcon(Bitmap icon) => Set(() => _notification.LargeIcon = icon);
            public Builder SetSmallIcon(int icon) => Set(() => _notification.SmallIcon = icon);

            /// <summary>
            /// Build returns the one Notification this builder keeps filling, so later setters
            /// change an already built one; Android's Builder makes a new Notification on each
            /// Build.
            /// </summary>
            public Notification Build() => _notification;

            Builder Set(System.Action set)
            {
                set();
                return this;
            }
        }
    }

    public class NotificationManagerCompat
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        /// <summary>Posts to the device; a notification with the same id replaces the one shown.</summary>
        public void Notify(int id, Notification notification)
        {
            // Posts even with SmallIcon 0 or a never-created channel, where Android rejects a
            // notification without a valid small icon and, from API 26, drops one on an unknown
            // channel.
            StandIn.Phone.Notifications.RemoveAll(n => n.Id == id);
            StandIn.Phone.Notifications.Add((id, notification));
        }
    }
}
