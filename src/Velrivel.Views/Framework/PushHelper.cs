using MobileCMSServiceReference;
using Plugin.FirebasePushNotification;

namespace Velrivel.Views.Framework
{
    public static class PushHelper
    {
        /// <summary>
        /// Registers the push plug-in's current token for this app with the CMS.
        /// </summary>
        public static void RegisterPush()
        {
            new MobileCMSServiceClient().RegisterPush(Velrivel.AppLogic.Base.App.I.Config.AppId, CrossFirebasePushNotification.Current.Token);
        }
    }
}
