/*
 * Sends HTTP GET and form POST requests through one shared cookie container, so sign-in cookies
 * set by a POST go along with later GETs. Every failure becomes an empty string, which callers
 * test for.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace GetData
{
    public class HttpUtil
    {
        /// <summary>
        /// The page's text, fetched with cookies, or an empty string on failure.
        /// </summary>
        public static string get_source_from_web(string url, CookieContainer cookies, string referer)
        {
            return Send(url, cookies, referer, null);
        }

        /// <summary>
        /// Posts the form data (name=value&amp;...) and returns the answer, or an empty string on failure.
        /// </summary>
        public static string post_to_web(string url, CookieContainer cookies, string data)
        {
            // An empty referer makes Send leave the Referer header unset.
            return Send(url, cookies, "", data);
        }

        private static string Send(string url, CookieContainer cookies, string referer, string data)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }
                // A null data means GET; any non-null string, even an empty one, makes the request
                // a POST with that body.
                if (data != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(data);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength counts UTF-8 bytes, not characters: 类目=1 is 8 bytes for 4
                    // characters.
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    // The answer is decoded as UTF-8 whatever charset the server declares.
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Bad URLs, network errors and HTTP error statuses all end here, since GetResponse
                // throws on error statuses.
                return "";
            }
        }
    }
}
