/*
 * Forum tests that register and log in a fresh user per test, then open the posting form from
 * board 1 through its image button. They check posting and replying, the refusal of posts without
 * a login, and that the password shows neither in the cookie nor in the data file.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class BbsTests
{
    static Browser LoggedIn(string name)
    {
        var b = new Browser();
        b.Get("bbs/login.aspx");
        // Each test uses its own name, since registering a name that already exists is refused.
        Assert.Contains("注册成功", b.Post("TextBox1", name, "TextBox2", "pass-word", "Button2", "注 册"));
        Assert.Contains("登陆成功", b.Post("TextBox1", name, "TextBox2", "pass-word", "Button1", "登 陆"));
        return b;
    }

    static string Send(Browser b, string title)
    {
        b.Get("bbs/showList.aspx?menuID=1");
        // An image button's click arrives as its .x and .y coordinates. Sending both makes the
        // page raise the click and show the posting form.
        b.Post("ImageButton1.x", "1", "ImageButton1.y", "1");
        return b.Post("TextBox1", title, "TextBox2", title + "的内容", "Button1", "发 帖");
    }

    [Fact]
    public void RegisterThenLogInKeepsNoPasswordInTheClear()
    {
        var b = LoggedIn("小明");
        // GetCookieHeader returns every cookie the site would receive, so the password must appear
        // in none of them.
        Assert.DoesNotContain("pass-word", b.Cookies.GetCookieHeader(Browser.Root));
        b.Get("bbs/login.aspx");
        Assert.Contains("用户名或密码错误", b.Post("TextBox1", "小明", "TextBox2", "wrong", "Button1", "登 陆"));
        Assert.Contains("用户名已存在", b.Post("TextBox1", "小明", "TextBox2", "other", "Button2", "注 册"));
        // SITE_DATA names the site's data file. It is read whole as text to check that the
        // password is not stored as typed.
        Assert.DoesNotContain("pass-word", File.ReadAllText(Environment.GetEnvironmentVariable("SITE_DATA")));
    }

    [Fact]
    public void PostedTopicShowsInItsBoardOnly()
    {
        var b = LoggedIn("小红");
        string list = Send(b, "第一个帖子");
        Assert.Contains("<span id=\"Label3\">灌水区</span>", list);
        string id = Regex.Match(list, "showDetail.aspx\\?ntID=(\\d+)\">第一个帖子<").Groups[1].Value;
        Assert.DoesNotContain("第一个帖子", b.Get("bbs/showList.aspx?menuID=2"));

        string page = b.Get("bbs/showDetail.aspx?ntID=" + id);
        Assert.Contains("第一个帖子的内容", page);
        Assert.Contains("作者：小红", page);
        Assert.Contains("<a id=\"HyperLink1\" href=\"showList.aspx?menuID=1\">灌水区</a>", page);
        Assert.Matches("<title>\\s*第一个帖子\\s*</title><meta name=\"keywords\" content=\"第一个帖子\"", page);
    }

    [Fact]
    public void ReplyShowsUnderTopic()
    {
        var b = LoggedIn("小刚");
        string id = Regex.Match(Send(b, "求回复"), "ntID=(\\d+)\">求回复<").Groups[1].Value;
        b.Get("bbs/showDetail.aspx?ntID=" + id);
        b.Post("ImageButton1.x", "1", "ImageButton1.y", "1");
        // The reply form comes prefilled with Re: before the topic title.
        Assert.Contains("value=\"Re:求回复\"", b.Page);
        string page = b.Post("TextBox1", "Re:求回复", "TextBox2", "我来回复", "Button1", "回 复");
        Assert.Contains("<h4>Re:求回复</h4>", page);
        Assert.Contains("我来回复", page);
    }

    [Fact]
    public void PostingLoggedOutIsRefused()
    {
        var b = new Browser();
        Assert.Contains("请先登陆", Send(b, "游客帖子"));

        b = LoggedIn("小李");
        b.Get("bbs/login.aspx");
        Assert.Contains("已退出", b.Post("Button3", "退 出"));
        Assert.Contains("请先登陆", Send(b, "退出后的帖子"));
        string list = b.Get("bbs/showList.aspx?menuID=1");
        Assert.DoesNotContain("游客帖子", list);
        Assert.DoesNotContain("退出后的帖子", list);
    }
}
