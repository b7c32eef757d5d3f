/*
 * Runs each help command twice, then checks that a single palette set titled Online-Hilfe exists,
 * with two tabs and the command's tab selected, so repeated calls reuse it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PaletteSetTest;
using Xunit;

public class Tests
{
    private static void Check(Action command, string tab)
    {
        command();
        command();
        // Controls[0] relies on the stub PaletteSet adding its TabControl first; Single throws if
        // a second call opened another form with this title.
        var tabs = (TabControl)Application.OpenForms.OfType<Form>().Single(f => f.Text == "Online-Hilfe").Controls[0];
        Assert.Equal(tab, tabs.SelectedTab.Text);
        Assert.Equal(2, tabs.TabCount);
    }

    [Fact]
    public void ZWCADForum()
    {
        Check(new PaletteSetDemo().ZWCADForum, "ZWCAD Forum");
    }

    [Fact]
    public void OnlineSupport()
    {
        Check(new PaletteSetDemo().OnlineSupport, "Technischer Support");
    }
}
