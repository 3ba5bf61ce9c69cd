/*
 * Reads monthly test report rows from a SQL Server view for one candidate and returns them as
 * DataSets. Every query opens a fresh connection through connect. Get_examid lists a candidate's
 * exams for a picker, and Get_MT_Detail then fetches all view columns for one candidate and the
 * chosen exam. Both methods show failures as a long Toast on the given Context instead of
 * throwing.
 */
using System;
using System.Data;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Data.SqlClient;


namespace MonProgRpt.Assets
{
    public class DBRepositories
    {
        /// <summary>
        /// Builds the connection string from fixed server, catalog and SQL login values, so
        /// changing the target database only needs this method.
        /// </summary>
        string connect()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.UserID = "report";
            builder.Password = "<DB_PASSWORD>";
            builder.DataSource = "sqlserver.example";
            builder.InitialCatalog = "Selnevan";
            return builder.ConnectionString;
        }

        public DataSet Get_examid(string cand_ID, Context ct)
        {
            DataSet ds = new DataSet();

            try
            {
                using (SqlConnection conn = new SqlConnection(connect()))
                {
                    conn.Open();
                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // The first union row is a placeholder with ID '-1'. The real rows have ID
                        // '0'. Because ID is text and '-' sorts before '0', the placeholder always
                        // lands at row 0 as the prompt entry. UNION also drops duplicate rows.
                        command.CommandText = "select '-1' AS ID,'Select Test' AS examid,'' AS NAME,'' AS FNAME,''AS CID,''AS SECTION union " +
                                              "select distinct '0' AS ID, Selnevan.dbo.Monthly_Test_Report_VW.examid, Selnevan.dbo.Monthly_Test_Report_VW.NAME, Selnevan.dbo.Monthly_Test_Report_VW.FNAME, " +
                                              "Selnevan.dbo.Monthly_Test_Report_VW.CID, Selnevan.dbo.Monthly_Test_Report_VW.SECTION from Selnevan.dbo.Monthly_Test_Report_VW where CandidateID = @candId"
                                              + " order by ID;";
                        // A null candidate id becomes an empty string, which matches no rows, so
                        // only the placeholder row comes back.
                        command.Parameters.AddWithValue("@candId", cand_ID ?? string.Empty);

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            // Returning inside the using blocks still disposes the adapter,
                            // command and connection before the caller receives the DataSet.
                            adapter.Fill(ds);
                            return ds;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the DataSet, possibly empty, is
                // returned, so callers must check table and row counts rather than expect an
                // exception.
                Toast.MakeText(ct, ex.Message, ToastLength.Long).Show();
            }
            return ds;
        }

        public DataSet Get_MT_Detail(string cand_ID, string examid, Context ct)
        {
            DataSet ds = new DataSet();

            try
            {
                using (SqlConnection conn = new SqlConnection(connect()))
                {
                    conn.Open();
                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // Both filters are parameters; a null value becomes an empty string and
                        // yields an empty table.
                        command.CommandText = "select * from Selnevan.dbo.Monthly_Test_Report_VW where CandidateID = @candId and examid = @examId";
                        command.Parameters.AddWithValue("@candId", cand_ID ?? string.Empty);
                        command.Parameters.AddWithValue("@examId", examid ?? string.Empty);

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(ds);
                            return ds;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(ct, ex.Message, ToastLength.Long).Show();
            }
            return ds;
        }


    }
}
