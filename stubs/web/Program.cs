// The web stand-in: one HTTP proxy on 127.0.0.1 that serves the outside sites the programs call
// (the TSE trades pages, the update server, Taobao, the shop gallery and the portal) from the data
// files in stubs/data, so no URL in the code changes. Usage: WebStandIn.exe PORT DATA_FOLDER, with
// http_proxy=http://127.0.0.1:PORT in the programs' environment. Taobao sign-in is not rebuilt: it
// accepts the accounts in taobao-accounts.txt and sets a session cookie.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    class Program
    {
        private const int PageSize = 3;
        private static string dataDir;
        private static readonly List<Dictionary<string, string>> posted = new List<Dictionary<string, string>>();
        private static readonly HashSet<string> sessions = new HashSet<string>();

        static void Main(string[] args)
        {
            dataDir = args[1];
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("web stand-in on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(o => Serve(client));
            }
        }

        private class Response
        {
            public int Status = 200;
            public string Type = "text/html; charset=utf-8";
            public string Body = "";
            public string Cookie;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string[] request = ReadLine(stream).Split(' ');
                    if (request.Length < 2)
                    {
                        return;
                    }
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    byte[] body = new byte[headers.ContainsKey("Content-Length") ? int.Parse(headers["Content-Length"]) : 0];
                    for (int read = 0; read < body.Length; )
                    {
                        read += stream.Read(body, read, body.Length - read);
                    }
                    Uri uri = request[1].StartsWith("http://") ? new Uri(request[1]) : new Uri("http://" + headers["Host"] + request[1]);
                    string cookie;
                    headers.TryGetValue("Cookie", out cookie);
                    Response response = Route(request[0], uri, cookie ?? "", Encoding.UTF8.GetString(body));
                    Console.WriteLine(request[0] + " " + uri + " " + response.Status);
                    Write(stream, response);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> bytes = new List<byte>();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
            {
                if (b != '\r')
                {
                    bytes.Add((byte)b);
                }
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        private static void Write(Stream stream, Response response)
        {
            byte[] body = Encoding.UTF8.GetBytes(response.Body);
            StringBuilder head = new StringBuilder();
            head.Append("HTTP/1.1 " + response.Status + (response.Status == 200 ? " OK" : " Error") + "\r\n");
            head.Append("Content-Type: " + response.Type + "\r\n");
            head.Append("Content-Length: " + body.Length + "\r\n");
            if (response.Cookie != null)
            {
                head.Append("Set-Cookie: " + response.Cookie + "\r\n");
            }
            head.Append("Connection: close\r\n\r\n");
            byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }

        private static Dictionary<string, string> ParseForm(string text)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in text.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq);
                string value = eq < 0 ? "" : pair.Substring(eq + 1);
                values[Uri.UnescapeDataString(name)] = Uri.UnescapeDataString(value.Replace('+', ' '));
            }
            return values;
        }

        private static string Get(Dictionary<string, string> values, string name)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : "";
        }

        private static Response Page(string body)
        {
            return new Response { Body = "<html>\n<head><meta charset=\"utf-8\"></head>\n<body>\n" + body + "</body>\n</html>\n" };
        }

        private static Response Refused(int status, string text)
        {
            return new Response { Status = status, Type = "text/plain; charset=utf-8", Body = text };
        }

        /// <summary>
        /// The lines of a data file, without blank lines and # comments, split at '|'.
        /// </summary>
        private static List<string[]> Data(string file)
        {
            return File.ReadAllLines(Path.Combine(dataDir, file), Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('|').Select(f => f.Trim()).ToArray()).ToList();
        }

        private static Response Route(string method, Uri uri, string cookie, string body)
        {
            Dictionary<string, string> query = ParseForm(uri.Query);
            string path = uri.AbsolutePath.ToLowerInvariant();
            switch (uri.Host.ToLowerInvariant())
            {
                case "ww2.tsetmc.com":
                    return TradesPage(Get(query, "DEven"));
                case "update.example":
                    if (path.EndsWith(".xml"))
                    {
                        return new Response { Type = "text/xml; charset=utf-8", Body = File.ReadAllText(Path.Combine(dataDir, "notice.xml"), Encoding.UTF8) };
                    }
                    return Page("GetData\n");
                case "portal.example":
                    if (method == "POST")
                    {
                        lock (posted)
                        {
                            posted.Add(ParseForm(body));
                        }
                        return Refused(200, "OK");
                    }
                    return PortalPage();
                case "login.taobao.com":
                    return Login(ParseForm(body));
                case "s.taobao.com":
                    return SignedIn(cookie) ? ItemsPage(query, i => i[1].Contains(Get(query, "q"))) : Refused(403, "请先登录");
                case "list.taobao.com":
                    if (path.EndsWith("style.htm"))
                    {
                        return StylePage(query);
                    }
                    return SignedIn(cookie) ? ItemsPage(query, i => i[5].Split(' ').Contains(Get(query, "cat"))) : Refused(403, "请先登录");
                case "shoucang.taobao.com":
                    return GalleryPage();
            }
            return Refused(404, "not found: " + uri);
        }

        /// <summary>
        /// One day's trades, one table row of 14 cell lines per symbol (tse.txt); no table on a day
        /// with no trades.
        /// </summary>
        private static Response TradesPage(string day)
        {
            StringBuilder page = new StringBuilder();
            List<string[]> rows = Data("tse.txt").Where(r => r[0] == day).ToList();
            if (rows.Count > 0)
            {
                page.Append("<table>\n<tr><td>نماد</td><td>نام</td><td>قیمت دیروز</td><td>اولین قیمت</td><td>قیمت آخرین معامله</td><td>قیمت پایانی</td><td>تغییر</td><td>درصد</td><td>کمترین قیمت</td><td>بیشترین قیمت</td><td>تعداد معاملات</td>\n");
                page.Append("<td type=\"cint\">ارزش</td>\n<td type=\"cint\">حجم</td><td>ساعت</td></tr>\n");
                for (int i = 0; i < rows.Count; i++)
                {
                    // date|symbol|name|yesterday|first|last|close|low|high|count|value|volume
                    string[] r = rows[i];
                    long change = long.Parse(r[6]) - long.Parse(r[3]);
                    page.Append(i == 0 ? "<tr>\n" : "</tr><tr>\n");
                    page.Append("<td title=\"" + r[1] + ", " + r[2] + "\">" + r[1] + "</td>\n");
                    page.Append("<td title=\"" + r[1] + ", " + r[2] + "\">" + r[2] + "</td>\n");
                    foreach (string cell in new[] { r[3], r[4], r[5], r[6], change.ToString(), (change * 100 / long.Parse(r[3])).ToString(), r[7], r[8], r[9], r[10], r[11], "12:30" })
                    {
                        page.Append("<td>" + cell + "</td>\n");
                    }
                }
                page.Append("</tr>\n</table>\n");
            }
            else
            {
                page.Append("<p>No trades on this day.</p>\n");
            }
            return Page(page.ToString());
        }

        private static Response PortalPage()
        {
            StringBuilder page = new StringBuilder("<h1>选款大师</h1>\n<table>\n<tr><th>用户</th><th>宝贝</th><th>标题</th><th>价格</th><th>销量</th><th>店铺</th><th>类目</th></tr>\n");
            lock (posted)
            {
                foreach (Dictionary<string, string> item in posted)
                {
                    page.Append("<tr>" + string.Concat(new[] { "user", "id", "title", "price", "sales", "shop", "category" }.Select(f => "<td>" + WebUtility.HtmlEncode(Get(item, f)) + "</td>")) + "</tr>\n");
                }
            }
            return Page(page.Append("</table>\n").ToString());
        }

        private static Response Login(Dictionary<string, string> form)
        {
            if (Data("taobao-accounts.txt").Any(a => a[0] == Get(form, "TPL_username") && a[1] == Get(form, "TPL_password")))
            {
                string token = Guid.NewGuid().ToString("N");
                lock (sessions)
                {
                    sessions.Add(token);
                }
                return new Response { Type = "application/json", Body = "{\"success\":true}", Cookie = "cookie2=" + token + "; Domain=.taobao.com; Path=/" };
            }
            return new Response { Type = "application/json", Body = "{\"success\":false,\"message\":\"用户名或密码错误\"}" };
        }

        private static bool SignedIn(string cookie)
        {
            lock (sessions)
            {
                return cookie.Split(';').Select(c => c.Trim()).Any(c => c.StartsWith("cookie2=") && sessions.Contains(c.Substring(8)));
            }
        }

        /// <summary>
        /// One page (query page, from 1) of the items (taobao-items.txt) that pass the filter, with
        /// the page count.
        /// </summary>
        private static Response ItemsPage(Dictionary<string, string> query, Func<string[], bool> filter)
        {
            // id|title|price|sales|shop|category and style ids
            List<string[]> items = Data("taobao-items.txt").Where(filter).ToList();
            int page;
            if (!int.TryParse(Get(query, "page"), out page) || page < 1)
            {
                page = 1;
            }
            StringBuilder html = new StringBuilder("<span class=\"page-total\">" + (items.Count + PageSize - 1) / PageSize + "</span>\n");
            foreach (string[] i in items.Skip((page - 1) * PageSize).Take(PageSize))
            {
                html.Append("<div class=\"item\" data-id=\"" + i[0] + "\"><a class=\"title\">" + i[1] + "</a><span class=\"price\">" + i[2] + "</span><span class=\"sales\">" + i[3] + "</span><span class=\"shop\">" + i[4] + "</span></div>\n");
            }
            return Page(html.ToString());
        }

        /// <summary>
        /// cat=0: the top categories; a top category's id: its groups and their styles; a style's id:
        /// its items (taobao-styles.txt).
        /// </summary>
        private static Response StylePage(Dictionary<string, string> query)
        {
            // top id|top name|group|style id|style name
            List<string[]> styles = Data("taobao-styles.txt");
            string cat = Get(query, "cat");
            StringBuilder html = new StringBuilder();
            if (cat == "0")
            {
                foreach (string[] top in styles.GroupBy(s => s[0]).Select(g => g.First()))
                {
                    html.Append("<span class=\"cat \"><a data-value=\"" + top[0] + "\" href=\"#\">" + top[1] + "</a></span>\n");
                }
                return Page(html.ToString());
            }
            if (!styles.Any(s => s[0] == cat))
            {
                return ItemsPage(query, i => i[5].Split(' ').Contains(cat));
            }
            html.Append("<table id=\"list-cat\"><tbody>\n");
            foreach (IGrouping<string, string[]> group in styles.Where(s => s[0] == cat).GroupBy(s => s[2]))
            {
                html.Append("<tr><td><p class=\"title\">" + group.Key + "</p><div class=\"cats\">");
                html.Append(string.Concat(group.Select(s => "<span class=\"cat \"><a data-value=\"" + s[3] + "\" href=\"#\">" + s[4] + "</a></span>")));
                html.Append("</div></td></tr>\n");
            }
            return Page(html.Append("</tbody></table>\n").ToString());
        }

        /// <summary>
        /// The shop gallery: each title section of gallery.txt and its items, then the link to the
        /// next shop.
        /// </summary>
        private static Response GalleryPage()
        {
            StringBuilder html = new StringBuilder("<ul>\n");
            foreach (string[] section in Data("gallery.txt"))
            {
                html.Append("<li class=\"gallery-album-title clearfix\"><div class=\"title\">" + section[0] + "</div></li>\n");
                foreach (string id in section[1].Split(' '))
                {
                    html.Append("<li class=\"J_FavListItem g-gi-item fav-item\" data-id=\"" + id + "\"><a href=\"http://item.taobao.com/item.htm?id=" + id + "\">" + id + "</a></li>\n");
                }
            }
            return Page(html.Append("</ul>\n<a class=\"next-shop\" href=\"#\">继续浏览下一个店铺</a>\n").ToString());
        }
    }
}
