using System;
using System.Text.RegularExpressions;
using System.Threading;
using ThreadToolkit;

namespace GetData
{
    /// <summary>
    /// 挖掘任务: each ThreadEvent run mines one result page. The first page reports SetTotal with
    /// the page count, each page finishOne, and the end (or Stop) the tab's finish message once.
    /// Every item found is posted to the portal with AppConfig.UserName.
    /// </summary>
    public abstract class MiningThread : BaseThreadObject
    {
        private static readonly string[] fields = { "id", "title", "price", "sales", "shop" };
        private readonly MsgType finishType;
        private readonly string category;
        private int page;
        private int total = -1;
        private int found;
        private int finished;

        protected MiningThread(string name, MsgType finishType, string category, int milliseconds)
            : base(null, name, milliseconds)
        {
            this.finishType = finishType;
            this.category = category;
        }

        /// <summary>
        /// The source of result page number page (from 1), or an empty string when it cannot be had.
        /// </summary>
        protected abstract string LoadPage(int page);

        public override void m_Thread_ThreadEvent()
        {
            string source = LoadPage(page + 1);
            if (string.IsNullOrEmpty(source))
            {
                AddText(TaskName + ": 第" + (page + 1) + "页读取失败", MsgType.error);
                Finish();
                return;
            }
            if (total < 0)
            {
                Match pages = Regex.Match(source, "<span class=\"page-total\">(\\d+)</span>");
                total = pages.Success ? int.Parse(pages.Groups[1].Value) : 0;
                AddText(total.ToString(), MsgType.SetTotal);
            }
            MatchCollection items = Regex.Matches(source, "<div class=\"item\" data-id=\"([^\"]*)\"><a class=\"title\">([\\s\\S]*?)</a><span class=\"price\">([\\s\\S]*?)</span><span class=\"sales\">([\\s\\S]*?)</span><span class=\"shop\">([\\s\\S]*?)</span></div>", RegexOptions.IgnoreCase);
            foreach (Match item in items)
            {
                string data = "user=" + Uri.EscapeDataString(AppConfig.UserName ?? "") + "&category=" + Uri.EscapeDataString(category);
                for (int i = 0; i < fields.Length; i++)
                {
                    data += "&" + fields[i] + "=" + Uri.EscapeDataString(item.Groups[i + 1].Value);
                }
                HttpUtil.post_to_web("http://portal.example/post", null, data);
                found++;
            }
            page++;
            AddText(TaskName + ": 第" + page + "页, " + items.Count + "个宝贝", MsgType.finishOne);
            if (page >= total)
            {
                Finish();
            }
        }

        public override void Stop()
        {
            base.Stop();
            Finish();
        }

        private void Finish()
        {
            if (Interlocked.Exchange(ref finished, 1) == 0)
            {
                m_Thread.StopThread();
                AddText(TaskName + "挖掘完成，共挖掘到" + found + "个宝贝", finishType);
            }
        }
    }
}
