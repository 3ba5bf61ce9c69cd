/*
 * Acts as a menu: three text views in the layout are wired as buttons, each starting a different
 * activity. Each tap pushes a new activity onto the back stack, so pressing back returns here.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Webkit;

namespace MonProgRpt
{
    [Activity(Label = "Dashboard")]
    public class Dashboard : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Dashboard_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "Main > DashBoard";
                }
            }


            // These text views act as buttons through their Click events. Each id must exist in
            // the dashboard layout, because the lookups are used without null checks.
            var dmr_btn = FindViewById<TextView>(Resource.Id.dmr);
            dmr_btn.Click += (o, e) =>
            {
                var MonRpt_Home = new Intent(this, typeof(MonthlyReportActivity));
                this.StartActivity(MonRpt_Home);
            };

            var AH_btn = FindViewById<TextView>(Resource.Id.ah);
            AH_btn.Click += (o, e) =>
            {
                var Alhamdian_Home = new Intent(this, typeof(AlhamdianActivity));
                this.StartActivity(Alhamdian_Home);
            };

            var CMS_btn = FindViewById<TextView>(Resource.Id.cms);
            CMS_btn.Click += (o, e) =>
            {
                var CMS_Home = new Intent(this, typeof(CMSActivity));
                this.StartActivity(CMS_Home);
            };

        }

    }
}
