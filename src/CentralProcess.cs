/*
 * Checks a list of link addresses with several worker threads that share one queue and one running
 * index. Each worker takes the next address, fetches and parses that site's home page through Page
 * and Embody, and looks up the search-index data. It then reports one row of eight strings to the
 * LinkHelper form. addURI must fill the queue before Start, and Start blocks until every worker
 * has returned.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace 友情链接检测工具
{
    /*中央处理器：多线程检查队列中的友情链接网站，并把每个网站的结果报告给窗体*/
    public class CentralProcess
    {
        /// <summary>
        /// Must be set before Start, because every worker locks on this object while it reports.
        /// </summary>
        public LinkHelper ReportTo = null;    //接收结果的窗体
        public volatile bool Quit = false;    //置为true后不再开始新的网址
        private List<Uri> queue = new List<Uri>();
        /// <summary>
        /// Index into queue shared by all workers; it is read and advanced only inside lock(queue),
        /// so each address is handed out once.
        /// </summary>
        private int next = 0;                 //下一个要检查的网址
        private Embody embody = new Embody();

        //已加入队列的网址数
        public int Count
        {
            get { return queue.Count; }
        }

        //向队列中添加网址
        public void addURI(Uri uri)
        {
            queue.Add(uri);
        }

        //启动maxthread个线程检查队列（links为链接框原文，队列由addURI填入），全部结束后才返回
        public void Start(string targetURL, string links, int maxthread, bool[] checkState)
        {
            Uri target = new Uri(targetURL);
            List<Thread> threads = new List<Thread>();
            // With maxthread 0 no worker is created and Start returns at once, having checked
            // nothing.
            for (int i = 0; i < maxthread; i++)
            {
                Thread thread = new Thread(() => Work(target, checkState));
                // Background threads do not keep the process alive if the application exits while
                // a check is running.
                thread.IsBackground = true;
                thread.Start();
                threads.Add(thread);
            }
            foreach (Thread thread in threads)
            {
                thread.Join();
            }
        }

        //工作线程：依次取出网址检查，直到队列为空或Quit
        private void Work(Uri target, bool[] checkState)
        {
            while (true)
            {
                Uri uri;
                lock (queue)
                {
                    // Quit is read only before a new address is taken, so a site already being
                    // checked still finishes and is reported.
                    if (Quit || next >= queue.Count) return;
                    uri = queue[next++];
                }
                // 网址, 百度收录情况, 百度所在位置, PR值, 对方链接本站情况, 链接词, 外链数, 百度快照日期；未选的项目留空
                string link = uri.OriginalString.Substring("http://".Length);
                string[] r = new string[] { link, "", "", "", "", "", "", "" };
                Page page = new Page();
                // checkState[2] selects the home-page link check (columns 4 to 6); index 0 selects
                // index count and position, 1 the PR value, and 3 the snapshot date.
                if (checkState[2])
                {
                    try
                    {
                        page.Parse(embody.GetHtml(uri.AbsoluteUri, ""), uri, target);
                        r[5] = page.LinkStr;
                        r[6] = page.LinkCount.ToString();
                    }
                    catch (Exception)
                    {
                        r[5] = "检查失败";
                        r[6] = "0";
                    }
                    // If fetching or parsing fails, Linked keeps its default of false, so the site
                    // is shown as having no link.
                    r[4] = page.Linked ? "首页有本站链接" : "首页无本站链接";
                }
                // The search lookup and the PR lookup share one try block, so an exception in
                // GetBaidu also skips GetPR for that site.
                try
                {
                    if (checkState[0] || checkState[3])
                    {
                        string[] baidu = embody.GetBaidu(link);
                        if (checkState[0])
                        {
                            r[1] = baidu[0];
                            r[2] = baidu[1];
                        }
                        if (checkState[3]) r[7] = baidu[2];
                    }
                    if (checkState[1]) r[3] = embody.GetPR(link);
                }
                catch (Exception)
                {
                    //查询服务不可用时，这些项目留空
                }
                //窗体的计数不是线程安全的，一次只报告一个网站
                lock (ReportTo)
                {
                    ReportTo.SetLastURL(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7]);
                    // Without the link check a site is only added to the full list and goes to
                    // neither the success tab nor the lost tab.
                    if (!checkState[2]) continue;
                    if (page.Linked) ReportTo.SetSuccessURL(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7]);
                    else ReportTo.SetLostURL(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7]);
                }
            }
        }
    }
}
