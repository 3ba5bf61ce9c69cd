/*
 * Shows the reading results for one candidate and exam, taken from the CandID and ExamID extras of
 * the launching Intent. OnCreate calls load_Marksheet when both extras are non-empty and
 * clear_txtfields otherwise. load_Marksheet runs Get_MT_Detail and copies fixed columns of the
 * first row into sixteen text views. When the query yields nothing, it falls back to
 * clear_txtfields, which writes "___" into the same views.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using MonProgRpt.Assets;
using System;

namespace MonProgRpt
{
    /// <summary>
    /// Every view id used below must exist in this layout, because the looked-up views are assigned
    /// without null checks.
    /// </summary>
    [Activity(Label = "QuranHouseActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuranHouseActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.QuranHouse_Report_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            // The title is set only when both the toolbar and its title view are present;
            // otherwise this step is skipped.
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "Dar-E-Torrotra Monthly Report > Quran House Report";
                }
            }

            var expID = Intent.GetStringExtra("ExamID");
            var CandID = Intent.GetStringExtra("CandID");

            // Both extras must be non-empty. With either one missing, no query runs and the fields
            // show the "___" marker.
            if (!string.IsNullOrEmpty(expID) && !string.IsNullOrEmpty(CandID))
            {
                Toast.MakeText(this, "Loading Data...", ToastLength.Short).Show();
                load_Marksheet(CandID, expID);
            }
            else
            {
                Toast.MakeText(this, "Select Test to View Detail", ToastLength.Short).Show();
                // This path shows a toast and blanks the sixteen fields; the screen has no list to
                // fill with a placeholder.
                clear_txtfields();
            }
        }

        /// <summary>
        /// Queries with Get_MT_Detail and reads only row 0. An empty table is treated as no data.
        /// </summary>
        private void load_Marksheet(string cand_id, string examid)
        {
            DBRepositories DBRepos = new DBRepositories();
            // Only the first table and its row 0 are read, even when the query returns more.
            var get_data = DBRepos.Get_MT_Detail(cand_id, examid, this);

            // The guards run in this order because each later check indexes what the earlier one
            // proved present: Tables[0] needs a table and Rows[0] needs a row. Every failure shows
            // the same toast and blanks all sixteen fields.
            if (get_data == null)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                clear_txtfields();
                return;
            }

            if (get_data.Tables.Count <= 0)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                clear_txtfields();
                return;
            }

            if (get_data.Tables[0].Rows.Count <= 0)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                clear_txtfields();
                return;
            }

            // Value and detail views take columns in pairs that are not adjacent at first: 33 with
            // 35, 37 with 40, 34 with 36 and 38 with 41, then 42 through 49 in adjacent pairs. The
            // academic report screen uses the same ids with the same pairings.
            var Sipara_38 = FindViewById<TextView>(Resource.Id.U_text);
            Sipara_38.Text = get_data.Tables[0].Rows[0].ItemArray[33].ToString();
            var Sipara_38_detail = FindViewById<TextView>(Resource.Id.ud_text);
            Sipara_38_detail.Text = get_data.Tables[0].Rows[0].ItemArray[35].ToString();
            var Sipara_40 = FindViewById<TextView>(Resource.Id.mmm_j_text);
            Sipara_40.Text = get_data.Tables[0].Rows[0].ItemArray[37].ToString();
            var Sipara_40_detail = FindViewById<TextView>(Resource.Id.mmm_jd_text);
            Sipara_40_detail.Text = get_data.Tables[0].Rows[0].ItemArray[40].ToString();

            var Reading_30 = FindViewById<TextView>(Resource.Id.r_j_text);
            Reading_30.Text = get_data.Tables[0].Rows[0].ItemArray[34].ToString();
            var Reading_30_detail = FindViewById<TextView>(Resource.Id.r_jd_text);
            Reading_30_detail.Text = get_data.Tables[0].Rows[0].ItemArray[36].ToString();
            var Reading_35 = FindViewById<TextView>(Resource.Id.r_5_text);
            Reading_35.Text = get_data.Tables[0].Rows[0].ItemArray[38].ToString();
            var Reading_35_detail = FindViewById<TextView>(Resource.Id.r_5d_text);
            Reading_35_detail.Text = get_data.Tables[0].Rows[0].ItemArray[41].ToString();
            var Reading_Bario = FindViewById<TextView>(Resource.Id.r_b_text);
            Reading_Bario.Text = get_data.Tables[0].Rows[0].ItemArray[42].ToString();
            var Reading_Bario_detail = FindViewById<TextView>(Resource.Id.r_bd_text);
            Reading_Bario_detail.Text = get_data.Tables[0].Rows[0].ItemArray[43].ToString();
            var Reading_Jumu = FindViewById<TextView>(Resource.Id.r_ju_text);
            Reading_Jumu.Text = get_data.Tables[0].Rows[0].ItemArray[44].ToString();
            var Reading_Jumu_detail = FindViewById<TextView>(Resource.Id.r_jud_text);
            Reading_Jumu_detail.Text = get_data.Tables[0].Rows[0].ItemArray[45].ToString();
            var Reading_Jali = FindViewById<TextView>(Resource.Id.r_ja_text);
            Reading_Jali.Text = get_data.Tables[0].Rows[0].ItemArray[46].ToString();
            var Reading_Jali_detail = FindViewById<TextView>(Resource.Id.r_jad_text);
            Reading_Jali_detail.Text = get_data.Tables[0].Rows[0].ItemArray[47].ToString();
            var Reading_Akhri = FindViewById<TextView>(Resource.Id.r_ak_text);
            Reading_Akhri.Text = get_data.Tables[0].Rows[0].ItemArray[48].ToString();
            var Reading_Akhri_detail = FindViewById<TextView>(Resource.Id.r_akd_text);
            Reading_Akhri_detail.Text = get_data.Tables[0].Rows[0].ItemArray[49].ToString();
        }
        /// <summary>
        /// Resets exactly the sixteen views that load_Marksheet fills, so a field added to or
        /// removed from one method must be changed in the other too.
        /// </summary>
        private void clear_txtfields()
        {
            var Sipara_38 = FindViewById<TextView>(Resource.Id.U_text);
            Sipara_38.Text = "___";

            var Sipara_38_detail = FindViewById<TextView>(Resource.Id.ud_text);
            Sipara_38_detail.Text = "___";

            var Sipara_40 = FindViewById<TextView>(Resource.Id.mmm_j_text);
            Sipara_40.Text = "___";

            var Sipara_40_detail = FindViewById<TextView>(Resource.Id.mmm_jd_text);
            Sipara_40_detail.Text = "___";

            var Reading_30 = FindViewById<TextView>(Resource.Id.r_j_text);
            Reading_30.Text = "___";

            var Reading_30_detail = FindViewById<TextView>(Resource.Id.r_jd_text);
            Reading_30_detail.Text = "___";

            var Reading_35 = FindViewById<TextView>(Resource.Id.r_5_text);
            Reading_35.Text = "___";

            var Reading_35_detail = FindViewById<TextView>(Resource.Id.r_5d_text);
            Reading_35_detail.Text = "___";

            var Reading_Bario = FindViewById<TextView>(Resource.Id.r_b_text);
            Reading_Bario.Text = "___";

            var Reading_Bario_detail = FindViewById<TextView>(Resource.Id.r_bd_text);
            Reading_Bario_detail.Text = "___";

            var Reading_Jumu = FindViewById<TextView>(Resource.Id.r_ju_text);
            Reading_Jumu.Text = "___";

            var Reading_Jumu_detail = FindViewById<TextView>(Resource.Id.r_jud_text);
            Reading_Jumu_detail.Text = "___";

            var Reading_Jali = FindViewById<TextView>(Resource.Id.r_ja_text);
            Reading_Jali.Text = "___";

            var Reading_Jali_detail = FindViewById<TextView>(Resource.Id.r_jad_text);
            Reading_Jali_detail.Text = "___";

            var Reading_Akhri = FindViewById<TextView>(Resource.Id.r_ak_text);
            Reading_Akhri.Text = "___";


            var Reading_Akhri_detail = FindViewById<TextView>(Resource.Id.r_akd_text);
            Reading_Akhri_detail.Text = "___";

        }
    }
}
