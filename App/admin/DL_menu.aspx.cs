/*
 * Lets a logged-in admin manage download categories. On first load with a menuID query value, the
 * id goes into TextBox1 and the category name into TextBox2. Button1_Click saves TextBox2 under
 * the id parsed from TextBox1, and Button2_Click adds a category named from TextBox3. A delete
 * from the grid is refused while the category still holds software.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_DL_menu : System.Web.UI.Page
{
    protected GridView GridView1;
    protected AccessDataSource AccessDataSource1;
    protected TextBox TextBox1;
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
        if (!IsPostBack&&Request.QueryString["menuID"]!=null)
        {
            string menuid = Request.QueryString["menuID"].ToString();
            TextBox1.Text = menuid;
            // int.Parse throws on a non-numeric menuID. TextBox1 then carries the id across the
            // postback.
            TextBox2.Text = db.getClassById(int.Parse(menuid));
        }
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "删 除")
        {
            // 先删除下边级的目录
            if (db.DL_MenuHasChild(int.Parse(e.CommandArgument.ToString())))
            {
                Response.Write("<script>alert('请先删除目录下的软件')</script>");
                return;
            }
            // DL_menu_Del's return value is not read; the success alert follows in every case.
            db.DL_menu_Del(int.Parse(e.CommandArgument.ToString()));
            Response.Write("<script>alert('删除成功')</script>");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (db.DL_menu_Add(TextBox3.Text))
        {
            Response.Write("<script>alert('添加成功')</script>");
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The id is read from the editable TextBox1, so changing that box changes which category
        // is modified. A non-numeric value makes int.Parse throw.
        if (db.DL_menu_Modify(int.Parse(TextBox1.Text), TextBox2.Text))
        {
            Response.Write("<script>alert('修改成功')</script>");
        }
    }
}
