/*
 * Opens Form1's Help menu dialogs, reads each one's shown text and closes it with the dialog's own
 * button.
 */
using System.Windows.Forms;
using Xunit;

namespace t2Config.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpMenuOpensContentsAndAbout()
        {
            Harness.Reset();
            using (var form = Harness.Show())
            {
                // Contents must show the help text naming the game's startup button.
                Assert.Contains("Select Mod Package", Opened<FormHelp>(form, "contentsToolStripMenuItem", "butClose", "txtHelp"));
                Assert.Equal("Version " + Application.ProductVersion, Opened<FormAbout>(form, "aboutToolStripMenuItem", "butOK", "lblVersion"));
            }
        }

        // clicks the menu item, reads the dialog's text and closes it with its own button
        static string Opened<T>(Form form, string item, string button, string text) where T : Form
        {
            string shown = null;
            bool open = true;
            // The onTick finds the first open form of type T, reads its text control and presses
            // its button; the shown check keeps that to once, and open clears when PerformClick
            // returns.
            Harness.Answering(() => { Harness.Get<ToolStripMenuItem>(form, item).PerformClick(); open = false; }, onTick: () =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog is T && shown == null)
                    {
                        shown = Harness.Get<Control>(dialog, text).Text;
                        Harness.Get<Button>(dialog, button).PerformClick();
                        break;
                    }
                }
            });
            Assert.False(open);
            return shown;
        }
    }
}
