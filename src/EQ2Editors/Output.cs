/*
 * Shows a list of strings, one per line, and copies the whole text to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EQ2Editors
{
    public partial class Output : Form
    {
        public Output()
        {
            InitializeComponent();
        }

        public Output(List<String> output)
        {
            InitializeComponent();

            foreach (string str in output)
            {
                // Each entry ends with a space before its newline.
                rtbOutput.Text += str + " \n";
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(rtbOutput.Text);
        }
    }
}
