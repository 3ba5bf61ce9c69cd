/*
 * Takes a registration number, looks up its test months, and opens either the academic report or
 * the QuranHouseActivity report for the chosen month. GET_EXAM_ID passes the typed text to
 * call_ExamID, which queries Get_examid, fills the student fields from row 1, and loads column 1
 * of every row into the spinner. Selecting a spinner item records its text in examID and its index
 * in pos. Both report handlers refuse to run while pos is 0, and they pass cand_id and examID as
 * the CandID and ExamID extras that the report activities read.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using MonProgRpt.Assets;
using Android.Util;

namespace MonProgRpt
{
    [Activity(Label = "Dar-E-Torrotra Monthly Report",ScreenOrientation=ScreenOrientation.Portrait)]
    public class MonthlyReportActivity : Activity
    {
        /// <summary>
        /// State shared by the lookup, the spinner handler and the two report buttons. cand_id is
        /// set on each lookup, examID and pos are set by the spinner, and a pos of 0 means no month
        /// has been chosen yet.
        /// </summary>
        string cand_id = "";
        string examID = "";
        /// <summary>
        /// Both lists are filled in step from the same column. Name backs the spinner adapter and
        /// is indexed by spinner position.
        /// </summary>
        List<string> ID;
        List<string> Name;
        int pos;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Monthly_Report_Activity);
            // Create your application here

            //Heading_Fillup
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                var toolbar_Title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_ley);
                if (toolbar_Title != null)
                {
                    toolbar_Title.Text = "DashBoard > Dar-E-Torrotra Monthly Report";
                }
            }

            Name = new List<string>();
            ID = new List<string>();


            //ExamId_Fetch
            FindViewById<Spinner>(Resource.Id.testspinner).ItemSelected += testspinner_ItemSelected;
            var CanID_Button = FindViewById<Button>(Resource.Id.GetExamID);
            CanID_Button.Click += GET_EXAM_ID;

            var adcrptbtn = FindViewById<ImageButton>(Resource.Id.ADCRptbtn);
            adcrptbtn.Click += adcrptbtn_click;

            var qhrptbtn = FindViewById<ImageButton>(Resource.Id.QHRptbtn);
            qhrptbtn.Click += qhrptbtn_click;

            var adcrpttext = FindViewById<TextView>(Resource.Id.ADCRpttext);
            // Each image button and its caption text view share a handler, so tapping either the
            // icon or its label does the same thing.
            adcrpttext.Click += adcrptbtn_click;

            var qhrpttext = FindViewById<TextView>(Resource.Id.QHRpttext);
            qhrpttext.Click += qhrptbtn_click;
        }

        private void GET_EXAM_ID(object sender,EventArgs e)
        {
            var CanID_Text = FindViewById<EditText>(Resource.Id.Cand_id);
            call_ExamID(CanID_Text.Text);

        }

        private void call_ExamID(string Cand_id)
        {
            Toast.MakeText(this, "Getting Test Months...", ToastLength.Short).Show();
            // cand_id is stored before the empty check, so an empty entry still replaces the
            // previous registration number.
            cand_id = Cand_id;
            // A new lookup clears the chosen month, so no report opens until a month is picked again.
            pos = 0;
            examID = "";
            var sr = FindViewById<TextView>(Resource.Id.Sr);
            var adno = FindViewById<TextView>(Resource.Id.AdmNo);
            var clas = FindViewById<TextView>(Resource.Id.Class);
            var sname = FindViewById<TextView>(Resource.Id.Name);

            // An empty entry returns here after pos and examID have already been cleared, which
            // leaves the previous student fields and spinner items on screen.
            if (string.IsNullOrEmpty(cand_id))
            {
                Toast.MakeText(this, "Please enter Valid Registration NO to get Data", ToastLength.Long).Show();
                return;
            }

            DBRepositories DBRepos = new DBRepositories();
            var get_data = DBRepos.Get_examid(cand_id, this);
            // These are the same ordered guards as in the report screens, but a failure here also
            // blanks the four student fields.
            if (get_data == null)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                sr.Text = "___";
                adno.Text = "___";
                clas.Text = "___";
                sname.Text = "___";
                return;
            }

            if (get_data.Tables.Count <= 0)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                sr.Text = "___";
                adno.Text = "___";
                clas.Text = "___";
                sname.Text = "___";
                return;
            }

            // At least two rows are needed because the student fields come from row 1, so a result
            // with only one row counts as no data.
            if (get_data.Tables[0].Rows.Count <= 1)
            {
                Toast.MakeText(this, "NO data Found...", ToastLength.Long).Show();
                sr.Text = "___";
                adno.Text = "___";
                clas.Text = "___";
                sname.Text = "___";
                return;
            }

            // Columns 2, 3, 4 and 5 of row 1 feed the serial, admission number, class and name
            // views.
            sr.Text = get_data.Tables[0].Rows[1].ItemArray[2].ToString();
            adno.Text = get_data.Tables[0].Rows[1].ItemArray[3].ToString();
            string Class_raw = get_data.Tables[0].Rows[1].ItemArray[4].ToString();
            if (Class_raw.Contains('-'))
            {
                // Keeps the text between the first '-' and the next '/'. For example, "X-5A/B"
                // becomes "5A". A value with no '-' is shown as it is.
                clas.Text = Class_raw.Split('-')[1].Split('/')[0];
            }
            else
            {
                clas.Text = Class_raw;
            }
            sname.Text = get_data.Tables[0].Rows[1].ItemArray[5].ToString();

            // Cleared before refilling, so a second lookup replaces the earlier months instead of
            // appending to them.
            Name.Clear();
            ID.Clear();

            // Row 0 is added too and shows as the first spinner item. That item is what
            // testspinner_ItemSelected rejects.
            foreach (DataRow dRow in get_data.Tables[0].Rows)
            {
                Name.Add(dRow.ItemArray[1].ToString());
                ID.Add(dRow.ItemArray[1].ToString());
            }

            // A new adapter is built over Name on every lookup. With four result rows the spinner
            // shows four items, the first being the row 0 entry.
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, Name);
            var testspinner = FindViewById<Spinner>(Resource.Id.testspinner);
            testspinner.Adapter = adapter;
        }

        private void testspinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 is the placeholder row and never becomes the exam id.
            if (e.Position > 0)
            {
                // The exam id passed to the reports is the spinner text itself, taken from column
                // 1 of the matching row.
                examID = Name[e.Position];
                pos = e.Position;
            }
            else
            {
                Toast.MakeText(this, "Select Any month to show data", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Only pos is checked here, so a month picked after a lookup opens the report with that
        /// lookup's cand_id. adcrptbtn_click below works the same way for the academic report.
        /// </summary>
        private void qhrptbtn_click(object sender, System.EventArgs e)
        {
            if (pos <= 0)
            {
                Toast.MakeText(this, "Select Any month to show data", ToastLength.Long).Show();
                return;
            }
            var QH_Report = new Intent(this, typeof(QuranHouseActivity));
            QH_Report.PutExtra("CandID", cand_id);
            QH_Report.PutExtra("ExamID", examID);
            this.StartActivity(QH_Report);
        }

        private void adcrptbtn_click(object sender, System.EventArgs e)
        {
            if (pos <= 0)
            {
                Toast.MakeText(this, "Select Any month to show data", ToastLength.Long).Show();
                return;
            }
            var Ad_Report = new Intent(this, typeof(AcademicReportActivity));
            Ad_Report.PutExtra("CandID", cand_id);
            Ad_Report.PutExtra("ExamID", examID);
            this.StartActivity(Ad_Report);
        }
    }
}
