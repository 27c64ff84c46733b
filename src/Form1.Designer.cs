using System;

namespace t2Config
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.butInstall = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.butUseT2 = new System.Windows.Forms.Button();
            this.butRemove = new System.Windows.Forms.Button();
            this.butUseStd = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.butExit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.butTest = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.butDownload = new System.Windows.Forms.Button();
            this.butDLCancel = new System.Windows.Forms.Button();
            this.butCheckUpdates = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblBytesTotal = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblInstMin = new System.Windows.Forms.Label();
            this.lblVerModChk = new System.Windows.Forms.Label();
            this.lblVerInstChk = new System.Windows.Forms.Label();
            this.linklblInstaller = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblModVerActive = new System.Windows.Forms.Label();
            this.lblModVerDL = new System.Windows.Forms.Label();
            this.lblver = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInstVer = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerDL = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // butInstall
            // 
            this.butInstall.Enabled = false;
            this.butInstall.Location = new System.Drawing.Point(6, 13);
            this.butInstall.Name = "butInstall";
            this.butInstall.Size = new System.Drawing.Size(93, 23);
            this.butInstall.TabIndex = 0;
            this.butInstall.Text = "Install Full";
            this.butInstall.UseVisualStyleBackColor = true;
            this.butInstall.Click += new System.EventHandler(this.butInstall_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Point to Program Directory";
            // 
            // butUseT2
            // 
            this.butUseT2.Location = new System.Drawing.Point(6, 12);
            this.butUseT2.Name = "butUseT2";
            this.butUseT2.Size = new System.Drawing.Size(93, 23);
            this.butUseT2.TabIndex = 1;
            this.butUseT2.Text = "Transcend";
            this.butUseT2.UseVisualStyleBackColor = true;
            this.butUseT2.Click += new System.EventHandler(this.butUseT2_Click);
            // 
            // butRemove
            // 
            this.butRemove.Location = new System.Drawing.Point(6, 72);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new System.Drawing.Size(93, 23);
            this.butRemove.TabIndex = 5;
            this.butRemove.Text = "Remove Mod";
            this.butRemove.UseVisualStyleBackColor = true;
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // butUseStd
            // 
            this.butUseStd.Location = new System.Drawing.Point(6, 42);
            this.butUseStd.Name = "butUseStd";
            this.butUseStd.Size = new System.Drawing.Size(93, 23);
            this.butUseStd.TabIndex = 6;
            this.butUseStd.Text = "Standard";
            this.butUseStd.UseVisualStyleBackColor = true;
            this.butUseStd.Click += new System.EventHandler(this.butUseStd_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.progressBar1.ForeColor = System.Drawing.SystemColors.Control;
            this.progressBar1.Location = new System.Drawing.Point(9, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(349, 23);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // butExit
            // 
            this.butExit.Location = new System.Drawing.Point(400, 306);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(93, 23);
            this.butExit.TabIndex = 8;
            this.butExit.Text = "Exit";
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(508, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.butTest);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.butExit);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(508, 339);
            this.panel1.TabIndex = 11;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(9, 289);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(281, 43);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Add-ons";
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(210, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(64, 23);
            this.button2.TabIndex = 23;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(9, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 21;
            this.comboBox1.Text = "Available add-ons";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(139, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "Install";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butUseT2);
            this.groupBox3.Controls.Add(this.butUseStd);
            this.groupBox3.Location = new System.Drawing.Point(394, 227);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(105, 70);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.butInstall);
            this.groupBox2.Controls.Add(this.butRemove);
            this.groupBox2.Location = new System.Drawing.Point(394, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(105, 100);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(6, 43);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 23);
            this.button3.TabIndex = 6;
            this.button3.Text = "Install Patch";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // butTest
            // 
            this.butTest.Location = new System.Drawing.Point(303, 302);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(75, 23);
            this.butTest.TabIndex = 12;
            this.butTest.Text = "Test";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Visible = false;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.butDownload);
            this.groupBox1.Controls.Add(this.butDLCancel);
            this.groupBox1.Controls.Add(this.butCheckUpdates);
            this.groupBox1.Location = new System.Drawing.Point(394, -5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(105, 130);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(6, 72);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(93, 23);
            this.button4.TabIndex = 22;
            this.button4.Text = "DL Patch";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // butDownload
            // 
            this.butDownload.Location = new System.Drawing.Point(6, 43);
            this.butDownload.Name = "butDownload";
            this.butDownload.Size = new System.Drawing.Size(93, 23);
            this.butDownload.TabIndex = 21;
            this.butDownload.Text = "Download Full";
            this.butDownload.UseVisualStyleBackColor = true;
            this.butDownload.Click += new System.EventHandler(this.butDownload_Click);
            // 
            // butDLCancel
            // 
            this.butDLCancel.Enabled = false;
            this.butDLCancel.Location = new System.Drawing.Point(6, 100);
            this.butDLCancel.Name = "butDLCancel";
            this.butDLCancel.Size = new System.Drawing.Size(93, 23);
            this.butDLCancel.TabIndex = 20;
            this.butDLCancel.Text = "Cancel";
            this.butDLCancel.UseVisualStyleBackColor = true;
            this.butDLCancel.Click += new System.EventHandler(this.butDLCancel_Click);
            // 
            // butCheckUpdates
            // 
            this.butCheckUpdates.Location = new System.Drawing.Point(6, 13);
            this.butCheckUpdates.Name = "butCheckUpdates";
            this.butCheckUpdates.Size = new System.Drawing.Size(93, 23);
            this.butCheckUpdates.TabIndex = 11;
            this.butCheckUpdates.Text = "Check Updates";
            this.butCheckUpdates.UseVisualStyleBackColor = true;
            this.butCheckUpdates.Click += new System.EventHandler(this.butCheckUpdates_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox7);
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Location = new System.Drawing.Point(4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(384, 282);
            this.panel2.TabIndex = 18;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblBytesTotal);
            this.groupBox7.Controls.Add(this.progressBar1);
            this.groupBox7.Location = new System.Drawing.Point(7, 202);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(367, 72);
            this.groupBox7.TabIndex = 28;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Download Progress";
            // 
            // lblBytesTotal
            // 
            this.lblBytesTotal.AutoSize = true;
            this.lblBytesTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblBytesTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBytesTotal.ForeColor = System.Drawing.Color.Black;
            this.lblBytesTotal.Location = new System.Drawing.Point(6, 21);
            this.lblBytesTotal.Name = "lblBytesTotal";
            this.lblBytesTotal.Size = new System.Drawing.Size(103, 13);
            this.lblBytesTotal.TabIndex = 18;
            this.lblBytesTotal.Text = "File total bytes: 0 KB";
            this.lblBytesTotal.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblInstMin);
            this.groupBox6.Controls.Add(this.lblVerModChk);
            this.groupBox6.Controls.Add(this.lblVerInstChk);
            this.groupBox6.Controls.Add(this.linklblInstaller);
            this.groupBox6.Location = new System.Drawing.Point(7, 96);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(367, 100);
            this.groupBox6.TabIndex = 27;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Update version Information (Check Updates button)";
            // 
            // lblInstMin
            // 
            this.lblInstMin.AutoSize = true;
            this.lblInstMin.BackColor = System.Drawing.Color.Transparent;
            this.lblInstMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstMin.ForeColor = System.Drawing.Color.Black;
            this.lblInstMin.Location = new System.Drawing.Point(7, 68);
            this.lblInstMin.Name = "lblInstMin";
            this.lblInstMin.Size = new System.Drawing.Size(87, 13);
            this.lblInstMin.TabIndex = 26;
            this.lblInstMin.Text = "Installer Minimum";
            this.lblInstMin.Visible = false;
            // 
            // lblVerModChk
            // 
            this.lblVerModChk.AutoSize = true;
            this.lblVerModChk.BackColor = System.Drawing.Color.Transparent;
            this.lblVerModChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerModChk.ForeColor = System.Drawing.Color.Black;
            this.lblVerModChk.Location = new System.Drawing.Point(7, 28);
            this.lblVerModChk.Name = "lblVerModChk";
            this.lblVerModChk.Size = new System.Drawing.Size(76, 13);
            this.lblVerModChk.TabIndex = 23;
            this.lblVerModChk.Text = "Version Check";
            this.lblVerModChk.Visible = false;
            // 
            // lblVerInstChk
            // 
            this.lblVerInstChk.AutoSize = true;
            this.lblVerInstChk.BackColor = System.Drawing.Color.Transparent;
            this.lblVerInstChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerInstChk.ForeColor = System.Drawing.Color.Black;
            this.lblVerInstChk.Location = new System.Drawing.Point(7, 48);
            this.lblVerInstChk.Name = "lblVerInstChk";
            this.lblVerInstChk.Size = new System.Drawing.Size(77, 13);
            this.lblVerInstChk.TabIndex = 24;
            this.lblVerInstChk.Text = "Installer Check";
            this.lblVerInstChk.Visible = false;
            // 
            // linklblInstaller
            // 
            this.linklblInstaller.AutoSize = true;
            this.linklblInstaller.BackColor = System.Drawing.Color.Transparent;
            this.linklblInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linklblInstaller.LinkColor = System.Drawing.Color.Blue;
            this.linklblInstaller.Location = new System.Drawing.Point(245, 48);
            this.linklblInstaller.Name = "linklblInstaller";
            this.linklblInstaller.Size = new System.Drawing.Size(67, 13);
            this.linklblInstaller.TabIndex = 25;
            this.linklblInstaller.TabStop = true;
            this.linklblInstaller.Text = "modsite.example";
            this.linklblInstaller.Visible = false;
            this.linklblInstaller.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblInstaller_LinkClicked);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.lblModVerActive);
            this.groupBox5.Controls.Add(this.lblModVerDL);
            this.groupBox5.Controls.Add(this.lblver);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.lblInstVer);
            this.groupBox5.Location = new System.Drawing.Point(7, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(367, 84);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Installed version information";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(135, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "(unrelated to mod version)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Mod version installed:";
            // 
            // lblModVerActive
            // 
            this.lblModVerActive.AutoSize = true;
            this.lblModVerActive.BackColor = System.Drawing.Color.Transparent;
            this.lblModVerActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModVerActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblModVerActive.Location = new System.Drawing.Point(116, 39);
            this.lblModVerActive.Name = "lblModVerActive";
            this.lblModVerActive.Size = new System.Drawing.Size(36, 13);
            this.lblModVerActive.TabIndex = 24;
            this.lblModVerActive.Text = "0.0.0";
            // 
            // lblModVerDL
            // 
            this.lblModVerDL.AutoSize = true;
            this.lblModVerDL.BackColor = System.Drawing.Color.Transparent;
            this.lblModVerDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModVerDL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblModVerDL.Location = new System.Drawing.Point(135, 21);
            this.lblModVerDL.Name = "lblModVerDL";
            this.lblModVerDL.Size = new System.Drawing.Size(36, 13);
            this.lblModVerDL.TabIndex = 20;
            this.lblModVerDL.Text = "0.0.0";
            // 
            // lblver
            // 
            this.lblver.AutoSize = true;
            this.lblver.BackColor = System.Drawing.Color.Transparent;
            this.lblver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblver.ForeColor = System.Drawing.Color.Black;
            this.lblver.Location = new System.Drawing.Point(9, 21);
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(129, 13);
            this.lblver.TabIndex = 19;
            this.lblver.Text = "Mod version downloaded:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Installer Program:";
            // 
            // lblInstVer
            // 
            this.lblInstVer.AutoSize = true;
            this.lblInstVer.BackColor = System.Drawing.Color.Transparent;
            this.lblInstVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblInstVer.Location = new System.Drawing.Point(95, 58);
            this.lblInstVer.Name = "lblInstVer";
            this.lblInstVer.Size = new System.Drawing.Size(36, 13);
            this.lblInstVer.TabIndex = 22;
            this.lblInstVer.Text = "0.0.0";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerDL
            // 
            this.timerDL.Interval = 2000;
            this.timerDL.Tick += new System.EventHandler(this.timerDL_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 363);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(516, 397);
            this.MinimumSize = new System.Drawing.Size(516, 397);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transcend II Installer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button butInstall;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button butUseT2;
        private System.Windows.Forms.Button butRemove;
        private System.Windows.Forms.Button butUseStd;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button butCheckUpdates;
        private System.Windows.Forms.Timer timerDL;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button butDLCancel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linklblInstaller;
        private System.Windows.Forms.Label lblVerInstChk;
        private System.Windows.Forms.Label lblVerModChk;
        private System.Windows.Forms.Label lblInstVer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblModVerDL;
        private System.Windows.Forms.Label lblver;
        private System.Windows.Forms.Label lblBytesTotal;
        private System.Windows.Forms.Button butTest;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblInstMin;
        private System.Windows.Forms.Button butDownload;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblModVerActive;
        private System.Windows.Forms.Label label3;
    }
}
