using System.Web.UI.WebControls;

public partial class bbs_showList
{
    protected Label Label3;
    protected ImageButton ImageButton1;
}
