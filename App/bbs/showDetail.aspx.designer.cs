using System.Web.UI.WebControls;

public partial class bbs_showDetail
{
    protected Label Label3;
    protected HyperLink HyperLink1;
    protected ImageButton ImageButton1;
}
