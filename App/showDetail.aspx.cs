/*
 * Handles the first, non-postback load of a detail page. When an artID query value is present, it
 * counts a click for that article, shows an ad for the article's menu, the article title and a
 * grid of other items sharing its keyword, then sets the page title and meta tags through
 * addHeader.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class showDetail : System.Web.UI.Page
{
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip this block, so a click is counted only once per page load.
        if (!IsPostBack)
        {
            Label7.Text = db.getGg();
            if (Request.QueryString["artID"] != null)
            {   //执行一些用数据库更新操作
                int artID = int.Parse(Request.QueryString["artID"].ToString());
                // The click is counted before the ad lookup, so it is recorded even when that
                // lookup fails.
                db.addClickNum(artID);
                try
                {
                    Label1.Text = db.getAdContentByMenuId(db.getMenuId(artID));
                }
                catch
                {
                    // Any exception from either lookup shows this fixed text instead.
                    Label1.Text = "无广告";
                }
                Label2.Text = db.getTitle(artID);
                string myKeyWord = db.getKeyWord(artID);
                GridView2.DataSource = db.getOtherInfo(myKeyWord);
                GridView2.DataBind();
                // The title label's text becomes the page title, and the description is a fixed
                // string.
                addHeader(Label2.Text, myKeyWord, "网站描述");
            }
        }
    }

    public void addHeader(string myTitle, string keyWord, string description)
    {
        HtmlMeta meta = new HtmlMeta();
        HtmlMeta dscpMeta = new HtmlMeta();   //描述

        Title = myTitle; /* 设置新闻页面的标题 */

        /* 设置标签 */
        meta.Name = "keywords";
        meta.Content = keyWord;

        /* 设置描述 */
        dscpMeta.Name = "description";
        dscpMeta.Content = description;
        
        // These tags are added alongside whatever the head already holds, so each call adds
        // another pair.
        Header.Controls.Add(meta);
        Header.Controls.Add(dscpMeta);
    }
}
