using System.Windows.Forms;
using PelroTro.SmartBrowser.Mui;
using PelroTro.SplitExtentions.HelperClasses;
using Xunit;

namespace PelroTro.Tests
{
    public class MuiTests
    {
        private class BrowserForm : Form
        {
        }

        [Fact]
        public void SmartBrowserMui_GetString_UsesOnlyItsOwnAssemblysStrings()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("labelTitle", "fallback"));
        }

        [Fact]
        public void SmartBrowserMui_SetControlsText_SetsNestedControlsThatHaveStrings()
        {
            using (var form = new BrowserForm())
            {
                var panel = new Panel { Name = "panel", Text = "" };
                var title = new Label { Name = "labelTitle", Text = "title" };
                var save = new Button { Name = "buttonSave", Text = "save" };
                var other = new Label { Name = "labelOther", Text = "other" };
                panel.Controls.Add(save);
                form.Controls.AddRange(new Control[] { title, panel, other });

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal(new[] { "Framing browser", "Save", "other" }, new[] { title.Text, save.Text, other.Text });
            }
        }

        [Fact]
        public void LocalizedAttribute_WrapsTheStringForItsKeyOrTheDefault()
        {
            Assert.Equal("[Equal heights]", new LocalizedAttributeSplitExtensions("SplitEqualHeights", "Equal", "[", "]").Description);
            Assert.Equal("Equal", new LocalizedAttributeSplitExtensions("MissingKey", "Equal").Description);
        }
    }
}
