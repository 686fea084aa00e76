/*
 * Lets a logged-in admin rename and delete forum menu entries. On first load with a menuID query
 * value, Label4 gets the id and TextBox1 gets the current name from db. The label carries that id
 * across postbacks to Button1_Click, which saves TextBox2 as the new name and then rebinds
 * GridView1. A delete from the grid is refused while the entry still has children.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_BBS_bk : System.Web.UI.Page
{
    protected GridView GridView1;
    protected AccessDataSource AccessDataSource1;
    protected Label Label4;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Requests without a "user" session value go to the login page, and Response.Redirect ends
        // the response by default, so the rest of Page_Load does not run.
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
        // The form is filled only on the first load, so a postback keeps what the admin typed.
        // int.Parse throws on a non-numeric menuID.
        if (!IsPostBack && Request.QueryString["menuID"] != null)
        {
            string id = Request.QueryString["menuID"].ToString();
            Label4.Text = id;
            TextBox1.Text = db.getBBSMenuName(int.Parse(id));
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The new name comes from TextBox2. TextBox1 only shows the old name.
        if (db.bbsMenuModify(int.Parse(Label4.Text), TextBox2.Text))
        {
            Response.Write("<script>alert('修改成功')</script>");
            GridView1.DataBind();
        }        
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {

        // The command name must match the grid button's command text exactly, including the space.
        if (e.CommandName == "删 除")
        {
            // 先删除下边级的目录
            if (db.bbsMenuHasChild(int.Parse(e.CommandArgument.ToString())))
            {
                Response.Write("<script>alert('请先删除子目录')</script>");
                return;
            }

            // This is reached only when bbsMenuHasChild returned false, and the alert shows only
            // if bbsMenuDel reports success.
            if(e.CommandName == "删 除"&&db.bbsMenuDel(int.Parse(e.CommandArgument.ToString())))
            {
                Response.Write("<script>alert('删除成功')</script>");
            }
        }
    }
    /// <summary>
    /// This handler deletes without the child check that GridView1_RowCommand makes.
    /// </summary>
    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {
        if (e.CommandName == "删 除" && db.bbsMenuDel(int.Parse(e.CommandArgument.ToString())))
        {
            Response.Write("<script>alert('删除成功')</script>");
        }
    }
}
