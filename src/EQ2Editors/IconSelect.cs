/*
 * Lets the user pick an icon id and an icon type id from the DDS icon sheets in the Icons folder.
 * On load, the sheets are grouped under category roots, filtered by Main.m_iconSelect and sorted
 * with NodeSorter. Selecting a sheet decodes it onto the panel. Clicking the panel turns the click
 * position and the sheet number into an id in one of the two text boxes, whose change handlers
 * preview it through Main.GetBitmap. Select copies the parsed ids into Main before closing with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace EQ2Editors
{
    public partial class IconSelect : Form
    {
        public IconSelect()
        {
            InitializeComponent();
        }

        private void IconSelect_Load(object sender, EventArgs e)
        {
            // Category roots keep the tree's bold font, while sheet nodes get this regular copy
            // once the roots are added.
            Font nameFont = new Font(tvIcons.Font, FontStyle.Regular);
            TreeNode tn;
            TreeNode itemRoot = new TreeNode();
            TreeNode aaRoot = new TreeNode();
            TreeNode spellRoot = new TreeNode();
            TreeNode hoRoot = new TreeNode();

            itemRoot.Text = "Item Icons";
            aaRoot.Text = "AA Icons";
            spellRoot.Text = "Spell Icons";
            hoRoot.Text = "HO Icons";

            foreach (string filename in Directory.EnumerateFiles("./Icons","*.dds"))
            {             
                tn = new TreeNode();
                // Name holds the full path used to open the file later. Roots never get a Name, so
                // an empty Name marks a root in the handlers below.
                tn.Name = filename;
                tn.Text = Path.GetFileName(filename);

                // Files are sorted by a substring of their whole path, so a file that matches none
                // of the four markers stays out of the tree.
                if (tn.Name.Contains("icon_is"))
                {
                    itemRoot.Nodes.Add(tn);
                }

                if (tn.Name.Contains("icon_ss"))
                {
                    spellRoot.Nodes.Add(tn);
                }

                if (tn.Name.Contains("icon_os"))
                {
                    hoRoot.Nodes.Add(tn);
                }

                if (tn.Name.Contains("icon_as"))
                {
                    aaRoot.Nodes.Add(tn);
                }
               
            }

            #region Set Selection Category
            //1 = Spell, 2 = Item, 3 = AA, 4 = HO, 5 = ALL
            if (Main.m_iconSelect == IconType.Item)
            {
                tvIcons.Nodes.Add(itemRoot);

                Text = "Item " + Text;
            }

            if (Main.m_iconSelect == IconType.Spell)
            {
                tvIcons.Nodes.Add(spellRoot);

                Text = "Spell " + Text;
            }

            if (Main.m_iconSelect == IconType.AA)
            {
                tvIcons.Nodes.Add(aaRoot);
                
                Text = "AA " + Text;
            }

            if (Main.m_iconSelect == IconType.HO)
            {
                tvIcons.Nodes.Add(hoRoot);

                Text = "HO " + Text;
            }

            // All shows every category and leaves the title unchanged; a value other than these
            // five adds no root.
            if (Main.m_iconSelect == IconType.All)
            {
                tvIcons.Nodes.Add(itemRoot);
                tvIcons.Nodes.Add(spellRoot);
                tvIcons.Nodes.Add(aaRoot);
                tvIcons.Nodes.Add(hoRoot);
            }
            #endregion

            foreach (TreeNode node in tvIcons.Nodes)
            {
                foreach (TreeNode cnode in node.Nodes)
                {
                    cnode.NodeFont = nameFont;
                }
            }

            // Names are ordered by length first, so icon_is9.dds (12 characters) sorts before
            // icon_is10.dds (13). This puts each category's sheets in numeric order.
            tvIcons.TreeViewNodeSorter = new NodeSorter();
            tvIcons.Sort();

            if (tvIcons.SelectedNode != null)
                tvIcons.SelectedNode.Checked = false;
        }

        private void tvIcons_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tn = tvIcons.SelectedNode;

            // Selecting a category root leaves the current image in place.
            if (tn.Name == "" || tn.Name == null)
            {
                return;
            }

            Byte[] bytes;
            
            //Currently DDS can only load files, so we'll be loading one file at a time

            //Load our bitmap
            FileStream fs = new FileStream(tn.Name, FileMode.Open, FileAccess.Read);
            bytes = new byte[fs.Length];
            fs.Read(bytes, 0, (int)fs.Length);
            fs.Close();

            //Decode our DDS
            Bitmap btm = DDSReader.DDSReader.LoadImage(bytes);

            //Add it to our Background Image and exit.
            pnlImage1.BackgroundImage = btm;
        }

        private void Icons_Click(object sender, EventArgs e)
        {
            // Nothing happens until a sheet has been decoded and a sheet node, not a root, is
            // selected.
            if (pnlImage1.BackgroundImage == null || tvIcons.SelectedNode.Name == "")
            {
                return;
            }

            int x = ((MouseEventArgs)e).X;
            int y = ((MouseEventArgs)e).Y;
            int result = 0;
            string resultString = tvIcons.SelectedNode.Text;

            #region Clean up String
            // The sheet number is cut out of the file name: icon_as3.dds loses .dds to give
            // icon_as3, then drops the 7-character prefix to give 3.
            resultString = resultString.Substring(0, resultString.Length-4);
            resultString = resultString.Substring(7);
            #endregion

            try
            {
                // The panel is read as a grid 6 cells wide, with 42-pixel cells and 36 ids per
                // sheet. For example, a click at (100, 50) on sheet 3 gives 2 + (1*6) + (2*36) =
                // 80.
                result = (x / 42) + ((y / 42) * 6) + ((int.Parse(resultString)-1)*36);
            }
            catch (Exception exception)
            {
                // If the number can't be parsed, result stays 0 and is still written to the box
                // below.
                MessageBox.Show(exception.ToString());
            }

            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                // Setting the text raises tbIconID_TextChanged, which draws the preview.
                tbIconID.Text = result.ToString();
            }

            if (((MouseEventArgs)e).Button == MouseButtons.Right)
            {
                tbIconTypeID.Text = result.ToString();
            }
        }

        private void tbIconID_TextChanged(object sender, EventArgs e)
        {
            int iconID = 0;
            try
            {
                iconID = int.Parse(tbIconID.Text);
            }
            catch
            {
                pbIconID.Image = pbIconID.ErrorImage;
                return;
            }

            string filename;

            #region Determin the name of the file to open
            if ((tvIcons.SelectedNode != null) && (tvIcons.SelectedNode.Name != null) && (tvIcons.SelectedNode.Name != ""))
            {
                filename = tvIcons.SelectedNode.Text;
                // The first 7 characters of the sheet name, such as icon_is, form the category
                // prefix that is passed to Main.GetBitmap with the id.
                filename = filename.Substring(0, 7);
            }
            else
            {
                // With no sheet selected there is no prefix, so typed ids get no preview.
                MessageBox.Show("Manual Input not handled yet");
                return;
            }
            #endregion

            //An id past the last sheet has no file to load
            Bitmap btm = Main.GetBitmap(iconID, filename);
            if (btm == null)
            {
                pbIconID.Image = pbIconID.ErrorImage;
                return;
            }

            pbIconID.Image = btm;
            // The icon goes in the foreground of pbIcon. The type handler fills its background, so
            // pbIcon shows both layered.
            pbIcon.Image = btm;
        }

        private void tbIconTypeID_TextChanged(object sender, EventArgs e)
        {
            int iconTypeID = 0;
            try
            {
                iconTypeID = int.Parse(tbIconTypeID.Text);
            }
            catch
            {
                pbIconTypeID.Image = pbIconTypeID.ErrorImage;
                return;
            }

            string filename;

            #region Determin the name of the file to open
            if ((tvIcons.SelectedNode != null) && (tvIcons.SelectedNode.Name != null) && (tvIcons.SelectedNode.Name != ""))
            {
                filename = tvIcons.SelectedNode.Text;
                filename = filename.Substring(0, 7);
            }
            else
            {
                MessageBox.Show("Manual Input not handled yet");
                return;
            }
            #endregion

            //An id past the last sheet has no file to load
            Bitmap btm = Main.GetBitmap(iconTypeID, filename);
            if (btm == null)
            {
                pbIconTypeID.Image = pbIconTypeID.ErrorImage;
                return;
            }

            pbIconTypeID.Image = btm;
            // Set as the background so that the image from tbIconID is drawn over it.
            pbIcon.BackgroundImage = btm;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box leaves the matching Main value unchanged, so either id can be
                // picked alone.
                if (tbIconID.Text != "")
                {
                    Main.m_selectedIcon = int.Parse(tbIconID.Text);
                }
                if (tbIconTypeID.Text != "")
                {
                    Main.m_selectedIconType = int.Parse(tbIconTypeID.Text);
                }
            }
            catch
            {
                // Returning without a DialogResult keeps the dialog open so the number can be
                // corrected.
                MessageBox.Show("Not a valid number!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Also orders the category roots, by name length and then ordinally.
    /// </summary>
    class NodeSorter : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode tx = (TreeNode)x;
            TreeNode ty = (TreeNode)y;

            if (tx.Text.Length < ty.Text.Length)
            {
                return -1;
            }
            else if (tx.Text.Length > ty.Text.Length)
            {
                return 1;
            }
            else return String.CompareOrdinal(tx.Text, ty.Text);
        }
    }

}
