/*
 * Starts a new discussion in a board. The board id comes from the ntClass query value, and the
 * button saves the post for the logged-in user, then opens that board's list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class bbs_send : System.Web.UI.Page
{
    /// <summary>
    /// Stays empty when the query value is missing, and is passed as is to db.addNt and the
    /// redirect.
    /// </summary>
    public string ntClass = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = System.DateTime.Now.ToShortDateString();
        if ( Request.QueryString["ntClass"] != null)
        {
            ntClass = Request.QueryString["ntClass"].ToString();
        }
    }
    
    //添加讨论
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (db.checkCookie())
        {
            int nUserID = db.getUserId(db.returnName());
            if (db.addNt(TextBox1.Text, nUserID , Label1.Text , ntClass , TextBox2.Text ))
            {
                Response.Write("<script>alert('发帖成功')</script>");
                Response.Redirect("showList.aspx?menuID=" + ntClass);
            }
        }
        else
        {
            Response.Write("<script>alert('请先登陆')</script>"); 
        }
    }
}
