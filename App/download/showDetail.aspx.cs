/*
 * Builds the detail page for the item whose id arrives as softID in the query string. Page_Load
 * sets a link back to the item's class list, a name label, the page title and a keywords meta tag,
 * and binds GridView2 to up to ten items from the same class through getDs. It also stores addr1
 * and xunleiID, which the row-bound handler writes into each data row's Label4.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class download_showDetail : System.Web.UI.Page
{
    public string addr1 = "";
    public string xunleiID = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["softID"] != null)
        {
            int id = int.Parse(Request.QueryString["softID"].ToString());
            HyperLink3.Text = db.getClassById(int.Parse(db.getClassIdById(id)));
            // The link passes the same class id back as classID, the query value showList.aspx
            // reads.
            HyperLink3.NavigateUrl = "showList.aspx?classID=" + db.getClassIdById(id);
            Label2.Text = db.getSoftNameById(id);
            GridView2.DataSource = getDs(id);
            GridView2.DataBind();
            addHeader(Label2.Text, Label2.Text);
            addr1 = db.getDownAddrById(id);
            xunleiID = db.getXunleiID();
        }
        
    }

    public static DataSet getDs(int id)
    {
        string classID = db.getClassIdById(id);
        OleDbConnection con = db.Con();
        con.Open();
        // OleDb binds ? placeholders by position, so only the order of the AddWithValue calls
        // matters, not the parameter names.
        string sqlStr = "select top 10 softID,softName from soft where softClass=?";
        OleDbDataAdapter oleda = new OleDbDataAdapter(sqlStr, con);
        oleda.SelectCommand.Parameters.AddWithValue("?", int.Parse(classID));
        DataSet ds = new DataSet();
        oleda.Fill(ds);
        con.Close();
        return ds;
    }

    public void addHeader(string myTitle, string keyWord)
    {
        HtmlMeta myKeyWord = new HtmlMeta();
        this.Title = myTitle;
        myKeyWord.Name = "keywords";
        myKeyWord.Content = keyWord;
        this.Header.Controls.Add(myKeyWord);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lb = (Label)e.Row.FindControl("Label4");
            // addr1 is JavaScript-string-encoded because it sits inside single quotes, while
            // xunleiID goes in unquoted as a bare argument.
            lb.Text ="<script> xprint("+xunleiID+",400,'"+HttpUtility.JavaScriptStringEncode(addr1)+"','迅雷下载');</script>";
        }
    }
}
