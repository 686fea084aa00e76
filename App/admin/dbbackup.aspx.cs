/*
 * Lets a logged-in admin back up or restore the database. Both buttons pass the two names from
 * TextBox1 and TextBox2 to db.dbbeifeng; Button1 uses mode "bf" with a backup message, and Button2
 * uses mode "hy" with a restore message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_dbbackup : System.Web.UI.Page
{
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Button Button1;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
        // 定义后缀
        string houzhui = System.DateTime.Now.ToShortDateString().Replace("-", "").Replace("/", "").Trim();
        // The suffix is today's short date with "-" and "/" removed, so its form follows the
        // server culture. It fills TextBox1 only on first load, so an edited name survives
        // postbacks.
        if (!IsPostBack)
        {
            TextBox1.Text = houzhui + ".mdb";
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (db.dbbeifeng(TextBox1.Text, TextBox2.Text, "bf"))
        {
            Response.Write("<script>alert('备份成功')</script>");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (db.dbbeifeng(TextBox1.Text, TextBox2.Text, "hy"))
        {
            Response.Write("<script>alert('还原成功')</script>");
        }
    }
}
