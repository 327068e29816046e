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
            // The code is the current count, so after one result is removed a new request can
            // reuse a code still pending and Add throws.
            var requestCode = _requests.Keys.Count;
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
                // also yields true.
                callback?.Invoke(grantResults.All(x => x == Permission.Granted));
            }
        }

        static Dictionary<int, Action<bool>> _requests = new Dictionary<int, Action<bool>>();
    }
}
