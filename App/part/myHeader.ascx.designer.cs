public partial class myHeader
{
    protected top Top1;
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Repeater Repeater1;
    protected System.Web.UI.WebControls.AccessDataSource AccessDataSource1;
}
