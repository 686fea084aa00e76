/*
 * Shows a class name in Label2 on the first load, using the id from the classID query value.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class download_showList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if ((!IsPostBack) && (Request.QueryString["classID"] != null))
        {
            // int.Parse throws on a non-numeric classID.
            int classID = int.Parse(Request.QueryString["classID"].ToString());
            Label2.Text = db.getClassById(classID);
        }
    }

}
