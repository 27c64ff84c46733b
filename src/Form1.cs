/*
 * Downloads a mod archive, unpacks it into a game folder the user picks, and switches the game's
 * numbered movie and 0001-L text files between stock and mod sets by renaming them to and from
 * orig_ and t2_ copies. Local state lives in t2ver2.txt in the startup folder, as lines of the
 * form "key: value; remark". chkStatus and GetVer read that state to set buttons and labels, and
 * the install, download and remove paths rewrite it line by line. Downloads run on the UI thread
 * and pump messages with Application.DoEvents so Cancel can be clicked, with their outcome passed
 * back through butDLCancel.Tag. Installation unzips on a BackgroundWorker and finishes in its
 * completion handler, while butInstall.Tag ("install", "new" or anything else) selects which steps
 * movRenameOrig1 runs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics;
using System.Net;

namespace t2Config
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Game root folder, filled either from the mod_installation_path line in chkStatus or from
        /// the directory of the executable chosen in InstallT2. Every movie, text and
        /// loading-screen path is built from it, so it must be set before any of the rename,
        /// recover or remove methods run.
        /// </summary>
        private string foldername = "";
        /// <summary>
        /// Version recorded by the ver_downloaded line; after an install it is also written back as
        /// ver_installed.
        /// </summary>
        private string VerModDL = "";
        private string VerModActive = "";
        /// <summary>
        /// Version read from the remote copy of the version file. It stays empty until CheckUpdates
        /// runs, and butDownload_Click uses that emptiness to run a check first. The cancel/fail
        /// cleanup clears it again so the next download fetches a fresh copy.
        /// </summary>
        private string VerModWeb = "";
        private string VerInst = "";
        private string VerInstWeb = "";
        /// <summary>
        /// Lowest installer version the remote file accepts; CheckUpdates compares the local
        /// installer version against it.
        /// </summary>
        private string VerInstMin = "";
        /// <summary>
        /// Set by CheckUpdates when the local installer is below the remote minimum and the mod
        /// version also differs; while true, butDownload_Click refuses to download.
        /// </summary>
        private bool InstUpdateReq = false;
        /// <summary>
        /// Polled by the read loop in DownloadFile after each chunk; butDLCancel_Click sets it, and
        /// only butDownload_Click resets it.
        /// </summary>
        private bool DLCancel;
        /// <summary>
        /// True only for the main archive download. It gates the flashing button, the post-download
        /// merge of the version line and the deletion of partial files, so the version-file fetch
        /// in CheckUpdates runs without touching any of them.
        /// </summary>
        private bool DLMsg;

        System.ComponentModel.BackgroundWorker bgUnzip = new System.ComponentModel.BackgroundWorker();


        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //get installation status
            chkStatus();
        }

        /// <summary>
        /// Rebuilds button states from disk. It reads the install path from t2ver2.txt, enables
        /// install only if the archive is present, and colours whichever of the two switch buttons
        /// matches the movie set that is active now.
        /// </summary>
        private void chkStatus()
        {
            //initial execution - get status
            if (File.Exists(Application.StartupPath + "\\t2ver2.txt"))
            {
                // Checking for updates needs the local version file, because CheckUpdates reads it
                // after fetching the remote copy.
                butCheckUpdates.Enabled = true;
                GetVer();
                StreamReader sr;
                string sr_string = "";

                sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                // Every line is scanned, so if the key appears more than once the last match wins.
                while ((sr_string = sr.ReadLine()) != null)
                {
                    if (sr_string.IndexOf("mod_installation_path: ") == 0)
                    {
                        foldername = sr_string;
                    }
                }
                sr.Close();
                // Value slicing used throughout: pos1 skips the first ": ", and len1 - 1 equals
                // the index of the first ";" minus pos1. For "mod_installation_path: D:\Games;
                // path" the colon is at 21, so pos1 = 23, the ";" is at 31, and Substring(23, 8)
                // gives "D:\Games". A drive colon inside the value does no harm because the key's
                // colon comes first.
                int pos1 = foldername.IndexOf(":") + 2;
                int len1 = foldername.IndexOf(";") - (pos1 - 1);
                // If the file has no mod_installation_path line, foldername is still empty here,
                // and this Substring call throws with no handler around it in chkStatus.
                foldername = foldername.Substring(pos1, len1 - 1);
                // "notinstalled" is the value the state file holds before any install; switching
                // and removing need a game folder, so those buttons are disabled.
                if (foldername == "notinstalled")
                {
                    this.butUseStd.Enabled = false;
                    this.butUseT2.Enabled = false;
                    this.butRemove.Enabled = false;
                }
                else
                {
                    this.butUseStd.Enabled = true;
                    this.butUseT2.Enabled = true;
                    this.butRemove.Enabled = true;
                }
            }
            else
            {
                this.butUseStd.Enabled = false;
                this.butUseT2.Enabled = false;
                this.butRemove.Enabled = false;
                this.butCheckUpdates.Enabled = false;
            }


            // Install works only from the archive that a download leaves in the startup mods
            // folder.
            if (File.Exists(Application.StartupPath + "\\mods\\transcendII.zip"))
            {
                this.butInstall.Enabled = true;
            }
            else
            {
                this.butInstall.Enabled = false;
            }

            //determine active video files.
            try
            {
                // Any file in the mov folder whose full path contains "orig_" means the stock
                // movies have been moved aside, so the mod set is active and its button is tinted
                // Khaki. Any exception, such as a missing mov folder under an unset path, leaves
                // both buttons as they were.
                string[] files = Directory.GetFiles(foldername + "\\mov\\");
                bool foundorig = false;

                    foreach (var file in files)
                    {
                        if (file.IndexOf("orig_") > -1)
                        {
                            butUseT2.BackColor = System.Drawing.Color.Khaki;
                            foundorig = true;
                            if (butUseStd.BackColor == System.Drawing.Color.Khaki)
                            {
                                butUseStd.BackColor = System.Drawing.SystemColors.Control;
                                butUseStd.UseVisualStyleBackColor = true;
                            }
                            break;
                        }
                    }
                    // No orig_ backup was found, so the stock files are in place and the Standard
                    // button gets the highlight instead.
                    if (foundorig != true)
                    {
                        butUseStd.BackColor = System.Drawing.Color.Khaki;
                        butUseT2.BackColor = System.Drawing.SystemColors.Control;
                        butUseT2.UseVisualStyleBackColor = true;
                    }
                    
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads ver_downloaded, installer_version and ver_installed from t2ver2.txt and fills the
        /// three version labels. The two defaults show in the labels if the file cannot be read.
        /// VerModActive has no default, so it keeps its last value.
        /// </summary>
        private void GetVer()
        {
            VerModDL = "unavalable";
            VerInst = "unavailable";
            try
            {
                StreamReader sr;
                string sr_string = "";
                sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                while ((sr_string = sr.ReadLine()) != null)
                {

                    if (sr_string.IndexOf("ver_downloaded: ") == 0)
                    {
                        VerModDL = sr_string;
                    }
                    if (sr_string.IndexOf("installer_version: ") == 0)
                    {
                        VerInst = sr_string;
                    }
                    if (sr_string.IndexOf("ver_installed: ") == 0)
                    {
                        VerModActive = sr_string;
                    }
                }
                sr.Close();

                // Same ": " to ";" slicing as in chkStatus. An exception here stops the remaining
                // steps, so fields after the failing one keep either their default or a whole raw
                // line.
                int pos1 = VerModDL.IndexOf(":") + 2;
                int len1 = VerModDL.IndexOf(";") - (pos1 - 1);
                VerModDL = VerModDL.Substring(pos1, len1 - 1);
                pos1 = VerInst.IndexOf(":") + 2;
                len1 = VerInst.IndexOf(";") - (pos1 - 1);
                VerInst = VerInst.Substring(pos1, len1 - 1);

                pos1 = VerModActive.IndexOf(":") + 2;
                len1 = VerModActive.IndexOf(";") - (pos1 - 1);
                VerModActive = VerModActive.Substring(pos1, len1 - 1);
            }
            catch (Exception)
            {
                //Do nothing
            }

            // "0.0.0" is the value resetModVer writes after a failed or cancelled download, and it
            // is shown as "not downloaded".
            if (VerModDL.IndexOf("0.0.0") > -1)
            {
                lblModVerDL.Text = "not downloaded";
            }
            else
            {
                // String.CompareTo is a culture-aware text comparison, not a numeric one; for
                // example "1.2.1" against "1.2.0" gives a positive result, so the label says the
                // download is available for install.
                if (VerModDL.CompareTo(VerModActive) > 0)
                {
                    lblModVerDL.Text = VerModDL + " available for install";
                }
                else
                {
                    lblModVerDL.Text = VerModDL;
                }
            }

            if (VerModActive.IndexOf("0.0.0") > -1)
            {
                lblModVerActive.Text = "not installed";
            }
            else
            {
                lblModVerActive.Text = VerModActive;
            }

            
            lblInstVer.Text = VerInst;
        }

        /// <summary>
        /// Every action button is disabled first, because the DoEvents calls inside DownloadFile
        /// let other click handlers run while the transfer loop is going.
        /// </summary>
        private void butDownload_Click(object sender, EventArgs e)
        {
            butDownload.Enabled = false;
            butDLCancel.Enabled = true;
            butCheckUpdates.Enabled = false;
            butInstall.Enabled = false;
            butRemove.Enabled = false;
            butUseT2.Enabled = false;
            butUseStd.Enabled = false;
            butExit.Enabled = false;
            DLCancel = false;
            butDLCancel.Focus();

            //check for updates
            DLMsg = false;
            // Reset so that a tag left over from an earlier cancel or failure is not mistaken for
            // this run's result.
            butDLCancel.Tag = "success";
            // On the first download of a session the remote version file is fetched first. That
            // gives a version to merge in afterwards and lets the installer-minimum rule be
            // applied. On "fail", DownloadFile has already shown the error and re-enabled the
            // buttons.
            if (VerModWeb.Length == 0)
            {
                DLMsg = false;
                CheckUpdates();
                if ((string)butDLCancel.Tag == "fail")
                {
                    return;
                }
            }
            // Blocks the download when CheckUpdates found the local installer below the remote
            // minimum, then lets chkStatus restore the other buttons from disk.
            if (InstUpdateReq == true)
            {
                MessageBox.Show("You must first update the Installer before you download mod version " + VerModWeb);
                butDownload.Enabled = true;
                butDLCancel.Enabled = false;
                butExit.Enabled = true;
                chkStatus();
                return;
            }

            //download
            progressBar1.Visible = true;
            lblBytesTotal.Visible = true;
            butDownload.Enabled = false;
            butDLCancel.Enabled = true;
            butCheckUpdates.Enabled = false;
            butInstall.Enabled = false;
            butRemove.Enabled = false;
            butUseT2.Enabled = false;
            butUseStd.Enabled = false;
            butExit.Enabled = false;
            butDLCancel.Tag = "success";
            // DLMsg = true makes DownloadFile flash the button, merge the remote ver_downloaded
            // line on success, and delete partial files on cancel or failure.
            DLMsg = true;
            DownloadFile("http://www.modsite.example/ftp/mods/transcendII/transcendII.zip", Application.StartupPath + "/mods/transcendII.zip");
            // Runs after DownloadFile has rewritten ver_downloaded, so the labels pick up the new
            // version before the buttons are re-enabled.
            GetVer();
            butDownload.Enabled = true;
            butCheckUpdates.Enabled = true;
            butInstall.Enabled = true;
            butExit.Enabled = true;
        }

        /// <summary>
        /// Copies a URL to a local file synchronously on the UI thread in 1 KB chunks, moving the
        /// progress bar as it goes. The outcome is left in butDLCancel.Tag: "success", "cancel"
        /// (set by the Cancel button) or "fail" (set by the catch). When DLMsg is true, success
        /// copies the remote version line into t2ver2.txt, and cancel or failure deletes the
        /// archive and the check file and resets the downloaded version.
        /// </summary>
        private void DownloadFile(string remoteFilename, string localFilename)
        {

            long totalBytesCount = 0;
            butExit.Enabled = false;
            butDLCancel.Tag = "success";

            System.IO.Stream objStream = null;
            System.IO.Stream objfs = null;
            System.Net.WebResponse objResponse = null;
            try
            {
                System.Net.WebRequest objRequest = System.Net.WebRequest.Create(remoteFilename);

                if (objRequest != null)
                {
                    objResponse = objRequest.GetResponse();
                    // A server that sends no length gives a ContentLength of -1. The
                    // ProgressBar.Maximum setter rejects a negative value, so that response ends
                    // in the catch as a failed download.
                    int FileSize = (int)objResponse.ContentLength;
                    progressBar1.Maximum = FileSize;
                    // Integer division truncates, so 1,500,000 bytes shows as 1464 KB.
                    lblBytesTotal.Text = "File total size: " + (FileSize / 1024).ToString() + " KB";
                    if (objResponse != null)
                    {
                        // Only the main archive download flashes the button; timerDL toggles its
                        // colour every 2000 ms until this method or the Cancel handler turns it
                        // off.
                        if (DLMsg == true)
                        {
                            butDownload.Text = "Downloading";
                            butDownload.BackColor = System.Drawing.Color.LimeGreen;
                            timerDL.Enabled = true;
                        }
                        objStream = objResponse.GetResponseStream();
                        objfs = File.Create(localFilename);
                        Byte[] buffer = new Byte[1024];
                        int bytesRead;
                        do
                        {
                            // Pumping messages before and after each read is what lets the Cancel
                            // click run and set DLCancel while this loop is still going.
                            Application.DoEvents();
                            bytesRead = objStream.Read(buffer, 0, buffer.Length);
                            objfs.Write(buffer, 0, bytesRead);
                            totalBytesCount += bytesRead;
                            // The bar's maximum is the server's declared length, so the running
                            // total is used directly as the position.
                            progressBar1.Value = (int)totalBytesCount;
                            progressBar1.Refresh();
                            Application.DoEvents();
                        } while (bytesRead > 0 & ! DLCancel);

                    }
                }
            }
            catch (Exception ex)
            {
                // Restores the idle UI here because CheckUpdates and butDownload_Click return
                // straight away on "fail" without touching the buttons themselves.
                butDLCancel.Tag = "fail";
                butDLCancel.Enabled = false;
                lblBytesTotal.Visible = false;
                progressBar1.Visible = false;
                butDownload.Text = "Download";
                butDownload.BackColor = System.Drawing.SystemColors.Control;
                timerDL.Enabled = false;
                butDownload.UseVisualStyleBackColor = true;
                butDownload.Enabled = true;
                butDLCancel.Enabled = false;
                butCheckUpdates.Enabled = true;
                butExit.Enabled = true;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the response, the network stream and the local file whether the loop
                // finished, was cancelled or threw.
                if (objResponse != null) objResponse.Close();
                if (objStream != null) objStream.Close();
                if (objfs != null) objfs.Close();
            }

            // Puts the main-download UI back to idle; the version-file fetch never changed it.
            if (DLMsg == true)
            {
                lblBytesTotal.Visible = false;
                progressBar1.Visible = false;
                butDownload.Text = "Download";
                butDownload.BackColor = System.Drawing.SystemColors.Control;
                timerDL.Enabled = false;
                butDownload.UseVisualStyleBackColor = true;
                butDownload.Enabled = true;
                butDLCancel.Enabled = false;
                butCheckUpdates.Enabled = true;
            }

            // On a completed main download, the ver_downloaded line from the remote copy, key and
            // remark included, replaces the one in t2ver2.txt. Every other line is copied
            // unchanged and the file is rewritten whole. If the remote copy has no such line, an
            // empty line takes its place.
            if ((string)butDLCancel.Tag == "success"& DLMsg==true)
            {
                try
                {
                    if (File.Exists(Application.StartupPath + "\\t2ver2Chk.txt"))
                    {
                        StreamReader sr;
                        string sr_string = "";
                        string verfrom = "";
                        System.Collections.ArrayList Contents = new System.Collections.ArrayList();

                        sr = File.OpenText(Application.StartupPath + "\\t2ver2Chk.txt");
                        while ((sr_string = sr.ReadLine()) != null)
                        {
                            if (sr_string.IndexOf("ver_downloaded: ") == 0)
                            {
                                verfrom = sr_string;
                            }
                        }
                        sr.Close();

                        // The whole file is read into memory before the StreamWriter below reopens
                        // and truncates it, so no line is lost by overwriting the file it is read
                        // from.
                        sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                        while ((sr_string = sr.ReadLine()) != null)
                        {
                            if (sr_string.IndexOf("ver_downloaded: ") == 0)
                            {
                                Contents.Add(verfrom);
                            }
                            else
                            {
                                Contents.Add(sr_string);
                            }
                        }
                        sr.Close();

                        StreamWriter sw = new StreamWriter(Application.StartupPath + "\\t2ver2.txt");
                        for (int line = 0; line < Contents.Count; line++)
                        {
                            sw.WriteLine(Contents[line]);
                        }
                        sw.Close();
                        MessageBox.Show("Transcend 2 version " + verfrom + " Download completed!\r\nPress the 'Install Full' button for installation");
                        
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("File access error: " + ex.Message);
                }

            }
            else if ((string)butDLCancel.Tag == "cancel" | (string)butDLCancel.Tag == "fail")
            {
                MessageBox.Show("Operation did not complete!");
                if (DLMsg == true)
                {
                    try
                    {
                        if (File.Exists(Application.StartupPath + "\\mods\\transcendII.zip"))
                        {
                            File.Delete(Application.StartupPath + "\\mods\\transcendII.zip");
                        }
                        if (File.Exists(Application.StartupPath + "\\t2ver2Chk.txt"))
                        {
                            File.Delete(Application.StartupPath + "\\t2ver2Chk.txt");
                            // Clearing the remote version makes the next download run CheckUpdates
                            // again, since the check file it read is gone.
                            VerModWeb = "";
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
                    // Marks the download as absent by writing the "0.0.0" value that GetVer
                    // displays as "not downloaded".
                    this.resetModVer();
                }
            }
            butExit.Enabled = true;
        }

        /// <summary>
        /// Rewrites t2ver2.txt with ver_downloaded set to 0.0.0 and all other lines kept, using the
        /// same read-all-then-overwrite pattern as the download merge. It does nothing if the file
        /// is missing.
        /// </summary>
        private void resetModVer()
        {
            try
            {
                if (File.Exists(Application.StartupPath + "\\t2ver2.txt"))
                {
                    StreamReader sr;
                    string sr_string = "";
                    System.Collections.ArrayList Contents = new System.Collections.ArrayList();

                    sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                    while ((sr_string = sr.ReadLine()) != null)
                    {
                        if (sr_string.IndexOf("ver_downloaded: ") == 0)
                        {
                            Contents.Add("ver_downloaded: 0.0.0; current mod version");
                        }
                        else
                        {
                            Contents.Add(sr_string);
                        }
                    }
                    sr.Close();

                    StreamWriter sw = new StreamWriter(Application.StartupPath + "\\t2ver2.txt");
                    for (int line = 0; line < Contents.Count; line++)
                    {
                        sw.WriteLine(Contents[line]);
                    }
                    sw.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("File access error: " + ex.Message);
            }
        }



        /// <summary>
        /// Only sets flags and restores the button's look. The running DownloadFile loop sees
        /// DLCancel after its current chunk, and the "cancel" tag sends it into the cleanup branch.
        /// </summary>
        private void butDLCancel_Click(object sender, EventArgs e)
        {
            butDLCancel.Tag = "cancel";
            DLCancel = true;
            timerDL.Enabled = false;
            butDownload.Text = "Download";
            butDownload.BackColor = System.Drawing.SystemColors.Control;
            butDownload.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Probes the server by requesting the remote version file and closing the response at
        /// once. It returns the text "pass" if any response arrives and "fail" on any exception.
        /// </summary>
        private static string chkConnection()
        {
            System.Net.WebRequest objRequest = System.Net.WebRequest.Create("http://www.modsite.example/ftp/mods/transcendII/t2ver2.txt");
            System.Net.WebResponse objResponse;
            string resp = "";
            try
            {
                objResponse = objRequest.GetResponse();
                objResponse.Close();
                resp = "pass";
            }
            catch
            {
                resp = "fail";

            }
            return resp;
        }


        /// <summary>
        /// Alternates the download button between the system colour and LimeGreen, so each 2000 ms
        /// tick flips it once.
        /// </summary>
        private void timerDL_Tick(object sender, EventArgs e)
        {
            if (butDownload.BackColor == System.Drawing.SystemColors.Control)
            {
                butDownload.BackColor = System.Drawing.Color.LimeGreen;
            }
            else
            {
                butDownload.BackColor = System.Drawing.SystemColors.Control;
            }
        }



        /// <summary>
        /// Hides the previous results first, so an early return from a failed check leaves no stale
        /// text; DLMsg = false keeps the fetch silent apart from errors.
        /// </summary>
        private void butCheckUpdates_Click(object sender, EventArgs e)
        {
            lblVerModChk.Visible = false;
            lblVerInstChk.Visible = false;
            linklblInstaller.Visible = false;
            lblInstMin.Visible = false;
            DLMsg = false;
            CheckUpdates();
        }

        // Downloads the remote version file into t2ver2Chk.txt and compares it with the local one
        private void CheckUpdates()
        {
            // Fetches the remote version file into t2ver2Chk.txt, then compares its ver_downloaded
            // and installer_version values with the local ones. It shows the outcome in the check
            // labels and sets InstUpdateReq when the local installer is below installer_vermin and
            // the mod version differs. It requires the local t2ver2.txt; without it, the user is
            // told to reinstall.
            if (File.Exists(Application.StartupPath + "\\t2ver2.txt"))
            {
                    InstUpdateReq = false;
                    butDLCancel.Tag = "success";
                    DownloadFile("http://www.modsite.example/ftp/mods/transcendII/t2ver2.txt", Application.StartupPath + "/t2ver2Chk.txt");
                    // DownloadFile has already reported the error and restored the buttons.
                    if ((string)butDLCancel.Tag == "fail")
                    {
                        return;
                    }
                    timerDL.Enabled = false;
                    butDownload.Text = "Download";
                    butDownload.BackColor = System.Drawing.SystemColors.Control;
                    butDownload.UseVisualStyleBackColor = true;
                    //get local ver info
                    try
                    {
                        StreamReader sr;
                        string sr_string = "";
                        sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                        while ((sr_string = sr.ReadLine()) != null)
                        {

                            if (sr_string.IndexOf("ver_downloaded: ") == 0)
                            {
                                VerModDL = sr_string;
                            }
                            if (sr_string.IndexOf("installer_version: ") == 0)
                            {
                                VerInst = sr_string;
                            }

                        }
                        sr.Close();

                        // Same ": " to ";" slicing as in chkStatus, applied to the two local
                        // values.
                        int pos1 = VerModDL.IndexOf(":") + 2;
                        int len1 = VerModDL.IndexOf(";") - (pos1 - 1);
                        VerModDL = VerModDL.Substring(pos1, len1 - 1);
                        pos1 = VerInst.IndexOf(":") + 2;
                        len1 = VerInst.IndexOf(";") - (pos1 - 1);
                        VerInst = VerInst.Substring(pos1, len1 - 1);
                    }
                    catch (System.Exception ex)
                    {
                        // Returning here leaves the result labels hidden, as butCheckUpdates_Click
                        // left them.
                        MessageBox.Show("Local File Access error: " + ex.Message);
                        return;
                    }

                    //get confirmed ver info
                    try
                    {
                        StreamReader sr;
                        string sr_string = "";
                        sr = File.OpenText(Application.StartupPath + "\\t2ver2Chk.txt");
                        while ((sr_string = sr.ReadLine()) != null)
                        {

                            if (sr_string.IndexOf("ver_downloaded: ") == 0)
                            {
                                VerModWeb = sr_string;
                            }
                            if (sr_string.IndexOf("installer_version: ") == 0)
                            {
                                VerInstWeb = sr_string;
                            }
                            if (sr_string.IndexOf("installer_vermin: ") == 0)
                            {
                                VerInstMin = sr_string;
                            }
                        }
                        sr.Close();

                        // The remote file carries a third key, installer_vermin, which is sliced
                        // the same way.
                        int pos1 = VerModWeb.IndexOf(":") + 2;
                        int len1 = VerModWeb.IndexOf(";") - (pos1 - 1);
                        VerModWeb = VerModWeb.Substring(pos1, len1 - 1);
                        pos1 = VerInstWeb.IndexOf(":") + 2;
                        len1 = VerInstWeb.IndexOf(";") - (pos1 - 1);
                        VerInstWeb = VerInstWeb.Substring(pos1, len1 - 1);

                        pos1 = VerInstMin.IndexOf(":") + 2;
                        len1 = VerInstMin.IndexOf(";") - (pos1 - 1);
                        VerInstMin = VerInstMin.Substring(pos1, len1 - 1);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("Local File Access error: " + ex.Message);
                        return;
                    }

                    //compare file info
                    string modMsg = "";
                    string instMsg = "";

                    // Plain string equality, so any difference, newer or older, is reported as a
                    // newer version to download.
                    if (VerModDL == VerModWeb)
                    {
                        modMsg = "Your installed mod version " + VerModDL + " is current";
                    }
                    else
                    {
                        modMsg = "There is a newer mod version available. Please Download";
                    }

                    if (VerInst == VerInstWeb)
                    {
                        instMsg = "Your Installer program version " + VerInst + " is current";
                    }
                    else
                    {
                        instMsg = "There is a newer Installer program available from:";
                        linklblInstaller.Visible = true;

                        // System.Version compares numerically part by part, so 1.10.0 ranks above
                        // 1.9.0. Its constructor throws if either string is not a dotted number
                        // such as 1.4.2, and nothing here catches that.
                        Version system_ver = new Version(VerInst);
                        Version min_ver = new Version(VerInstMin);
                        // Example: installed 1.3.0 against a minimum of 1.4.0 compares below zero.
                        // If the downloaded and remote mod versions also differ, the warning shows
                        // and InstUpdateReq blocks the next download.
                        if (system_ver.CompareTo(min_ver) < 0)
                        {
                            if (VerModDL.CompareTo(VerModWeb) != 0)
                            {
                                lblInstMin.Visible = true;
                                lblInstMin.Text = "This mod update will also REQUIRE Installer program update";
                                InstUpdateReq = true;
                            }

                        } 

                    }
                    lblVerModChk.Visible = true;
                    lblVerModChk.Text = modMsg;
                    lblVerInstChk.Visible = true;
                    lblVerInstChk.Text = instMsg;
                }
            else
            {
                MessageBox.Show("Invalid Installation. Please Download the mod again\r\nIf that doesn't work, please un-install, and re-install this program");
            }
        }

        /// <summary>
        /// Hands the forum address to the shell, which opens it with the system's default handler
        /// for web addresses.
        /// </summary>
        private void linklblInstaller_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.modsite.example/forum/viewtopic.php?f=118&t=401");
        }


        /// <summary>
        /// Tag "install" makes movRenameOrig1 back up the listed videos and then change the tag to
        /// "new" for the completion handler. UseStd first puts the stock movie and text files back,
        /// so renaming starts from the stock layout.
        /// </summary>
        private void butInstall_Click(object sender, EventArgs e)
        {
            butInstall.Tag = "install";
            UseStd();  //put back to original state first
            InstallT2();
        }
        /// <summary>
        /// Asks the user to pick the game executable and takes its folder as the game root. It then
        /// moves stock movies and text files to orig_ names, clears and backs up the loading
        /// screens, and starts the background unzip. If the archive is missing, the method only
        /// reports it.
        /// </summary>
        private void InstallT2()
        {
            //find x3 install location
            openFileDialog1.Filter = "Program files (X3TC.exe) |X3TC.exe";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.FileName = "";
            MessageBox.Show("In the following Dialog Box, please browse to the location where you have X3 Terran Conflict installed, and click on X3TC.exe");
            DialogResult res1 = openFileDialog1.ShowDialog();
            if (res1 == DialogResult.Cancel)
            {
                return;
            }
            foldername = openFileDialog1.FileName;
            // Keeps everything before the last separator, so "D:\Games\Game\game.exe" becomes
            // "D:\Games\Game".
            int pos1 = foldername.LastIndexOf(Path.DirectorySeparatorChar);
            foldername = foldername.Substring(0, pos1);


            //check for mov files and recover/restore to original, and rename mod ones
            movRenameOrig1();         // if movie files have already been configured

            // prepare bg extract
            System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, so the
            // completion handler can update controls directly.
            bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgUnzip_DoWork);
            bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgUnzip_RunWorkerCompleted);
            bgWorker.WorkerSupportsCancellation = true;

            //unzip mod files into game folder
            if (File.Exists(Application.StartupPath + "\\mods\\transcendII.zip"))
            {
                butInstall.Text = "Installing...";
                butInstall.BackColor = System.Drawing.Color.LimeGreen;
                // timer1 flashes the install button every 2000 ms until the completion handler
                // turns it off.
                this.timer1.Enabled = true;

                //delete t2_ files from the loadscr dir, back up the .jpg's and start unzip

                try
                {
                    string[] files = Directory.GetFiles(foldername + "\\loadscr\\");
                    foreach (var file in files)
                    {
                        if (file.IndexOf("t2_") == 0)
                        {
                            File.Delete(file);
                        }
                    }
                }
                catch
                {
                    //do nothing
                }
                {
                    //backup vanilla jpgs to loadscr_old.zip
                    if (!File.Exists(foldername + "\\loadscr\\loadscr_old.zip"))
                    {
                        FastZip fz = new FastZip();
                        string zipFileName = foldername + "\\loadscr\\loadscr_old.zip";
                        string sourceDirectory = foldername + "\\loadscr";
                        // SharpZipLib treats this filter as a regular expression matched against
                        // names, so it picks out the .jpg files in the folder; recursion is off.
                        string filterString = ".jpg";
                        try
                        {
                            fz.CreateZip(zipFileName, sourceDirectory, false, filterString);
                        }
                        catch
                        {
                            //drop the unfinished backup; the .jpg's are kept below
                            if (File.Exists(zipFileName))
                            {
                                File.Delete(zipFileName);
                            }
                        }
                    }
                    try
                    {
                        // Deletes every loading-screen file except the backup, and only while the
                        // backup zip exists, so the stock images are kept when the backup could
                        // not be made.
                        string[] files = Directory.GetFiles(foldername + "\\loadscr\\");
                        foreach (var file in files)
                        {
                            if ((file.IndexOf("loadscr_old") < 0) & File.Exists(foldername + "\\loadscr\\loadscr_old.zip"))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
                    // Returns straight after starting the worker; the rest of the install,
                    // including the state file update, happens in bgUnzip_RunWorkerCompleted.
                    bgWorker.RunWorkerAsync();
                    return;
                }
             }
            MessageBox.Show("Mod not found. Please try downloading again");

        }



        /// <summary>
        /// Runs on a worker thread. It makes sure the game's mods folder exists, then extracts the
        /// whole archive into the game root, overwriting files of the same name. Any exception is
        /// handed to the completion handler as e.Error.
        /// </summary>
        private void bgUnzip_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //create mods folder
            if (!Directory.Exists(foldername + "\\mods"))
            {
                Directory.CreateDirectory(foldername + "\\mods");
            }
            FastZip fz = new FastZip();
            fz.ExtractZip(Application.StartupPath + "\\mods\\transcendII.zip", foldername, "");
        }

        private void bgUnzip_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Tag "new" was set by movRenameOrig1 during InstallT2. Rerunning it now, after
            // extraction, takes its list branch again with "new" and makes t2_ copies of the
            // listed videos. Clearing the tag afterwards makes later switches take the t2_-copy
            // branch.
            if ((string)butInstall.Tag == "new")
            {
                movRenameOrig1(); // new install - rename .mov files - if upgrade - already done
                butInstall.Tag = "";
            }

            //update paths and files written to ini
            try
            {
                // Rethrowing the worker's exception sends an extraction failure through the same
                // catch as a failure to update the state file.
                if (e.Error != null)
                {
                    throw e.Error;
                }
                // Records the installed version and the chosen game folder. The path is written as
                // "mod_installation_path: D:\Games\Game; ..." so that chkStatus slices it back to
                // "D:\Games\Game".
                if (File.Exists(Application.StartupPath + "\\t2ver2.txt"))
                {
                    StreamReader sr;
                    string sr_string = "";
                    System.Collections.ArrayList Contents = new System.Collections.ArrayList();

                    sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                    while ((sr_string = sr.ReadLine()) != null)
                    {
                        if (sr_string.IndexOf("ver_installed: ") == 0)
                        {
                            Contents.Add("ver_installed: " + VerModDL + "; installed mod version");
                        }
                        else if (sr_string.IndexOf("mod_installation_path: ") == 0)
                        {
                            Contents.Add("mod_installation_path: " + foldername + "; path to X3 game installation root");
                        }
                        else
                        {
                            Contents.Add(sr_string);
                        }
                    }
                    sr.Close();

                    StreamWriter sw = new StreamWriter(Application.StartupPath + "\\t2ver2.txt");
                    for (int line = 0; line < Contents.Count; line++)
                    {
                        sw.WriteLine(Contents[line]);
                    }
                    sw.Close();
                }
                GetVer();
            }
            catch (System.Exception ex)
            {
                // On failure the install button goes back to idle, and the method returns before
                // the switch and remove buttons are enabled.
                timer1.Enabled = false;
                butInstall.BackColor = System.Drawing.SystemColors.Control;
                butInstall.Text = "Install Full";
                butInstall.UseVisualStyleBackColor = true;
                MessageBox.Show("Installation error: " + ex.Message);
                return;
            }

            try
            {
                butUseStd.Enabled = true;
                butUseT2.Enabled = true;
                butRemove.Enabled = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Installation error: " + ex.Message);
            }
            timer1.Enabled = false;
            butInstall.BackColor = System.Drawing.SystemColors.Control;
            butInstall.Text = "Install Full";
            butInstall.UseVisualStyleBackColor = true;

            MessageBox.Show("Installation successful! Transcend II selected\r\n\r\nPlease verify that transcendII is selected as the 'Active Mod'\r\nfrom the X3-TC program Launcher 'Select Mod Package'");
            // chkStatus re-reads the path just written and tints the switch button for the movie
            // set now in place.
            chkStatus();
        }

        /// <summary>
        /// Same two-colour toggle as timerDL_Tick, applied to the install button during extraction.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (butInstall.BackColor == System.Drawing.SystemColors.Control)
            {
                butInstall.BackColor = System.Drawing.Color.LimeGreen;
            }
            else
            {
                butInstall.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Switches the game to the mod set in three steps. First, the stock numbered movies 00007
        /// to 00049 present are moved to orig_ names. Second, files in the t folder whose path
        /// contains 0001-L are renamed with an orig_ prefix. Third, outside an install, every t2_
        /// movie copy is copied over its unprefixed name; during an install, the video list from
        /// t2ver2.txt is backed up instead. It returns false only when the folder has neither stock
        /// nor orig_ movies or the list cannot be read.
        /// </summary>
        private bool movRenameOrig1()
        {
            //rename the destination video files
            string filepathBase = foldername + "\\mov\\";
            if (File.Exists(foldername + "\\mov\\00007.xml") | File.Exists(foldername + "\\mov\\00007.pck") | File.Exists(foldername + "\\mov\\00033.xml") | File.Exists(foldername + "\\mov\\00033.pck") | File.Exists(foldername + "\\mov\\00034.xml") | File.Exists(foldername + "\\mov\\00034.pck") | File.Exists(foldername + "\\mov\\00039.xml") | File.Exists(foldername + "\\mov\\00039.pck") | File.Exists(foldername + "\\mov\\00042.xml") | File.Exists(foldername + "\\mov\\00042.pck") | File.Exists(foldername + "\\mov\\00044.xml") | File.Exists(foldername + "\\mov\\00044.pck") | File.Exists(foldername + "\\mov\\00048.xml") | File.Exists(foldername + "\\mov\\00048.pck") | File.Exists(foldername + "\\mov\\00049.xml") | File.Exists(foldername + "\\mov\\00049.pck"))
            {
                // Each number is checked on its own, so a folder holding only part of the eight
                // movies still has those parts moved.
                if (File.Exists(filepathBase + "00007.xml") | File.Exists(filepathBase + "00007.pck"))
                {
                    movRenameOrig2("07");
                }
                if (File.Exists(filepathBase + "00033.xml") | File.Exists(filepathBase + "00033.pck"))
                {
                    movRenameOrig2("33");
                }
                if (File.Exists(filepathBase + "00034.xml") | File.Exists(filepathBase + "00034.pck"))
                {
                    movRenameOrig2("34");
                }
                if (File.Exists(filepathBase + "00039.xml") | File.Exists(filepathBase + "00039.pck"))
                {
                    movRenameOrig2("39");
                }
                if (File.Exists(filepathBase + "00042.xml") | File.Exists(filepathBase + "00042.pck"))
                {
                    movRenameOrig2("42");
                }
                if (File.Exists(filepathBase + "00044.xml") | File.Exists(filepathBase + "00044.pck"))
                {
                    movRenameOrig2("44");
                }
                if (File.Exists(filepathBase + "00048.xml") | File.Exists(filepathBase + "00048.pck"))
                {
                    movRenameOrig2("48");
                }
                if (File.Exists(filepathBase + "00049.xml") | File.Exists(filepathBase + "00049.pck"))
                {
                    movRenameOrig2("49");
                }
            }
            else
            {
                // With neither plain nor orig_ names present the folder is not taken as a game
                // install, and nothing is renamed.
                if (!(File.Exists(foldername + "\\mov\\orig_00007.xml") | File.Exists(foldername + "\\mov\\orig_00007.pck") | File.Exists(foldername + "\\mov\\orig_00033.xml") | File.Exists(foldername + "\\mov\\orig_00033.pck") | File.Exists(foldername + "\\mov\\orig_00034.xml") | File.Exists(foldername + "\\mov\\orig_00034.pck") | File.Exists(foldername + "\\mov\\orig_00039.xml") | File.Exists(foldername + "\\mov\\orig_00039.pck") | File.Exists(foldername + "\\mov\\orig_00042.xml") | File.Exists(foldername + "\\mov\\orig_00042.pck") | File.Exists(foldername + "\\mov\\orig_00044.xml") | File.Exists(foldername + "\\mov\\orig_00044.pck") | File.Exists(foldername + "\\mov\\orig_00048.xml") | File.Exists(foldername + "\\mov\\orig_00048.pck") | File.Exists(foldername + "\\mov\\orig_00049.xml") | File.Exists(foldername + "\\mov\\orig_00049.pck")))
                {
                    MessageBox.Show("Mov file not found. Please install/re-install in a valid X3-TC installaton location");
                    return false;
                }
            }

            // back up the 0001-L text files as orig_ versions
            try
            {
                string[] files = Directory.GetFiles(foldername + "\\t");
                string destFileName = "";
                foreach (var file in files)
                {
                    // Already-prefixed files are skipped, so repeated switches do not stack
                    // prefixes; for example 0001-L049.pck becomes orig_0001-L049.pck. Any
                    // exception ends the loop without a message.
                    if ((file.IndexOf("0001-L") > -1) & (file.IndexOf("orig_") < 0))
                    {
                        destFileName = file.Replace("0001-L", "orig_0001-L");
                        File.Move(file,destFileName);
                    }
                }
            }
            catch
            {
                //do nothing
            }

            if ((string)butInstall.Tag != "install" & (string)butInstall.Tag != "new")
            {
                {
                    try
                    {
                        string[] files = Directory.GetFiles(foldername + "\\mov");
                        string destFileName = "";
                        foreach (var file in files)
                        {
                            if (file.IndexOf("t2_") > -1)
                            {
                                // For example t2_00033.pck is copied over 00033.pck, overwriting
                                // it, which puts the mod's movie back in place while keeping the
                                // t2_ copy for later switches.
                                destFileName = file.Replace("t2_", "");
                                File.Copy(file, destFileName, true);
                            }
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
                }

            }
            else
            {
                string sr_string = "";
                string vidfiles = "";
                System.Collections.ArrayList vidfile_ar = new System.Collections.ArrayList();

                int dpos = 0;

                // The catch covers only the reading loop; the list is expected on a line that
                // begins with "video files:".
                StreamReader sr = File.OpenText(Application.StartupPath + "\\t2ver2.txt");
                try
                {
                    while ((sr_string = sr.ReadLine()) != null)
                    {
                        if (sr_string.IndexOf("video files:") == 0)
                        {
                            vidfiles = sr_string;
                        }
                    }
                    sr.Close();
                }
                catch
                {
                    MessageBox.Show("Error: t2ver ini file incorrect format");
                    return false;
                }
                //get file info
                if (vidfiles.Length > 0)
                {
                    try
                    {
                        // "video files: 00007.pck;00033.pck;" gives "00007.pck" and "00033.pck",
                        // and the loop stops when the remainder is empty. Without a trailing ";",
                        // the last IndexOf returns -1, Substring throws, and the entries collected
                        // so far are kept.
                        dpos = vidfiles.IndexOf(": ");
                        vidfiles = vidfiles.Substring(dpos + 2);
                        try
                        {
                            while (vidfiles.Length > 0)
                            {
                                dpos = vidfiles.IndexOf(";");
                                vidfile_ar.Add(vidfiles.Substring(0, dpos));
                                vidfiles = vidfiles.Substring(dpos + 1);
                            }
                        }
                        catch
                        {
                            //do nothing
                        }
                        for (int i = 0; i < vidfile_ar.Count; i++)
                        {
                            try
                            {
                                // An existing orig_ backup is left alone, so a reinstall never
                                // overwrites the stock copy with a mod file.
                                if (File.Exists(foldername + "\\mov\\orig_" + vidfile_ar[i]))
                                {
                                    //don't recover from mod backup if orig is installed
                                }
                                else
                                {
                                    File.Copy(foldername + "\\mov\\" + vidfile_ar[i], foldername + "\\mov\\orig_" + vidfile_ar[i]);
                                }
                                // Only in the "new" pass after extraction: the file at the plain
                                // name is copied to a t2_ name. These t2_ copies are what the
                                // switch branch copies back later.
                                if (File.Exists(foldername + "\\mov\\" + vidfile_ar[i]) & (string)butInstall.Tag == "new")
                                {
                                    File.Copy(foldername + "\\mov\\" + vidfile_ar[i],foldername + "\\mov\\t2_" + vidfile_ar[i],true);
                                }

                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        // Moves the tag on to "new" so the completion handler knows to run this
                        // method again for the t2_ copies.
                        if (((string)butInstall.Tag) == "install")
                        {
                         butInstall.Tag = "new";
                        }

                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }

                }

            }
            return true;
        }

        /// <summary>
        /// Moves one numbered movie to its orig_ name; "33" addresses 00033.xml, or 00033.pck when
        /// no .xml is present. Only one of the two extensions moves per call. A failure, such as an
        /// existing orig_ file, is shown and the caller carries on.
        /// </summary>
        private void movRenameOrig2(string fname)
        {
            try
            {
                if (File.Exists(foldername + "\\mov\\000" + fname + ".xml"))
                {
                    File.Move(foldername + "\\mov\\000" + fname + ".xml", foldername + "\\mov\\orig_000" + fname + ".xml");
                }
                else
                {
                    File.Move(foldername + "\\mov\\000" + fname + ".pck", foldername + "\\mov\\orig_000" + fname + ".pck");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Installation error: " + ex.Message);
            }
        }


        /// <summary>
        /// Reverses movRenameOrig1. It puts each orig_ numbered movie back under its plain name,
        /// renames orig_0001-L text files back, and copies any remaining orig_ movie over its plain
        /// name while keeping the backup. During an install it goes ahead even when no movies are
        /// found at all.
        /// </summary>
        private bool movRecoverOrig1()
        {
            //recover original video from destination
            string filepathBase = foldername + "\\mov\\";
            if (File.Exists(foldername + "\\mov\\orig_00007.xml") | File.Exists(foldername + "\\mov\\orig_00007.pck") | File.Exists(foldername + "\\mov\\orig_00033.xml") | File.Exists(foldername + "\\mov\\orig_00033.pck") | File.Exists(foldername + "\\mov\\orig_00034.xml") | File.Exists(foldername + "\\mov\\orig_00034.pck") | File.Exists(foldername + "\\mov\\orig_00039.xml") | File.Exists( foldername + "\\mov\\orig_00039.pck") | File.Exists(foldername + "\\mov\\orig_00042.xml") | File.Exists(foldername + "\\mov\\orig_00042.pck") | File.Exists(foldername + "\\mov\\orig_00044.xml") | File.Exists(foldername + "\\mov\\orig_00044.pck") | File.Exists(foldername + "\\mov\\orig_00048.xml") | File.Exists(foldername + "\\mov\\orig_00048.pck") | File.Exists(foldername + "\\mov\\orig_00049.xml") | File.Exists(foldername + "\\mov\\orig_00049.pck"))
            {
                if (File.Exists(filepathBase + "orig_00007.xml") | File.Exists(filepathBase + "orig_00007.pck"))
                {
                    movRecoverOrig2("07");
                }
                if (File.Exists(filepathBase + "orig_00033.xml") | File.Exists(filepathBase + "orig_00033.pck"))
                {
                    movRecoverOrig2("33");
                }
                if (File.Exists(filepathBase + "orig_00034.xml") | File.Exists(filepathBase + "orig_00034.pck"))
                {
                    movRecoverOrig2("34");
                }
                if (File.Exists(filepathBase + "orig_00039.xml") | File.Exists(filepathBase + "orig_00039.pck"))
                {
                    movRecoverOrig2("39");
                }
                if (File.Exists(filepathBase + "orig_00042.xml") | File.Exists(filepathBase + "orig_00042.pck"))
                {
                    movRecoverOrig2("42");
                }
                if (File.Exists(filepathBase + "orig_00044.xml") | File.Exists(filepathBase + "orig_00044.pck"))
                {
                    movRecoverOrig2("44");
                }
                if (File.Exists(filepathBase + "orig_00048.xml") | File.Exists(filepathBase + "orig_00048.pck"))
                {
                    movRecoverOrig2("48");
                }
                if (File.Exists(filepathBase + "orig_00049.xml") | File.Exists(filepathBase + "orig_00049.pck"))
                {
                    movRecoverOrig2("49");
                }
            }
            else
            {
                if (!(File.Exists(foldername + "\\mov\\00007.xml") | File.Exists(foldername + "\\mov\\00007.pck") | File.Exists(foldername + "\\mov\\00033.xml") | File.Exists(foldername + "\\mov\\00033.pck") | File.Exists(foldername + "\\mov\\00034.xml") | File.Exists(foldername + "\\mov\\00034.pck") | File.Exists(foldername + "\\mov\\00039.xml") | File.Exists(foldername + "\\mov\\00039.pck") | File.Exists(foldername + "\\mov\\00042.xml") | File.Exists(foldername + "\\mov\\00042.pck") | File.Exists(foldername + "\\mov\\00044.xml") | File.Exists(foldername + "\\mov\\00044.pck") | File.Exists(foldername + "\\mov\\00048.xml") | File.Exists(foldername + "\\mov\\00048.pck") | File.Exists(foldername + "\\mov\\00049.xml") | File.Exists(foldername + "\\mov\\00049.pck")) & ((string)butInstall.Tag != "install"))
                {
                    MessageBox.Show((string) butInstall.Tag);
                    MessageBox.Show("Mov file not found. Please install/re-install in a valid X3-TC installaton location");
                    return false;
                }
            }

            //copy .txt back to original - this will be the same as mod version unless they're reinstalling
            try
            {
                string[] files = Directory.GetFiles(foldername + "\\t");
                string destFileName = "";
                foreach (var file in files)
                {
                    // File.Move will not overwrite, so if a plain-named text file already exists
                    // the exception ends the loop for the remaining files without a message.
                    if (file.IndexOf("orig_0001-L") > -1)
                    {
                        destFileName = file.Replace("orig_", "");
                        File.Move(file, destFileName);
                    }
                }
            }
            catch
            {
                //do nothing
            }


            try
            {
                string[] files = Directory.GetFiles(foldername + "\\mov");
                string destFileName = "";
                foreach (var file in files)
                {
                    // Catches orig_ files that movRecoverOrig2 does not handle, such as those
                    // backed up from the video list, and copies rather than moves them so the
                    // backups survive.
                    if (file.IndexOf("orig_") > -1)
                    {
                        destFileName = file.Replace("orig_", "");
                        File.Copy(file, destFileName, true);
                    }
                }
            }
            catch
            {
                //do nothing
            }
            return true;
        }

        /// <summary>
        /// Deletes the plain file, which raises no error when it is absent, then moves the orig_
        /// file into its place; .xml wins when both extensions exist. Exceptions are not caught
        /// here and pass to the caller.
        /// </summary>
        private void movRecoverOrig2(string fname)
        {
            if (File.Exists(foldername + "\\mov\\orig_000" + fname + ".xml"))
            {
                File.Delete(foldername + "\\mov\\000" + fname + ".xml");
                File.Move(foldername + "\\mov\\orig_000" + fname + ".xml", foldername + "\\mov\\000" + fname + ".xml");
                return;
            }
            File.Delete(foldername + "\\mov\\000" + fname + ".pck");
            File.Move(foldername + "\\mov\\orig_000" + fname + ".pck", foldername + "\\mov\\000" + fname + ".pck");
            return;
        }

        /// <summary>
        /// Removes the mod. It deletes the downloaded archive, the mod's cat/dat pair in the game
        /// mods folder and the local state files. It restores orig_t2ver2.txt as the new state file
        /// when one exists, puts the stock movies back and discards the orig_ and t2_ copies. It
        /// deletes t2_ loading screens and unpacks the loadscr_old.zip backup. foldername still
        /// holds the path read before the state file was deleted, which is what lets the
        /// game-folder steps run.
        /// </summary>
        private void butRemove_Click(object sender, EventArgs e)
        {
            try
            {
                //delete mod and associated files
                if (File.Exists(Application.StartupPath + "\\mods\\transcendII.zip"))
                {
                    File.Delete(Application.StartupPath + "\\mods\\transcendII.zip");
                }
                if (File.Exists(foldername + "\\mods\\transcendII.cat"))
                {
                    File.Delete(foldername + "\\mods\\transcendII.cat");
                    // The .dat file is deleted whenever the .cat exists, as the two are removed
                    // together.
                    File.Delete(foldername + "\\mods\\transcendII.dat");
                }
                if (File.Exists(Application.StartupPath + "\\install.txt"))
                {
                    File.Delete(Application.StartupPath + "\\install.txt");
                }
                if (File.Exists(Application.StartupPath + "\\t2ver2.txt"))
                {
                    File.Delete(Application.StartupPath + "\\t2ver2.txt");
                }
                if (File.Exists(Application.StartupPath + "\\t2ver2Chk.txt"))
                {
                    File.Delete(Application.StartupPath + "\\t2ver2Chk.txt");
                }
                if (File.Exists(Application.StartupPath + "\\orig_t2ver2.txt"))
                {
                    // File.Copy without overwrite works here because the t2ver2.txt above has just
                    // been deleted.
                    File.Copy(Application.StartupPath + "\\orig_t2ver2.txt", Application.StartupPath + "\\t2ver2.txt");
                }
                //recover mov files
                movRecoverOrig1();
                //remove orig/t2_ versions
                try
                {
                    string[] files = Directory.GetFiles(foldername + "\\mov");
                    string destFileName = "";
                    foreach (var file in files)
                    {
                        // orig_ files are copied over their plain names and then deleted, and t2_
                        // copies are simply deleted, so the mov folder keeps only plain-named
                        // stock files.
                        if (file.IndexOf("orig_") > -1)
                        {
                            destFileName = file.Replace("orig_", "");
                            File.Copy(file, destFileName, true);
                            File.Delete(file);
                        }
                        if (file.IndexOf("t2_") > -1)
                        {
                            File.Delete(file);
                        }

                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //recover loadscr .jpgs
                try
                {
                    string[] files = Directory.GetFiles(foldername + "\\loadscr");
                    {
                        foreach (var file in files)
                        {
                            if (file.IndexOf("t2_") > -1)
                            {
                                File.Delete(file);
                            }
                        }
                    }
                }
                catch (System.Exception ex2)
                {
                    MessageBox.Show(ex2.Message);
                }

                {
                    try
                    {
                        FastZip fz = new FastZip();
                        if (File.Exists(foldername + "\\loadscr\\loadscr_old.zip"))
                        {
                            // Extracts the stock images back over the loading-screen folder and
                            // drops the backup, so a later install makes a fresh one.
                            fz.ExtractZip(foldername + "\\loadscr\\loadscr_old.zip", foldername + "\\loadscr", "");
                            File.Delete(foldername + "\\loadscr\\loadscr_old.zip");
                        }
                        
                    }
                    catch
                    {
                        
                        //do nothing - empty because it won't be needed
                    }
                    MessageBox.Show("Please exit and use Control Panel Add/Remove Programs\r\nto complete the uninstall procedure");
                }
            }
            catch (System.Exception ex1)
            {
                MessageBox.Show("File access error: " + ex1.Message);
            }


            butUseT2.BackColor = System.Drawing.SystemColors.Control;
            butUseT2.UseVisualStyleBackColor = true;
            butUseStd.BackColor = System.Drawing.SystemColors.Control;
            butUseStd.UseVisualStyleBackColor = true;
            // Colours are reset first so that chkStatus, reading the restored state file, decides
            // the highlight afresh.
            chkStatus();
        }

        /// <summary>
        /// After an install the tag is neither "install" nor "new", so movRenameOrig1 takes the
        /// branch that copies the t2_ movies over the stock names. The highlight moves only when it
        /// returns true.
        /// </summary>
        private void butUseT2_Click(object sender, EventArgs e)
        {
            if (movRenameOrig1())
            {
                butUseStd.BackColor = System.Drawing.SystemColors.Control;
                butUseStd.UseVisualStyleBackColor = true;
                butUseT2.BackColor = System.Drawing.Color.Khaki;
                MessageBox.Show("Transcend II selected.\r\nYou must still use X3 startup - 'Select Mod Package' button");
            }

        }

        /// <summary>
        /// The highlight moves to Standard only when movRecoverOrig1 reports that the folder held
        /// movies to restore.
        /// </summary>
        private void butUseStd_Click(object sender, EventArgs e)
        {
            if (movRecoverOrig1())
            {
                butUseStd.BackColor = System.Drawing.Color.Khaki;
                butUseT2.BackColor = System.Drawing.SystemColors.Control;
                butUseT2.UseVisualStyleBackColor = true;
                MessageBox.Show("Standard (default) X3 selected.\r\nYou must still use X3 startup - 'Select Mod Package' button");
            }
            else
            {
                //do nothing
            }
        }
        /// <summary>
        /// Used before an install so renaming starts from stock files; the true/false result is
        /// ignored.
        /// </summary>
        private void UseStd()
        {
            movRecoverOrig1();
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void butExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormHelp().ShowDialog();
        }

        /// <summary>
        /// Only tints the mod button; the designer layout keeps this button hidden.
        /// </summary>
        private void butTest_Click(object sender, EventArgs e)
        {
            butUseT2.BackColor = System.Drawing.Color.Khaki;
        }

        /// <summary>
        /// Same action as the Exit button: closing the main form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
