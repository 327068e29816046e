using Android.App;
using Android.Content.PM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.App.Droid.Helpers
{
    /// <summary>
    /// Maps each permission request to its callback by request code until the activity forwards the
    /// result.
    /// </summary>
    public static class RequestPermissionsHelper
    {
        public static Activity Activity;

        public static void RequestPermission(string permission, Action<bool> callback)
        {
            RequestPermissions(new[] { permission }, callback);
        }

        public static void RequestPermissions(string[] permissions, Action<bool> callback)
        {
            // One above the highest code still pending, so no pending code is reused.
            var requestCode = _requests.Keys.Count == 0 ? 0 : _requests.Keys.Max() + 1;
            _requests.Add(requestCode, callback);

            // Activity must be set before the first request.
            Activity.RequestPermissions(permissions, requestCode);
        }

        public static void RequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (_requests.ContainsKey(requestCode))
            {
                var callback = _requests[requestCode];
                _requests.Remove(requestCode);

                // The callback gets true only when every permission was granted; an empty result
                // (a cancelled request) yields false.
                callback?.Invoke(grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted));
            }
        }

        static Dictionary<int, Action<bool>> _requests = new Dictionary<int, Action<bool>>();
    }
}
