/*
 * On first load, shows the getGg notice and, when a keyWord query value is present, echoes it in
 * Label1 inside a fixed message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class search_result : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Label2.Text = db.getGg();

            if (Request.QueryString["keyWord"] != null)
            {
                // Encoded so any markup in the keyword shows as text.
                Label1.Text = "以下是您搜索关于 " + HttpUtility.HtmlEncode(Request.QueryString["keyWord"].ToString()) + " 的结果信息。";
            }
        }
    }
}
