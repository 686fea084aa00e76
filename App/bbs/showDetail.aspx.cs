/*
 * Shows one post's heading. The post id from the query string gives its title and board, which
 * become a link back to the board's list and the page title and keywords meta tag.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class bbs_showDetail : System.Web.UI.Page
{ 
    private int ntID;
   
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["ntID"] != null)
        {
            ntID = int.Parse(Request.QueryString["ntID"].ToString());
            int menuID = db.getBBSMenuID(ntID);
            Label3.Text = db.getNtTitle(ntID);
            HyperLink1.Text = db.getBBSMenuName(menuID);
            HyperLink1.NavigateUrl = "showList.aspx?menuID=" + menuID;

            addHeader(Label3.Text, Label3.Text);//添加meta
         
        }

    }

    /// <summary>
    /// Page_Load has refilled ntID on this postback, so the same post id is passed to the reply
    /// page.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("reply.aspx?ntID=" + ntID);
       
    }
    /// <summary>
    /// Uses this.Header, so the page needs a server-side head element.
    /// </summary>
    public void addHeader(string myTitle,string keyWord)
    {
        HtmlMeta myMeta = new HtmlMeta();

        this.Title = myTitle;//添加网页头

        myMeta.Name = "keywords";
        myMeta.Content = keyWord; //添加meta

        this.Header.Controls.Add(myMeta);
     
    }
}
