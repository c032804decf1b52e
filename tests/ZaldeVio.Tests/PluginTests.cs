/*
 * Checks the plugin's entry points. The host loads the built plugins folder, and its Plugins menu
 * must open ZaldeVio.Main_Form, whose Quit item closes it. Help > About must show the name and
 * version in a form that UI.Modal hands to its callback.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaldeVio.Tests
{
    public class PluginTests
    {
        [Fact]
        public void HostMenuEntryOpensMainFormAndQuitClosesIt() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // Plugins are loaded from the build output under Root, so this test needs that
                // output to exist.
                module.Host.LoadPlugins(Path.Combine(TestModule.Root, "out", "Toolset", "Plugins"));
                var entry = ((ToolStripMenuItem)module.Host.MainMenuStrip.Items["Plugins"]).DropDownItems["ZaldeVio"];
                entry.PerformClick();
                // Single fails if the menu entry opened no main form or more than one.
                var main = Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == "ZaldeVio.Main_Form");
                Assert.Equal("ZaldeVio 1.0", main.Text);
                UI.Field<ToolStripMenuItem>(main, "quitToolStripMenuItem").PerformClick();
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().FullName == "ZaldeVio.Main_Form");
            }
        });

        [Fact]
        public void HelpAboutShowsNameAndVersion() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                var main = new Main_Form();
                main.Show();
                string shown = null;
                // The About form is not a message box, so Modal hands it to this callback, which
                // reads its labels and must close it by clicking OK.
                UI.Modal(() => UI.Field<ToolStripMenuItem>(main, "menuHelpAbout").PerformClick(), about =>
                {
                    shown = UI.Get<Label>(about, "labelAboutName").Text + " " + UI.Get<Label>(about, "labelAboutVersion").Text;
                    UI.Get<Button>(about, "buttonAboutOK").PerformClick();
                });
                Assert.Equal("ZaldeVio Version 1.0.0.0", shown);
            }
        });
    }
}
