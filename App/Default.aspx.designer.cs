using System.Web.UI.WebControls;

public partial class _Default
{
    protected Label Label2;
    protected Label Label5;
    protected HyperLink HyperLink4;
    protected Repeater Repeater1;
}
