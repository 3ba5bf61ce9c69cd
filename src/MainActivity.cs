/*
 * Launcher activity, locked to portrait, that sets the toolbar title and opens the dashboard when
 * its single button is tapped.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Android.Content;

namespace MonProgRpt
{
	[Activity (Label = "Garnenix International",MainLauncher = true,Icon = "@drawable/aes",Theme= "@style/FenneFenTheme",ScreenOrientation=ScreenOrientation.Portrait)]
	public class MainActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Main_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "Main";
                }
            }

            // Get our button from the layout resource,
            // and attach an event to it
          var ButtonApp = FindViewById<Button>(Resource.Id.btnapp);
            // Each tap creates a fresh Intent and starts a new Dashboard on top of this activity,
            // with this activity as the Intent's context.
            ButtonApp.Click += (o,e) =>
            {
                var DashBoard_Home = new Intent(this, typeof(Dashboard));
                this.StartActivity(DashBoard_Home);
            };

        }
	}
}
