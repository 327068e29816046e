/*
 * Sets up Firebase push handling once, when the Android process creates the application object.
 * Received messages are forwarded unchanged to whichever INotificationService the Xamarin.Forms
 * DependencyService returns. For opened messages, the SectionId, ContentId and GroupId values are
 * written to user data under notification_* keys, the same keys NotificationService.SavePushData
 * fills, so later code can read what the user tapped. The handlers are attached in OnCreate right
 * after Initialize, so they exist before any message is dispatched.
 */
using Android.App;
using Android.Runtime;
using System;
using Velrivel.Core.Droid;
using Velrivel.Views;
using Plugin.FirebasePushNotification;
using System.Collections.Generic;
using Velrivel.Views.Helper.Interfaces;
using Xamarin.Forms;

namespace Velrivel.App.Droid.PushControls
{
    [Application]
    public class FirebaseApplication : Android.App.Application
    {
        UserDataImplementation userData = new Velrivel.Core.Droid.UserDataImplementation();

        public FirebaseApplication(IntPtr handle, JniHandleOwnership transer)
              : base(handle, transer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // API level 26 and above need a notification channel, so a default channel id and name
            // are set first; the id matches NotificationService.CHANNEL_ID.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                FirebasePushNotificationManager.DefaultNotificationChannelId = "FirebasePushNotificationChannel";
                FirebasePushNotificationManager.DefaultNotificationChannelName = "General";
            }

            FirebasePushNotificationManager.Initialize(this, false, true, true);
            CrossFirebasePushNotification.Current.OnNotificationReceived += (s, p) =>
            {
                var interfaceService = Xamarin.Forms.DependencyService.Get<INotificationService>();
                interfaceService.ShowForegroundNotification(p.Data);
            };

            CrossFirebasePushNotification.Current.OnNotificationOpened += (s, p) =>
            {
                // Values are turned into strings, with null becoming an empty string, so every
                // stored value is non-null.
                var data = new Dictionary<string, string>();
                foreach (var d in p.Data)
                    data.Add(d.Key, d.Value == null ? "" : d.Value.ToString());

                //if notification has data
                if (data == null || data.Count == 0)
                    return;

                // Keys other than the three handled below are ignored.
                foreach (var key in data.Keys)
                {
                    switch (key)
                    {
                        case "SectionId":
                            var sectionId = data["SectionId"].ToString();
                            userData.PutStringWithoutPrefix("notification_icon_sectionid", sectionId);
                            userData.PutStringWithoutPrefix("notification_sectionid", sectionId);

                            break;

                        case "ContentId":
                            var contentId = data["ContentId"].ToString();
                            userData.PutStringWithoutPrefix("notification_contentid", contentId);
                            break;

                        case "GroupId":
                            var groupId = data["GroupId"].ToString();
                            userData.PutStringWithoutPrefix("notification_groupid", groupId);
                            break;
                    }
                }
            };
        }
    }
}
