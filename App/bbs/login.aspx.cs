/*
 * Handles the forum login page's three buttons (sign in, register and sign out). Each reports its
 * outcome by writing a script alert into the response, and the tests look for that alert text in
 * the returned page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class bbs_login : System.Web.UI.Page
{
    //登陆
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (db.checkUser(TextBox1.Text, TextBox2.Text))
        {
            db.SetCookies(TextBox1.Text, TextBox2.Text, 7);
            // Because this script is written during the postback event, it lands in the response
            // ahead of the page's own markup.
            Response.Write("<script>alert('登陆成功')</script>");
        }
        else
        {
            Response.Write("<script>alert('用户名或密码错误')</script>");
        }
    }

    //注册
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (db.reg(TextBox1.Text, TextBox2.Text))
        {
            Response.Write("<script>alert('注册成功')</script>");
        }
        else
        {
            Response.Write("<script>alert('用户名已存在')</script>");
        }
    }

    //退出
    protected void Button3_Click(object sender, EventArgs e)
    {
        db.clearCookies();
        Response.Write("<script>alert('已退出')</script>");
    }
}
