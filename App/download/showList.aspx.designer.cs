using System.Web.UI.WebControls;

public partial class download_showList
{
    protected Label Label2;
}
