/*
 * Starts the sample site through its serve script and drives it over HTTP the way a browser would.
 * Site is an xUnit class fixture, so every test in SiteTests shares one running server. Its
 * constructor blocks until Default.aspx answers, and Dispose stops the whole process tree.
 * PostBack builds a form post from a page already fetched with Get, so each post follows a Get of
 * the same page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// 用户启动网站的方式：运行 002_Sample/serve；测试结束后停掉它启动的所有进程。
public class Site : IDisposable
{
    /// <summary>
    /// Page names passed to Get and PostBack are relative to this loopback address, so requests
    /// only reach the site if it listens on port 8080.
    /// </summary>
    readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    readonly Process serve;

    public Site()
    {
        // Walks up from the test output folder until it finds the one holding Security.slnx.
        // TrimEnd stops a trailing slash from making GetDirectoryName return the same folder.
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "Security.slnx"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
        serve = Process.Start("bash", Path.Combine(root, "002_Sample", "serve"));
        // The first check runs at once. After 60 failed checks and 60 one-second sleeps it throws,
        // so startup gets about a minute.
        for (int i = 0; !Answers(); i++)
        {
            if (i == 60) throw new TimeoutException("网站未能启动");
            Thread.Sleep(1000);
        }
    }

    bool Answers()
    {
        // While the server is still starting, connection errors arrive through Result wrapped in
        // AggregateException. They count as not ready, just as a non-success status does.
        try { return Http.GetAsync("Default.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public string Get(string page) => Http.GetStringAsync(page).Result;

    // 像浏览器一样回传：带上页面的隐藏字段，再加上填写的字段。
    public string PostBack(string page, string shown, Dictionary<string, string> fields)
    {
        // Copies the name and value of every hidden input in the shown page, such as the view
        // state. TryAdd keeps a field the caller already supplied, so a test's __EVENTTARGET wins
        // over the page's empty one.
        foreach (Match m in Regex.Matches(shown, "<input type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            fields.TryAdd(m.Groups[1].Value, m.Groups[2].Value);
        HttpResponseMessage response = Http.PostAsync(page, new FormUrlEncodedContent(fields)).Result;
        // A server error throws here, so the test fails rather than asserting against an error
        // page.
        return response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
    }

    /// <summary>
    /// Kill(true) ends the whole tree, which stops the server bash started and not just bash
    /// itself.
    /// </summary>
    public void Dispose() => serve.Kill(true);
}

public class SiteTests : IClassFixture<Site>
{
    readonly Site site;
    public SiteTests(Site site) { this.site = site; }

    [Theory]
    [InlineData("张三 & 李四", ">张三 &amp; 李四您好！</span>")]
    [InlineData("", ">您好！</span>")]
    public void DefaultGreetsTheName(string name, string label)
    {
        string shown = site.Get("Default.aspx");
        Assert.Contains("请输入您的姓名：<input type=\"text\" name=\"TextBox1\"", shown);
        // Posting Button1 with its text is how Web Forms sees that button clicked.
        string answered = site.PostBack("Default.aspx", shown,
            new Dictionary<string, string> { ["TextBox1"] = name, ["Button1"] = "确定" });
        Assert.Contains(label, answered);
    }

    [Fact]
    public void ControlsPageShowsTheThreeControls()
    {
        string shown = site.Get("Controls.aspx");
        Assert.Contains("<img src=\"/busy.gif\"/>", shown);
        // The escaped parentheses match the __doPostBack call that Page_Load produces with
        // GetPostBackEventReference.
        Assert.Matches("<input type=\"text\" name=\"LinkTextBox1\" id=\"LinkTextBox1\" [^>]* value=\"A&amp;B\" "
            + "onclick=\"__doPostBack\\('LinkTextBox1',''\\)\"><a href=\"Default.aspx\"></a>", shown);
        Assert.Contains("title=\"点击后填入自定义控件中的文字\"", shown);
        Assert.DoesNotContain("onblur", shown);
        Assert.Matches("<span>自定义控件</span>&nbsp;&nbsp;<input type=\"text\" name=\"MyControl1\\$\\w+\" />", shown);
        Assert.Contains("<span id=\"Label1\">1</span>", shown);
    }

    [Fact]
    public void ClickInLinkTextBoxFillsItFromMyControl()
    {
        string shown = site.Get("Controls.aspx");
        // The inner text box's name carries a generated suffix, so it is read from the page.
        string myControl = Regex.Match(shown, "name=\"(MyControl1\\$\\w+)\"").Groups[1].Value;
        // Setting __EVENTTARGET to LinkTextBox1 does what its onclick does, so the click handler
        // copies MyControl1's text into it.
        string answered = site.PostBack("Controls.aspx", shown, new Dictionary<string, string>
        {
            ["__EVENTTARGET"] = "LinkTextBox1", ["LinkTextBox1"] = "A&B", [myControl] = "王五 & \"赵六\""
        });
        // Expects the ampersand and quotes encoded as entities in the rendered value.
        Assert.Contains("id=\"LinkTextBox1\"  title=\"点击后填入自定义控件中的文字\" value=\"王五 &amp; &quot;赵六&quot;\"", answered);
    }
}
