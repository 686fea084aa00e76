/*
 * Sends a search to either the article results page or the download results page, passing the
 * typed text as the keyWord query value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class mySearch : System.Web.UI.UserControl
{
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Encoding keeps characters such as &, < or non-ASCII text from breaking the query string.
        Response.Redirect("~/search_result.aspx?keyWord=" + HttpUtility.UrlEncode(TextBox1.Text));
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/download/search_result.aspx?keyWord=" + HttpUtility.UrlEncode(TextBox1.Text));
    }
}
