// Stand-in for the Android framework (Mono.Android): Android.App, Android.Content, Android.OS,
// Android.Runtime and Android.Util, with only the members that the app calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        internal View content;

        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        internal void Create() => OnCreate(null);

        public void SetContentView(int layoutResID) => content = Host.Inflate(this, layoutResID);

        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);

        public void StartActivity(Intent intent) => Host.Start(intent);
    }
}

namespace Android.Content
{
    public class Context
    {
        internal Launcher.Host Host;
    }

    public class Intent
    {
        internal readonly Type Type;
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        /// <summary>
        /// The package context is ignored here; Android's Intent uses it to take the package name
        /// of the component.
        /// </summary>
        public Intent(Context packageContext, Type type) => Type = type;

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// An empty body in this stub, unlike Xamarin's, which updates the app's Resource id
        /// fields.
        /// </summary>
        public static void UpdateIdValues() { }
    }
}

namespace Android.Util
{
    // The app names this namespace in a using directive and calls nothing in it.
    internal static class Log { }
}

namespace Android
{
    public static class Resource
    {
        public static class Layout
        {
            // aapt resource value: 0x01090008
            public const int SimpleSpinnerItem = 17367048;
        }
    }
}
