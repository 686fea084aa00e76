// Stand-in for Bincess.Components.Web.WebTextPane, a third-party rich-text editor control that
// no package registry serves: a multi-line TextBox whose XMLNText is its text.
using System.Web.UI.WebControls;

namespace Bincess.Components.Web
{
    public class WebTextPane : TextBox
    {
        public WebTextPane() { TextMode = TextBoxMode.MultiLine; }

        public string XMLNText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
