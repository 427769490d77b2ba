/*
 * Downloads pages over HTTP and pulls values out of their text with regular expressions. GetHtml
 * does the fetching and decoding, and GetBaidu and GetPR both call it to read one search-results
 * page and one rank-query reply. Any network or encoding error passes up to the caller.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace 友情链接检测工具
{
    /*网页抓取，以及百度收录和PR值查询*/
    public class Embody
    {
        //抓取网页文本，encoding为空时使用网页声明的编码（先看响应头，再看meta）
        public string GetHtml(string url, string encoding)
        {
            using (WebClient client = new WebClient())
            {
                byte[] data = client.DownloadData(url);
                if (encoding == "")
                {
                    // The header text comes before the body, and Regex.Match returns the first
                    // hit, so a charset given in Content-Type wins over one in a meta tag.
                    Match m = Regex.Match(client.ResponseHeaders["Content-Type"] + " " + Encoding.ASCII.GetString(data),
                        @"charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
                    // With no charset found, the system default encoding is used; an unknown
                    // charset name makes GetEncoding throw.
                    encoding = m.Success ? m.Groups[1].Value : Encoding.Default.WebName;
                }
                return Encoding.GetEncoding(encoding).GetString(data);
            }
        }

        //百度 site:网址 查询，返回 { 收录数, 首页所在位置, 首页快照日期 }
        public string[] GetBaidu(string link)
        {
            string html = GetHtml("http://www.baidu.com/s?wd=site%3A" + link, "");
            Match count = Regex.Match(html, @"找到相关网页约?([\d,]+)篇");
            // Defaults are a count of "0", "not on first page" and "none". A count text of
            // "约1,234篇" gives "1234".
            string[] result = new string[] { count.Success ? count.Groups[1].Value.Replace(",", "") : "0", "首页不在第一页", "无" };
            //第一页的每条结果显示为：网址 快照日期
            MatchCollection items = Regex.Matches(html, @"<span class=""g"">\s*(\S+)\s+(\d{4}-\d{1,2}-\d{1,2})");
            for (int i = 0; i < items.Count; i++)
            {
                // Trailing slashes are ignored, and the 1-based position is reported, so a match
                // at the third result gives "第3位".
                if (items[i].Groups[1].Value.TrimEnd('/').Equals(link.TrimEnd('/')))
                {
                    result[1] = "第" + (i + 1) + "位";
                    result[2] = items[i].Groups[2].Value;
                    break;
                }
            }
            return result;
        }

        //工具栏PR值查询，应答为 Rank_1:1:N
        public string GetPR(string link)
        {
            string text = GetHtml("http://toolbarqueries.google.com/tbr?client=navclient-auto&features=Rank&q=info:http://" + link, "");
            // A reply of "Rank_1:1:5" gives "5"; any reply that does not match gives "0".
            Match m = Regex.Match(text, @"Rank_\d+:\d+:(\d+)");
            return m.Success ? m.Groups[1].Value : "0";
        }
    }
}
