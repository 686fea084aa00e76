using System;
using System.Web;
using System.Web.UI;

public partial class myFooter : System.Web.UI.UserControl
{
}
