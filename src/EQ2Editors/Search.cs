using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace EQ2Editors
{
    public partial class Search : Form
    {
        public Search(SearchType type)
        {
            InitializeComponent();

            if (type == SearchType.HeroicOP)
            {
                Text = "Heroic OP " + Text;
                colName.Text = "Starter Class";
                txtSearch.Visible = false;
                btnSearch.Visible = false;
                Fill("SELECT id, starter_class FROM ho_starter_chains ORDER BY id", null);
            }
            else
            {
                Text = "Spell " + Text;
            }
        }

        private void Fill(string query, string name)
        {
            lvResults.Items.Clear();

            MySqlCommand command = new MySqlCommand(query, Main.Database.Connection);
            command.Parameters.AddWithValue("@name", "%" + name + "%");
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    lvResults.Items.Add(new ListViewItem(new string[] { reader.GetValue(0).ToString(), reader.GetValue(1).ToString() }));
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill("SELECT id, name FROM spells WHERE name LIKE @name ORDER BY name", txtSearch.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvResults.SelectedItems.Count == 0)
                return;

            Main.m_searchResult = int.Parse(lvResults.SelectedItems[0].Text);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
