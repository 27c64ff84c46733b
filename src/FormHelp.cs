/*
 * A help dialog showing designer-set read-only text; its Close button shuts the form.
 */
using System;
using System.Windows.Forms;

namespace t2Config
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
