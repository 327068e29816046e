/*
 * Turns incoming push payloads into an in-app reaction and an Android system notification.
 * ShowForegroundNotification flattens the payload to strings for ShowNotification.
 * ShowNotification loads the app config if needed, drops repeats through
 * CheckRepeatingNotification and records navigation targets through SavePushData. It then starts
 * deep-link navigation or shows an in-app alert, and unless it returned early, CreateNotification
 * posts the system notification. State passes between these steps and to later app code through
 * user data keys such as last_msg, last_alertdate and notification_sectionid.
 * PushRegistrationHelper separately registers for push and only logs a failure.
 */
using Android.App;
using Android.Content;
using System.Collections.Generic;
using Velrivel.Views.Repositories.Interfaces;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.Core.PCL.Serializer;
using System;
using Xamarin.Forms;
using Velrivel.AppLogic.Base;
using AndroidX.Core.App;
using System.Linq;
using Android.Media;
using Velrivel.Views.Helper;
using Velrivel.Views.Framework;
using System.Net.Http;
using Velrivel.Views.Repositories.Generic;
using Velrivel.Core.Droid;
using Velrivel.Views;
using Velrivel.Views.Interfaces;
using Firebase.Messaging;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Base;

namespace Velrivel.App.Droid.PushControls
{
    public class NotificationService : INotificationService
    {
        private readonly UserDataImplementation userData = new UserDataImplementation();

