/*
 * Hosts a web page in a WebView with JavaScript and built-in zoom enabled. Two buttons step back
 * and forward through the page history that the WebView keeps.
 */
using System;

using Android.App;
using Android.Widget;
using Android.OS;
using Android.Webkit;

namespace MonProgRpt
{
    [Activity(Label = "Alhamdian")]
    public class AlhamdianActivity : Activity
    {
        /// <summary>
        /// Kept as a field so the click handlers, which run after OnCreate returns, can reach the
        /// same WebView.
        /// </summary>
        WebView wv;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Alhamdian_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "DashBoard > Alhamdian";
                }
            }


            wv = FindViewById<WebView>(Resource.Id.webView1);
            var bf = FindViewById<Button>(Resource.Id.btnforward);
            var bb = FindViewById<Button>(Resource.Id.btnback);
            bf.Click += bf_click;
            bb.Click += bb_click;
            wv.LoadUrl("http://portal.example/ftup/astp.aspx");
            wv.Settings.JavaScriptEnabled = true;
            wv.Settings.BuiltInZoomControls = true;
            // A plain WebViewClient makes followed links load inside this WebView instead of in a
            // separate browser, which gives the back and forward buttons a history to move
            // through.
            wv.SetWebViewClient(new WebViewClient());
        }

        void bb_click(object sender, EventArgs e)
        {
            // With no earlier page in the history, a tap on back does nothing; the forward handler
            // below is guarded the same way.
            if (wv.CanGoBack())
            {
                wv.GoBack();
            }
        }

        void bf_click(object sender, EventArgs e)
        {
            if (wv.CanGoForward())
            {
                wv.GoForward();
            }
        }
    }
}
