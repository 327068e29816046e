using Android.App;
using Android.Content;

namespace Velrivel.Core.Droid
{
    /// <summary>
    /// The user's data in Android's shared preferences. PutString and GetString prefix the key with
    /// the app's id; the WithoutPrefix forms take the key as it is.
    /// </summary>
    public class UserDataImplementation
    {
        private static ISharedPreferences Preferences => Application.Context.GetSharedPreferences("UserData", FileCreationMode.Private);

        private static string Prefix => Velrivel.AppLogic.Base.App.I.Config?.AppId + "_";

        public string GetString(string key, string defaultValue)
        {
            return GetStringWithoutPrefix(Prefix + key, defaultValue);
        }

        public string GetStringWithoutPrefix(string key, string defaultValue)
        {
            return Preferences.GetString(key, defaultValue);
        }

        public void PutString(string key, string value)
        {
            PutStringWithoutPrefix(Prefix + key, value);
        }

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        public void PutStringWithoutPrefix(string key, string value)
        {
            Preferences.Edit().PutString(key, value).Apply();
        }

        public void SetStringWithoutPrefix(string key, string value)
        {
            PutStringWithoutPrefix(key, value);
        }
    }
}
