/*
 * An about dialog that puts Application.ProductVersion into its version label after designer
 * setup; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace t2Config
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
