// Stand-in for XWebDriver (OneDriver, Browsers), which no registry serves: only the members
// SameDetail calls. IE does not run here, so every browser is PhantomJS, driven through Selenium.
using OpenQA.Selenium.PhantomJS;

namespace XWebDriver
{
    public enum Browsers
    {
        IE,
        PhantomJS
    }

    public class OneDriver
    {
        private readonly PhantomJSDriver driver;

        public OneDriver(Browsers browser)
        {
            PhantomJSDriverService service = PhantomJSDriverService.CreateDefaultService();
            service.HideCommandPromptWindow = true;
            driver = new PhantomJSDriver(service);
        }

        public void GoToUrl(string url)
        {
            driver.Navigate().GoToUrl(url);
        }

        public void PageScrollToBottom()
        {
            driver.ExecuteScript("window.scrollTo(0, document.body.scrollHeight);");
        }

        public string getPageSource()
        {
            return driver.PageSource;
        }
    }
}
