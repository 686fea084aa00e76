using System;
using System.Web;
using System.Web.UI;

public partial class top : System.Web.UI.UserControl
{
}
