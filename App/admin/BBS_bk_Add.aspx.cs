/*
 * Lets a logged-in admin add forum menu entries, either under an existing entry or with the fixed
 * parent value "0". Choosing an entry in DropDownList1 copies its value into TextBox1, and
 * Button1_Click passes that box as the parent of the name in TextBox2. Button2_Click adds the name
 * in TextBox3 with parent "0".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_BBS_bk_Add : System.Web.UI.Page
{
    protected TextBox TextBox1;
    protected DropDownList DropDownList1;
    protected AccessDataSource AccessDataSource1;
    protected TextBox TextBox2;
    protected Button Button1;
    protected TextBox TextBox3;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Button1_Click reads TextBox1, not the list, so the parent is whatever the box holds at
        // click time.
        TextBox1.Text=DropDownList1.SelectedValue;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Nothing is shown when db reports failure.
        if (db.BBS_menu_Add(TextBox2.Text, TextBox1.Text))
        {
            Response.Write("<script>alert('添加成功')</script>");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (db.BBS_menu_Add(TextBox3.Text, "0"))
        {
            Response.Write("<script>alert('添加成功')</script>");
        }
    }
}
