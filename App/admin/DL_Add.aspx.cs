/*
 * Lets a logged-in admin add or edit a download entry. With a softID query value, the first load
 * fills the form from the first row of db.getSoftInfo, and every load stores the id in theID;
 * without one, theID stays 0. Button1_Click first saves any uploaded file into softfile and any
 * picture into softImg. It then adds a new entry when theID is 0 and otherwise updates the entry
 * with that id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_DL_Add : System.Web.UI.Page
{
    protected FileUpload FileUpload1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected FileUpload FileUpload2;
    protected Image Image1;
    protected DropDownList DropDownList1;
    protected AccessDataSource AccessDataSource1;
    protected TextBox TextBox4;
    protected TextBox TextBox5;
    protected Label Label1;
    protected TextBox TextBox3;
    protected Button Button1;
    protected HtmlForm form1;

    /// <summary>
    /// This field is not kept between requests, so Page_Load must set it on every request,
    /// postbacks included, before Button1_Click reads it.
    /// </summary>
    private int theID;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
        if (!IsPostBack && Request.QueryString["softID"] != null)
        {
            int softID = int.Parse(Request.QueryString["softID"].ToString());
            theID = softID;
            DataSet ds = db.getSoftInfo(softID);
            // Columns map by position: 1 and 2 to the first two boxes, 3 to the image URL, 4 to
            // the category, 5 to TextBox3, and 6 and 7 to TextBox4 and TextBox5. An empty result
            // throws at Rows[0].
            TextBox1.Text = ds.Tables[0].Rows[0][1].ToString();
            TextBox2.Text = ds.Tables[0].Rows[0][2].ToString();
            Image1.ImageUrl = ds.Tables[0].Rows[0][3].ToString();
            DropDownList1.SelectedValue = ds.Tables[0].Rows[0][4].ToString();
            TextBox4.Text = ds.Tables[0].Rows[0][6].ToString();
            TextBox5.Text = ds.Tables[0].Rows[0][7].ToString();
            // The date label is set to today's date rather than loaded from the row.
            Label1.Text = System.DateTime.Now.ToShortDateString();
            TextBox3.Text = ds.Tables[0].Rows[0][5].ToString();
        }
        else if (Request.QueryString["softID"] != null)
        {
            theID = int.Parse(Request.QueryString["softID"].ToString());
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            // Files are stored under their client file name, so a later upload with the same name
            // replaces the earlier one.
            FileUpload1.SaveAs(Server.MapPath("~/softfile/") + FileUpload1.FileName);
        }
        if (FileUpload2.HasFile)
        {
            FileUpload2.SaveAs(Server.MapPath("~/softImg/") + FileUpload2.FileName);
        }
        // The add branch is taken only when theID is 0 and DL_Add succeeds; every other case
        // reaches DL_Modify with theID. When editing, the picture keeps Image1.ImageUrl unless a
        // new one was uploaded.
        if (theID == 0 && db.DL_Add(TextBox1.Text, TextBox2.Text, "~/softImg/" + FileUpload2.FileName, DropDownList1.SelectedItem.Value.ToString(), TextBox3.Text, TextBox4.Text, TextBox5.Text, Label1.Text))
        {
            Response.Write("<script>alert('添加成功')</script>");
        }
        else if (db.DL_Modify(TextBox1.Text, TextBox2.Text, FileUpload2.HasFile ? "~/softImg/" + FileUpload2.FileName : Image1.ImageUrl, DropDownList1.SelectedItem.Value.ToString(), TextBox3.Text, TextBox4.Text, TextBox5.Text, Label1.Text, theID))
        {
            Response.Write("<script>alert('修改成功')</script>");
        }
    }
}
