/*
 * Declares two bodiless contracts: one for showing notifications, one for enabling or disabling
 * screen rotation.
 */
using System.Collections.Generic;

namespace Velrivel.Views.Helper.Interfaces
{
    public interface INotificationService
    {
        void PushRegistrationHelper();
        void ShowForegroundNotification(IDictionary<string, object> data);
        void ShowNotification(string title, string body, IDictionary<string, string> data);
    }

    public interface IPhoneService
    {
        void EnableRotation();
        void DisableRotation();
    }
}
