/*
 * Scans home-page HTML for anchor tags and keeps three facts. It counts the links that leave the
 * page's own host, records whether any of them points at the target site's host, and takes the
 * anchor text of the first link that does.
 */
using System;
using System.Text.RegularExpressions;

namespace 友情链接检测工具
{
    /*友情链接网站的首页，以及从中读出的本站链接、链接词和外链数*/
    public class Page
    {
        public bool Linked = false;   //首页是否有本站链接
        public string LinkStr = "无";  //本站链接的链接词
        public int LinkCount = 0;     //指向其他网站的链接数

        //分析首页html：home为首页地址，target为本站地址
        public void Parse(string html, Uri home, Uri target)
        {
            MatchCollection links = Regex.Matches(html, @"<a\s[^>]*?href\s*=\s*[""']?([^""'\s>]+)[^>]*>(.*?)</a>",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (Match m in links)
            {
                Uri href;
                // Relative hrefs are resolved against home, so "/about" lands on the same host and
                // is skipped. A mailto link fails the scheme test, and https passes it.
                if (!Uri.TryCreate(home, m.Groups[1].Value, out href) || !href.Scheme.StartsWith("http") || href.Host == home.Host)
                {
                    continue; //站内链接和非网页链接不计
                }
                // The target's own link counts as an external link as well.
                LinkCount++;
                if (!Linked && href.Host == target.Host)
                {
                    Linked = true;
                    // Inner tags are stripped from the anchor text, so "<b>MySite</b>" gives
                    // "MySite"; later links to the target leave it unchanged.
                    LinkStr = Regex.Replace(m.Groups[2].Value, "<[^>]*>", "").Trim();
                }
            }
        }
    }
}
