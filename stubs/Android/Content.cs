// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res: contexts, intents,
// shared preferences (kept in memory by the device), assets and file URIs.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTask = 0x8000
    }

    public class Context
    {
        public Java.IO.File FilesDir => new Java.IO.File(StandIn.Phone.FilesFolder);

        public Res.AssetManager Assets { get; } = new Res.AssetManager();

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            if (!StandIn.Phone.Preferences.TryGetValue(name, out var preferences))
                StandIn.Phone.Preferences[name] = preferences = new SharedPreferences();
            return preferences;
        }
    }

    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";

        public Intent()
        {
        }

        public Intent(Context context, Type type)
        {
            Component = type;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>The activity or service class the intent is sent to.</summary>
        public Type Component { get; set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public ActivityFlags Flags { get; private set; }
        public Android.OS.Bundle Extras { get; private set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, string value) => Put(name, value);

        Intent Put(string name, object value)
        {
            Extras = Extras ?? new Android.OS.Bundle();
            Extras.Values[name] = value;
            return this;
        }
    }

    public class ContentResolver
    {
        /// <summary>Opens what a file URI points at.</summary>
        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(uri.Path);
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
        bool Commit();
    }

    class SharedPreferences : ISharedPreferences
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public string GetString(string key, string defValue) => _values.TryGetValue(key, out var value) ? value : defValue;

        public ISharedPreferencesEditor Edit() => new Editor(this);

        class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences _preferences;
            readonly Dictionary<string, string> _changes = new Dictionary<string, string>();

            public Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                _changes[key] = value;
                return this;
            }

            public void Apply() => Commit();

            // As on Android, a null value removes the key.
            public bool Commit()
            {
                foreach (var change in _changes)
                {
                    if (change.Value == null)
                        _preferences._values.Remove(change.Key);
                    else
                        _preferences._values[change.Key] = change.Value;
                }
                _changes.Clear();
                return true;
            }
        }
    }
}

namespace Android.Content.Res
{
    public class AssetManager
    {
        /// <summary>
        /// Reads from a folder on disk, and a missing asset throws System.IO.FileNotFoundException
        /// here, where Xamarin.Android throws Java.IO.FileNotFoundException.
        /// </summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(StandIn.Phone.AssetsFolder, fileName));
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
        Sensor = 4
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}
