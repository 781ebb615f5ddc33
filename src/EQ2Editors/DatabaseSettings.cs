using System;
using System.Windows.Forms;

namespace EQ2Editors
{
    public partial class DatabaseSettings : Form
    {
        public DatabaseSettings()
        {
            InitializeComponent();

            txtHostName.Text = Main.Settings.HostName;
            txtPort.Text = Main.Settings.Port;
            txtUserName.Text = Main.Settings.UserName;
            txtPassword.Text = Main.Settings.Password;
            txtDatabase.Text = Main.Settings.Database;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Main.Database.TestConnection(txtHostName.Text, txtPort.Text, txtUserName.Text, txtPassword.Text, txtDatabase.Text));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Main.Settings.HostName = txtHostName.Text;
            Main.Settings.Port = txtPort.Text;
            Main.Settings.UserName = txtUserName.Text;
            Main.Settings.Password = txtPassword.Text;
            Main.Settings.Database = txtDatabase.Text;
            Main.Settings.Save();

            Main.Database.OpenConnection();
            this.DialogResult = DialogResult.OK;
        }
    }
}
