/*
 * Opens a single web page in a WebView with JavaScript and zoom controls on. A plain WebViewClient
 * keeps followed links inside the view, and there are no navigation buttons.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Webkit;

namespace MonProgRpt
{
    [Activity(Label = "CMSActivity")]
    public class CMSActivity : Activity
    {
        WebView wv;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CMS_Activity);
            // Create your application here
            wv = FindViewById<WebView>(Resource.Id.webView1);
            wv.LoadUrl("http://portal.example/callinfo/pages/ComplaintManagementSystem/CMS_CSTS.aspx");
            wv.Settings.JavaScriptEnabled = true;
            wv.Settings.BuiltInZoomControls = true;
            wv.SetWebViewClient(new WebViewClient());
        }
    }
}
