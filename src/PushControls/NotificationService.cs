/*
 * Receives Firebase Cloud Messaging callbacks and passes them to a NotificationService. A new or
 * replaced device token makes it run push registration again. An incoming message with a
 * notification payload is shown using its title, body and data map.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using AndroidX.Core.App;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper.Interfaces;
using Firebase.Messaging;
using Plugin.FirebasePushNotification;
using Xamarin.Forms;

namespace Velrivel.App.Droid.PushControls
{
    public class GcmListenerService
    {

    }

    public class RegistrationIntentService
    {

    }
    public class PushService
    {

    }
    /// <summary>
    /// The MESSAGING_EVENT filter makes Firebase deliver incoming messages and new tokens to this
    /// service; it is not exported, so no other app can send it a message.
    /// </summary>
    [Service(Exported = false, Enabled = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class BusinessAppsFirebaseService : FirebaseMessagingService
    {
        // Created once in the constructor, so every callback on this service instance uses the
        // same notification service.
        private readonly INotificationService _notificationService;
        public BusinessAppsFirebaseService()
        {
            _notificationService = new NotificationService();
        }

        // Firebase calls this when the device token is issued or replaced, and the registration
        // helper runs again each time.
        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);
            if (_notificationService != null)
            {
                _notificationService.PushRegistrationHelper();
            }
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);
            var noti = message.GetNotification();
            // Data-only messages have no notification part, so they produce nothing here.
            if (noti != null)
            {
                _notificationService.ShowNotification(noti.Title, noti.Body, message.Data);
            }
        }

    }

}
