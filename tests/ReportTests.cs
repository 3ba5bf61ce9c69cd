/*
 * Drives the app through a Host as a user would and checks the printed screen lines. Lookup and
 * Open reuse ScreenTests.Start to go from the main screen to the monthly report, type a
 * registration no, tap GetExamID and, for Open, choose a month in the spinner and tap a report
 * view. StartReport skips the lookup and starts a report activity directly with CandID and ExamID
 * extras, so tests can pass missing or unmatched values. Lines trims every screen line, so
 * assertions compare plain "id: text" strings. The expected names, marks and months come from the
 * rows of the database the tests run against.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Widget;
using Launcher;
using MonProgRpt;
using Xunit;

// These run against the stand-in school database that stubs/db/setup.sh loads.
public class ReportTests
{
    /// <summary>
    /// The sixteen Quran House lines in screen form, four rows of four. The same list is checked
    /// for registrations 1001, 1002 and 1003 and on both report screens, so the data must give
    /// these values for each of them.
    /// </summary>
    static readonly string[] QuranHouseFields =
    {
        "U_text: Memorised", "ud_text: An-Naba to Al-Buruj", "mmm_j_text: In progress", "mmm_jd_text: Al-Mulk to Al-Qalam",
        "r_j_text: Fluent", "r_jd_text: Pages 1 to 12", "r_5_text: Good", "r_5d_text: Pages 1 to 8",
        "r_b_text: Very good", "r_bd_text: Juz 12", "r_ju_text: Fair", "r_jud_text: Juz 28",
        "r_ja_text: Excellent", "r_jad_text: Bold script, 4 pages", "r_ak_text: Needs practice", "r_akd_text: Juz 30, last ruku",
    };

    /// <summary>
    /// Ends on MonthlyReportActivity with the student fields and the month spinner filled from the
    /// database.
    /// </summary>
    static Host Lookup(string registration) =>
        ScreenTests.Start("tap btnapp", "tap dmr", $"type Cand_id {registration}", "tap GetExamID");

    /// <summary>
    /// Screen ends every line with AppendLine, hence the split on Environment.NewLine. Trimming
    /// drops the indent, so a list row printed as "    - English | 50 | 42" compares as "- English
    /// | 50 | 42".
    /// </summary>
    static string[] Lines(string screen) => screen.Split(Environment.NewLine).Select(l => l.Trim()).ToArray();

    /// <summary>Looks the registration no up, chooses the month in the spinner and taps the view.</summary>
    static string[] Open(string registration, string month, string view)
    {
        var host = Lookup(registration);
        var months = (ArrayAdapter<string>)host.View<Spinner>("testspinner").Adapter;
        // Finds the spinner index whose text is the month. Single throws if the month is not
        // listed or is listed twice, which fails the test there.
        host.Run($"select testspinner {Enumerable.Range(0, months.Count).Single(i => months[i] == month)}");
        return Lines(host.Run($"tap {view}"));
    }

    static string[] StartReport(Type report, string registration = null, string month = null)
    {
        var host = ScreenTests.Start();
        // A null registration or month is stored as a null extra, and GetStringExtra gives null
        // for it just as for an extra that was never put, so the default arguments test a report
        // opened without extras. The report is pushed on top of MainActivity.
        host.Top.StartActivity(new Intent(host.Top, report).PutExtra("CandID", registration).PutExtra("ExamID", month));
        return Lines(host.Screen());
    }

    [Fact]
    public void LookupFillsTheStudentAndTheTestMonths()
    {
        var host = Lookup("1001");
        Assert.Equal("Ayesha Khan", host.View<TextView>("Sr").Text);
        Assert.Equal("Imran Khan", host.View<TextView>("AdmNo").Text);
        Assert.Equal("5A", host.View<TextView>("Class").Text);
        Assert.Equal("A", host.View<TextView>("Name").Text);
        var months = (ArrayAdapter<string>)host.View<Spinner>("testspinner").Adapter;
        Assert.Equal("Select Test", months[0]);
        // The order of the test months is not asserted, so they are sorted first; index 0 stays
        // the prompt.
        Assert.Equal(new[] { "October 2026", "September 2026" }, new[] { months[1], months[2] }.Order());
    }

    [Fact]
    public void LookupWithEmptyFieldOrUnknownNumberSaysSo()
    {
        var host = ScreenTests.Start("tap btnapp", "tap dmr");
        // The field is still empty when GetExamID is tapped.
        Assert.Contains("toast: Please enter Valid Registration NO to get Data", Lines(host.Run("tap GetExamID")));
        host.Run("type Cand_id 9999");
        var screen = Lines(host.Run("tap GetExamID"));
        Assert.Contains("toast: NO data Found...", screen);
        // An unknown number leaves all four student fields at the "___" placeholder.
        Assert.Equal(new[] { "Sr: ___", "AdmNo: ___", "Class: ___", "Name: ___" }, screen.Where(l => l.EndsWith(": ___")));
    }

    [Fact]
    public void ReportsOpenOnlyForAChosenMonthWithItsExtras()
    {
        var host = Lookup("1001");
        foreach (var view in new[] { "ADCRptbtn", "ADCRpttext", "QHRptbtn", "QHRpttext" })
            Assert.Contains("toast: Select Any month to show data", Lines(host.Run($"tap {view}")));
        Assert.IsType<MonthlyReportActivity>(host.Top);
        // Index 0 is the "Select Test" prompt, so choosing it counts as no month and toasts at
        // once.
        Assert.Contains("toast: Select Any month to show data", Lines(host.Run("select testspinner 0")));
        host.Run("select testspinner 2");
        var month = ((ArrayAdapter<string>)host.View<Spinner>("testspinner").Adapter)[2];
        foreach (var (view, report) in new[] { ("ADCRptbtn", typeof(AcademicReportActivity)), ("ADCRpttext", typeof(AcademicReportActivity)),
                                               ("QHRptbtn", typeof(QuranHouseActivity)), ("QHRpttext", typeof(QuranHouseActivity)) })
        {
            host.Run($"tap {view}");
            Assert.IsType(report, host.Top);
            Assert.Equal("1001", host.Top.Intent.GetStringExtra("CandID"));
            Assert.Equal(month, host.Top.Intent.GetStringExtra("ExamID"));
            // Going back returns to the monthly report with month 2 still selected, so the next
            // tap starts from the same state.
            host.Run("back");
        }
    }

    [Fact]
    public void AcademicReportShowsSubjectsPercentageClassAndQuranHouse()
    {
        var screen = Open("1001", "September 2026", "ADCRptbtn");
        // Rows are sorted because their order is not asserted. The percentage follows from them:
        // (42 + 45 + 38) / (50 × 3) = 125 / 150 = 83.33.
        Assert.Equal(new[] { "- English | 50 | 42", "- Mathematics | 50 | 45", "- Urdu | 50 | 38" }, screen.Where(l => l.StartsWith("- ")).Order());
        Assert.Contains("MK_per: 83.33 %", screen);
        Assert.Contains("MKD_clas: 5A", screen);
        Assert.All(QuranHouseFields, field => Assert.Contains(field, screen));
    }

    [Fact]
    public void TestWithASingleRowShowsInBothReports()
    {
        var academic = Open("1002", "October 2026", "ADCRptbtn");
        Assert.Equal(new[] { "- Science | 50 | 36" }, academic.Where(l => l.StartsWith("- ")));
        // One subject row: 36 / 50 = 72, with no decimals shown.
        Assert.Contains("MK_per: 72 %", academic);
        Assert.All(QuranHouseFields, field => Assert.Contains(field, academic));
        // A single row fills the section; the report shows no "NO data Found" toast for it.
        Assert.DoesNotContain(academic, l => l.Contains("NO data Found"));
        Assert.All(QuranHouseFields, field => Assert.Contains(field, Open("1002", "October 2026", "QHRptbtn")));
    }

    [Fact]
    public void ReportsOfAMonthWithoutRowsSayWhichSectionFailed()
    {
        var academic = StartReport(typeof(AcademicReportActivity), "1001", "March 2020");
        Assert.Equal(new[] { "toast: Loading Data...", "toast: NO data Found...", "toast: Quran House NO data Found..." },
                     academic.Where(l => l.StartsWith("toast: ")));
        // 18 placeholders are the 16 Quran House fields plus MK_per and MKD_clas, all left empty
        // when the month has no rows.
        Assert.Equal(18, academic.Count(l => l.EndsWith(": ___")));
        var quranHouse = StartReport(typeof(QuranHouseActivity), "1001", "March 2020");
        Assert.Contains("toast: NO data Found...", quranHouse);
        Assert.Equal(16, quranHouse.Count(l => l.EndsWith(": ___")));
    }

    [Fact]
    public void NewLookupClearsTheChosenMonthAndSelectsOnce()
    {
        var host = Lookup("1001");
        // Picks a month, then looks up another student; the new lookup must drop that choice.
        host.Run("select testspinner 1");
        host.Run("type Cand_id 1002");
        host.Run("tap GetExamID");
        Assert.Contains("toast: Select Any month to show data", Lines(host.Run("tap QHRpttext")));
        Assert.IsType<MonthlyReportActivity>(host.Top);
        // Assert.Single checks that choosing the prompt after the new lookup toasts once, not
        // twice.
        Assert.Single(Lines(host.Run("select testspinner 0")), l => l == "toast: Select Any month to show data");
    }

    [Fact]
    public void AcademicReportWithoutExtrasPromptsForATest()
    {
        var screen = StartReport(typeof(AcademicReportActivity));
        // With no extras the subject list holds only a prompt row; its two empty text views print
        // as empty columns.
        Assert.Equal(new[] { "- Select Test to View Detail |  |" }, screen.Where(l => l.StartsWith("- ")));
        Assert.Contains("MK_per: ___", screen);
        Assert.Contains("MKD_clas: ___", screen);
    }

    [Fact]
    public void QuranHouseReportShowsItsFields()
    {
        var screen = Open("1003", "October 2026", "QHRpttext");
        Assert.Contains("== QuranHouseActivity: Dar-E-Torrotra Monthly Report > Quran House Report ==", screen);
        Assert.All(QuranHouseFields, field => Assert.Contains(field, screen));
    }

    [Fact]
    public void QuranHouseReportWithoutExtrasPromptsForATest()
    {
        var screen = StartReport(typeof(QuranHouseActivity));
        Assert.Contains("toast: Select Test to View Detail", screen);
        Assert.Equal(16, screen.Count(l => l.EndsWith(": ___")));
    }
}
