/*
 * Shows one candidate's marks for one exam, chosen by the CandID and ExamID strings in the
 * launching Intent. OnCreate checks both extras. When both are present it calls load_Marksheet and
 * then load_Marksheet_QH; each runs Get_MT_Detail on a fresh DBRepositories and copies fixed
 * columns of the result into the views. Subject rows go through the shared data list into a
 * MarksDetailAdapter on the list view, while the percentage, class and reading fields are set
 * directly. When a query yields nothing, each loader falls back to its own clear method, which
 * writes "___" into the fields that loader owns.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using Android.Content.PM;
using MonProgRpt.Assets;
using System;
using System.Data;

namespace MonProgRpt
{
    /// <summary>
    /// Every view id looked up in this class must exist in the layout, because the FindViewById
    /// results in the loaders and clear methods are used without null checks.
    /// </summary>
    [Activity(Label = "AcademicReportActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AcademicReportActivity : Activity
    {
        /// <summary>
        /// Backing list for the marks list view's adapter. It is cleared and refilled in place,
        /// either with one placeholder entry or with one entry per result row, before a new adapter
        /// is built over it.
        /// </summary>
        List<MarksDetail> data = new List<MarksDetail>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Academic_Marks_Report_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            // The title is set only when both the toolbar and its title view exist in the layout;
            // otherwise this step is skipped.
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "Dar-E-Torrotra Monthly Report > Academic Report";
                }
            }

            var expID = Intent.GetStringExtra("ExamID");
            var CandID = Intent.GetStringExtra("CandID");

            // Both extras must be non-empty, or the placeholder path runs and no query is made.
            // The academic loader runs first, and the two loaders fill separate views, so neither
            // overwrites the other's output.
            if (!string.IsNullOrEmpty(expID) && !string.IsNullOrEmpty(CandID))
            {
                Toast.MakeText(this, "Loading Data...", ToastLength.Short).Show();
                load_Marksheet(CandID, expID);
                load_Marksheet_QH(CandID, expID);
            }
            else
            {
                // Clearing first leaves exactly one placeholder entry, whose empty mark strings
                // leave the marks columns blank. Only the class and percentage fields are reset on
                // this path.
                data.Clear();
                data.Add(new MarksDetail
                {
                    Subject = "Select Test to View Detail",
                    TotalMarks = "",
                    ObtainedMarks = ""
                });

                // The adapter is built over the one-entry list, so the screen shows the prompt
                // instead of an empty list.
                var MarksDetail_listView = FindViewById<ListView>(Resource.Id.MKD_List);
                MarksDetail_listView.Adapter = new MarksDetailAdapter(this, data);
                clear_txtfields();

            }
        }

        /// <summary>
        /// Fills the marks list from every row of the first table, but reads the percentage and
        /// class from row 0 only. The three guards run in this order because each later one indexes
        /// what the earlier one proved exists: Tables[0] needs at least one table, and Rows[0]
        /// needs at least one row. A failed guard shows a toast, blanks the class and percentage,
        /// and leaves the list view as it was.
        /// </summary>
        private void load_Marksheet(string cand_id, string examid)
        {
            DBRepositories DBRepos = new DBRepositories();
            var get_data = DBRepos.Get_MT_Detail(cand_id, examid, this);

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

            data.Clear();
            // Each row becomes one list entry built from fixed column positions: column 8 for the
            // subject, 12 for total marks and 9 for obtained marks. A table of three rows gives
            // three entries in row order.
            foreach (DataRow sRow in get_data.Tables[0].Rows)
            {
                data.Add(new MarksDetail
                {
                    Subject = sRow.ItemArray[8].ToString(),
                    TotalMarks = sRow.ItemArray[12].ToString(),
                    ObtainedMarks = sRow.ItemArray[9].ToString()
                });

            }

            // A new adapter is created over the refilled list rather than an existing adapter
            // being notified.
            var MarksDetail_listView = FindViewById<ListView>(Resource.Id.MKD_List);
            MarksDetail_listView.Adapter = new MarksDetailAdapter(this, data);

            var per_text = FindViewById<TextView>(Resource.Id.MK_per);
            // Column 11 of the first row is shown with " %" appended, so a stored 78.5 displays as
            // "78.5 %". Column 54 of the same row supplies the class text.
            per_text.Text = get_data.Tables[0].Rows[0].ItemArray[11].ToString() + " %";

            var stu_class = FindViewById<TextView>(Resource.Id.MKD_clas);
            stu_class.Text = get_data.Tables[0].Rows[0].ItemArray[54].ToString();

        }
        /// <summary>
        /// Resets the class and percentage views to the "___" marker, which stands for "no value"
        /// throughout. The marks list is left untouched.
        /// </summary>
        private void clear_txtfields()
        {
            var stu_class = FindViewById<TextView>(Resource.Id.MKD_clas);
            stu_class.Text = "___";

            var per_text = FindViewById<TextView>(Resource.Id.MK_per);
            per_text.Text = "___";
        }

        /// <summary>
        /// Runs Get_MT_Detail again with the same arguments and fills the reading fields from row 0
        /// alone. It uses the same three ordered guards and toast-and-clear fallback as
        /// load_Marksheet, but with its own message and clear method.
        /// </summary>
        private void load_Marksheet_QH(string cand_id, string examid)
        {
            DBRepositories DBRepos = new DBRepositories();
            var get_data = DBRepos.Get_MT_Detail(cand_id, examid, this);

            if (get_data == null)
            {
                Toast.MakeText(this, "Quran House NO data Found...", ToastLength.Long).Show();
                clear_txtfields_QH();
                return;
            }

            if (get_data.Tables.Count <= 0)
            {
                Toast.MakeText(this, "Quran House NO data Found...", ToastLength.Long).Show();
                clear_txtfields_QH();
                return;
            }

            if (get_data.Tables[0].Rows.Count <= 0)
            {
                Toast.MakeText(this, "Quran House NO data Found...", ToastLength.Long).Show();
                clear_txtfields_QH();
                return;
            }

            // Value and detail views take columns in pairs: 33 with 35, 37 with 40, 34 with 36, 38
            // with 41, then 42 through 49 in adjacent pairs. Moving a column index here changes
            // which field shows that value.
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
        /// Writes "___" into the same sixteen views that load_Marksheet_QH fills, so the two
        /// methods must be kept in step when a field is added or removed.
        /// </summary>
        private void clear_txtfields_QH()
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
