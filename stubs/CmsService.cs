// Stand-in for the CMS web service's client (the server can't be had): it keeps the push
// registrations it receives, for the host to show.
using System.Collections.Generic;

namespace MobileCMSServiceReference
{
    public class MobileCMSServiceClient
    {
        public static readonly List<(string AppId, string Token)> Registrations = new List<(string, string)>();

        public void RegisterPush(string appId, string token) => Registrations.Add((appId, token));
    }
}
