/*
 * Read-only checks of the download pages against the seeded catalogue, in which class 1 holds the
 * two tools and the game sits in another class.
 */
using Xunit;

public class DownloadTests
{
    [Fact]
    public void ClassPageListsItsItemsAndEveryClass()
    {
        string page = new Browser().Get("download/showList.aspx?classID=1");
        Assert.Contains("<span id=\"Label2\">工具</span>", page);
        Assert.Contains("<a href=\"showDetail.aspx?softID=1\">压缩工具</a>", page);
        Assert.Contains("看图工具", page);
        Assert.DoesNotContain("象棋游戏", page);
        Assert.Contains("href=\"showList.aspx?classID=2\">游戏</a>", page);
    }

    [Fact]
    public void ItemPageShowsDetailsAndDownloadButton()
    {
        string page = new Browser().Get("download/showDetail.aspx?softID=1");
        Assert.Matches("<title>\\s*压缩工具\\s*</title>", page);
        Assert.Contains("<a id=\"HyperLink3\" href=\"showList.aspx?classID=1\">工具</a>", page);
        Assert.Contains("<td>2MB</td><td>2026/12/03</td><td>压缩解压</td>", page);
        // The download button comes from a call to xprint, the script the page also loads.
        Assert.Contains("<script> xprint(0,400,'http://a.example/zip1','迅雷下载');</script>", page);
        Assert.Contains("<a href=\"showDetail.aspx?softID=2\">看图工具</a>", page);
        Assert.Contains("src=\"xprint.js\"", page);
    }

    [Fact]
    public void SearchBoxFindsMatchingItems()
    {
        var b = new Browser();
        b.Get("download/showList.aspx");
        // Controls inside the MySearch1 user control post under names prefixed with MySearch1$.
        // Button2 sends the search to the download results page.
        string page = b.Post("MySearch1$TextBox1", "工具", "MySearch1$Button2", "搜索下载");
        Assert.Contains(">压缩工具</a>", page);
        Assert.Contains(">看图工具</a>", page);
        Assert.DoesNotContain("象棋游戏", page);
    }
}
