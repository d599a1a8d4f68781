/*
 * Checks the localized string table: a known code returns its text, an unknown code returns the
 * given default or, with no default, the code itself, and SetControlsText translates controls
 * whose Tag or Name is a code.
 */
using System.Windows.Forms;
using QuareTor.SmartBrowser.Mui;
using Xunit;

namespace QuareTor.Tests
{
    public class MuiTests
    {
        [Fact]
        public void GetString_ReadsTheTableElseTheDefault()
        {
            Assert.Equal("Window Framing", SmartBrowserMui.GetString("globalCaptionWindowFraming", "other"));
            Assert.Equal("other", SmartBrowserMui.GetString("noSuchCode", "other"));
            Assert.Equal("noSuchCode", SmartBrowserMui.GetString("noSuchCode"));
        }

        [Fact]
        public void SetControlsText_SetsTextsOfControlsNamedByCode()
        {
            // The code sits in the Tag of a label nested inside the group box, so the search must
            // reach child controls; the label named plain is not a code and keeps its text.
            var inner = new Label { Tag = "globalCaptionBracing", Text = "x" };
            var group = new GroupBox { Name = "globalCaptionAll", Controls = { inner } };
            var container = new Panel { Controls = { group, new Label { Name = "plain", Text = "keep" } } };
            SmartBrowserMui.SetControlsText(container);
            Assert.Equal("All", group.Text);
            Assert.Equal("Bracing", inner.Text);
            Assert.Equal("keep", container.Controls[1].Text);
        }
    }
}
