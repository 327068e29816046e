// Stand-in for Android.OS and Android.Net: the bundle of extras, the SDK level and URIs.
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
    /// <summary>The SDK level; the host sets it.</summary>
    public enum BuildVersionCodes
    {
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)StandIn.Phone.Sdk;
        }
    }

    public class Bundle
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public ICollection<string> KeySet() => Values.Keys;

        public object Get(string key) => Values.TryGetValue(key, out var value) ? value : null;

        public bool IsEmpty => !Values.Any();
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly System.Uri _uri;

        Uri(System.Uri uri)
        {
            _uri = uri;
        }

        public static Uri Parse(string uriString) => new Uri(new System.Uri(uriString));

        /// <summary>Decoded, as Android's getPath.</summary>
        public string Path => System.Uri.UnescapeDataString(_uri.AbsolutePath);

        /// <summary>Decoded and without the '?', as Android's getQuery; null when there is none.</summary>
        public string Query => _uri.Query.Length > 1 ? System.Uri.UnescapeDataString(_uri.Query.Substring(1)) : null;
    }
}
