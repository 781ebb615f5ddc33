using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EQ2Editors
{
    public partial class Main : Form
    {
        public static EditorSettings Settings = new EditorSettings();
        public static MySQL Database = new MySQL();

        // Values handed back by the Search and IconSelect dialogs, and the icon category IconSelect
        // lists.
        public static int m_searchResult;
        public static int m_selectedIcon;
        public static int m_selectedIconType;
        public static IconType m_iconSelect;

        // Sheet file prefixes by icon type, as IconSelect names them.
        private static readonly string[] m_iconPrefixes = { "", "icon_ss", "icon_is", "icon_as", "icon_os" };

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            if (File.Exists("Settings.xml"))
            {
                Settings.Load();
                Database.OpenConnection();
            }
            else
            {
                new DatabaseSettings().ShowDialog(this);
            }
        }

        /// <summary>
        /// Cuts the 42x42 icon id from its 6 x 6 sheet in Icons/; null when the sheet is not there.
        /// </summary>
        public static Bitmap GetBitmap(int id, IconType iconType)
        {
            return GetBitmap(id, m_iconPrefixes[(int)iconType]);
        }

        /// <summary>
        /// The same, from the sheets whose file names start with prefix, such as "icon_os".
        /// </summary>
        public static Bitmap GetBitmap(int id, string prefix)
        {
            string filename = "Icons/" + prefix + (id / 36 + 1) + ".dds";
            if (!File.Exists(filename))
                return null;

            Bitmap sheet = DDSReader.DDSReader.LoadImage(File.ReadAllBytes(filename));
            int index = id % 36;

            Bitmap btm = new Bitmap(42, 42);
            using (Graphics g = Graphics.FromImage(btm))
            {
                g.DrawImage(sheet, new Rectangle(0, 0, 42, 42), new Rectangle((index % 6) * 42, (index / 6) * 42, 42, 42), GraphicsUnit.Pixel);
            }
            sheet.Dispose();
            return btm;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            heroicOPEditor.New();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            heroicOPEditor.Open();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            heroicOPEditor.Save();
        }

        private void databaseSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new DatabaseSettings().ShowDialog(this);
        }
    }
}
