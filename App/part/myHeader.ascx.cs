/*
 * On first load, sets the header image URL from the info data and the label text from the content
 * for menu id 0.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class myHeader : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            DataSet ds = db.getInfo();
            // Takes the third column of the first row, so an empty first table throws here.
            Image1.ImageUrl = ds.Tables[0].Rows[0][2].ToString();

            Label1.Text = db.getAdContentByMenuId(0);
        }
    }
}
