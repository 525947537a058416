/*
 * Mines the 特色款 tab for one style. Unlike the HTTP tabs, LoadPage loads each page in the shared
 * PhantomJS browser and returns the browser's page source.
 */
using System;
using System.Net;
using OpenQA.Selenium.PhantomJS;
using ThreadToolkit;

namespace GetData
{
    /// <summary>
    /// 特色款: the style's pages, loaded with the PhantomJS browser.
    /// </summary>
    public class StyleThread : MiningThread
    {
        private readonly PhantomJSDriver browser;
        private readonly string link;

        public StyleThread(CookieContainer cookies, PhantomJSDriver browser, string curId, string name3, string name1, string name2, GoToUrlDelegate goUrl, int milliseconds)
            : base("特色款", MsgType.finish3, name1 + ">" + name2 + ">" + name3, milliseconds)
        {
            this.browser = browser;
            this.link = curId;
        }

        protected override string LoadPage(int page)
        {
            try
            {
                // Setting Url navigates the browser. Any driver error becomes an empty string,
                // which MiningThread reports as a failed page before ending the task.
                browser.Url = link + "&page=" + page;
                return browser.PageSource;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
