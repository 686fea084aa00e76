/*
 * Checks the admin back end through Browser. A wrong password or a missing session keeps the login
 * form in front of the admin pages, and a successful login opens the frame set. Menus, articles
 * and database backups can be created, changed and restored, with each change checked on the
 * public pages.
 */
using System.Text.RegularExpressions;
using Xunit;

public class AdminTests
{
    [Fact]
    public void WrongPasswordIsRefusedAndPagesNeedTheSession()
    {
        var b = new Browser();
        b.Get("admin/login.aspx");
        // A refused login answers with the login form again rather than the success alert.
        string page = b.Post("TextBox1", "admin", "TextBox2", "wrong", "Button1", "登 陆");
        Assert.Contains("id=\"TextBox1\"", page);
        Assert.DoesNotContain("登陆成功", page);
        // With no session, these two pages show the login form's TextBox1, and the catalogue pages
        // show the login heading.
        Assert.Contains("id=\"TextBox1\"", b.Get("admin/default.aspx"));
        Assert.Contains("id=\"TextBox1\"", b.Get("admin/article.aspx"));
        foreach (string p in new[] { "DL_menu", "DL_Add", "BBS_bk", "BBS_bk_Add" })
            Assert.Contains("后台登陆", b.Get("admin/" + p + ".aspx"));
    }

    [Fact]
    public void LoginOpensFrameWithLeftMenu()
    {
        var b = Browser.Admin();
        // Browser.Admin leaves the page returned by the login post in Page, and that page must be
        // the frame set.
        Assert.Contains("<frame src=\"left.aspx\"", b.Page);
        Assert.Contains("href=\"DL_Add.aspx\" target=\"main\"", b.Get("admin/left.aspx"));
    }

    [Fact]
    public void MenuIsAddedThenRenamedInHeader()
    {
        var b = Browser.Admin();
        b.Get("admin/menu.aspx");
        string id = Regex.Match(b.Post("TextBox1", "娱乐", "Button1", "添 加"), "menuID=(\\d+)\">娱乐<").Groups[1].Value;
        b.Get("admin/menu.aspx?menuID=" + id);
        b.Post("TextBox2", "影视", "Button2", "修 改");
        string header = b.Get("");
        Assert.Contains("href=\"showList.aspx?menuID=" + id + "\">影视</a>", header);
        Assert.DoesNotContain("娱乐", header);
    }

    [Fact]
    public void ArticleIsAddedThenEdited()
    {
        var b = Browser.Admin();
        b.Get("admin/addArt.aspx");
        // m_myWebTextPane is the editor's field name. Button2 adds here, while the edit below uses
        // Button1.
        Assert.Contains("添加成功！", b.Post("TextBox1", "新文章", "TextBox2", "记者", "TextBox3", "2026/12/06",
            "DropDownList1", "1", "TextBox4", "新", "m_myWebTextPane", "新文章的正文", "Button2", "添 加"));
        string id = Regex.Match(b.Get("showList.aspx?menuID=1"), "artID=(\\d+)\">新文章<").Groups[1].Value;
        Assert.Contains("新文章的正文", b.Get("showDetail.aspx?artID=" + id));

        b.Get("admin/addArt.aspx?artID=" + id);
        b.Post("TextBox1", "新文章", "TextBox2", "记者", "TextBox3", "2026/12/07",
            "DropDownList1", "2", "TextBox4", "改", "m_myWebTextPane", "改过的正文", "Button1", "修 改");
        string page = b.Get("showDetail.aspx?artID=" + id);
        Assert.Contains("日期：2026/12/07", page);
        Assert.Contains("改过的正文", page);
        Assert.Contains("content=\"改\"", page);
        // The edit moved the article from menu 1 to menu 2 through DropDownList1.
        Assert.Contains("artID=" + id + "\">新文章<", b.Get("showList.aspx?menuID=2"));
    }

    [Fact]
    public void RestoreBringsBackTheNamedBackup()
    {
        var b = Browser.Admin();
        b.Get("admin/dbbackup.aspx");
        Assert.Contains("备份成功", b.Post("TextBox1", "before.mdb", "Button1", "备 份"));
        b.Get("admin/menu.aspx");
        Assert.Contains(">备份后<", b.Post("TextBox1", "备份后", "Button1", "添 加"));
        b.Get("admin/dbbackup.aspx");
        Assert.Contains("备份成功", b.Post("TextBox1", "after.mdb", "Button1", "备 份"));
        // Restoring before.mdb must drop the menu that was added after that backup.
        Assert.Contains("还原成功", b.Post("TextBox1", "before.mdb", "Button2", "还 原"));
        Assert.DoesNotContain("备份后", b.Get("admin/menu.aspx"));
    }
}
