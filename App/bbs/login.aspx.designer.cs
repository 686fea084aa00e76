using System.Web.UI.WebControls;

public partial class bbs_login
{
    protected TextBox TextBox1;
    protected TextBox TextBox2;
}
