using System.Web.UI.WebControls;

public partial class search_result
{
    protected Label Label1;
    protected Label Label2;
}
