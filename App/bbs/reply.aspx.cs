/*
 * Posts a reply. Loading reads the post id from the query string and prefills a "Re:" title, and
 * the button saves the reply and returns to that post.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class bbs_reply : System.Web.UI.Page
{
    private int ntID;
    /// <summary>
    /// ntID is an instance field, so it is read again on every request, including the postback
    /// where Page_Load runs before Button1_Click.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = System.DateTime.Now.ToShortDateString();
       
        if (Request.QueryString["ntID"] != null)
        {
            ntID = int.Parse(Request.QueryString["ntID"].ToString());
            TextBox1.Text = "Re:" + db.getNtTitle(ntID);
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        int nUserID = db.getUserId(db.returnName());
        if (db.checkCookie())
        {
            if (db.addHt(TextBox1.Text, Label1.Text , nUserID , TextBox2.Text,ntID))
            {
                Response.Write("<script>alert('回复成功')</script>");
                Response.Redirect("showDetail.aspx?ntID=" + ntID);
                

            }


        }

    }
}
