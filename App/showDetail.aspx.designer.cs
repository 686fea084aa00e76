using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class showDetail
{
    protected myHeader MyHeader1;
    protected Label Label2;
    protected Label Label7;
    protected Label Label1;
    protected GridView GridView1;
    protected AccessDataSource AccessDataSource1;
    protected mySearch MySearch1;
    protected GridView GridView2;
    protected myFooter MyFooter1;
    protected HtmlForm form1;
}
