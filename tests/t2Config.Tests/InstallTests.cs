using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace t2Config.Tests
{
    // each test works on a scratch copy of the stand-in game folder, with the mod archive
    // made from the site stand-in's files in the program's mods folder, as after Download Full
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance; xUnit makes an instance per test, so tests never share a
        /// folder.
        /// </summary>
        readonly string game = Path.Combine(Path.GetTempPath(), "t2game-" + Guid.NewGuid().ToString("N"));
        static readonly string[] Movies = { "00007", "00033", "00034", "00039", "00042", "00044", "00048", "00049" };

        public InstallTests()
        {
            Harness.Reset();
            foreach (var file in Directory.GetFiles(Path.Combine(Harness.Root, "stubs", "game"), "*", SearchOption.AllDirectories))
            {
                // The stub prefix is cut off, so Root/stubs/game/mov/x.pck becomes game/mov/x.pck.
                string copy = game + file.Substring(Path.Combine(Harness.Root, "stubs", "game").Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Recursive archive of stubs/modsite/mod with an empty filter, placed where Download
            // Full leaves it.
            new FastZip().CreateZip(Path.Combine(Harness.Dir, "mods", "transcendII.zip"), Path.Combine(Harness.Root, "stubs", "modsite", "mod"), true, "");
            Harness.Set("ver_downloaded", "2.1.0; current mod version");
        }

        public void Dispose()
        {
            Directory.Delete(game, true);
            // Also restores t2ver2.txt and empties mods after a test changed them.
            Harness.Reset();
        }

        string[] Files(string folder)
        {
            // Names sorted so comparisons do not depend on directory order.
            return Directory.GetFiles(Path.Combine(game, folder)).Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        List<string> Install(Form form)
        {
            // The file dialog gets X3TC.exe in the copy; pumping goes on after the click until a
            // success message appears or 30 s pass.
            var messages = Harness.Answering(() => Harness.Get<Button>(form, "butInstall").PerformClick(), Path.Combine(game, "X3TC.exe"),
                shown => shown.Exists(message => message.StartsWith("Installation successful!")));
            Assert.Contains(messages, message => message.StartsWith("Installation successful!"));
            return messages;
        }

        List<string> Click(Form form, string button)
        {
            return Harness.Answering(() => Harness.Get<Button>(form, button).PerformClick());
        }

        [Fact]
        public void InstallFullUnpacksTheModIntoThePickedGameFolder()
        {
            using (var form = Harness.Show())
            {
                Assert.Equal(2, Install(form).Count);
                Assert.Equal(new[] { "transcendII.cat", "transcendII.dat" }, Files("mods"));
                Assert.Equal(Movies.Select(movie => "orig_" + movie + ".pck"), Files("mov"));
                Assert.Equal(new[] { "orig_0001-L044.pck" }, Files("t"));
                // The game's screens leave loadscr for loadscr_old.zip, and the mod's t2_01.jpg
                // arrives.
                Assert.Equal(new[] { "loadscr_old.zip", "t2_01.jpg" }, Files("loadscr"));
                Assert.Equal("mod_installation_path: " + game + "; path to X3 game installation root", Harness.Setting("mod_installation_path"));
                Assert.Equal("ver_installed: 2.1.0; installed mod version", Harness.Setting("ver_installed"));
                Assert.Equal("2.1.0", Harness.Get<Label>(form, "lblModVerActive").Text);
                // Khaki marks the active choice.
                Assert.Equal(Color.Khaki, Harness.Get<Button>(form, "butUseT2").BackColor);
                Assert.True(Harness.Get<Button>(form, "butRemove").Enabled);
            }
        }

        [Fact]
        public void StandardAndTranscendSwitchTheGameFiles()
        {
            using (var form = Harness.Show())
            {
                Install(form);
                // A mod movie for 00007 only, to see which name Transcend gives it.
                File.WriteAllText(Path.Combine(game, "mov", "t2_00007.pck"), "mod movie\n");
                Assert.StartsWith("Standard (default) X3 selected.", Click(form, "butUseStd").Single());
                // Standard renames every orig_ copy back and leaves the t2_ file alone.
                Assert.Equal(Movies.Select(movie => movie + ".pck").Concat(new[] { "t2_00007.pck" }), Files("mov"));
                Assert.Equal(new[] { "0001-L044.pck" }, Files("t"));
                Assert.Equal(Color.Khaki, Harness.Get<Button>(form, "butUseStd").BackColor);
                Assert.NotEqual(Color.Khaki, Harness.Get<Button>(form, "butUseT2").BackColor);

                Assert.StartsWith("Transcend II selected.", Click(form, "butUseT2").Single());
                // Transcend renames the game files to orig_ again and copies t2_00007.pck to
                // 00007.pck; movies with no t2_ file get no plain name.
                Assert.Equal(new[] { "00007.pck" }.Concat(Movies.Select(movie => "orig_" + movie + ".pck")).Concat(new[] { "t2_00007.pck" }), Files("mov"));
                Assert.Equal("mod movie\n", File.ReadAllText(Path.Combine(game, "mov", "00007.pck")));
                Assert.Equal(new[] { "orig_0001-L044.pck" }, Files("t"));
                Assert.Equal(Color.Khaki, Harness.Get<Button>(form, "butUseT2").BackColor);
                Assert.NotEqual(Color.Khaki, Harness.Get<Button>(form, "butUseStd").BackColor);

                // the mod's movie stands under the game's name now: Standard puts the game's back
                Assert.StartsWith("Standard (default) X3 selected.", Click(form, "butUseStd").Single());
                Assert.Equal("stand-in game file\n", File.ReadAllText(Path.Combine(game, "mov", "00007.pck")));
            }
        }

        [Fact]
        public void InstallFullReportsABrokenArchive()
        {
            // The archive is replaced by plain text, so unpacking fails.
            File.WriteAllText(Path.Combine(Harness.Dir, "mods", "transcendII.zip"), "not a zip archive");
            using (var form = Harness.Show())
            {
                // Waits for any message starting Installation, success or error.
                var messages = Harness.Answering(() => Harness.Get<Button>(form, "butInstall").PerformClick(), Path.Combine(game, "X3TC.exe"),
                    shown => shown.Exists(message => message.StartsWith("Installation")));
                Assert.StartsWith("Installation error: ", messages.Last());
                // On the error the settings keep their defaults.
                Assert.Equal("ver_installed: 0.0.0; installed mod version", Harness.Setting("ver_installed"));
                Assert.Equal("mod_installation_path: notinstalled; path to X3 game installation root", Harness.Setting("mod_installation_path"));
                Assert.Equal("Install Full", Harness.Get<Button>(form, "butInstall").Text);
            }
        }

        [Fact]
        public void InstallFullKeepsLoadScreensThatItCannotBackUp()
        {
            // a loading screen that cannot be read: it links to a file that is gone
            Process.Start("ln", "-s missing.jpg \"" + Path.Combine(game, "loadscr", "03.jpg") + "\"").WaitForExit();
            // Needs the ln command, run before the form starts.
            using (var form = Harness.Show())
            {
                Install(form);
                // No loadscr_old.zip is left, and all three screens stay in place beside the mod's
                // t2_01.jpg.
                Assert.Equal(new[] { "01.jpg", "02.jpg", "03.jpg", "t2_01.jpg" }, Files("loadscr"));
            }
        }

        [Fact]
        public void RemoveModRestoresTheGameFolder()
        {
            // File lists taken before any install, to compare after removal.
            var before = new[] { "mov", "t", "loadscr" }.Select(Files).ToArray();
            using (var form = Harness.Show())
            {
                Install(form);
                Assert.StartsWith("Please exit and use Control Panel", Click(form, "butRemove").Single());
                Assert.Equal(before, new[] { "mov", "t", "loadscr" }.Select(Files).ToArray());
                Assert.Empty(Files("mods"));
                // Content check: the screen came back from the backup archive, not just its name.
                Assert.Equal("stand-in game file\n", File.ReadAllText(Path.Combine(game, "loadscr", "01.jpg")));
                // Removal also deletes the program's own settings file, the checked copy and the
                // archive.
                Assert.False(File.Exists(Path.Combine(Harness.Dir, "t2ver2.txt")));
                Assert.False(File.Exists(Path.Combine(Harness.Dir, "t2ver2Chk.txt")));
                Assert.False(File.Exists(Path.Combine(Harness.Dir, "mods", "transcendII.zip")));
                Assert.False(Harness.Get<Button>(form, "butRemove").Enabled);
            }
        }

        [Fact]
        public void TranscendWithoutMovieFilesRefuses()
        {
            foreach (var file in Directory.GetFiles(Path.Combine(game, "mov"))) File.Delete(file);
            // Records an install path as if installed, without running Install Full.
            Harness.Set("mod_installation_path", game + "; path to X3 game installation root");
            using (var form = Harness.Show())
            {
                // A single message refuses the switch and the button stays unmarked.
                Assert.StartsWith("Mov file not found.", Click(form, "butUseT2").Single());
                Assert.NotEqual(Color.Khaki, Harness.Get<Button>(form, "butUseT2").BackColor);
            }
        }
    }
}
