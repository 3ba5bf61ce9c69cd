// Stand-in for the Android framework (Mono.Android): Android.Webkit. The web view keeps its URL and
// history; it fetches and draws nothing.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
    }

    public class WebViewClient { }

    public class WebView : View
    {
        readonly List<string> history = new List<string>();
        int current = -1;
        internal WebViewClient Client;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url => current < 0 ? null : history[current];

        public void LoadUrl(string url)
        {
            // Records the URL at once and fetches nothing in this stub, unlike Android, which
            // loads the page asynchronously.
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current++;
        }

        public void SetWebViewClient(WebViewClient client) => Client = client;

        public bool CanGoBack() => current > 0;

        public void GoBack() => current--;

        public bool CanGoForward() => current < history.Count - 1;

        public void GoForward() => current++;
    }
}
