/*
 * Start builds a Host over the app's assembly, launches its MainLauncher activity and runs the
 * given commands in order; ReportTests reuses it for its own set-up. These tests check navigation
 * through the screen header "== Activity: title ==", the dashboard entries, the web views'
 * settings and history, and the rows of the skill-ratings adapter. Each test makes its own Host,
 * so back stacks and toasts are never shared between tests.
 */
using System.Collections.Generic;
using Android.Webkit;
using Android.Widget;
using Launcher;
using MonProgRpt;
using MonProgRpt.Assets;
using Xunit;

public class ScreenTests
{
    internal static Host Start(params string[] commands)
    {
        var host = new Host(typeof(MainActivity).Assembly);
        host.Launch();
        // Run throws for an unknown command or a view id missing from the top screen, so a wrong
        // set-up step fails the test at this call.
        foreach (var command in commands) host.Run(command);
        return host;
    }

    [Fact]
    public void StartOpensMainAndItsButtonTheDashboard()
    {
        var host = Start();
        Assert.Contains("== MainActivity: Main ==", host.Screen());
        Assert.Contains("== Dashboard: Main > DashBoard ==", host.Run("tap btnapp"));
        Assert.Contains("== MainActivity: Main ==", host.Run("back"));
    }

    [Fact]
    public void DashboardEntriesOpenTheirScreens()
    {
        var host = Start("tap btnapp", "tap dmr");
        Assert.IsType<MonthlyReportActivity>(host.Top);
        host.Run("back");
        host.Run("tap ah");
        Assert.IsType<AlhamdianActivity>(host.Top);
        host.Run("back");
        host.Run("tap cms");
        Assert.IsType<CMSActivity>(host.Top);
        Assert.Contains("== Dashboard: Main > DashBoard ==", host.Run("back"));
    }

    [Fact]
    public void ComplaintsPageLoadsWithScriptZoomAndClient()
    {
        var host = Start("tap btnapp", "tap cms");
        var web = host.View<WebView>("webView1");
        Assert.Equal("http://portal.example/callinfo/pages/ComplaintManagementSystem/CMS_CSTS.aspx", web.Url);
        Assert.True(web.Settings.JavaScriptEnabled);
        Assert.True(web.Settings.BuiltInZoomControls);
        // Host.Run only loads a link when the web view has a client, so the new URL showing here
        // also proves that SetWebViewClient was called.
        Assert.Contains("webView1: http://portal.example/ftup/other.aspx", host.Run("link http://portal.example/ftup/other.aspx"));
    }

    [Fact]
    public void AlhamdianButtonsStepThroughHistoryAndStopAtItsEnds()
    {
        var host = Start("tap btnapp", "tap ah");
        Assert.Contains("== AlhamdianActivity: DashBoard > Alhamdian ==", host.Screen());
        host.Run("link http://portal.example/ftup/other.aspx");
        // After the link the history is [astp, other] at index 1; btnback moves to astp at index
        // 0.
        Assert.Contains("webView1: http://portal.example/ftup/astp.aspx", host.Run("tap btnback"));
        Assert.Contains("webView1: http://portal.example/ftup/other.aspx", host.Run("tap btnforward"));
        // Already at the last entry, so a second forward tap must leave the URL unchanged.
        Assert.Contains("webView1: http://portal.example/ftup/other.aspx", host.Run("tap btnforward"));
        host.Run("tap btnback");
        // At the first entry a further back tap must leave the URL unchanged and keep the activity
        // open.
        Assert.Contains("webView1: http://portal.example/ftup/astp.aspx", host.Run("tap btnback"));
        Assert.IsType<AlhamdianActivity>(host.Top);
    }

    [Fact]
    public void SkillRatingsAdapterFillsRowsOfAListView()
    {
        var host = Start();
        // The ListView is never placed on a screen, so the adapter is read directly; host.Top as
        // context lets each row inflate through the Host.
        var list = new ListView(host.Top);
        list.Adapter = new SkillDevAttrAdapter(host.Top, new List<SkillDevAttr>
        {
            new SkillDevAttr { dt_Head = "Punctuality", dt_value = "Good" },
            new SkillDevAttr { dt_Head = "Neatness", dt_value = "Excellent" },
        });
        Assert.Equal(2, list.Adapter.Count);
        // Position 1 gives the second rating's row, whose sub and TM text views hold its head and
        // value.
        var row = list.Adapter.GetView(1, null, list);
        Assert.Equal("Neatness", row.FindViewById<TextView>(Resource.Id.sub).Text);
        Assert.Equal("Excellent", row.FindViewById<TextView>(Resource.Id.TM).Text);
    }
}
