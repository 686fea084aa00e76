/*
 * Lets a logged-in admin create or edit an article, with the body held in a rich text pane. On
 * first load with an artID query value, the form is filled from the first row of db.getArticle,
 * and Label1 shows the id. Button1_Click updates the article whose id Label1 holds. Button2_Click
 * inserts a new article from the same fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class admin_addArt : System.Web.UI.Page
{
    protected Label Label1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected TextBox TextBox3;
    protected DropDownList DropDownList1;
    protected AccessDataSource AccessDataSource1;
    protected TextBox TextBox4;
    /// <summary>
    /// The pane's XMLNText is both loaded from and saved as the article body.
    /// </summary>
    protected Bincess.Components.Web.WebTextPane m_myWebTextPane;
    protected HtmlGenericControl m_htmlIsTextChanged;
    protected HtmlGenericControl m_htmlTextContent;
    protected Button Button1;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] == null)
        {
            Response.Redirect("login.aspx");
        }
        if (!IsPostBack&&Request.QueryString["artID"]!=null)
        {
            int id = int.Parse(Request.QueryString["artID"].ToString());
            DataSet ds = db.getArticle(id);
            // Column 0 is the id, 1 to 3 go to the text boxes, 4 is the body, 5 the category and 6
            // TextBox4. An empty DataSet throws at Rows[0].
            Label1.Text = ds.Tables[0].Rows[0][0].ToString();
            TextBox1.Text = ds.Tables[0].Rows[0][1].ToString();
            TextBox2.Text = ds.Tables[0].Rows[0][2].ToString();
            TextBox3.Text = ds.Tables[0].Rows[0][3].ToString();
            DropDownList1.SelectedValue = ds.Tables[0].Rows[0][5].ToString();
            TextBox4.Text = ds.Tables[0].Rows[0][6].ToString();
            m_myWebTextPane.XMLNText = ds.Tables[0].Rows[0][4].ToString();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Label1 is empty when no artID was given, so int.Parse throws if this button is used for
        // a new article.
        if (db.artModify(int.Parse(Label1.Text), TextBox1.Text, TextBox2.Text, TextBox3.Text, m_myWebTextPane.XMLNText, DropDownList1.SelectedItem.Value,TextBox4.Text))
        {
            Response.Write("<script>alert('修改成功！')</script>");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // This sends the same fields as the edit path but no id, so clicking it while editing
        // inserts a second article instead of updating the first.
        if (db.addArticle(TextBox1.Text, TextBox2.Text, TextBox3.Text, m_myWebTextPane.XMLNText, DropDownList1.SelectedItem.Value, TextBox4.Text))
        {
            Response.Write("<script>alert('添加成功！')</script>");
        }
    }
}
