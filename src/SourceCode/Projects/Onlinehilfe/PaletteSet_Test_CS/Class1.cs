/*
 * Shows one docked palette with two browser tabs, built on first use and held in static fields for
 * reuse. Each command calls ShowPs so the palette exists, navigates its tab only when that tab is
 * off its target page, then activates the tab by index: 0 for the forum and 1 for support,
 * matching the order in which ShowPs adds them.
 */
using System;
using System.Drawing;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.Windows;

namespace PaletteSetTest
{
    public class PaletteSetDemo
    {
        static private PaletteSet _ps = null;
        static private PaletteSet_Test.UserControl1 ucForum = null;
        static private PaletteSet_Test.UserControl1 ucOnline = null;

        [CommandMethod("ZWCADForum")]
        public void ZWCADForum()
        {
            ShowPs();
            // Skipping navigation when the address already matches avoids a reload, while a tab
            // browsed elsewhere is sent back.
            if (ucForum.webBrowser1.Url == null ||  ucForum.webBrowser1.Url.ToString() != "https://ww3.cad.de/cgi-bin/ubb/forumdisplay.cgi?action=topics&number=533")
            {
                ucForum.webBrowser1.Navigate(new Uri("https://ww3.cad.de/cgi-bin/ubb/forumdisplay.cgi?action=topics&number=533", UriKind.Absolute));
            }
            _ps.Activate(0);
        }
        [CommandMethod("OnlineSupport")]
        public void OnlineSupport()
        {
            ShowPs();
            if (ucOnline.webBrowser1.Url == null || ucOnline.webBrowser1.Url.ToString() != "https://www.zwsoft.com/lp/de/zwcad/feedback")
            {
                ucOnline.webBrowser1.Navigate(new Uri("https://www.zwsoft.com/lp/de/zwcad/feedback", UriKind.Absolute));
            }
            _ps.Activate(1);
        }

        public static void ShowPs()
        {
            // Both controls are created only inside this branch, so they exist whenever the
            // palette does.
            if (_ps == null)
            {
                _ps = new PaletteSet("Online-Hilfe", new Guid("1305170E-357E-4C51-8B46-F4F28A2FD364"));
                _ps.MinimumSize = new Size(550, 500);
                _ps.Size = new Size(550, 500);

                if (ucForum == null)
                {
                    ucForum = new PaletteSet_Test.UserControl1();
                    ucForum.webBrowser1.Url = new Uri("https://ww3.cad.de/cgi-bin/ubb/forumdisplay.cgi?action=topics&number=533", UriKind.Absolute);
                    _ps.Add("ZWCAD Forum", ucForum);

                }
                if (ucOnline == null)
                {
                    ucOnline = new PaletteSet_Test.UserControl1();
                    ucOnline.webBrowser1.Url = new Uri("https://www.zwsoft.com/lp/de/zwcad/feedback", UriKind.Absolute);
                    _ps.Add("Technischer Support", ucOnline);
                }

            }
            // These steps run on every call, so a palette that was already built is shown, docked
            // and focused again.
            _ps.Visible = true;
            _ps.Dock = DockSides.Left;
            _ps.Focus();
            _ps.KeepFocus = true;
        }
    }
}
