/*
 * Mines the 真爆款 tab for one third-level category. MiningThread drives the pages and posts the
 * items it finds, while LoadPage fetches each page of the category link over HTTP with the
 * signed-in cookies.
 */
using System.Net;
using OpenQA.Selenium.PhantomJS;
using ThreadToolkit;

namespace GetData
{
    /// <summary>
    /// 真爆款: the third-level category's listing, page by page, with the login cookies.
    /// </summary>
    public class CategoryThread : MiningThread
    {
        private readonly CookieContainer cookies;
        private readonly string link;

        public CategoryThread(CookieContainer cookies, PhantomJSDriver browser, string cat, string name2, string name1, string name3, GoToUrlDelegate goUrl, int milliseconds)
            : base("真爆款", MsgType.finish2, name1 + ">" + name2 + ">" + name3, milliseconds)
        {
            this.cookies = cookies;
            // LoadPage appends only "&page=N" to this link, so the link must already carry a query
            // string.
            this.link = cat;
        }

        protected override string LoadPage(int page)
        {
            return HttpUtil.get_source_from_web(link + "&page=" + page, cookies, "http://list.taobao.com/");
        }
    }
}
