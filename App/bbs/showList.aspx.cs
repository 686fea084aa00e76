/*
 * Shows a board's name from the menuID query value and links to the new-post page for that board.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class bbs_showList : System.Web.UI.Page
{
    private string ntClass;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["menuID"] != null)
        {
            ntClass = Request.QueryString["menuID"].ToString();
            // menuID must parse as an integer here, or int.Parse throws.
            Label3.Text = db.getBBSMenuName(int.Parse(ntClass));
            Response.Write(ntClass);
        }
            
    }
   
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // ntClass stays null without a menuID, which leaves the ntClass query value empty.
        Response.Redirect("send.aspx?ntClass=" + ntClass);
    }
  
}
