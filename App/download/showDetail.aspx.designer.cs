using System.Web.UI.WebControls;

public partial class download_showDetail
{
    protected HyperLink HyperLink3;
    protected Label Label2;
    protected GridView GridView1;
    protected GridView GridView2;
}
