using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace t2Config.Tests
{
    // the stand-in mod site on a free port, reached as the program reaches it: through http_proxy
    public class SiteServer : IDisposable
    {
        readonly Process server;

        public SiteServer()
        {
            // The stub gets the argument 0 and its output is redirected so the port it reports can
            // be read.
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Harness.Root, "stubs", "modsite", "server.py") + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the stub's first line; its third space-separated word is the port.
            string port = server.StandardOutput.ReadLine().Split(' ')[2];
            // Process-wide; Dispose kills the stub but leaves the variable set.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class DownloadTests : IClassFixture<SiteServer>
    {
        /// <summary>
        /// Where a finished Download Full leaves the mod archive.
        /// </summary>
        static readonly string Archive = Path.Combine(Harness.Dir, "mods", "transcendII.zip");

        [Fact]
        public void CheckUpdatesComparesWithTheSite()
        {
            // The shipped t2ver2.txt gives installer version 2.0.0 and a mod version older than
            // the site's.
            Harness.Reset();
            using (var form = Harness.Show())
            {
                Harness.Get<Button>(form, "butCheckUpdates").PerformClick();
                Assert.Equal("There is a newer mod version available. Please Download", Harness.Get<Label>(form, "lblVerModChk").Text);
                Assert.Equal("Your Installer program version 2.0.0 is current", Harness.Get<Label>(form, "lblVerInstChk").Text);
                Assert.True(Harness.Get<Label>(form, "lblVerModChk").Visible);
                Assert.False(Harness.Get<Label>(form, "lblInstMin").Visible);
            }
        }

        [Fact]
        public void DownloadFullFetchesTheArchiveAndRecordsItsVersion()
        {
            Harness.Reset();
            using (var form = Harness.Show())
            {
                // The first message must hold the site's version line and the completion text.
                var messages = Download(form);
                Assert.Contains("Transcend 2 version ver_downloaded: 2.1.0; current mod version Download completed!", messages[0]);
                Assert.True(new FileInfo(Archive).Length > 0);
                // The whole site line, not only the number, replaces ver_downloaded.
                Assert.Equal("ver_downloaded: 2.1.0; current mod version", Harness.Setting("ver_downloaded"));
                Assert.Equal("2.1.0 available for install", Harness.Get<Label>(form, "lblModVerDL").Text);
                Assert.True(Harness.Get<Button>(form, "butInstall").Enabled);
            }
        }

        [Fact]
        public void CancelDeletesThePartialDownloadAndTheNextDownloadChecksAgain()
        {
            Harness.Reset();
            // Saved so the finally block can send requests back to SiteServer.
            var site = WebRequest.DefaultWebProxy;
            using (var form = Harness.Show())
            {
                Harness.Get<Button>(form, "butCheckUpdates").PerformClick();
                // 10,485,760 zero bytes in 10,240 pieces of 1024, 20 ms apart: over 200 s, so the
                // download is still running when Cancel comes.
                var slow = Serve(new byte[10485760], 20);
                var cancel = Harness.Get<Button>(form, "butDLCancel");
                var progress = Harness.Get<ProgressBar>(form, "progressBar1");
                try
                {
                    // The timer presses Cancel once the bar has moved and the button is enabled;
                    // with no done predicate only messages shown during the click count.
                    var messages = Harness.Answering(() => Harness.Get<Button>(form, "butDownload").PerformClick(),
                        onTick: () => { if (progress.Visible && progress.Value > 0 && cancel.Enabled) cancel.PerformClick(); });
                    Assert.Equal(new[] { "Operation did not complete!" }, messages);
                }
                finally
                {
                    // Restored before the listener stops, so the second download reaches
                    // SiteServer.
                    WebRequest.DefaultWebProxy = site;
                    slow.Stop();
                }
                // Cancel removes the partial archive and the checked-version copy and resets
                // ver_downloaded to 0.0.0.
                Assert.False(File.Exists(Archive));
                Assert.False(File.Exists(Path.Combine(Harness.Dir, "t2ver2Chk.txt")));
                Assert.Equal("ver_downloaded: 0.0.0; current mod version", Harness.Setting("ver_downloaded"));
                Assert.Equal("not downloaded", Harness.Get<Label>(form, "lblModVerDL").Text);

                Download(form);
                Assert.Equal("ver_downloaded: 2.1.0; current mod version", Harness.Setting("ver_downloaded"));
            }
        }

        [Fact]
        public void NewerInstallerOnTheSiteIsRequiredBeforeDownloadFullBelowItsMinimum()
        {
            Harness.Reset();
            var site = WebRequest.DefaultWebProxy;
            // Installer 2.2.0 is above the local 2.0.0 and minimum 1.9.0 below it, so only the
            // newer-installer text shows.
            var newer = Serve(Versions("2.2.0", "1.9.0"), 0);
            try
            {
                using (var form = Harness.Show())
                {
                    Harness.Get<Button>(form, "butCheckUpdates").PerformClick();
                    Assert.Equal("There is a newer Installer program available from:", Harness.Get<Label>(form, "lblVerInstChk").Text);
                    Assert.False(Harness.Get<Label>(form, "lblInstMin").Visible);

                    // A Serve listener answers one request, so a fresh one serves the second
                    // check.
                    newer.Stop();
                    // Minimum 2.1.0 now exceeds the local 2.0.0, turning the update into a
                    // requirement and showing the link.
                    newer = Serve(Versions("2.1.0", "2.1.0"), 0);
                    Harness.Get<Button>(form, "butCheckUpdates").PerformClick();
                    Assert.Equal("There is a newer Installer program available from:", Harness.Get<Label>(form, "lblVerInstChk").Text);
                    Assert.Equal("This mod update will also REQUIRE Installer program update", Harness.Get<Label>(form, "lblInstMin").Text);
                    Assert.True(Harness.Get<LinkLabel>(form, "linklblInstaller").Visible);

                    // Download Full is refused with one message; no archive is saved and nothing
                    // is recorded.
                    Assert.Equal(new[] { "You must first update the Installer before you download mod version 2.1.0" }, Download(form));
                    Assert.False(File.Exists(Archive));
                    Assert.Equal("ver_downloaded: 0.0.0; current mod version", Harness.Setting("ver_downloaded"));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = site;
                newer.Stop();
            }
        }

        [Fact]
        public void CheckUpdatesWithNoAnswerShowsTheErrorAndReenables()
        {
            Harness.Reset();
            // Binding port 0 and stopping at once leaves a free port nobody listens on, so the
            // proxy connection is refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            var site = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            try
            {
                using (var form = Harness.Show())
                {
                    // Only the last of the two messages, the generic failure, is checked.
                    var messages = Harness.Answering(() => Harness.Get<Button>(form, "butCheckUpdates").PerformClick());
                    Assert.Equal(2, messages.Count);
                    Assert.Equal("Operation did not complete!", messages[1]);
                    Assert.False(Harness.Get<Label>(form, "lblVerModChk").Visible);
                    Assert.False(Harness.Get<Label>(form, "lblVerInstChk").Visible);
                    Assert.True(Harness.Get<Button>(form, "butCheckUpdates").Enabled);
                    Assert.True(Harness.Get<Button>(form, "butDownload").Enabled);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = site;
            }
        }

        // the site's version file, naming mod version 2.1.0 and these installer versions
        static byte[] Versions(string installer, string minimum)
        {
            // CRLF lines; Versions("2.2.0", "1.9.0") gives installer_version: 2.2.0 and
            // installer_vermin: 1.9.0.
            return System.Text.Encoding.ASCII.GetBytes("ver_downloaded: 2.1.0; current mod version\r\ninstaller_version: " + installer + "; installer program version\r\ninstaller_vermin: " + minimum + "; minimum installer version for this mod\r\n");
        }

        static System.Collections.Generic.List<string> Download(Form form)
        {
            // No pick and no done predicate: returns the messages shown while the click ran.
            return Harness.Answering(() => Harness.Get<Button>(form, "butDownload").PerformClick());
        }

        // answers one request through WebRequest.DefaultWebProxy with body, in pieces of 1 KB
        // pause ms apart when pause is set, so that Cancel can meet a download under way
        static TcpListener Serve(byte[] body, int pause)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A background thread accepts one client, so an unanswered listener does not keep the
            // process alive.
            new Thread(() =>
            {
                try
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var request = new byte[4096];
                        // Read once, up to 4096 bytes, and not parsed: any request gets the same
                        // answer.
                        stream.Read(request, 0, request.Length);
                        // Content-Length and Connection: close mark where the body ends.
                        var header = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(header, 0, header.Length);
                        // Math.Min shortens the last piece: a 2500-byte body goes as 1024, 1024
                        // and 452.
                        for (int sent = 0; sent < body.Length; sent += 1024)
                        {
                            stream.Write(body, sent, Math.Min(1024, body.Length - sent));
                            Thread.Sleep(pause);
                        }
                    }
                }
                catch (Exception)
                {
                    // the program closed the connection
                }
            }) { IsBackground = true }.Start();
            // Until the caller restores the proxy, the program's requests go here.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            return listener;
        }
    }
}
