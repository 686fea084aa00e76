using System.Web.UI.WebControls;

public partial class mySearch
{
    protected TextBox TextBox1;
}
