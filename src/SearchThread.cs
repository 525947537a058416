/*
 * Mines the 潜力款 tab for one keyword. MiningThread drives the pages and posts the items it finds,
 * while LoadPage asks the search page for each page with the signed-in cookies.
 */
using System;
using System.Net;
using OpenQA.Selenium.PhantomJS;
using ThreadToolkit;

namespace GetData
{
    /// <summary>
    /// 潜力款: the keyword's search results, page by page, with the login cookies.
    /// </summary>
    public class SearchThread : MiningThread
    {
        private readonly CookieContainer cookies;
        private readonly string keyword;

        public SearchThread(PhantomJSDriver browser, CookieContainer cookies, string keyword, GoToUrlDelegate goUrl, int milliseconds)
            : base("潜力款", MsgType.finish1, keyword, milliseconds)
        {
            this.cookies = cookies;
            this.keyword = keyword;
        }

        protected override string LoadPage(int page)
        {
            // The keyword is percent-encoded, so "a b" is sent as q=a%20b.
            return HttpUtil.get_source_from_web("http://s.taobao.com/search?q=" + Uri.EscapeDataString(keyword) + "&page=" + page, cookies, "http://s.taobao.com/");
        }
    }
}
