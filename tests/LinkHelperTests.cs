/*
 * Exercises the LinkHelper form end to end. The tests set its private controls by reflection,
 * click its buttons and pump the message loop until the form reaches a visible end state. They
 * then compare the list views, the progress label, the report file and any message box text with
 * expected values. Each test gets a fresh form and disposes it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 友情链接检测工具;

// The form is driven as a user drives it, against the stand-in web of stubs/web.py (http_proxy).
public class LinkHelperTests : IDisposable
{
    private readonly LinkHelper form = new LinkHelper();

    public LinkHelperTests()
    {
        form.Show(); // Load turns off the cross-thread check that the worker thread relies on
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private T Field<T>(string name)
    {
        // A misspelt field name makes GetField return null, and the test fails with a
        // NullReferenceException instead of an assertion.
        return (T)typeof(LinkHelper).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private void WaitFor(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the form did not get there in time");
            // Pumping messages lets the form's UI updates run while the test thread waits; without
            // it the awaited state would never appear.
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    private void StartCheck(string links)
    {
        Field<TextBox>("txtWebsite").Text = "www.mysite.example";
        Field<TextBox>("txtLink").Text = links;
        Field<Button>("btnCheck").PerformClick();
    }

    // The last report link is enabled once the run is over and the three reports are written.
    private void Check(string links)
    {
        StartCheck(links);
        WaitFor(() => Field<LinkLabel>("llblShow3").Enabled);
    }

    private string[][] Rows(string list)
    {
        // Drops the first subitem and sorts the rows by the address column, so the order in which
        // worker threads finish does not affect the comparison.
        return Field<ListView>(list).Items.Cast<ListViewItem>()
            .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(sub => sub.Text).ToArray())
            .OrderBy(row => row[0]).ToArray();
    }

    [Fact]
    public void CheckFillsTheThreeTabsAndReports()
    {
        Check("www.friend-a.example\r\nwww.baidu.com\r\nwww.friend-b.example\r\nwww.friend-c.example\r\nwww.nosite.example\r\n");

        Assert.Equal("检查", Field<Button>("btnCheck").Text);
        Assert.Equal("4/4", Field<Label>("lblShowresult1").Text);
        string[][] all = Rows("lvwShowall");
        Assert.Equal(new[] { "www.friend-a.example", "2", "第2位", "2", "首页有本站链接", "我的网站", "2" }, all[0].Take(7));
        // The snapshot date is checked only by its shape, not by a fixed value.
        Assert.Matches(@"^\d{4}-\d{2}-\d{2}$", all[0][7]);
        Assert.Equal(new[] { "www.friend-b.example", "1", "第1位", "1", "首页无本站链接", "无", "2" }, all[1].Take(7));
        Assert.Equal(new[] { "www.friend-c.example", "11", "首页不在第一页", "2", "首页有本站链接", "MySite", "2", "无" }, all[2]);
        Assert.Equal(new[] { "www.nosite.example", "0", "首页不在第一页", "0", "首页无本站链接", "检查失败", "0", "无" }, all[3]);
        Assert.Equal(new[] { all[0], all[2] }, Rows("lvwSuccess"));
        Assert.Equal(new[] { all[1], all[3] }, Rows("lvwLost"));

        string report = File.ReadAllText(Path.Combine(Application.StartupPath, "包含本站链接的网站.html"), Encoding.GetEncoding("gb2312"));
        Assert.Contains("包含本站链接的网站|　 生成时间", report);
        Assert.Contains(">www.friend-c.example</a>", report);
        Assert.DoesNotContain("www.friend-b.example", report);
    }

    [Fact]
    public void SecondClickStopsTheRun()
    {
        StartCheck(string.Join("\n", Enumerable.Range(1, 3000).Select(i => "www.site" + i + ".example")));
        // The stop click is sent only after at least one site has been reported, so the count is
        // at least 1.
        WaitFor(() => !new[] { "", "0/0" }.Contains(Field<Label>("lblShowresult1").Text)); // a site is done, the run goes on
        Field<Button>("btnCheck").PerformClick();
        WaitFor(() => Field<LinkLabel>("llblShow3").Enabled);

        Assert.Equal("检查", Field<Button>("btnCheck").Text);
        Assert.True(Field<Button>("btnCheck").Enabled);
        string[] counts = Field<Label>("lblShowresult1").Text.Split('/');
        Assert.Equal("3000", counts[1]);
        // A done count below 3000 shows the run stopped before the queue was exhausted, while the
        // total still shows every queued address.
        Assert.InRange(int.Parse(counts[0]), 1, 2999);
    }

    [Fact]
    public void OnlyTheTickedItemsAreLookedUp()
    {
        // Ticking and then unticking chkSelected before ticking chkLinked leaves only the link
        // check selected, so every other column is expected to stay empty.
        Field<CheckBox>("chkSelected").Checked = true;
        Field<CheckBox>("chkSelected").Checked = false;
        Field<CheckBox>("chkLinked").Checked = true;
        Check("www.friend-a.example");

        Assert.Equal(new[] { "www.friend-a.example", "", "", "", "首页有本站链接", "我的网站", "2", "" }, Rows("lvwShowall")[0]);
        Assert.Single(Rows("lvwSuccess"));
    }

    // Mono's message box keeps its text in the private field msgbox_text; a timer reads it and closes it once shown.
    private string MessageShownBy(Action action)
    {
        string text = null;
        // The timer ticks on the UI thread, which runs only while the action pumps messages or a
        // modal box is shown. If no box ever appears, the method returns null.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return;
            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        action();
        timer.Dispose();
        return text;
    }

    [Fact]
    public void AFailedStartLeavesTheFormReadyForTheNextRun()
    {
        // A blank line inside the list is not an address: the run stops with a message.
        Assert.NotNull(MessageShownBy(() =>
        {
            StartCheck("www.friend-a.example\n\nwww.friend-b.example");
            WaitFor(() => !form.spider.IsAlive);
        }));

        Assert.Equal("检查", Field<Button>("btnCheck").Text);
        Assert.True(Field<Button>("btnCheck").Enabled);
        Assert.False(Field<PictureBox>("pictureBox1").Visible);
    }

    [Theory]
    [InlineData("linkLab_adv1")]
    [InlineData("linkLab_adv2")]
    [InlineData("linkLab_adv3")]
    public void AdLinkFetchesTheAdPageAndOpensAnAddressOnIt(string label)
    {
        // Mono can't hand an address to a browser: a click that gets that far ends in Process.Start's own error.
        string opened = MessageShownBy(() =>
        {
            try { Process.Start("http://www.ad-one.example/"); }
            catch (Exception e) { MessageBox.Show(e.Message); }
        });
        LinkLabel link = Field<LinkLabel>(label);
        Assert.True(link.Visible);
        MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
        // The expected text is Process.Start's own error message captured above, followed by the
        // suffix the form adds, which shows the click reached the point of opening an address.
        Assert.Equal(opened + "错误提示", MessageShownBy(() => click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
    }
}
