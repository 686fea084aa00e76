/*
 * Signs an admin in. Button1_Click checks the name and password with db.login, and on a match
 * stores the name in Session["user"], the value each other admin page checks on load, then
 * redirects to default.aspx. Button2 only shows an alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_login : System.Web.UI.Page
{
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Button Button1;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Write("<script>alert('如有巧合，纯属雷同')</script>");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Nothing is shown when db.login returns false, and the session is set only after a match.
        if (db.login(TextBox1.Text, TextBox2.Text))
        {
            Session["user"] = TextBox1.Text;
            Response.Write("<script>alert('登陆成功')</script>");
            Response.Redirect("default.aspx");
        }
    }
}
