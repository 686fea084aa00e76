using System.Web.UI.WebControls;

public partial class bbs_send
{
    protected Label Label1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Button Button1;
}
