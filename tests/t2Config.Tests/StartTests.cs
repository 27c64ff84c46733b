/*
 * Checks what the main form shows and enables at startup, and that both exit paths close it. Each
 * test calls Harness.Reset before opening a form with Harness.Show, then finds controls by name
 * through Harness.Get.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace t2Config.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheShippedInstalledState()
        {
            // Reset runs first so the expected labels and buttons do not depend on what an earlier
            // test left behind.
            Harness.Reset();
            using (var form = Harness.Show())
            {
                Assert.Equal("not downloaded", Harness.Get<Label>(form, "lblModVerDL").Text);
                Assert.Equal("not installed", Harness.Get<Label>(form, "lblModVerActive").Text);
                Assert.Equal("2.0.0", Harness.Get<Label>(form, "lblInstVer").Text);
                Assert.True(Harness.Get<Button>(form, "butCheckUpdates").Enabled);
                Assert.True(Harness.Get<Button>(form, "butDownload").Enabled);
                // The button name is passed as the assertion message, so a failure reports which
                // button was wrongly enabled.
                foreach (var name in new[] { "butInstall", "butRemove", "butUseT2", "butUseStd" })
                    Assert.False(Harness.Get<Button>(form, name).Enabled, name);
            }
        }

        [Fact]
        public void StartWithoutVersionFileDisablesAllButDownload()
        {
            Harness.Reset();
            // Deleting t2ver2.txt from Harness.Dir before Show makes the form start without its
            // version file.
            File.Delete(Path.Combine(Harness.Dir, "t2ver2.txt"));
            try
            {
                using (var form = Harness.Show())
                {
                    Assert.True(Harness.Get<Button>(form, "butDownload").Enabled);
                    foreach (var name in new[] { "butCheckUpdates", "butInstall", "butRemove", "butUseT2", "butUseStd" })
                        Assert.False(Harness.Get<Button>(form, name).Enabled, name);
                }
            }
            finally
            {
                // Reset sits in finally so it still runs when an assertion above throws.
                Harness.Reset();
            }
        }

        [Fact]
        public void ExitButtonAndFileExitCloseTheProgram()
        {
            Harness.Reset();
            // Each delegate triggers one exit path on its own freshly shown form.
            foreach (var click in new System.Action<Form>[] {
                form => Harness.Get<Button>(form, "butExit").PerformClick(),
                form => Harness.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick() })
            {
                using (var form = Harness.Show())
                {
                    click(form);
                    Assert.True(form.IsDisposed);
                }
            }
        }
    }
}
