/*
 * Tests MainForm's start-up notice, its cache and portal buttons, and its cascading category
 * lists. Side effects are observed through a hosts log file: processes the form launches are
 * expected to append lines to it. Each test therefore records the log length first, and LogAfter
 * returns only the lines added since. WithNotice rewrites the served notice.xml for the length of
 * one action, and a finally block restores the shipped text even when the action fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GetData;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// Four folders up from the test output folder; the stubs and examples paths are resolved from
    /// here.
    /// </summary>
    private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

    public static string HostsLog
    {
        // HOSTS_LOG, when set, overrides the default log path under stubs.
        get { return Environment.GetEnvironmentVariable("HOSTS_LOG") ?? Path.Combine(Root, "stubs", "hosts.log"); }
    }

    public static MainForm Open()
    {
        // Assigned before the form is constructed, so the form sees the test binaries' folder as
        // BIN_PATH from the start.
        AppConfig.BIN_PATH = AppDomain.CurrentDomain.BaseDirectory;
        MainForm form = new MainForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// Serves a notice with the given flags while action runs, then the shipped one again.
    /// </summary>
    private static void WithNotice(string showMsg, string openUrl, string run, string showAd, Action action)
    {
        // The four flags are spliced in as text, so callers pass "True" or "False"; the message,
        // notice address and both ad titles and addresses are fixed, and the tests match them.
        WithStandInData("notice.xml", "<GetSoftResult><Soft><IsShowMsg>" + showMsg + "</IsShowMsg><Msg>系统维护通知</Msg><IsOpenUrl>" + openUrl
            + "</IsOpenUrl><OpenUrl>http://portal.example/notice</OpenUrl><IsRun>" + run + "</IsRun><IsShowAd>" + showAd
            + "</IsShowAd><WebTitle1>广告一</WebTitle1><WebUrl1>http://portal.example/ad1</WebUrl1><WebTitle2>广告二</WebTitle2><WebUrl2>http://portal.example/ad2</WebUrl2></Soft></GetSoftResult>", action);
    }

    /// <summary>
    /// Has the web stand-in serve text from stubs/data/file while action runs, then the shipped file again.
    /// </summary>
    public static void WithStandInData(string file, string text, Action action)
    {
        string path = Path.Combine(Root, "stubs", "data", file);
        // If the file does not exist, ReadAllText throws before anything is written, so nothing
        // needs restoring.
        string shipped = File.ReadAllText(path);
        File.WriteAllText(path, text);
        try
        {
            action();
        }
        finally
        {
            File.WriteAllText(path, shipped);
        }
    }

    private static string[] LogAfter(int lines)
    {
        // A missing log counts as empty, so LogLength returns 0 and a later LogAfter(0) still sees
        // every line.
        return File.Exists(HostsLog) ? File.ReadAllLines(HostsLog).Skip(lines).ToArray() : new string[0];
    }

    private static int LogLength()
    {
        return LogAfter(0).Length;
    }

    [Fact]
    public void Notice_shows_its_message_opens_its_address_and_shows_ad_links_that_open()
    {
        WithNotice("True", "True", "True", "True", () =>
        {
            // Taken before the form opens, so the notice's own launch of its address is among the
            // lines counted below.
            int before = LogLength();
            MainForm form = null;
            LinkLabel ad2 = null;
            var messages = Ui.Messages(() =>
            {
                form = Open();
                ad2 = Ui.Get<LinkLabel>(form, "linkLabel2");
                // Pumping events while waiting lets the notice arrive and lets Messages close its
                // message box.
                Ui.WaitFor(() => ad2.Visible, 20);
            });

            Assert.Equal(new[] { "系统维护通知" }, messages);
            Assert.Equal("广告二", ad2.Text);
            // OnLinkClicked is called through reflection with the label's first link in place of a
            // mouse click; the log should then hold the notice address followed by the ad address.
            Ui.Call(ad2, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(ad2.Links[0]));
            Ui.WaitFor(() => LogAfter(before).Length == 2, 10);
            Assert.Equal(new[] { "IEXPLORE.EXE http://portal.example/notice", "IEXPLORE.EXE http://portal.example/ad2" }, LogAfter(before));
            form.Close();
        });
    }

    [Fact]
    public void Notice_with_IsRun_False_ends_the_program()
    {
        WithNotice("False", "False", "False", "False", () =>
        {
            // Runs in a separate process, so the program ending does not end the test run. The
            // test passes on a zero exit code within 60 seconds; a hung process is killed before
            // the assertion fails.
            Process example = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "examples", "OpenForm", "bin", "Debug", "net48", "OpenForm.exe") + "\"") { UseShellExecute = false });
            bool ended = example.WaitForExit(60000);
            if (!ended)
            {
                example.Kill();
            }
            Assert.True(ended);
            Assert.Equal(0, example.ExitCode);
        });
    }

    [Fact]
    public void Clear_cache_runs_RunDll32_through_cmd()
    {
        MainForm form = Open();
        int before = LogLength();

        Ui.Get<Button>(form, "btnClear").PerformClick();

        // Two lines are expected: the cmd.exe launch and the command it runs, both with argument
        // 255.
        Assert.True(Ui.WaitFor(() => LogAfter(before).Length == 2, 10));
        Assert.Equal(new[] { "cmd.exe: RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 255", "RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 255" }, LogAfter(before));

        // DelCache is static and logs the same command with argument 8, which becomes the fourth
        // new line.
        ClearCache.DelCache();
        Assert.True(Ui.WaitFor(() => LogAfter(before).Length == 4, 10));
        Assert.Equal("RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 8", LogAfter(before)[3]);
        form.Close();
    }

    [Fact]
    public void Open_portal_opens_it_in_the_browser()
    {
        MainForm form = Open();
        int before = LogLength();

        Ui.Get<Button>(form, "btnOpen").PerformClick();

        Assert.True(Ui.WaitFor(() => LogAfter(before).Length == 1, 10));
        // Only the prefix is checked, so any path after the portal host passes.
        Assert.StartsWith("browser http://portal.example", LogAfter(before)[0]);
        form.Close();
    }

    [Fact]
    public void Category_lists_cascade_from_liveData_and_show_tooltips()
    {
        MainForm form = Open();
        ComboBox parent = Ui.Get<ComboBox>(form, "drpParent");
        ComboBox child = Ui.Get<ComboBox>(form, "drpChild");
        ComboBox third = Ui.Get<ComboBox>(form, "drpThrid");

        TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
        // Made visible by hand before the second tab is chosen, which is when the parent list is
        // expected to fill.
        tabs.Visible = true;
        tabs.SelectedIndex = 1;
        Assert.Equal(new[] { "女装/女士精品", "男装" }, parent.Items.Cast<CategoryInfo>().Select(c => c.Name));
        // Choosing the second parent cascades: the child list selects its first entry, and the
        // third list selects one whose Link carries category id 50011123.
        parent.SelectedIndex = 1;
        Assert.Equal("上装", child.Text);
        Assert.Equal("http://list.taobao.com/itemlist/default.htm?cat=50011123", ((CategoryInfo)third.SelectedItem).Link);
        Assert.True(Ui.Get<Button>(form, "btnStart2").Enabled);

        // A second-level category with no third level leaves the third list empty.
        Ui.Get<List<CategoryInfo>>(form, "CategoryList").Add(new CategoryInfo { Id = 11, ParentId = 8, Name = "配饰" });
        // Selecting away and back rebuilds the child list from CategoryList, so the added entry
        // appears at index 1.
        parent.SelectedIndex = 0;
        parent.SelectedIndex = 1;
        child.SelectedIndex = 1;
        Assert.Null(third.SelectedItem);
        // With nothing selected in the third list, Start reports the message and the button keeps
        // its idle caption.
        Assert.Equal(new[] { "此一级类目没有可用的数据！" }, Ui.Messages(() => Ui.Get<Button>(form, "btnStart2").PerformClick()));
        Assert.Equal("开始挖掘", Ui.Get<Button>(form, "btnStart2").Text);

        ToolTip tips = Ui.Get<ToolTip>(form, "toolTip1");
        // Each of the six lists should show its own text as a tooltip after a mouse move.
        foreach (string list in new[] { "drpParent", "drpChild", "drpThrid", "drpParent1", "drpChild1", "drpThrid1" })
        {
            ComboBox box = Ui.Get<ComboBox>(form, list);
            box.Text = list + " text";
            // OnMouseMove is called through reflection at point (1,1) with no buttons, in place of
            // a real mouse move.
            Ui.Call(box, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Assert.Equal(box.Text, tips.GetToolTip(box));
        }
        form.Close();
    }
}
