/*
 * Hosts a WebBrowser that fills the whole control, so a palette tab can show a web page.
 */
using System.Windows.Forms;

namespace PaletteSet_Test
{
    public class UserControl1 : UserControl
    {
        public WebBrowser webBrowser1 = new WebBrowser { Dock = DockStyle.Fill };

        public UserControl1()
        {
            Controls.Add(webBrowser1);
        }
    }
}
