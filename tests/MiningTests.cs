/*
 * Tests sign-in and the keyword, category and style mining flows through MainForm's buttons, plus
 * two worker threads run directly through a ThreadCollection. SignIn drives a TbLogin dialog, and
 * SignedIn builds on it to give a form holding cookies. After a run, Portal fetches the portal
 * page and turns each table row into a pipe-joined string of decoded cells, so tests can check
 * which item ids were posted under a category. Mine runs one thread object and gathers its
 * messages until one of the chosen finishing type arrives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GetData;
using ThreadToolkit;
using Xunit;

public class MiningTests
{
    /// <summary>
    /// Signs in through TbLogin; returns the dialog's result and its messages.
    /// </summary>
    private static DialogResult SignIn(MainForm form, string user, string password, List<string> messages)
    {
        // On success the dialog is expected to leave cookies in the form's allCookie and the user
        // name in AppConfig.
        TbLogin login = new TbLogin(form);
        login.Show();
        Ui.Get<TextBox>(login, "txtUserName").Text = user;
        Ui.Get<TextBox>(login, "txtPassword").Text = password;
        messages.AddRange(Ui.Messages(() => Ui.Get<Button>(login, "btnLogin").PerformClick()));
        // Read before Close; a refused login leaves the result at None.
        DialogResult result = login.DialogResult;
        login.Close();
        return result;
    }

    /// <summary>
    /// MainForm after a sign-in, with its tabs shown as button1_Click shows them.
    /// </summary>
    private static MainForm SignedIn()
    {
        MainForm form = MainFormTests.Open();
        Assert.Equal(DialogResult.OK, SignIn(form, "tester", "secret123", new List<string>()));
        Ui.Get<TabControl>(form, "tabControl1").Visible = true;
        return form;
    }

    /// <summary>
    /// The portal's rows for the given category: "user|id|title|price|sales|shop|category".
    /// </summary>
    private static List<string> Portal(string category)
    {
        // Fetched with no cookies and an empty third argument; every posted row is expected to
        // appear in the page as a table row.
        string page = HttpUtil.get_source_from_web("http://portal.example/", null, "");
        // Each tr is matched lazily and its cells are HTML-decoded. The EndsWith check on "|" plus
        // the category keeps only rows whose last cell is an exact match, so "连衣裙" does not match
        // a row ending in ">连衣裙".
        return Regex.Matches(page, "<tr>(<td>.*?)</tr>").Cast<Match>()
            .Select(m => string.Join("|", Regex.Matches(m.Groups[1].Value, "<td>(.*?)</td>").Cast<Match>().Select(c => WebUtility.HtmlDecode(c.Groups[1].Value))))
            .Where(r => r.EndsWith("|" + category)).ToList();
    }

    private static List<string> Mine(Type type, object[] args, MsgType finish)
    {
        // A fresh collection per call; a count of 1 asks for a single worker built from args.
        ThreadCollection<BaseThreadObject> collection = new ThreadCollection<BaseThreadObject>();
        List<string> messages = new List<string>();
        ManualResetEvent done = new ManualResetEvent(false);
        // The handler is raised from the worker side, hence the lock; done is set on the first
        // message of the finish type.
        collection.AddTextEvent += (msg, t, n) =>
        {
            lock (messages)
            {
                messages.Add(t + " " + msg);
            }
            if (t == finish)
            {
                done.Set();
            }
        };
        collection.CreateObject(type, 1, args);
        collection.Start();
        // Fails after 30 seconds without a finish message; the 200 ms sleep lets a message raised
        // just after finish land before the list is returned.
        Assert.True(done.WaitOne(30000));
        Thread.Sleep(200);
        return messages;
    }

    [Fact]
    public void Login_refuses_an_empty_field_and_a_wrong_password_then_accepts()
    {
        MainForm form = MainFormTests.Open();
        List<string> messages = new List<string>();

        // An empty password and a wrong one both leave the result at None and set no cookies, and
        // each raises its own message.
        Assert.Equal(DialogResult.None, SignIn(form, "tester", "", messages));
        Assert.Equal(DialogResult.None, SignIn(form, "tester", "wrong", messages));
        Assert.Null(form.allCookie);
        Assert.Equal(new[] { "请输入淘宝账号和密码！", "淘宝登录失败，请检查账号和密码！" }, messages);

        Assert.Equal(DialogResult.OK, SignIn(form, "tester", "secret123", messages));
        Assert.Equal("tester", AppConfig.UserName);
        Assert.NotEmpty(form.allCookie.GetCookies(new Uri("http://s.taobao.com/")).Cast<Cookie>());
        form.Close();
    }

    [Fact]
    public void Keyword_mining_pauses_continues_and_posts_every_page()
    {
        MainForm form = SignedIn();
        Button start = Ui.Get<Button>(form, "btnStart");
        ProgressBar progress = Ui.Get<ProgressBar>(form, "progressBar1");
        Ui.Get<TextBox>(form, "txtSearch").Text = "连衣裙";

        List<string> messages = Ui.Messages(() =>
        {
            start.PerformClick();
            // Once the first page is done, the second click pauses and changes the caption; two
            // idle seconds confirm progress stays at 1, and the third click resumes.
            Assert.True(Ui.WaitFor(() => progress.Value == 1, 10));
            start.PerformClick();
            Assert.Equal("继续", start.Text);
            Ui.WaitFor(() => false, 2);
            Assert.Equal(1, progress.Value);
            start.PerformClick();
            Assert.Equal("暂停", start.Text);
            // Allows up to 30 seconds for the run to end and the caption to return to idle; the
            // extra second lets the final message box be collected.
            Assert.True(Ui.WaitFor(() => start.Text == "开始挖掘", 30));
            Ui.WaitFor(() => false, 1);
        });

        Assert.Equal("潜力款挖掘完成，共挖掘到5个宝贝", messages.Last());
        // Two pages in all, yielding five distinct item ids under the search keyword.
        Assert.Equal(2, progress.Maximum);
        Assert.Equal(new[] { "41001", "41002", "41003", "41004", "41005" }, Portal("连衣裙").Select(r => r.Split('|')[1]).Distinct().OrderBy(i => i));
        // The first row for 41001 pins the user, title, price, sales and shop fields.
        Assert.StartsWith("tester|41001|韩版修身连衣裙 春季新款|129.00|3521|韩都衣舍|", Portal("连衣裙").First(r => r.Contains("41001")));
        form.Close();
    }

    [Fact]
    public void Category_mining_stops_midway()
    {
        MainForm form = SignedIn();
        Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
        Ui.Get<ComboBox>(form, "drpParent").SelectedIndex = 0;
        // Choosing the first parent cascades down to a third-level entry without the child list
        // being touched.
        Assert.Equal("连衣裙", Ui.Get<ComboBox>(form, "drpThrid").Text);
        Button start = Ui.Get<Button>(form, "btnStart2");
        ProgressBar progress = Ui.Get<ProgressBar>(form, "progressBar1");

        List<string> messages = Ui.Messages(() =>
        {
            start.PerformClick();
            Assert.True(Ui.WaitFor(() => progress.Value == 1, 10));
            // Cancelling after the first page still ends with the finish message, counting the 3
            // items posted so far.
            Ui.Get<Button>(form, "btnCancle2").PerformClick();
            Ui.WaitFor(() => false, 2);
        });

        Assert.Equal("开始挖掘", start.Text);
        Assert.Equal("真爆款挖掘完成，共挖掘到3个宝贝", messages.Last());
        Assert.Equal(3, Portal("女装/女士精品>裙装>连衣裙").Select(r => r.Split('|')[1]).Distinct().Count());
        form.Close();
    }

    [Fact]
    public void Style_mining_loads_the_lists_and_pages_through_PhantomJS()
    {
        MainForm form = SignedIn();
        ComboBox parent = Ui.Get<ComboBox>(form, "drpParent1");
        Button start = Ui.Get<Button>(form, "btnStart3");
        TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
        tabs.SelectedIndex = 2;
        // Leaving the tab and coming back while the lists load starts no second load.
        tabs.SelectedIndex = 0;
        tabs.SelectedIndex = 2;
        try
        {
            // Waits up to 60 seconds for the lists to load and the start button to return; a
            // single phantomjs process shows that the tab switch started no second load.
            Assert.True(Ui.WaitFor(() => start.Enabled && start.Text == "开始挖掘", 60));
            Assert.Single(Process.GetProcessesByName("phantomjs"));
            Assert.Equal(new[] { "女装", "男装" }, parent.Items.Cast<CategoryInfo2>().Select(c => c.Name));
            Assert.Equal(new[] { "风格", "款式" }, Ui.Get<ComboBox>(form, "drpChild1").Items.Cast<CategoryInfo2>().Select(c => c.Name));
            Assert.Equal("韩版", Ui.Get<ComboBox>(form, "drpThrid1").Text);

            List<string> messages = Ui.Messages(() =>
            {
                start.PerformClick();
                Assert.True(Ui.WaitFor(() => start.Text == "开始挖掘", 60));
                Ui.WaitFor(() => false, 1);
            });

            Assert.Equal("特色款挖掘完成，共挖掘到2个宝贝", messages.Last());
            Assert.Equal(new[] { "41001", "41003" }, Portal("女装>风格>韩版").Select(r => r.Split('|')[1]).Distinct().OrderBy(i => i));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void Mining_ends_with_no_items_on_a_refused_request_and_on_no_match()
    {
        // Without cookies the first page request is refused: the thread reports an error for page
        // 1, then finishes with 0 items. Only the keyword and the trailing 10 are set among the
        // positional arguments.
        List<string> refused = Mine(typeof(SearchThread), new object[] { null, null, "连衣裙", null, 10 }, MsgType.finish1);
        Assert.Equal(new[] { "error 潜力款: 第1页读取失败", "finish1 潜力款挖掘完成，共挖掘到0个宝贝" }, refused);

        MainForm form = SignedIn();
        // With cookies but a category that yields nothing, the run sets a total of 0, reports page
        // 1 with 0 items and finishes.
        List<string> none = Mine(typeof(CategoryThread), new object[] { form.allCookie, null, "http://list.taobao.com/itemlist/default.htm?cat=1", "b", "a", "c", null, 10 }, MsgType.finish2);
        Assert.Equal(new[] { "SetTotal 0", "finishOne 真爆款: 第1页, 0个宝贝", "finish2 真爆款挖掘完成，共挖掘到0个宝贝" }, none);
        form.Close();
    }
}
