/*
 * When a menuID query value is present, on every request including postbacks, shows the getGg
 * notice plus that menu's name and ad content.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class showList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["menuID"] != null)
        {
            Label4.Text = db.getGg();
            Label2.Text = db.getMenuName(int.Parse(Request.QueryString["menuID"].ToString()));
            try
            {
                // Any exception from parsing or this lookup leaves Label1 empty instead of failing
                // the page.
                Label1.Text = db.getAdContentByMenuId(int.Parse(Request.QueryString["menuID"].ToString()));
            }
            catch
            {
                Label1.Text = "";
            }
        }
    }
}
