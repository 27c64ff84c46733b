using System;

namespace t2Config
{
    partial class FormHelp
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.butClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Location = new System.Drawing.Point(12, 12);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(460, 300);
            this.txtHelp.TabIndex = 1;
            this.txtHelp.Text = "Check Updates: reads the mod's version file from the web site and tells whether a newer mod version or a newer Installer program is available.\r\n\r\n" +
                "Download Full: checks for updates, then downloads the mod. The progress bar shows the download. When it has completed, press 'Install Full'.\r\n\r\n" +
                "Cancel: stops a download under way. The part already downloaded is deleted.\r\n\r\n" +
                "Install Full: in the dialog box, browse to the folder where the game is installed and click on its program file (X3TC.exe). The game's own movie and text files are kept as orig_ copies, its loading screens are backed up to loadscr\\loadscr_old.zip, and the mod is unpacked into the game folder.\r\n\r\n" +
                "Transcend: uses the mod's movie and text files.\r\n\r\n" +
                "Standard: puts back the game's own movie and text files.\r\n\r\n" +
                "Remove Mod: deletes the mod's files and puts back the game's own movie, text and loading screen files. Then use Control Panel Add/Remove Programs to complete the uninstall.\r\n\r\n" +
                "After Install Full, Transcend or Standard you must still use the game's startup 'Select Mod Package' button.";
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(397, 322);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "Close";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // FormHelp
            // 
            this.AcceptButton = this.butClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.txtHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Button butClose;
    }
}
