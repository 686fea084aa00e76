/*
 * End-to-end tests of the admin pages that manage forum boards, download classes and download
 * items, run through the cookie-keeping Browser after an admin login. The site assigns the record
 * ids, so each test reads them back out of the rendered HTML with regexes. It then edits and
 * deletes through the grid's per-row buttons, checking the public forum and download pages after
 * each step. Both tests also check that a parent can be deleted only once nothing hangs under it.
 */
using System.Text.RegularExpressions;
using Xunit;

public class AdminCatalogTests
{
    [Fact]
    public void BoardsAreAddedRenamedAndDeletedChildFirst()
    {
        var b = Browser.Admin();
        b.Get("admin/BBS_bk_Add.aspx");
        Assert.Contains("添加成功", b.Post("TextBox3", "技术区", "Button2", "添加顶级版块"));
        string top = Regex.Match(b.Get("admin/BBS_bk_Add.aspx"), "<option value=\"(\\d+)\">技术区<").Groups[1].Value;
        // Posting __EVENTTARGET as DropDownList1 imitates the postback of picking the parent.
        // After it, the page is expected to copy that id into TextBox1.
        b.Post("__EVENTTARGET", "DropDownList1", "DropDownList1", top);
        Assert.Contains("value=\"" + top + "\" name=\"TextBox1\"", b.Page);
        b.Post("TextBox1", top, "TextBox2", "C#", "Button1", "添加子版块");
        string forum = b.Get("bbs/Default.aspx");
        Assert.Contains(">技术区</a>", forum);
        string child = Regex.Match(forum, "menuID=(\\d+)\">C#<").Groups[1].Value;

        b.Get("admin/BBS_bk.aspx?menuID=" + child);
        Assert.Contains("修改成功", b.Post("TextBox2", "CSharp", "Button1", "修 改"));
        Assert.Contains(">CSharp</a>", b.Get("bbs/Default.aspx"));

        b.Get("admin/BBS_bk.aspx");
        // The top board still has the C# child, so deleting it must be refused; the child has to
        // go first.
        Assert.Contains("请先删除子目录", b.Post(b.RowButton(int.Parse(top)), "删 除"));
        Assert.Contains("删除成功", b.Post(b.RowButton(int.Parse(child)), "删 除"));
        // The page is fetched afresh so the next post carries this page's hidden fields and
        // RowButton searches the grid rows as they now stand.
        b.Get("admin/BBS_bk.aspx");
        Assert.Contains("删除成功", b.Post(b.RowButton(int.Parse(top)), "删 除"));
        Assert.DoesNotContain("技术区", b.Get("bbs/Default.aspx"));
    }

    [Fact]
    public void DownloadClassAndItemAreAddedEditedAndDeletedWhenEmpty()
    {
        var b = Browser.Admin();
        b.Get("admin/DL_menu.aspx");
        Assert.Contains("添加成功", b.Post("TextBox3", "音乐", "Button2", "添 加"));
        string id = Regex.Match(b.Get("admin/DL_menu.aspx"), "menuID=(\\d+)\">音乐<").Groups[1].Value;
        b.Get("admin/DL_menu.aspx?menuID=" + id);
        Assert.Contains("修改成功", b.Post("TextBox2", "播放器", "Button1", "修 改"));
        Assert.Contains(">播放器</a>", b.Get("download/showList.aspx"));

        b.Get("admin/DL_Add.aspx");
        // Browser posts each byte[] as a file named after its field plus .png. The uploads
        // therefore arrive as FileUpload1.png and FileUpload2.png, the names checked below.
        Assert.Contains("添加成功", b.Post("TextBox1", "听歌", "TextBox2", "3MB", "FileUpload1", new byte[] { 1, 2, 3 },
            "FileUpload2", new byte[] { 4, 5 }, "DropDownList1", id, "TextBox3", "听音乐", "TextBox4", "http://a.example/mp0",
            "TextBox5", "http://a.example/mp1", "Button1", "提 交"));
        string soft = Regex.Match(b.Get("download/showList.aspx?classID=" + id), "softID=(\\d+)\">听歌<").Groups[1].Value;
        Assert.Contains("src=\"../softImg/FileUpload2.png\"", b.Get("download/showDetail.aspx?softID=" + soft));
        Assert.Equal(new byte[] { 1, 2, 3 }, b.Bytes("softfile/FileUpload1.png"));

        b.Get("admin/DL_Add.aspx?softID=" + soft);
        Assert.Contains("value=\"听歌\"", b.Page);
        Assert.Contains("value=\"http://a.example/mp1\"", b.Page);
        // The edit posts no files, yet the detail page must still show the picture from the add.
        Assert.Contains("修改成功", b.Post("TextBox1", "听歌2", "TextBox2", "4MB", "DropDownList1", id, "TextBox3", "新简介",
            "TextBox4", "http://a.example/mp0", "TextBox5", "http://a.example/mp2", "Button1", "提 交"));
        string detail = b.Get("download/showDetail.aspx?softID=" + soft);
        Assert.Contains("xprint(0,400,'http://a.example/mp2'", detail);
        Assert.Contains("src=\"../softImg/FileUpload2.png\"", detail);

        b.Get("admin/DL_menu.aspx");
        Assert.Contains("请先删除目录下的软件", b.Post(b.RowButton(int.Parse(id)), "删 除"));
        b.Post("TextBox3", "空分类", "Button2", "添 加");
        string empty = Regex.Match(b.Get("admin/DL_menu.aspx"), "menuID=(\\d+)\">空分类<").Groups[1].Value;
        Assert.Contains("删除成功", b.Post(b.RowButton(int.Parse(empty)), "删 除"));
        Assert.DoesNotContain("空分类", b.Get("download/showList.aspx"));
    }
}
