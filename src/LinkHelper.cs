/*
 * Drives the link-check window: the user enters a target site and a list of partner sites, one per
 * line, and a click starts a background thread that validates the target, queues each partner URI
 * into a CentralProcess and runs it. CentralProcess reports each result back through SetLastURL,
 * SetSuccessURL and SetLostURL. These add numbered rows to the three list views and update the
 * counters beside the tab links. When the run returns, the three lists are written to HTML files
 * next to the executable and the links that open them are enabled. checkState carries the four
 * check-box choices into the run, and a click while the button reads 停止 sets Quit instead of
 * starting again.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Net;

namespace 友情链接检测工具
{
    public partial class LinkHelper :Form
    {
        /// <summary>
        /// Worker started by each click; btnCheck_Click marks it as background so it does not keep
        /// the process alive after the form closes.
        /// </summary>
        public Thread spider;
        /// <summary>
        /// Becomes true after the first mouse entry into txtLink, so the hint text is cleared once
        /// and later typing is not wiped.
        /// </summary>
        private bool hintCleared = false;
        private string targetURL = null; //目标检查网址
        /// <summary>
        /// Rows reported so far in the current run; it numbers lvwShowall rows and forms the left
        /// side of the done/total label. It is reset to zero when a run starts, as are the two
        /// counters below.
        /// </summary>
        private int LastURLcount = 0; //已查网址计数
        /// <summary>
        /// Numbering and label count for lvwSuccess rows.
        /// </summary>
        private int SuccessURLcount = 0; //包含目标网址计数
        /// <summary>
        /// Numbering and label count for lvwLost rows.
        /// </summary>
        private int LostURLcount = 0; //不含目标网址计数
        /// <summary>
        /// Created fresh for each run and kept in a field, so a later click can reach the running
        /// instance to set Quit and SetLastURL can read its Count.
        /// </summary>
        private CentralProcess centralProcess = null;
        /// <summary>
        /// In this form it is used by the three recommended-link labels to fetch the page they read
        /// their addresses from.
        /// </summary>
        private Embody embody = new Embody();
        /// <summary>
        /// Index 0 is the Baidu-index box, 1 PR, 2 the back-link check and 3 the snapshot date,
        /// kept in step by the four CheckedChanged handlers. All start true to match the designer,
        /// where those four boxes start checked. The array itself is handed to Start.
        /// </summary>
        public bool[] checkState = new bool[] { true, true, true, true }; //checkBox项目是否被选中
        private Page page;

        public LinkHelper()
        {
            InitializeComponent();
        }

        /*以下是ON事件函数 */
        /*窗体初始化操作事件*/
        private void LinkHelper_Load(object sender, EventArgs e)
        {
            // Turns off the cross-thread check so SpiderThread and the result callbacks, which run
            // off the UI thread, can set control properties directly without that check firing.
            CheckForIllegalCrossThreadCalls = false;
            // The result links stay disabled until a run has written their HTML files, since each
            // one opens a file that may not exist yet.
            llblShow1.Enabled = false;
            llblShow2.Enabled = false;
            llblShow3.Enabled = false;

            // An empty list whose image size sets row height: a 1 by 15 image makes every row at
            // least 15 pixels tall while taking one pixel of width. The one list is shared by all
            // three views.
            ImageList iList = new ImageList();
            iList.ImageSize = new System.Drawing.Size(1, 15); //控制行高
            lvwShowall.SmallImageList = iList;
            lvwSuccess.SmallImageList = iList;
            lvwLost.SmallImageList = iList;
        }
        /*“检查”按钮触发事件*/
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Every click, including one meant to stop a run, starts its own thread; SpiderThread
            // decides from the button text whether to start or stop.
            page = new Page();
            // The loading image shows at once; each early-exit path in SpiderThread hides it
            // again.
            pictureBox1.Visible = true;
            ThreadStart start = new ThreadStart(SpiderThread);
            spider = new Thread(start);
            // Background, so closing the form does not wait for a run that is still going.
            spider.IsBackground = true;
            spider.Start();
        }
        /*启动线程*/
        private void SpiderThread()
        {
            // Read on the worker thread, lowered and trimmed.
            targetURL = txtWebsite.Text.ToLower().Trim();
            // This lowered copy is used for the empty and hint checks and is passed to Start;
            // AddURI reads txtLink again and builds the URIs from the raw lines.
            string links = txtLink.Text.ToLower().Trim();
            // The hint stays in the box when the mouse never entered it, so it counts as empty
            // input.
            if (links == "" || links.Equals("注意每行只能输入一个网址。"))
            {
                MessageBox.Show("请手动输入友情链接网址!");
                pictureBox1.Visible = false;
            }
            else
            {
                Regex r = new Regex(@"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
                if (targetURL == "")
                {
                    MessageBox.Show("网址不能为空!");
                    pictureBox1.Visible = false;
                }
                else
                {
                    try
                    {
                        if (!targetURL.Substring(0, 7).Equals("http://"))
                        {
                            if (!targetURL.Substring(0, 8).Equals("https://"))
                            {
                                targetURL = "http://" + targetURL;
                            }
                        }
                    }
                    catch
                    {
                        targetURL = "http://" + targetURL;
                    }
                    if (!r.IsMatch(targetURL))
                    {
                        MessageBox.Show("请输入合法的网址!");
                        pictureBox1.Visible = false;
                    }
                    else
                    {
                        // The button reads 停止 only while a run is active, so this click is a stop
                        // request: it sets the running instance's Quit flag and disables the
                        // button until the finally in that run's thread restores it. A stop still
                        // has to pass the input checks above, since this test comes after them.
                        if (btnCheck.Text.Equals("停止"))
                        {
                            centralProcess.Quit = true;
                            btnCheck.Enabled = false;
                        }
                        else
                        {
                            // Resets counters and labels before any result arrives, so numbering
                            // starts at 1 for each run.
                            LastURLcount = 0;
                            SuccessURLcount = 0;
                            LostURLcount = 0;
                            lblShowresult1.Text = "0/0";
                            lblShowresult2.Text = "0";
                            lblShowresult3.Text = "0";
                            btnCheck.Text = "停止";

                            llblShow1.Enabled = false;
                            llblShow2.Enabled = false;
                            llblShow3.Enabled = false;

                            // Clears the previous run's rows; new rows are added only through the
                            // Set callbacks.
                            lvwShowall.Items.Clear();
                            lvwSuccess.Items.Clear();
                            lvwLost.Items.Clear();

                            // Passed to Start as its thread limit.
                            int maxthread = 10;
                            // 创建中央处理器
                            centralProcess = new CentralProcess();
                            // Gives CentralProcess the form to report each finished site to.
                            centralProcess.ReportTo = this;
                            try
                            {
                                AddURI();
                                centralProcess.Start(targetURL, links, maxthread, checkState);
                            }
                            catch (Exception ex)
                            {
                                // On failure the message is shown and the method returns after the
                                // finally runs, so no HTML files are written and the three result
                                // links stay disabled.
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            finally
                            {
                                // Whether the run ended or failed to start, the form is ready for the
                                // next one.
                                btnCheck.Text = "检查";
                                btnCheck.Enabled = true;
                                pictureBox1.Visible = false;
                            }
                            //保存显示页面内容到Html页面
                            ListView2Html(lvwShowall, Application.StartupPath + "\\查询进度显示.html", Encoding.Default, "查询进度显示");
                            // Each link is enabled only after its file has been written, so it
                            // opens this run's output.
                            llblShow1.Enabled = true;
                            ListView2Html(lvwSuccess, Application.StartupPath + "\\包含本站链接的网站.html", Encoding.Default, "包含本站链接的网站");
                            llblShow2.Enabled = true;
                            ListView2Html(lvwLost, Application.StartupPath + "\\不包含本站链接的网站.html", Encoding.Default, "不包含本站链接的网站");
                            llblShow3.Enabled = true;
                        }
                    }
                }
            }
        }

        //checkBox选中事件
        private void chkSelected_CheckedChanged(object sender, EventArgs e)
        {
            // Checking sets all four boxes and unchecking clears all four; each change fires that
            // box's own handler, which updates checkState. Unchecking a single box does not clear
            // 全选.
            if (chkSelected.Checked)
            {
                chkEmbody.Checked = true;
                chkPR.Checked = true;
                chkLinked.Checked = true;
                chkDate.Checked = true;
            }
            else
            {
                chkEmbody.Checked = false;
                chkPR.Checked = false;
                chkLinked.Checked = false;
                chkDate.Checked = false;
            }
        }
        
        //向队列中添加URI链接
        private void AddURI()
        {
            // Splits on LF or CRLF; the pattern has no letters, so IgnoreCase changes nothing.
            // Trim removes only outer whitespace, so inner blank lines and each line's own spaces
            // remain.
            string[] lines = Regex.Split(txtLink.Text.Trim(), "\r?\n", RegexOptions.IgnoreCase);//获取输入的网址，每行一个
            foreach (string s in lines)
            {
                if (s.Equals("www.baidu.com") || s.Equals("www.google.cn"))
                {
                }
                else centralProcess.addURI(new Uri("http://" + s));
            }
        }

        /*被中央处理器调用的方法，用于将结果显示到lvwShowall中*/
        public void SetLastURL(string link, string resultStr, string positionStr, string PRStr, string ISLinked, string LinkStr, string LinkCount
            , string dateStr)
        {
            // Incremented before use, so the first reported site gets number 1. The label shows
            // done over total, e.g. 3/10 after three reports when Count is 10.
            LastURLcount++;
            lblShowresult1.Text = LastURLcount.ToString() + "/" + centralProcess.Count.ToString();
            // The row gets nine cells in column order: number, URL, index status, position, PR,
            // link status, link word, outbound link count and snapshot date. ListView2Html reads
            // cells 0 to 8 by index, so this order must stay matched with it.
            ListViewItem lvi = new ListViewItem();
            lvi.SubItems[0].Text = LastURLcount.ToString();
            lvi.SubItems.Add(link);
            lvi.SubItems.Add(resultStr);
            lvi.SubItems.Add(positionStr);
            lvi.SubItems.Add(PRStr);
            lvi.SubItems.Add(ISLinked);
            lvi.SubItems.Add(LinkStr);
            lvi.SubItems.Add(LinkCount);
            lvi.SubItems.Add(dateStr);
            lvwShowall.Items.Add(lvi);
        }
        /*被中央处理器调用的方法，用于将记录添加到lvwSuccess中*/
        public void SetSuccessURL(string link, string resultStr, string positionStr, string PRStr, string ISLinked, string LinkStr, string LinkCount
            , string dateStr)
        {
            // Same layout as SetLastURL, numbered by its own counter, so a site's number here can
            // differ from its number in the progress list.
            SuccessURLcount++;
            lblShowresult2.Text = SuccessURLcount.ToString();
            ListViewItem lvi = new ListViewItem();
            lvi.SubItems[0].Text = SuccessURLcount.ToString();
            lvi.SubItems.Add(link);
            lvi.SubItems.Add(resultStr);
            lvi.SubItems.Add(positionStr);
            lvi.SubItems.Add(PRStr);
            lvi.SubItems.Add(ISLinked);
            lvi.SubItems.Add(LinkStr);
            lvi.SubItems.Add(LinkCount);
            lvi.SubItems.Add(dateStr);
            lvwSuccess.Items.Add(lvi);
        }
        /*被中央处理器调用的方法，用于将记录添加到lvwLost中*/
        public void SetLostURL(string link, string resultStr, string positionStr, string PRStr, string ISLinked, string LinkStr, string LinkCount
            , string dateStr)
        {
            // Same layout as SetLastURL, numbered by the count of sites without the link.
            LostURLcount++;
            lblShowresult3.Text = LostURLcount.ToString();
            ListViewItem lvi = new ListViewItem();
            lvi.SubItems[0].Text = LostURLcount.ToString();
            lvi.SubItems.Add(link);
            lvi.SubItems.Add(resultStr);
            lvi.SubItems.Add(positionStr);
            lvi.SubItems.Add(PRStr);
            lvi.SubItems.Add(ISLinked);
            lvi.SubItems.Add(LinkStr);
            lvi.SubItems.Add(LinkCount);
            lvi.SubItems.Add(dateStr);
            lvwLost.Items.Add(lvi);
        }

        //鼠标首次进入链接框时清空提示文本
        private void txtLink_MouseEnter(object sender, EventArgs e)
        {
            // Runs on every entry but clears only once; without the flag, moving the mouse over
            // the box again would wipe a typed list.
            if (hintCleared == false)
            {
                txtLink.Text = "";
                hintCleared = true;
            }
        }
        //checkBox的CheckChanged事件方法
        private void chkEmbody_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps index 0 of checkState equal to the box, whether the user or 全选 changed it.
            if (chkEmbody.Checked) checkState[0] = true;
            else checkState[0] = false;
        }

        /// <summary>
        /// Index 1 follows the PR box.
        /// </summary>
        private void chkPR_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPR.Checked) checkState[1] = true;
            else checkState[1] = false;
        }

        /// <summary>
        /// Index 2 follows the back-link box.
        /// </summary>
        private void chkLinked_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLinked.Checked) checkState[2] = true;
            else checkState[2] = false;
        }

        /// <summary>
        /// Index 3 follows the snapshot-date box.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked) checkState[3] = true;
            else checkState[3] = false;
        }
        //窗体关闭事件-关闭程序
        private void LinkHelper_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the message loop for the whole application; the worker thread is background, so
            // it does not hold the process open.
            Application.Exit();
        }

        //text文本转换为Html文件
        public string TextToHtml(string txtStr)
        {
            // Order matters: spaces are replaced first so the &nbsp; that tabs produce is not
            // touched again, and newlines become <br /> last so that tag is not escaped by the <
            // and > steps. "\r" is dropped, so CRLF yields one break. Example: "a<b c\r\n" becomes
            // "a&lt;b&nbsp;c<br />". Ampersands are left as they are.
            return txtStr.Replace(" ", "&nbsp;")
                   .Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;")
                   .Replace("<", "&lt;")
                   .Replace(">", "&gt;")
                   .Replace("\r", "")
                   .Replace("\n", "<br />");
        }

        //ListView转Html页面
        public void ListView2Html(ListView listview, string filename, Encoding encoding, string websiteTitle)
        {
            // Overwrites any existing file, since append is false; the using block closes the
            // writer even when a write throws.
            using (StreamWriter sw = new StreamWriter(filename, false, encoding))
            {
                sw.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
                sw.WriteLine("<head>");
                sw.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\" />");
                sw.WriteLine("<title>查询结果</title>");
                sw.WriteLine("<style type=\"text/css\">");
                sw.WriteLine("body{padding-top:50px;font-size:12px;}");
                sw.WriteLine("h2{margin:0px;padding:0px;font-size:12px;font-weight:bold;}");
                sw.WriteLine(".bton{border:1px solid #CCC;background:#FFCC33;}");
                sw.WriteLine(".cont{padding:10px;}");
                sw.WriteLine("#main{width:400px;margin:0px auto;}");
                // The popup's z-index 2 sits above the mask's z-index 1 defined below, so it stays
                // usable while the mask covers the page.
                sw.WriteLine("#selectItem{background:#FFF;position:absolute;top:0px;left:center;border:1px solid #000;overflow:hidden;margin-top:10px;width:400px;z-index:2;}");
                sw.WriteLine("#preview{margin:1px;border:1px solid #CCC;}");
                sw.WriteLine("#result{border:1px solid #CCC;margin-top:10px;}");
                sw.WriteLine(".tit{line-height:20px;height:20px;margin:1px;padding-left:10px;}");
                sw.WriteLine(".bgc_ccc{background:#CCC;}");
                sw.WriteLine(".bgc_eee{background:#eee;}");
                sw.WriteLine(".c_999{color:#999}");
                sw.WriteLine(".pointer{cursor:pointer;}");
                sw.WriteLine(".left{float:left;}");
                sw.WriteLine(".right{float:right;}");
                sw.WriteLine(".center{float:center;}");
                sw.WriteLine(".cls{clear:both;font-size:0px;height:0px;overflow:hidden;}");
                sw.WriteLine("#bg{background:#CCC;filter:alpha(opacity=70);opacity:0.7;width:100%;;position:absolute;left:0px;top:0px;display:none;z-index:1;}");
                sw.WriteLine(".hidden{display:none;}");
                sw.WriteLine(".move{cursor:move;}");

                sw.WriteLine("body{");
                sw.WriteLine("\tmargin:0px;");
                sw.WriteLine("\tpadding:0px;");
                sw.WriteLine("}");
                sw.WriteLine("td,div{");
                sw.WriteLine("\tfont-size:12px;");
                sw.WriteLine("\tfont-family:Verdana, Arial, Helvetica, sans-serif;");
                sw.WriteLine("\tcolor:#333;");
                sw.WriteLine("}");
                sw.WriteLine("a:link,a:visited{");
                sw.WriteLine("\tcolor:#333;");
                sw.WriteLine("}");
                sw.WriteLine("a:hover{");
                sw.WriteLine("\tcolor:#F00;");
                sw.WriteLine("}");
                sw.WriteLine(".top{");
                sw.WriteLine("\tpadding:10px;");
                sw.WriteLine("\tmargin-bottom:50px;");
                sw.WriteLine("\tfont-size:16px");
                sw.WriteLine("\tfont-family:微软雅黑;");
                sw.WriteLine("\tcolor:#655934;");
                sw.WriteLine("\tbackground-color:#F1EFE0;");
                sw.WriteLine("\tborder-bottom:1px solid #B9AB82;");
                sw.WriteLine("}");
                sw.WriteLine(".mainDiv{");
                sw.WriteLine("\tpadding:10px;");
                sw.WriteLine("\tborder:1px solid #B9AB82;");
                sw.WriteLine("\twidth:960px;");
                sw.WriteLine("\tbackground-color:#F1EFE0;");
                sw.WriteLine("\tmargin:0px auto;");
                sw.WriteLine("}");
                sw.WriteLine(".tip{");
                sw.WriteLine("\tfont-size:14px;");
                sw.WriteLine("\tmargin:20px 0px 20px 0px;");
                sw.WriteLine("}");
                sw.WriteLine(".resTable{");
                sw.WriteLine("\tbackground-color:#D3CBB1;");
                sw.WriteLine("\twidth:960px;");
                sw.WriteLine("}");
                sw.WriteLine("");
                sw.WriteLine(".resTable td{");
                sw.WriteLine("\tpadding:6px;");
                sw.WriteLine("\ttext-align:center;");
                sw.WriteLine("\tword-break:break-all;");
                sw.WriteLine("\tbackground-color:#FFFFFF;");
                sw.WriteLine("\tline-height:20px;");
                sw.WriteLine("\tcolor:#333;");
                sw.WriteLine("}");
                sw.WriteLine(".capTr td{");
                sw.WriteLine("\theight:20px;");
                sw.WriteLine("\tcolor:#655934;");
                sw.WriteLine("\tfont-weight:bold;");
                sw.WriteLine("}");
                sw.WriteLine(".capTr a:link,.capTr a:visited{");
                sw.WriteLine("\tcolor:#655934;");
                sw.WriteLine("}");
                sw.WriteLine(".capTr a:link,.capTr a:visited{");
                sw.WriteLine("\ttext-decoration:none;");
                sw.WriteLine("}");

                sw.WriteLine("</style>");
                sw.WriteLine("</head>");
                sw.WriteLine("<body  style=\"text-align:center\">");
                sw.WriteLine("<div class=\"mainDiv\">");
                // Title line with the generation time in year-month-day hour:minute:second form,
                // plus a button that shows the mask and the URL popup.
                sw.WriteLine("<div class=\"tip\">" + websiteTitle + "" +
                             "|　 生成时间：<b>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                             "</b>" + "<input name=\"button\" type=\"button\" value=\"打开显示网址列表\" class=\"bton pointer\"" +
                             " onclick=\"openBg(1);openSelect(1)\"/>");
                sw.WriteLine("<div id=\"main\"> </div>");
                sw.WriteLine("</div>");
                sw.WriteLine("<div id=\"bg\">");
                sw.WriteLine("</div>");
                // Popup hidden by the hidden class until openSelect sets display to block; its
                // title bar starts a drag.
                sw.WriteLine("<div id=\"selectItem\" class=\"hidden\">");
                sw.WriteLine("<div class=\"tit bgc_ccc move\" onmousedown=\"drag(event,this)\">");
                sw.WriteLine("<h2 class=\"left\">结果</h2>");
                sw.WriteLine("</div>");
                sw.WriteLine("<div class=\"cls\"></div>");
                sw.WriteLine("<div class=\"cont\"><textarea id=\"htmltext\" cols=\"50\" rows=\"10\">");
                // One URL per line inside the textarea, HTML-encoded so a < or & in a cell cannot
                // end the textarea early.
                foreach (ListViewItem lvi in listview.Items)
                {
                    sw.WriteLine(WebUtility.HtmlEncode(lvi.SubItems[1].Text));//赋值网址给文本框
                }
                sw.WriteLine("</textarea></div>");

                sw.WriteLine("<span class=\"pointer center\" onclick=\"openBg(0);openSelect(0);\">[关闭]</span>");
                sw.WriteLine("&nbsp; &nbsp; &nbsp;");
                sw.WriteLine("<span class=\"pointer center\" onclick=\"copyToClipBoard();\">[复制]</span> ");

                sw.WriteLine("</div>");
                sw.WriteLine("</div>");

                //table 显示部份
                sw.WriteLine("<table border=\"0\" align=\"center\" cellpadding=\"3\" cellspacing=\"1\" class=\"resTable\" id=\"resTable\">");
                // Header text is fixed here and does not come from the list's own columns.
                sw.WriteLine("<tr class=\"capTr\">");
                sw.WriteLine("<td>编号</td>");
                sw.WriteLine("<td>网址</td>");
                sw.WriteLine("<td>百度收录情况</td>");
                sw.WriteLine("<td>百度所在外置</td>");
                sw.WriteLine("<td>PR值</td>");
                sw.WriteLine("<td>对方链接本站情况</td>");
                sw.WriteLine("<td>链接词</td>");
                sw.WriteLine("<td>外链数</td>");
                sw.WriteLine("<td>百度快照日期</td>");                
                sw.WriteLine("</tr>");

                // Reads cells 0 to 8 by index, so every row must have the nine cells the Set
                // methods add.
                foreach (ListViewItem lvi in listview.Items)
                {
                    sw.WriteLine("                 <tr>");
                    string linkHtml = WebUtility.HtmlEncode(lvi.SubItems[1].Text);
                    sw.WriteLine("<td>" + WebUtility.HtmlEncode(lvi.SubItems[0].Text) + "</td>");
                    sw.WriteLine("<td><a href=\"http://" + linkHtml + "\" target=\"_blank\">" + linkHtml + "</a></td>");
                    // Both the index and position cells link to a Baidu site: query for the
                    // partner.
                    sw.WriteLine("<td><a href=\"http://www.baidu.com/s?wd=site%3A" + linkHtml + "\" target=\"_blank\">" + WebUtility.HtmlEncode(lvi.SubItems[2].Text) + "</a></td>");
                    sw.WriteLine("<td><a href=\"http://www.baidu.com/s?wd=site%3A" + linkHtml + "\" target=\"_blank\">" + WebUtility.HtmlEncode(lvi.SubItems[3].Text) + "</a></td>");
                    sw.WriteLine("<td>" + WebUtility.HtmlEncode(lvi.SubItems[4].Text) + "</td>");
                    // Exact match only here, while the on-screen drawing uses Contains; any other
                    // status, empty included, is written in red.
                    if (lvi.SubItems[5].Text.Equals("首页有本站链接")) sw.WriteLine("<td><font color=\"blue\">" + WebUtility.HtmlEncode(lvi.SubItems[5].Text) + "</font></td>");
                    else sw.WriteLine("<td><font color=\"red\">" + WebUtility.HtmlEncode(lvi.SubItems[5].Text) + "</font></td>");
                    if (lvi.SubItems[6].Text.Equals("无") || lvi.SubItems[6].Text.Equals("检查失败"))
                        sw.WriteLine("<td>" + WebUtility.HtmlEncode(lvi.SubItems[6].Text) + "</a></td>");//关键字--超连接会出错
                    else sw.WriteLine("<td><a href=\"" + WebUtility.HtmlEncode(targetURL) + "\" target=\"_blank\">" + WebUtility.HtmlEncode(lvi.SubItems[6].Text) + "</a></td>");//关键字
                    sw.WriteLine("<td>" + WebUtility.HtmlEncode(lvi.SubItems[7].Text) + "</td>");
                    // The snapshot date links to a Baidu search for the partner's full http
                    // address.
                    sw.WriteLine("<td><a href=\"http://www.baidu.com/s?wd=http://" + linkHtml + "\" target=\"_blank\">" + WebUtility.HtmlEncode(lvi.SubItems[8].Text) + "</a></td>");
                    sw.WriteLine("</tr>");
                }

                //table 显示部份结束
                sw.WriteLine("</table>");
                sw.WriteLine("</div>");

                sw.WriteLine("<script type=\"text/javascript\">");

                // The page has no selectSub list, so these lines are skipped and the drag handlers
                // at the end of the script are still set.
                sw.WriteLine("if($(\"selectSub\")){");
                sw.WriteLine("var grow = $(\"selectSub\").getElementsByTagName(\"option\").length; //组数");
                sw.WriteLine("var showGrow = 0;//已打开组");
                sw.WriteLine("var selectCount = 0; //已选数量 ");
                sw.WriteLine("showSelect(showGrow);");
                sw.WriteLine("var items = $(\"selectSub\").getElementsByTagName(\"input\");");
                sw.WriteLine("}");
                // Returns the element for an id string and passes any other value through, so
                // callers may give it either an id or a node.
                sw.WriteLine("function $(o){ //获取对象");
                sw.WriteLine("if(typeof(o) == \"string\")");
                sw.WriteLine("return document.getElementById(o);");
                sw.WriteLine("return o;");
                sw.WriteLine("}");

                // State 1 shows the grey mask sized to the page; any other value hides it.
                sw.WriteLine("function openBg(state){ //遮照打开关闭控制");
                sw.WriteLine("if(state == 1)");
                sw.WriteLine("{");
                sw.WriteLine("$(\"bg\").style.display = \"block\";");
                // The mask takes the taller and the wider of body and documentElement so it covers
                // the whole page in either rendering mode.
                sw.WriteLine("var h = document.body.offsetHeight > document.documentElement.offsetHeight ? document.body.offsetHeight : document.documentElement.offsetHeight;");
                sw.WriteLine("$(\"bg\").style.height = h + \"px\";");
                sw.WriteLine("$(\"bg\").style.width = (document.body.offsetWidth > document.documentElement.offsetWidth ? document.body.offsetWidth : document.documentElement.offsetWidth) + \"px\";");
                sw.WriteLine("}");
                sw.WriteLine("else");
                sw.WriteLine("{");
                sw.WriteLine("$(\"bg\").style.display = \"none\";");
                sw.WriteLine("} ");
                sw.WriteLine("}");

                sw.WriteLine("function openSelect(state){");
                sw.WriteLine("if(state == 1) ");
                sw.WriteLine("{");
                sw.WriteLine("$(\"selectItem\").style.display = \"block\";");
                // Centres the popup across the mask: with a 1000px mask and the 400px popup plus
                // 2px of border, left is (1000 - 402) / 2 = 299px. The top sits 100px below the
                // body's scroll position.
                sw.WriteLine("$(\"selectItem\").style.left = ($(\"bg\").offsetWidth - $(\"selectItem\").offsetWidth)/2 + \"px\";");
                sw.WriteLine("$(\"selectItem\").style.top = document.body.scrollTop + 100 + \"px\"; ");
                sw.WriteLine("}");
                sw.WriteLine("else");
                sw.WriteLine("{");
                sw.WriteLine("$(\"selectItem\").style.display = \"none\";");
                sw.WriteLine("}");
                sw.WriteLine("}");

                sw.WriteLine("function open(id,state){ //显示隐藏控制");
                sw.WriteLine("if(state == 1)");
                sw.WriteLine("$(id).style.display = \"block\";");
                sw.WriteLine("$(id).style.diaplay = \"none\";");
                sw.WriteLine("}");
                sw.WriteLine("function makeSure(){");
                sw.WriteLine("openBg(0);");
                sw.WriteLine("openSelect(0);");
                sw.WriteLine("copyItem(\"previewItem\",\"makeSureItem\")");
                sw.WriteLine("}");
                sw.WriteLine("function same(ck){");
                sw.WriteLine("for(var i = 0 ; i < items.length ; i++)");
                sw.WriteLine("{");
                sw.WriteLine("if(ck.value == items[i].value)");
                sw.WriteLine("{");
                sw.WriteLine("items[i].checked = ck.checked;");
                sw.WriteLine("}");
                sw.WriteLine("}");
                sw.WriteLine("} ");
                // Holds the node being dragged; an empty string means no drag is in progress, and
                // mouseup resets it.
                sw.WriteLine("var oDrag = \"\";");
                sw.WriteLine("var ox,oy,nx,ny,dy,dx;");
                // Starts a drag only on the left button, whose code is 1 in the older event model
                // detected through document.all and 0 elsewhere; it drags the title bar's parent,
                // the whole popup.
                sw.WriteLine("function drag(e,o){");
                sw.WriteLine("var e = e ? e : event;");
                sw.WriteLine("var mouseD = document.all ? 1 : 0;");
                sw.WriteLine("if(e.button == mouseD)");
                sw.WriteLine("{");
                sw.WriteLine("oDrag = o.parentNode;");
                sw.WriteLine("ox = e.clientX;");
                sw.WriteLine("oy = e.clientY; ");
                sw.WriteLine("}");
                sw.WriteLine("}");
                // Moves the popup by the mouse travel since the last event, then stores the new
                // position. Example: left 299px, ox 100 and the mouse now at 130 give left 329px
                // and ox 130. It relies on style.left having been set by openSelect so parseInt
                // gets a number.
                sw.WriteLine("function dragPro(e){");
                sw.WriteLine("if(oDrag != \"\")");
                sw.WriteLine("{ ");
                sw.WriteLine("var e = e ? e : event;");
                sw.WriteLine("dx = parseInt($(oDrag).style.left);");
                sw.WriteLine("dy = parseInt($(oDrag).style.top);");
                sw.WriteLine("nx = e.clientX;");
                sw.WriteLine("ny = e.clientY;");
                sw.WriteLine("$(oDrag).style.left = (dx + ( nx - ox )) + \"px\";");
                sw.WriteLine("$(oDrag).style.top = (dy + ( ny - oy )) + \"px\";");
                sw.WriteLine("ox = nx;");
                sw.WriteLine("oy = ny;");
                sw.WriteLine("}");
                sw.WriteLine("}");
                // Bound on the document so moving or releasing the mouse anywhere continues or
                // ends the drag, not only over the title bar.
                sw.WriteLine("document.onmouseup = function(){oDrag = \"\";}");
                sw.WriteLine("document.onmousemove = function(event){dragPro(event);}");

                sw.WriteLine("</script>");
                //Html增加“复制内容到剪贴板”功能
                sw.WriteLine("<script language=\"javascript\">");
                sw.WriteLine("function copyToClipBoard(){ ");
                sw.WriteLine("var clipBoardContent=document.getElementById('htmltext').value; ");
                // Uses window.clipboardData; where a browser lacks that object the call throws and
                // the success alert does not show.
                sw.WriteLine("window.clipboardData.setData(\"Text\",clipBoardContent);");
                sw.WriteLine("alert('复制成功！');");
                sw.WriteLine("}");
                sw.WriteLine("</script> ");
                sw.WriteLine("</body>");
                sw.WriteLine("</html>");
            }
        }

        //超链接事件--显示超文本Html文档
        private void llblShow1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the file with its default program; the link is enabled only after SpiderThread
            // has written the file.
            string url = Application.StartupPath + "\\查询进度显示.html";
            Process.Start(url);
        }
        private void llblShow2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same as llblShow1, for the file of sites that link back.
            string url = Application.StartupPath + "\\包含本站链接的网站.html";
            Process.Start(url);
        }
        private void llblShow3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same as llblShow1, for the file of sites without the link.
            string url = Application.StartupPath + "\\不包含本站链接的网站.html";
            Process.Start(url);

        }

        //链接检测框快捷键
        private void txtLink_KeyDown(object sender, KeyEventArgs e)
        {
            // Reads the form's static ModifierKeys rather than the event's own flags; either way
            // Ctrl+A selects the whole multiline text.
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.A)
            {
                txtLink.Focus();
                txtLink.SelectAll();
            }
        }

        //ListView事件
        private void lvwShowall_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // ForeColor is set on the subitem before DrawText, so the text is drawn in that color
            // and the color stays for later repaints. It is set only when it differs: Mono
            // repaints the list on every assignment. When a text contains more than one status,
            // the last matching test wins.
            e.DrawBackground();
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页有本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Blue)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Blue;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页不在第一页") && e.SubItem.ForeColor != System.Drawing.Color.Orange)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Orange;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页无本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Red)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Red;
            }
            // DrawText uses the ForeColor just stored; DrawDefault then also asks the control to
            // draw the sub-item its standard way.
            e.DrawText();
            e.DrawDefault = true;
        }


        /// <summary>
        /// OwnerDraw is on, so headers appear only if this handler draws them; background then text
        /// gives the standard look.
        /// </summary>
        private void lvwShowall_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        /// <summary>
        /// Same colour rules as lvwShowall_DrawSubItem, applied to every cell of the list.
        /// </summary>
        private void lvwSuccess_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawBackground();
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页有本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Blue)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Blue;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页不在第一页") && e.SubItem.ForeColor != System.Drawing.Color.Orange)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Orange;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页无本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Red)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Red;
            }
            e.DrawText();
            e.DrawDefault = true;
        }

        /// <summary>
        /// Header drawing as for lvwShowall.
        /// </summary>
        private void lvwSuccess_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        /// <summary>
        /// Header drawing as for lvwShowall.
        /// </summary>
        private void lvwLost_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        /// <summary>
        /// Same colour rules as lvwShowall_DrawSubItem.
        /// </summary>
        private void lvwLost_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawBackground();
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页有本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Blue)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Blue;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页不在第一页") && e.SubItem.ForeColor != System.Drawing.Color.Orange)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Orange;
            }
            if (e.SubItem.Text.Length > 0 && e.SubItem.Text.Contains("首页无本站链接") && e.SubItem.ForeColor != System.Drawing.Color.Red)
            {
                e.SubItem.ForeColor = System.Drawing.Color.Red;
            }
            e.DrawText();
            e.DrawDefault = true;
        }

        //打开超链接结果
        private void lvwShowall_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Assumes a selected row, which a double-click on a full-row-select list normally
            // provides; SelectedItems[0] throws when none is selected.
            string url = "http://" + lvwShowall.SelectedItems[0].SubItems[1].Text + "";
            Process.Start(url);
        }

        private void linkLab_adv1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "";
                // Fetches the remote page on the UI thread on every click, so the form waits for
                // the reply.
                string html = embody.GetHtml("http://www.brabenia.example/keywordtools/wenzigg.html","");
                string pattern = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?"; //匹配网址模式
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                MatchCollection matches = r.Matches(html);
                // Each pass assigns the first match, so after the loop url is the first http
                // address in the page; with no matches url stays empty and Process.Start throws,
                // which the catch shows.
                for (int i = 0; i < matches.Count; i++)
                {
                    url = matches[0].ToString(); //0是网址匹配的第一个值
                }
                Process.Start(url);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "错误提示");
            }

        }
        /// <summary>
        /// Same flow as linkLab_adv1_LinkClicked, taking the second address.
        /// </summary>
        private void linkLab_adv2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "";
                string html = embody.GetHtml("http://www.brabenia.example/keywordtools/wenzigg.html","");
                string pattern = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?"; //匹配网址模式
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                MatchCollection matches = r.Matches(html);
                for (int i = 0; i < matches.Count; i++)
                {
                    // With fewer than two matches the indexer throws ArgumentOutOfRangeException
                    // inside the loop and the catch reports it; with none the loop is skipped and
                    // Process.Start gets an empty string.
                    url = matches[1].ToString(); //1是网址匹配的第二个值
                }
                Process.Start(url);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "错误提示");
            }
        }
        private void linkLab_adv3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "";
                string html = embody.GetHtml("http://www.brabenia.example/keywordtools/wenzigg.html","");
                string pattern = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?"; //匹配网址模式
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                MatchCollection matches = r.Matches(html);
                for (int i = 0; i < matches.Count; i++)
                {
                    // Third match, under the same rules: fewer than three matches ends in the
                    // catch.
                    url = matches[2].ToString(); //2是网址匹配的第三个值
                }
                Process.Start(url);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "错误提示");
            }
        }

        /*打开官方网站*/
        private void linkLab_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the fixed home address with the default browser.
            string url = "http://www.brabenia.example";
            Process.Start(url);
        }

        private void lvwSuccess_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as lvwShowall_MouseDoubleClick, for this list.
            string url = "http://" + lvwSuccess.SelectedItems[0].SubItems[1].Text + "";
            Process.Start(url);
        }

        private void lvwLost_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as lvwShowall_MouseDoubleClick, for this list.
            string url = "http://" + lvwLost.SelectedItems[0].SubItems[1].Text + "";
            Process.Start(url);
        }

        //输入完成后回车立即检测
        private void txtWebsite_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls the click handler directly, so it starts a run, or stops the running one
            // when the button reads 停止.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                btnCheck_Click(sender, e);
            }
        }


    }
}
