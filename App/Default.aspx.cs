/*
 * On first load, fills the home page: a notice from getGg, a teaser and showDetail link for the
 * first article row of getArticleTop, a repeater of getArticleTop5, and a page title plus keywords
 * and description meta tags read from the first getInfo row through addHeader.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Label2.Text = db.getGg();
            DataSet ds = db.getArticleTop();
            string content = ds.Tables[0].Rows[0][4].ToString();
            // Shows column 1 in brackets, then at most 50 characters of column 4, always followed
            // by "..."; an 80-character body becomes its first 50 characters plus the dots.
            Label5.Text = "[" + ds.Tables[0].Rows[0][1].ToString() + "] " + (content.Length > 50 ? content.Substring(0, 50) : content) + "...";
            HyperLink4.NavigateUrl = "showDetail.aspx?artID=" + ds.Tables[0].Rows[0][0].ToString();
            Repeater1.DataSource = db.getArticleTop5();
            Repeater1.DataBind();
            DataSet infoDS = db.getInfo();
            string myTitle = infoDS.Tables[0].Rows[0][1].ToString();
            string keyWord = infoDS.Tables[0].Rows[0][10].ToString();
            string description = infoDS.Tables[0].Rows[0][9].ToString();
            addHeader(myTitle, keyWord, description);

        }
    }
    public void addHeader(string myTitle,string keyWord, string description)
    {

        HtmlMeta myMeta1 = new HtmlMeta();
        HtmlMeta myMeta2 = new HtmlMeta();

        this.Title = myTitle;
        myMeta1.Name = "keywords";
        myMeta1.Content = keyWord;
        myMeta2.Name = "description";
        myMeta2.Content = description;
        Header.Controls.Add(myMeta1);
        Header.Controls.Add(myMeta2);
    }
}
