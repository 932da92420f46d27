// Stand-in for Mono.Android (Android and its Java bridge), written from the app's calls: the
// application context, its external cache folder and the intents the app starts to share a file.
// An intent keeps its action, type, flags and extras itself; starting one tells the phone, which
// shows it.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.App
{
    public partial class Application
    {
        static Application context;

        public static Android.Content.Context Context => context ?? (context = new Application());
    }
}

namespace Android.Content
{
    public abstract partial class Context
    {
        /// <summary>
        /// Raised for every activity the app starts; the phone shows it.
        /// </summary>
        public static event Action<Intent> ActivityStarted;

        /// <summary>
        /// The app's cache folder on the phone's shared storage: sdcard/cache under HOME.
        /// </summary>
        public Java.IO.File ExternalCacheDir
        {
            get
            {
                var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "sdcard", "cache");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }

        public void StartActivity(Intent intent) => ActivityStarted?.Invoke(intent);
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        ClearTop = 0x4000000,
        NewTask = 0x10000000
    }

    public partial class Intent
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action) => Action = action;

        public string Action { get; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public IReadOnlyDictionary<string, object> Extras => extras;

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        /// <summary>
        /// Replaces the flags, as Android's SetFlags does.
        /// </summary>
        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        /// <summary>
        /// Adds to the flags, as Android's AddFlags does.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) => SetFlags(Flags | flags);

        public Intent PutExtra(string name, Android.Net.Uri value) => Put(name, value);

        public Intent PutExtra(string name, string value) => Put(name, value);

        Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).Put(ExtraIntent, target).Put(ExtraTitle, title);
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text) => this.text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}

namespace Java.IO
{
    public class File
    {
        public File(string path) => Path = path;

        public string Path { get; }
    }
}