        public void PushRegistrationHelper()
        {
            try
            {
                PushHelper.RegisterPush();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region Notification methods

        /// <summary>
        /// Missing title or body keys yield empty strings, and null values become empty strings, so
        /// ShowNotification always gets non-null text.
        /// </summary>
        public void ShowForegroundNotification(IDictionary<string, object> data)
        {
            var formattedData = new Dictionary<string, string>();
            foreach (var d in data)
                formattedData.Add(d.Key, d.Value == null ? "" : d.Value.ToString());
            
            var title = formattedData.TryGetValue("title", out string titleContent) ? titleContent.ToString() : string.Empty;
            var body = formattedData.TryGetValue("body", out string bodyContent) ? bodyContent.ToString() : string.Empty;

            ShowNotification(title, body, formattedData);
        }

        public void ShowNotification(string title, string body, IDictionary<string, string> data)
        {
            try
            {
                // Config is deserialized from the stored app config string only when it is not yet
                // loaded; CreateNotification later reads its AppType to pick the small icon.
                if (Velrivel.AppLogic.Base.App.I.Config == null)
                {
                    string conf = Velrivel.AppLogic.Base.App.I.AppConfigInterface.GetAppConfigString();
                    ObjectSerializer serializer = new ObjectSerializer(typeof(MobileCMS_DTO.Objects.AppConfig));
                    Velrivel.AppLogic.Base.App.I.Config = (MobileCMS_DTO.Objects.AppConfig)(object)serializer.DeserializeObjectNoDecompress<MobileCMSServiceReference.AppConfig>(conf);
                }

                //prevent repeating notifications of the same message and same actiondate within 5min
                if (CheckRepeatingNotification(body, data))
                    return;

                // A non-null section means the push targets a page, which drives both the
                // deep-link step and the early return below.
                string sectionFromPush = null;
                if (data != null && data.Keys.Any())
                    sectionFromPush = SavePushData(data);

                if (Xamarin.Forms.Application.Current != null)
                {
                    if (sectionFromPush != null)
                    {
                        // Deep-link navigation runs on the UI thread, and only when a navigation
                        // repository is registered and the AppStart instance reports ActiveState.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (Xamarin.Forms.DependencyService.Get<INavigationRepository>() is INavigationRepository db && (Xamarin.Forms.Application.Current as AppStart).ActiveState)
                            {
                                await db.DoDeeplinkLogic();
                            }
                        });
                    }

                    if (Forms.IsInitialized && Xamarin.Forms.Application.Current.MainPage != null)
                    {
                        // This return leaves ShowNotification entirely, so when the push carries a
                        // section, or a chat page is on top of the stack, neither the alert nor
                        // the system notification appears.
                        if (sectionFromPush != null || Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() is ChatListPage ||
                                Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() is ChatPage ||
                                Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() is ChatSettingsPage ||
                                Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() is CreateChatPage)
                            return;

                        //popup anzeige
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // After showing the alert, last_notification_alert is set to empty;
                            // CheckRepeatingNotification writes the message under that same key
                            // name.
                            Xamarin.Forms.Application.Current.MainPage.DisplayAlert(TranslationDictionary.Translation["push_received"], body, TranslationDictionary.Translation["generic_ok"]);
                            if (Velrivel.AppLogic.Base.App.LocalData != null)
                                Velrivel.AppLogic.Base.App.LocalData.SetStringWithoutPrefix("last_notification_alert", string.Empty);
                        });

                        //refresh menukonfig falls eine neue section per push gepusht wird
                        try
                        {
                            // Every BaseMenuPage on the stack reloads its menu config; any
                            // exception here is swallowed, so the system notification is still
                            // posted.
                            if (Xamarin.Forms.Application.Current?.MainPage?.Navigation?.NavigationStack != null)
                            {
                                foreach (var t in Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack)
                                {
                                    if (t is BaseMenuPage bmp)
                                        bmp._menuModel.ReloadConfig();
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { } //solange das app objekt noch nicht erzeugt wurde

            // Also reached after the outer catch, so a failure anywhere above, apart from the
            // early returns, still posts the system notification.
            CreateNotification(title, body, data);
        }

        internal static readonly string CHANNEL_ID = "FirebasePushNotificationChannel";

        void CreateNotification(string title, string message, IDictionary<string, string> data)
        {
            // NewTask with ClearTask starts MainActivity in a fresh task, and every data pair is
            // copied as a string extra next to fromNotification so the activity can read the
            // payload.
            Intent mainActivity = new Intent(Android.App.Application.Context, typeof(MainActivity));
            mainActivity.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            mainActivity.PutExtra("fromNotification", true);

            foreach (var key in data.Keys)
            {
                mainActivity.PutExtra(key, data[key]);
            }

            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                string channelName = "General";
                var channel = new NotificationChannel(CHANNEL_ID, channelName, NotificationImportance.High);
                channel.EnableVibration(true);
                channel.LockscreenVisibility = NotificationVisibility.Private;
            }

            // From API level 31 a PendingIntent must declare its mutability, so Immutable is added
            // there; UpdateCurrent with the fixed request code 0 replaces the extras of an earlier
            // pending intent instead of creating a second one.
            PendingIntentFlags flags = (int)Android.OS.Build.VERSION.SdkInt >= 31 ? PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent : PendingIntentFlags.UpdateCurrent;
            var pendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, 0, mainActivity, flags);

            var builder = new NotificationCompat.Builder(Android.App.Application.Context, CHANNEL_ID)
                .SetContentTitle(title)
                .SetContentText(message)
                .SetAutoCancel(true)
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(message))
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetContentIntent(pendingIntent);

            //Icon, die im Push angezeigt werden soll
            var icon = userData.GetString("notificationiconpath", string.Empty);

            // An empty stored path means no large icon; otherwise the file is decoded as
            // ARGB_8888.
            if (icon != string.Empty)
            {
                var options = new Android.Graphics.BitmapFactory.Options { InPreferredConfig = Android.Graphics.Bitmap.Config.Argb8888 };
                Android.Graphics.Bitmap img = Android.Graphics.BitmapFactory.DecodeFile(icon, options);
                builder.SetLargeIcon(img);
            }

            // The small icon follows the app type; any type not listed, or no config when loading it
            // failed, falls back to the zallerex logo.
            switch (Velrivel.AppLogic.Base.App.I.Config?.AppType)
            {
                case MobileCMS_DTO.Objects.AppType.Campus: builder.SetSmallIcon(Resource.Drawable.campus_logo); break;
                case MobileCMS_DTO.Objects.AppType.Consultant: builder.SetSmallIcon(Resource.Drawable.consultant_logo); break;
                case MobileCMS_DTO.Objects.AppType.Velrivel: builder.SetSmallIcon(Resource.Drawable.velrivel_logo); break;
                default: builder.SetSmallIcon(Resource.Drawable.zallerex_logo); break;
            }

            var notificationManager = NotificationManagerCompat.From(Android.App.Application.Context);
            // The fixed id 100 means each new notification replaces the one still shown rather
            // than stacking.
            notificationManager.Notify(100, builder.Build());
        }

        /// <summary>
        /// Returns true to suppress a push whose body and alert both equal the last stored ones
        /// within five minutes. TicksPerMinute is 600,000,000, so the window is 3,000,000,000
        /// ticks: a repeat two minutes later differs by 1,200,000,000 and is dropped. A suppressed
        /// push leaves the stored values untouched, so the window counts from the last shown push.
        /// Any other push overwrites them and returns false.
        /// </summary>
        private bool CheckRepeatingNotification(string message, IDictionary<string, string> data)
        {
            data.TryGetValue("alert", out string alert);
            var lastMsg = userData.GetString("last_msg", "");
            var lastAlert = userData.GetString("last_alert", "");
            var lastAlertDate = Convert.ToInt64(userData.GetString("last_alertdate", "0"));

            // A stored date of 0, the default when nothing was saved yet, skips the comparison, so
            // the very first push always passes.
            if (lastAlertDate != 0 && !string.IsNullOrEmpty(lastMsg))
            {
                //prevent repeating notifications of the same message and same actiondate within 5min
                // A missing alert is stored as no key and read back as "", so it compares as "".
                if (lastMsg.Equals(message) && lastAlert.Equals(alert ?? string.Empty))
                {
                    if ((DateTime.Now.Ticks - lastAlertDate) < TimeSpan.TicksPerMinute * 5)
                        return true;
                }
            }

            userData.PutString("last_msg", message);
            userData.PutString("last_alert", alert);
            userData.PutString("last_alertdate", DateTime.Now.Ticks.ToString());
            userData.PutStringWithoutPrefix("last_notification_alert", message);

            return false;
        }

        /// <summary>
        /// Writes SectionId, ContentId and GroupId from the payload to user data and returns the
        /// section to navigate to, or null when there is none.
        /// </summary>
        private string SavePushData(IDictionary<string, string> data)
        {
            string sectionFromPush = null;

            // A failed TryGetValue sets sectionFromPush to null, which the PI branch below relies
            // on.
            if (data.TryGetValue("SectionId", out sectionFromPush))
            {
                userData.PutStringWithoutPrefix("notification_icon_sectionid", sectionFromPush);
                userData.PutStringWithoutPrefix("notification_sectionid", sectionFromPush);
            }

            if (data.TryGetValue("ContentId", out string contentFromPush))
            {
                userData.PutStringWithoutPrefix("notification_contentid", contentFromPush.ToString());
            }

            if (data.TryGetValue("GroupId", out string groupFromPush))
            {
                userData.PutStringWithoutPrefix("notification_groupid", groupFromPush);
            }

            if (data.TryGetValue("PI", out string pagetype))
            {
                // A PI key without SectionId falls back to the id of the _ZallerexNewsStartPage
                // section; if that section is not found, the result stays null and nothing more is
                // stored.
                sectionFromPush = sectionFromPush ?? Velrivel.AppLogic.Base.App.Logic.GetSection(MobileCMS_DTO.ContentType._ZallerexNewsStartPage)?.Id;

                if (sectionFromPush != null)
                {
                    userData.PutStringWithoutPrefix("notification_icon_sectionid", sectionFromPush);
                    userData.PutStringWithoutPrefix("notification_sectionid", sectionFromPush);
                }
            }

            return sectionFromPush;
        }
        #endregion
    }
}
