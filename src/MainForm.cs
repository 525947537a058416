/*
 * Main window that logs in to a shopping site, then runs one of three collection jobs and shows
 * their progress. The first tab takes a keyword. The second takes a three-level category from
 * lists loaded through liveData. The third takes a category scraped live through a headless
 * PhantomJS browser. Every job runs as a single worker in the shared ThreadCollection. Workers
 * report back through AddTextEvent, which logs to a file and moves the progress bar via Invoke,
 * and they load pages through GoUrl, which runs navigation of the hidden webBrowser1 on the UI
 * thread. A background check at startup reads a remote XML file that can show a message, open a
 * page, reveal two link labels or end the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ThreadToolkit;
using OpenQA.Selenium;
using OpenQA.Selenium.PhantomJS;
using HtmlAgilityPack;
using System.Net;
using System.Runtime.InteropServices;

namespace GetData
{
    public partial class MainForm : Form
    {
        #region 变量定义

        /// <summary>
        /// Set by checkUpdateLoad from the remote XML. Each flag counts as set only when its text
        /// is exactly "True", compared case-sensitively.
        /// </summary>
        private string IsShowAd = "";
        private string WebTitle1 = "";
        /// <summary>
        /// Opened by linkLabel1's click through OpenInBrowser, so a value that is not an absolute
        /// http or https address does nothing.
        /// </summary>
        private string WebUrl1 = "";
        private string WebTitle2 = "";
        private string WebUrl2 = "";
        /// <summary>
        /// Declared here, but created in InitializeComponent. Both labels stay hidden and empty
        /// until checkUpdateLoad sees IsShowAd set to "True".
        /// </summary>
        LinkLabel linkLabel1;
        LinkLabel linkLabel2;
        /// <summary>
        /// False while a job runs, so tabControl1_Selecting refuses tab changes. ThreadStart clears
        /// it; ThreadStop and the three finish branches of threads_AddTextEvent set it again.
        /// </summary>
        private bool tabEnable;
        /// <summary>
        /// One collection serves all three tabs. Each start stops and clears it before creating one
        /// new worker, so a new start replaces any job still held.
        /// </summary>
        private ThreadCollection<BaseThreadObject> threads;
        /// <summary>
        /// Handed to every worker so it can load pages through GoUrl, and so through webBrowser1 on
        /// the UI thread.
        /// </summary>
        private GoToUrlDelegate goUrl;
        /// <summary>
        /// Created on first use by bindDrpData2 and reused by drpParent1_SelectedIndexChanged and
        /// by every job. It stays null until the third tab has been opened, so jobs started earlier
        /// receive null.
        /// </summary>
        private PhantomJSDriver browser1;
        /// <summary>
        /// Null until SetCookie runs. It is passed to the page fetch in bindDrpData and to each
        /// worker at creation.
        /// </summary>
        public CookieContainer allCookie;
        /// <summary>
        /// Lets CloseW run its shutdown once, even when both the close button and FormClosed reach
        /// it.
        /// </summary>
        private bool hasClose = false;
        private bool loading2 = false;
        /// <summary>
        /// Top-level entries of the third tab. bindDrpData2 appends to it with ParentId 0 and Ids
        /// starting at 1.
        /// </summary>
        List<CategoryInfo2> CategoryList2;
        /// <summary>
        /// Flat category tree for the second tab. Each entry points to its parent's Id through
        /// ParentId, and 0 marks a top-level entry.
        /// </summary>
        List<CategoryInfo> CategoryList;
        /// <summary>
        /// Third-level entries for the current top-level choice of the third tab. They are grouped
        /// by ParentName and rebuilt on every change of drpParent1.
        /// </summary>
        List<CategoryInfo2> thirdDrpData2;
        public bool bFinished = false;

        #endregion

        #region form窗体初始化
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Restores the given process's main window and moves it to the front. A cmdShow of 1 is
        /// SW_SHOWNORMAL, which also restores a minimized window.
        /// </summary>
        public void HandleRunningInstance(Process instance)
        {
            ShowWindowAsync(instance.MainWindowHandle, 1);
            SetForegroundWindow(instance.MainWindowHandle);
        }


        /// <summary>
        /// The lists and the thread collection are built before InitializeComponent, because its
        /// event wiring can reach handlers that read them.
        /// </summary>
        public MainForm()
        {
            tabEnable = true;
            threads = new ThreadCollection<BaseThreadObject>();
            CategoryList2 = new List<CategoryInfo2>();
            CategoryList = new List<CategoryInfo>();
            thirdDrpData2 = new List<CategoryInfo2>();

            // Ends every process named phantomjs on the machine, so no PhantomJS left from an
            // earlier run is still alive before a new driver is made. ChangeUserAgent is called
            // before any WebBrowser on this form exists or navigates.
            KillJs();
            FullWebBrowserCookie.ChangeUserAgent("User-Agent: Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)");

            InitializeComponent();

            txtSearch.Text = "连衣裙";
            goUrl = new GoToUrlDelegate(GoUrl);
            // Subscribed before any job can start, so no report from a worker is missed.
            threads.AddTextEvent += new AddTextDelegate(threads_AddTextEvent);
            webBrowser2.Navigate("http://portal.example");
            // The stop buttons appear only once a job starts. The second and third tabs keep their
            // start buttons disabled until their category lists are loaded, by
            // tabControl1_SelectedIndexChanged and EndLoading.
            btnCancle.Visible = false;
            btnCancle2.Visible = false;
            btnCancle3.Visible = false;
            btnStart2.Enabled = false;
            btnStart3.Enabled = false;
            webBrowser2.Height = 400;
            // The remote check runs on a background thread, so a slow network does not hold up the
            // window. IsBackground lets the process exit while the check is still waiting.
            Thread thread2 = new Thread(checkUpdateLoad);
            thread2.IsBackground = true;
            thread2.Start();
        }

        /// <summary>
        /// Runs on the background thread from the constructor. Every failure ends the check
        /// silently through the empty catch: a network error, bad XML, or a missing GetSoftResult
        /// or child element. Fields already read keep their values.
        /// </summary>
        public void checkUpdateLoad()
        {
            try
            {
                WebRequest req = WebRequest.Create("http://update.example/GetSoftList/GetData.aspx");
                WebResponse wr = req.GetResponse();
                Stream s1 = wr.GetResponseStream();
                wr.Close();
                WebRequest req2 = WebRequest.Create("http://update.example/GetSoftListXML/GetData.xml");
                WebResponse wr2 = req2.GetResponse();
                Stream s2 = wr2.GetResponseStream();
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, the XML's DTD and external references are not fetched while
                // loading.
                xmldoc.XmlResolver = null;
                xmldoc.Load(s2);
                wr2.Close();
                // Each child of GetSoftResult is one settings record. A later record overwrites
                // the ad fields set by an earlier one.
                System.Xml.XmlNodeList xnl = xmldoc.SelectSingleNode("GetSoftResult").ChildNodes;
                if (xnl != null)
                {
                    foreach (System.Xml.XmlNode x in xnl)
                    {
                        string IsShowMsg = Convert.ToString(x.SelectSingleNode("IsShowMsg").InnerText);
                        string Msg = Convert.ToString(x.SelectSingleNode("Msg").InnerText);
                        string IsOpenUrl = Convert.ToString(x.SelectSingleNode("IsOpenUrl").InnerText);
                        string OpenUrl = Convert.ToString(x.SelectSingleNode("OpenUrl").InnerText);
                        string IsRun = Convert.ToString(x.SelectSingleNode("IsRun").InnerText);
                        IsShowAd = Convert.ToString(x.SelectSingleNode("IsShowAd").InnerText);//控制是否可以买数据
                        WebTitle1 = Convert.ToString(x.SelectSingleNode("WebTitle1").InnerText);
                        WebUrl1 = Convert.ToString(x.SelectSingleNode("WebUrl1").InnerText);
                        WebTitle2 = Convert.ToString(x.SelectSingleNode("WebTitle2").InnerText);
                        WebUrl2 = Convert.ToString(x.SelectSingleNode("WebUrl2").InnerText);

                        if (IsShowMsg == "True")
                        {
                            // The UI work goes through Invoke because this method is off the UI
                            // thread. If the window handle does not exist yet, InvokeRequired is
                            // false and that step is skipped.
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() => MessageBox.Show(Msg)));
                            }
                        }
                        if (IsOpenUrl == "True")
                        {
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() => OpenInBrowser(OpenUrl)));
                            }
                        }
                        // Any IsRun value other than "True" ends the whole process on the UI
                        // thread. The return stops processing further records, even when the exit
                        // was skipped because no handle exists.
                        if (IsRun != "True")
                        {
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    Environment.Exit(0);
                                }));
                            }
                            return;
                        }
                        // Only the titles are shown here. The matching WebUrl fields are read when
                        // a label is clicked.
                        if (IsShowAd == "True")
                        {
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    linkLabel1.Visible = true;
                                    linkLabel1.Text = WebTitle1;
                                    linkLabel2.Visible = true;
                                    linkLabel2.Text = WebTitle2;
                                }));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 日志输入
        /// </summary>
        /// <param name="msg"></param>
        private void addMsg(string msg)
        {
            // All progress and status text goes to the log file, not to the window.
            WriteLog(msg);
        }


        /// <summary>
        /// 错误输入
        /// </summary>
        /// <param name="msg"></param>
        private void addMsgError(string msg)
        {
            WriteLog("[错误] " + msg);
        }

        /// <summary>
        /// Static, so appends from the worker threads and the UI thread are serialized and their
        /// lines do not interleave.
        /// </summary>
        private static readonly object logLock = new object();

        /// <summary>
        /// Appends the line, with its time, to log.txt in AppConfig.BIN_PATH.
        /// </summary>
        private void WriteLog(string line)
        {
            lock (logLock)
            {
                // File.AppendAllText creates log.txt if it is missing. Each line starts with local
                // 24-hour time to the second.
                File.AppendAllText(Path.Combine(AppConfig.BIN_PATH, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
            }
        }

        /// <summary>
        /// Raised by the job's worker threads. UI changes go through Invoke. The MessageBox calls
        /// below run on the raising thread.
        /// </summary>
        void threads_AddTextEvent(string msg, MsgType type, int threadNum)
        {
            // Each finished item steps the bar by progressBar1.Step, which is 1. After a SetTotal
            // of 50, fifty finishOne reports fill the bar.
            if (type == MsgType.finishOne)
            {
                addMsg(msg);
                Action act2 = () => progressBar1.PerformStep();
                this.Invoke(act2);
            }
            else if (type == MsgType.startone)
            {
                addMsg(msg);
            }
            else if (type == MsgType.Lable1)
            {
            }
            else if (type == MsgType.Lable2)
            {
            }
            else if (type == MsgType.Lable3)
            {
            }
            else if (type == MsgType.SetTotal)
            {
                addMsg("设置总页码" + msg);
                // The total must be a whole number, or int.Parse throws on the reporting thread
                // before the bar changes.
                Action act1 = () => progressBar1.Maximum = int.Parse(msg);
                this.Invoke(act1);
            }
            else
            {
                // The finish type tells which tab's start button to reset. Each branch fills the
                // bar, restores that tab's start text, hides its stop button and re-enables tabs.
                // The MessageBox runs on the worker, so the worker waits until the user closes it.
                if (type == MsgType.finish1)
                {
                    addMsg("完成...");
                    Action aa1 = () =>
                    {
                        progressBar1.Value = progressBar1.Maximum;
                        btnStart.Text = "开始挖掘";
                        btnCancle.Visible = false;
                        tabEnable = true;
                    };
                    this.Invoke(aa1);
                    ThreadStop();
                    MessageBox.Show(msg, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (type == MsgType.finish2)
                {
                    addMsg("完成...");

                    Action aa2 = () =>
                    {
                        progressBar1.Value = progressBar1.Maximum;
                        btnStart2.Text = "开始挖掘";
                        btnCancle2.Visible = false;
                        tabEnable = true;
                    };
                    ThreadStop();
                    this.Invoke(aa2);
                    MessageBox.Show(msg, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (type == MsgType.finish3)
                {
                    addMsg("完成...");

                    Action aa3 = () =>
                    {
                        progressBar1.Value = progressBar1.Maximum;
                        btnStart3.Text = "开始挖掘";
                        btnCancle3.Visible = false;
                        tabEnable = true;
                    };
                    this.Invoke(aa3);
                    ThreadStop();
                    MessageBox.Show(msg, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (type == MsgType.msg)
                {
                    addMsg(msg);
                }
                else if (type == MsgType.error)
                {
                    addMsgError(msg);
                }
            }
        }

        /// <summary>
        /// Closing the window stops the job and ends the PhantomJS processes through CloseW.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseW();
        }

        #endregion

        #region 挖掘部分 按钮事件

        /// <summary>
        /// 结束挖掘1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Only stops the collection. This handler itself leaves btnStart's text, the stop
            // button and tabEnable as they are.
            threads.Stop();
        }
        /// <summary>
        /// 挖掘1按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The keyword check comes before the text test, so pausing or resuming is also refused
            // while the box is empty.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                MessageBox.Show("请输入要搜索的关键字！");
                return;
            }
            // The button's text holds the job state: "开始挖掘" starts, "暂停" pauses and "继续" resumes.
            // Any other text also falls to the start branch, but without the text change.
            if (btnStart.Text == "暂停")
            {
                SuspendThread();
                btnStart.Text = "继续";
            }
            else if (btnStart.Text == "继续")
            {
                ContinueThread();
                btnStart.Text = "暂停";
            }
            else
            {
                if (btnStart.Text == "开始挖掘")
                {
                    btnStart.Text = "暂停";
                    btnCancle.Visible = true;
                }
                // ShowTip is modal, so the job starts only after the user closes the message.
                ShowTip();
                ThreadStart();
                threads.Stop();
                threads.Clear();
                // The array goes to SearchThread through CreateObject in this order: browser,
                // cookies, keyword, page loader and 1000. browser1 is still null unless the third
                // tab has loaded.
                threads.CreateObject(typeof(SearchThread), 1, new object[] { browser1, allCookie, txtSearch.Text, goUrl,1000 });
                threads.Start();
            }
        }
        /// <summary>
        /// Resume and suspend act on the whole collection, so on whichever job holds it.
        /// </summary>
        public void ContinueThread()
        {
            threads.Resume();
        }
        public void SuspendThread()
        {
            threads.Suspend();
        }
        /// <summary>
        /// The tooltip shows the full text of the current choice, which can be wider than the combo
        /// box.
        /// </summary>
        private void drpParent_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpParent, drpParent.Text);
        }

        private void drpChild_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpChild, drpChild.Text);
        }

        private void drpThrid_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpThrid, drpThrid.Text);
        }

        /// <summary>
        /// 绑定淘宝DropDownList
        /// </summary>
        private void bindDrpData()
        {
            // Fetched through HttpUtil with the login cookies. An empty result shows a message and
            // leaves CategoryList and drpParent unchanged.
            string url = "http://list.Taobao.com";
            string source = HttpUtil.get_source_from_web(url, allCookie, "");
            if (string.IsNullOrEmpty(source))
            {
                MessageBox.Show("请检查网络或淘宝搜索提示已超时！");
                return;
            }


            MatchCollection headings = Regex.Matches(source, "<h4>([\\s\\S]*?)</h4>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection leftBlocks = Regex.Matches(source, "<div class=\"cat-l\">([\\s\\S]*?)</ul>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection rightBlocks = Regex.Matches(source, "<div class=\"cat-r\">([\\s\\S]*?)</ul>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            
            #region 第一级目录
            // Top-level Ids are 1 to headings.Count in page order. Left and right block i later
            // hang their entries under heading Id i+1.
            if (headings.Count > 0)
            {
                for (int i = 0; i < headings.Count; i++)
                {
                    CategoryInfo model = new CategoryInfo();
                    model.Id = i + 1;
                    model.Link = "";
                    model.Name = headings[i].Groups[1].Value;
                    model.ParentId = 0;
                    CategoryList.Add(model);
                }
            }
            #endregion

            #region 第二级、第三级目录
            if (leftBlocks.Count > 0)
            {
                for (int i = 0; i < leftBlocks.Count; i++)
                {
                    MatchCollection subtitles = Regex.Matches(leftBlocks[i].Groups[1].Value, "<h5 class=\"subtitle\">([\\s\\S]*?)</h5>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    // sublists[j] is paired with subtitles[j] by index. Each subtitle needs a sublist
                    // at the same position, or the indexer throws.
                    MatchCollection sublists = Regex.Matches(leftBlocks[i].Groups[1].Value, "<div class=\"sublist\">([\\s\\S]*?)</div>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    if (subtitles.Count > 0)
                    {
                        for (int j = 0; j < subtitles.Count; j++)
                        {
                            MatchCollection subtitleNames = Regex.Matches(subtitles[j].Groups[1].Value, "target=\"_blank\">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                            if (subtitleNames.Count > 0)
                            {
                                CategoryInfo model = new CategoryInfo();
                                // Ids stay sequential because each new entry takes
                                // CategoryList.Count + 1. With 2 headings, the first subtitle of
                                // block 0 gets Id 3 under parent 1, and its three links get Ids 4,
                                // 5 and 6 under parent 3.
                                model.ParentId = i + 1;
                                model.Name = subtitleNames[0].Groups[1].Value;
                                // Removing the anchor markup leaves the href followed directly by
                                // the link text.
                                model.Link = subtitles[j].Groups[1].Value.Replace("<a href=\"", "").Replace("\" target=\"_blank\">", "").Replace("</a>", "");
                                model.Id = CategoryList.Count + 1;
                                CategoryList.Add(model);

                                MatchCollection hrefs = Regex.Matches(sublists[j].Groups[1].Value, "<a href=\"([\\s\\S]*?)\" target=\"_blank\">", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                MatchCollection linkTexts = Regex.Matches(sublists[j].Groups[1].Value, "\" target=\"_blank\">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                                // linkTexts[k] is paired with hrefs[k] by index, so every href
                                // needs a link text at the same position.
                                for (int k = 0; k < hrefs.Count; k++)
                                {
                                    CategoryInfo model2 = new CategoryInfo();
                                    model2.ParentId = model.Id;
                                    model2.Name = linkTexts[k].Groups[1].Value;
                                    model2.Link = hrefs[k].Groups[1].Value;
                                    model2.Id = CategoryList.Count + 1;
                                    CategoryList.Add(model2);
                                }
                            }
                        }
                    }
                }
            }
            // Right blocks are read only when left blocks were found. Right block i attaches under
            // the same heading as left block i, so one heading can gather children from both.
            if (leftBlocks.Count > 0 && rightBlocks.Count > 0)
            {
                for (int i = 0; i < rightBlocks.Count; i++)
                {
                    MatchCollection subtitles = Regex.Matches(rightBlocks[i].Groups[1].Value, "<h5 class=\"subtitle\">([\\s\\S]*?)</h5>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    MatchCollection sublists = Regex.Matches(rightBlocks[i].Groups[1].Value, "<div class=\"sublist\">([\\s\\S]*?)</div>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    if (subtitles.Count > 0)
                    {
                        for (int j = 0; j < subtitles.Count; j++)
                        {
                            MatchCollection subtitleNames = Regex.Matches(subtitles[j].Groups[1].Value, "target=\"_blank\">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                            if (subtitleNames.Count > 0)
                            {
                                CategoryInfo model = new CategoryInfo();
                                model.ParentId = i + 1;
                                model.Name = subtitleNames[0].Groups[1].Value;
                                model.Link = subtitles[j].Groups[1].Value.Replace("<a href=\"", "").Replace("\" target=\"_blank\">", "").Replace("</a>", "");
                                model.Id = CategoryList.Count + 1;
                                CategoryList.Add(model);

                                MatchCollection hrefs = Regex.Matches(sublists[j].Groups[1].Value, "<a href=\"([\\s\\S]*?)\" target=\"_blank\">", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                MatchCollection linkTexts = Regex.Matches(sublists[j].Groups[1].Value, "\" target=\"_blank\">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                                for (int k = 0; k < hrefs.Count; k++)
                                {
                                    CategoryInfo model2 = new CategoryInfo();
                                    model2.ParentId = model.Id;
                                    model2.Name = linkTexts[k].Groups[1].Value;
                                    model2.Link = hrefs[k].Groups[1].Value;
                                    model2.Id = CategoryList.Count + 1;
                                    CategoryList.Add(model2);
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // Binding goes through Invoke so this method can run off the UI thread. Entries are
            // appended, not replaced, so a second call adds another copy of the tree.
            Action act2 = () =>
            {
                drpParent.DataSource = (from x in CategoryList where x.ParentId == 0 select x).ToList();
                drpParent.DisplayMember = "Name";
                drpParent.ValueMember = "Id";
            };
            this.Invoke(act2);
        }

        /// <summary>
        /// Raised when drpParent_SelectedIndexChanged rebinds drpChild, so a parent choice fills
        /// all three lists. The third list shows the entries whose ParentId equals the chosen
        /// second-level Id.
        /// </summary>
        private void drpChild_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectSencond = ((CategoryInfo)drpChild.SelectedItem).Id;
            drpThrid.DataSource = (from x in CategoryList
                                   where x.ParentId == selectSencond
                                   select x).ToList();
            drpThrid.DisplayMember = "Name";
            drpThrid.ValueMember = "Id";
        }

        /// <summary>
        /// Fills the second list with the entries whose ParentId equals the chosen top-level Id.
        /// </summary>
        private void drpParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectParent = ((CategoryInfo)drpParent.SelectedItem).Id;
            drpChild.DataSource = (from x in CategoryList
                                   where x.ParentId == selectParent
                                   select x).ToList();
            drpChild.DisplayMember = "Name";
            drpChild.ValueMember = "Id";
        }


        #endregion

        #region 挖掘2 按钮事件
        /// <summary>
        /// 结束挖掘2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle2_Click(object sender, EventArgs e)
        {
            threads.Stop();
        }

        private void btnStart2_Click(object sender, EventArgs e)
        {
            // All selections are read before the state check, so pause and resume also stop at
            // the message when the third list is empty.
            if (drpThrid.SelectedItem == null)
            {
                MessageBox.Show("此一级类目没有可用的数据！");
                return;
            }
            // The job gets the third-level Link and all three names, so SelectedItem must be set
            // in each of the three lists.
            string cat = ((CategoryInfo)drpThrid.SelectedItem).Link;
            string name2 = ((CategoryInfo)drpChild.SelectedItem).Name;
            string name1 = ((CategoryInfo)drpParent.SelectedItem).Name;
            string name3 = ((CategoryInfo)drpThrid.SelectedItem).Name;

            if (btnStart2.Text == "暂停")
            {
                SuspendThread();
                btnStart2.Text = "继续";
            }
            else if (btnStart2.Text == "继续")
            {
                ContinueThread();
                btnStart2.Text = "暂停";
            }
            else
            {
                if (btnStart2.Text == "开始挖掘")
                {
                    btnStart2.Text = "暂停";
                    btnCancle2.Visible = true;
                }
                // As on the first tab, Stop and Clear drop any earlier worker before one
                // CategoryThread is created from the array below.
                ShowTip();
                ThreadStart();
                threads.Stop();
                threads.Clear();
                threads.CreateObject(typeof(CategoryThread), 1, new object[] { allCookie, browser1, cat, name2, name1, name3, goUrl ,1000});
                threads.Start();
            }
        }

        /// <summary>
        /// Modal, shown before each new job; the job starts only after it closes.
        /// </summary>
        private void ShowTip()
        {
            MessageBox.Show("系统后台已经在挖掘，每个小时会刷新一次总数据。挖掘宝贝可获得积分，积分后期可兑换vip软件和课程。若您不想挖掘也可以直接打开选款大师首页选择类型查看优质宝贝。");
        }

        /// <summary>
        /// 绑定淘宝DropDownList
        /// </summary>
        private void bindDrpData2()
        {
            // Made only once. HideCommandPromptWindow keeps the PhantomJS console window from
            // showing.
            if (browser1 == null)
            {
                var phantomJSDriverService = PhantomJSDriverService.CreateDefaultService();
                phantomJSDriverService.HideCommandPromptWindow = true;
                browser1= new PhantomJSDriver(phantomJSDriverService);
            }

            // Setting Url blocks this thread until the page load returns, which is why StartLoading
            // runs this off the UI thread.
            browser1.Url = "http://list.taobao.com/itemlist/style.htm?sk=5382&cat=0&viewIndex=1&as=0&spm=a217s.1199822.1998047356.40.NOsmHB&atype=b&style=grid&same_info=1&hma=1&isnew=2&tid=0&_input_charset=utf-8";
            // PageSource is read right after the load returns, so content a script adds later may
            // be missing.
            string source = browser1.PageSource;
            MatchCollection catSpans = Regex.Matches(source, "<span class=\"cat \">([\\s\\S]*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (catSpans.Count > 0)
            {
                for (int i = 0; i < catSpans.Count; i++)
                {
                    var nameC = Regex.Matches(catSpans[i].Groups[1].Value, "href=\"#\">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    var linkC = Regex.Matches(catSpans[i].Groups[1].Value, "data-value=\"([\\s\\S]*?)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    var model = new CategoryInfo2();
                    // Ids follow page order from 1. Name or Link stays null when its pattern finds
                    // nothing. Link keeps the base query and puts the span's data-value in cat.
                    model.Id = i + 1;
                    model.ParentId = 0;
                    if (nameC.Count > 0) { model.Name = nameC[0].Groups[1].Value; }
                    if (linkC.Count > 0) { model.Link = "http://list.taobao.com/itemlist/style.htm?sk=5382&cat=" + linkC[0].Groups[1].Value + "&as=0&viewIndex=1&spm=a217s.1199822.1998047356.40.6fhEO9&atype=b&style=grid&same_info=1&tid=0&hma=1&isnew=2&_input_charset=utf-8"; }
                    CategoryList2.Add(model);
                }
            }

            Action act2 = () =>
            {
                drpParent1.DataSource = (from x in CategoryList2 where x.ParentId == 0 select x).ToList();
                drpParent1.DisplayMember = "Name";
                drpParent1.ValueMember = "Link";
            };
            // Binding a non-empty list selects its first item, which raises
            // drpParent1_SelectedIndexChanged on the UI thread. That handler's page load then
            // blocks the window, even though drpParent1 is still disabled.
            drpParent1.Invoke(act2);
        }

        /// <summary>
        /// Opens the chosen top-level page in browser1 and reads its list-cat block. Title i is
        /// paired with cats block i, so each title needs a cats block at the same position. Titles
        /// A and B with 2 and 3 spans give drpChild1 [A, B] and thirdDrpData2 five entries.
        /// </summary>
        private void drpParent1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaced on every change, so third-level entries of the previous choice do not
            // linger.
            thirdDrpData2 = new List<CategoryInfo2>();
            string url= ((CategoryInfo2)drpParent1.SelectedItem).Link ;
            browser1.Url = url;
            var source = browser1.PageSource;
            List<CategoryInfo2> listspan = new List<CategoryInfo2>();
            MatchCollection dl = Regex.Matches(source, "id=\"list-cat\"([\\s\\S]*?)</tbody>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (dl.Count > 0)
            {
                MatchCollection dt = Regex.Matches(dl[0].Groups[1].Value, "<p class=\"title\">([\\s\\S]*?)</p>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                MatchCollection dd = Regex.Matches(dl[0].Groups[1].Value, "<div class=\"cats\">([\\s\\S]*?)</div>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                if (dt.Count > 0)
                {
                    for (int i = 0; i < dt.Count; i++)
                    {
                        // When the block has titles but no cats blocks, both lower lists are
                        // cleared and drpChild1 keeps no new data.
                        if (dd.Count <= 0)
                        {
                            this.drpChild1.DataSource = null;
                            this.drpThrid1.DataSource = null;
                            return;
                        }
                        var cgname = new CategoryInfo2();
                        cgname.Name = dt[i].Groups[1].Value;
                        listspan.Add(cgname);
                        MatchCollection Spans = Regex.Matches(dd[i].Groups[1].Value, "<span class=\"cat \">([\\s\\S]*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        if (Spans.Count > 0)
                        {
                            for (int m1 = 0; m1 < Spans.Count; m1++)
                            {
                                var nameC = Regex.Matches(Spans[m1].Groups[1].Value, ">([\\s\\S]*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                var linkC = Regex.Matches(Spans[m1].Groups[1].Value, "data-value=\"([\\s\\S]*?)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                var model = new CategoryInfo2();
                                if (nameC.Count > 0) { model.Name = nameC[0].Groups[1].Value; }
                                if (linkC.Count > 0) { model.Link = "http://list.taobao.com/itemlist/style.htm?sk=5382&cat=" + linkC[0].Groups[1].Value + "&as=0&viewIndex=1&spm=a217s.1199822.1998047356.40.6fhEO9&atype=b&style=grid&same_info=1&tid=0&hma=1&isnew=2&_input_charset=utf-8"; }
                                // Children are linked to their title by name, so two titles with
                                // the same text merge in the third list.
                                model.ParentName = cgname.Name;
                                thirdDrpData2.Add(model);
                            }
                        }
                    }
                }
            }

            // Binding selects the first title, which raises drpChild1_SelectedIndexChanged and
            // fills the third list.
            drpChild1.DataSource = listspan;
            drpChild1.DisplayMember = "Name";
            drpChild1.ValueMember = "Name";
        }

        private void drpChild1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null when the list was cleared or bound empty. In that case the third list keeps its
            // last contents.
            if (drpChild1.SelectedItem != null)
            {
                var parentName = ((CategoryInfo2)drpChild1.SelectedItem).Name;
                drpThrid1.DataSource = (from x in thirdDrpData2
                                        where x.ParentName == parentName
                                        select x).ToList();
                drpThrid1.DisplayMember = "Name";
                drpThrid1.ValueMember = "Link";
            }
        }

        private void drpParent1_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpParent1, drpParent1.Text);
        }

        private void drpChild1_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpChild1, drpChild1.Text);
        }

        private void drpThrid1_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(drpThrid1, drpThrid1.Text);
        }

        /// <summary>
        /// Same start, pause and resume cycle as the other tabs. Here, all four selections are cast
        /// before the text test, so the second and third lists must both have a selection.
        /// </summary>
        private void btnStart3_Click(object sender, EventArgs e)
        {
            if (drpThrid1.SelectedItem == null)
            {
                MessageBox.Show("此一级类目没有可用的数据！");
                return;
            }
            string curId = ((CategoryInfo2)drpThrid1.SelectedItem).Link;
            string name3 = ((CategoryInfo2)drpThrid1.SelectedItem).Name;
            string name1 = ((CategoryInfo2)drpParent1.SelectedItem).Name;
            string name2 = ((CategoryInfo2)drpChild1.SelectedItem).Name;

            if (btnStart3.Text == "暂停")
            {
                SuspendThread();
                btnStart3.Text = "继续";
            }
            else if (btnStart3.Text == "继续")
            {
                ContinueThread();
                btnStart3.Text = "暂停";
            }
            else
            {
                if (btnStart3.Text == "开始挖掘")
                {
                    btnStart3.Text = "暂停";
                }

                // Unlike the other tabs, the stop button is shown whenever a job starts, whatever
                // the earlier text was.
                btnCancle3.Visible = true;
                ShowTip();
                ThreadStart();
                threads.Stop();
                threads.Clear();
                // The array is given to StyleThread in this order: cookies, browser, third-level
                // link, third, first and second names, page loader and 1000.
                threads.CreateObject(typeof(StyleThread), 1, new object[] { allCookie, browser1, curId, name3, name1, name2, goUrl ,1000});
                threads.Start();
            }
        }

        private void btnCancle3_Click(object sender, EventArgs e)
        {
            threads.Stop();
        }
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Keeps a fixed band of 220 pixels above the docked browser panel for the group boxes.
            // An 800-pixel-high window gives a 580-pixel panel.
            panel1.Height = this.Height - 220;
        }
        #endregion

        /// <summary>
        /// Runs on the thread started by tabControl1_SelectedIndexChanged. It marks btnStart3 red,
        /// does the blocking load, then starts a new thread for EndLoading.
        /// </summary>
        public void StartLoading()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                btnStart3.Text = "正在读取类别数据";
                this.btnStart3.BackColor = Color.Red;
            }));

            bindDrpData2();

            new Thread(EndLoading).Start();
        }
        /// <summary>
        /// Re-enables the third tab's lists and start button, and clears loading2 on the UI thread.
        /// This allows a later visit to load again only while drpParent1 is still empty.
        /// </summary>
        public void EndLoading()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                loading2 = false;
                btnStart3.Text = "开始挖掘";
                btnStart3.BackColor = SystemColors.ButtonFace;
                drpParent1.Enabled = true;
                drpChild1.Enabled = true;
                drpThrid1.Enabled = true;
                btnStart3.Enabled = true;
            }));
        }

        #region 菜单项目

        /// <summary>
        /// Runs the same one-time shutdown as closing the window, without closing it.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseW();
        }

        #endregion

        #region 淘宝登录
        //登录tb
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog gets this form. Only an OK result reveals the tabs and progress bar, and
            // it disables the login button so it cannot run again.
            TbLogin frm = new TbLogin(this);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tabControl1.Visible = true;
                button1.Text = "淘宝登录成功!";
                button1.Enabled = false;
                progressBar1.Visible = true;
            }
        }

        #endregion

        #region 为采集线程提供2个参数 与线程交互
        public void SetCookie(CookieContainer all)
        {
            // Jobs started after this receive the new container. A running worker keeps the one it
            // was created with.
            this.allCookie = all;
        }
        /// <summary>
        /// Runs on the UI thread through GoUrl. LazyIe pumps messages until the page is idle or 20
        /// seconds pass, so the returned text can be a partly loaded page.
        /// </summary>
        public string BUrl(string url)
        {
            webBrowser1.Navigate(url);
            LazyIe();
            return webBrowser1.DocumentText;
        }
        /// <summary>
        /// Called from worker threads. Invoke runs BUrl on webBrowser1's thread and blocks the
        /// worker until the HTML comes back, so all workers share one hidden browser, one page at a
        /// time.
        /// </summary>
        public string GoUrl(string url)
        {
            Func<string, string> m = new Func<string, string>(BUrl);
            string html = webBrowser1.Invoke(m, url).ToString();
            return html;
        }
        #endregion

        #region ie内核懒人
        /// <summary>
        /// Application.DoEvents lets navigation progress, but it also runs other queued UI events,
        /// such as clicks, while a page loads. The loop ends once the browser is not busy, or after
        /// more than 20 seconds.
        /// </summary>
        private void LazyIe()
        {
            DateTime start = DateTime.Now;
            while (true)
            {
                Application.DoEvents();
                TimeSpan d = DateTime.Now - start;
                if (d.TotalSeconds > 20)
                {
                    break;
                }
                if (!webBrowser1.IsBusy)
                {
                    break;
                }
            }
        }
        #endregion

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which calls CloseW again; hasClose makes that second call
            // do nothing.
            CloseW();
            Close();
        }

        private void CloseW()
        {
            if (hasClose == false)
            {
                hasClose = true;
                threads.Stop();
                KillJs();
            }
        }

        private static void KillJs()
        {
            // Matches by process name, so PhantomJS processes of other programs end as well.
            Process[] processes = Process.GetProcessesByName("phantomjs");
            foreach (Process process in processes)
            {
                process.Kill();
            }
        }

        #endregion

        #region 清除缓存
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearCache.DelCacheAll();
        }
        #endregion

        #region 进度条执行操作
        /// <summary>
        /// Called from start clicks on the UI thread. It resets the bar, shows the working label
        /// and blocks tab changes.
        /// </summary>
        private void ThreadStart()
        {
            progressBar1.Value = 0;
            lbdoing.Visible = true;
            tabEnable = false;
        }
        /// <summary>
        /// Called from worker threads in threads_AddTextEvent, so the label change goes through
        /// Invoke.
        /// </summary>
        private void ThreadStop()
        {
            tabEnable = true;
            Action act0 = () => lbdoing.Visible = false;
            this.Invoke(act0);
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tabEnable == false)
            {
                MessageBox.Show("请先停止当前采集任务！");
                e.Cancel = true;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second tab loads its tree from liveData the first time, while drpParent is
            // empty, and replaces any list bindDrpData built. Binding raises
            // drpParent_SelectedIndexChanged, which fills the lower lists, and then start is
            // enabled.
            if (tabControl1.SelectedIndex == 1)
            {
                if (drpParent.Items.Count == 0)
                {
                    CategoryList = liveData.Load().CatList;
                    drpParent.DataSource = (from x in CategoryList where x.ParentId == 0 select x).ToList();
                    drpParent.DisplayMember = "Name";
                    drpParent.ValueMember = "Id";
                    btnStart2.Enabled = true;
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // Tab 2 loads live pages through PhantomJS on a separate thread. The empty-list
                // check stays true until loading finishes, so loading2 keeps a second visit from
                // starting another load meanwhile.
                if (drpParent1.Items.Count == 0 && !loading2)
                {
                    loading2 = true;
                    new Thread(new ThreadStart(StartLoading)).Start();
                }
            }
        }
        #endregion

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Opens the address through the shell, so in the system's default browser.
            Process.Start("http://portal.example");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenInBrowser(WebUrl2);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenInBrowser(WebUrl1);
        }

        /// <summary>
        /// Only absolute http or https addresses open, so an empty or unset WebUrl does nothing. It
        /// always uses Internet Explorer, not the default browser.
        /// </summary>
        private static void OpenInBrowser(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start("IEXPLORE.EXE", uri.AbsoluteUri);
            }
        }
    }
}
