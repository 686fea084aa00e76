using System.Web.UI.WebControls;

public partial class showList
{
    protected Label Label1;
    protected Label Label2;
    protected Label Label4;
}
