/*
 * Checks the public news pages against the seeded articles and menus. It covers the home page's
 * notice, summary and header, a menu's list and advert, an article's click counter and related
 * links, and the article search.
 */
using System.Text.RegularExpressions;
using Xunit;

public class FrontTests
{
    [Fact]
    public void HomePageShowsNoticeAndFirstArticle()
    {
        string page = new Browser().Get("");
        Assert.Contains("<span id=\"Label2\">欢迎光临本站</span>", page);
        // The home page shows the first article's body cut short and ended with an ellipsis.
        Assert.Contains("href=\"showDetail.aspx?artID=1\"><span id=\"Label5\">[本站开通] 本站今天正式开通，设有新闻、论坛和下载中心，欢迎大家常来看看，也欢迎在论坛里留下您的意见和建议。谢谢...</span>", page);
        Assert.Matches("<title>\\s*新闻网\\s*</title><meta name=\"keywords\" content=\"新闻,论坛,下载\"", page);
        Assert.Contains("<span id=\"MyHeader1_Label1\">广告位招租</span>", page);
        Assert.Matches("<img src=\"logo.svg\" />\\s*<a href=\"showDetail.aspx\\?artID=2\">足球联赛开幕</a>", page);
    }

    [Fact]
    public void MenuListShowsOnlyItsArticlesAndAdvert()
    {
        var b = new Browser();
        string page = b.Get("showList.aspx?menuID=1");
        Assert.Contains("<span id=\"Label2\">新闻</span>", page);
        Assert.Contains("<span id=\"Label1\">新闻栏目广告</span>", page);
        Assert.Contains(">篮球联赛收官</a>", page);
        Assert.DoesNotContain("足球联赛开幕", page);

        page = b.Get("showList.aspx?menuID=2");
        // Menu 2 has no advert, so Label1 renders empty.
        Assert.Contains("<span id=\"Label1\"></span>", page);
        Assert.Contains("<a href=\"showDetail.aspx?artID=2\">足球联赛开幕</a>", page);
    }

    [Fact]
    public void ArticlePageCountsClicksAndShowsRelated()
    {
        var b = new Browser();
        // The click count is read first because earlier visits may already have raised it. The
        // next visit must add exactly one.
        int clicks = int.Parse(Regex.Match(b.Get("showDetail.aspx?artID=2"), "点击：(\\d+)").Groups[1].Value);
        string page = b.Get("showDetail.aspx?artID=2");
        Assert.Contains("点击：" + (clicks + 1), page);
        Assert.Contains("足球联赛今天开幕。", page);
        Assert.Contains("<span id=\"Label1\">无广告</span>", page);
        Assert.Contains("<a href=\"showDetail.aspx?artID=3\">篮球联赛收官</a>", page);
        Assert.Matches("<title>\\s*足球联赛开幕\\s*</title><meta name=\"keywords\" content=\"联赛\"/><meta name=\"description\"", page);
    }

    [Fact]
    public void SearchBoxFindsMatchingTitlesAndEncodesKeyword()
    {
        var b = new Browser();
        b.Get("");
        // A keyword that holds markup must come back HTML-encoded in the results heading.
        Assert.Contains("关于 &lt;b&gt;x&lt;/b&gt; 的结果", b.Post("MySearch1$TextBox1", "<b>x</b>", "MySearch1$Button1", "搜索文章"));
        string page = b.Post("MySearch1$TextBox1", "联赛", "MySearch1$Button1", "搜索文章");
        Assert.Contains("以下是您搜索关于 联赛 的结果信息。", page);
        Assert.Contains("足球联赛开幕", page);
        Assert.Contains("篮球联赛收官", page);
        // A seeded title that lacks the keyword must be left out.
        Assert.DoesNotContain(">本站开通<", page);
    }
}
