/*
 * Lets a logged-in admin add and rename site menu entries. On first load with a menuID query
 * value, Label1 gets the id and TextBox2 gets the current name. Button2_Click saves TextBox2 under
 * that id, and Button1_Click adds an entry named from TextBox1. Both handlers rebind GridView1
 * after a success, so the list shows the change in the same response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_menu : System.Web.UI.Page
{
    protected GridView GridView1;
    protected AccessDataSource AccessDataSource1;
    protected TextBox TextBox1;
    protected Button Button1;
    protected Label Label1;
    protected TextBox TextBox2;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
        if (!IsPostBack && Request.QueryString["menuID"] != null)
        {
            int id = int.Parse(Request.QueryString["menuID"].ToString());
            Label1.Text = id.ToString();
            TextBox2.Text = db.getMenuName(id);
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (db.addMenu(TextBox1.Text))
        {
            GridView1.DataBind();
            Response.Write("<script>alert('添加成功！')</script>");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Label1 stays empty without a menuID, so int.Parse throws if this button is pressed
        // first.
        if (db.modifyMenu(int.Parse(Label1.Text), TextBox2.Text))
        {
            GridView1.DataBind();
            Response.Write("<script>alert('修改成功！')</script>");
        }
    }
}
