// Stand-in for Microsoft.AppCenter (with Analytics and Crashes): keeps the secret started with and
// the errors tracked, for the host to show. Nothing is sent anywhere.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string StartedSecret { get; internal set; }

        public static void Start(string appSecret, params Type[] services) => StartedSecret = appSecret;
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static readonly List<Exception> TrackedErrors = new List<Exception>();

        public static void TrackError(Exception exception) => TrackedErrors.Add(exception);
    }
}
