/*
 * UI and database tests for the editor forms. Each test builds a form, fills its controls by field
 * name, clicks its buttons, and then checks what the UI shows and what SQL reads back from the
 * tables. A dialog that a click opens is handled by registering OnDialog before the click. A
 * message box is handled by calling CloseMessageBox before the action that raises it and reading
 * the text afterwards through the returned function. WriteSheet and AddSpells provide an icon
 * sheet under Icons and two spells, which several tests rely on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using static EQ2Editors.Tests.Runner;

namespace EQ2Editors.Tests
{
    static class EditorTests
    {
        // Icons/icon_os1.dds: a 256 x 256 A8R8G8B8 sheet, red in the cell of icon 7 (column 1, row 1).
        static void WriteSheet()
        {
            byte[] pixels = new byte[256 * 256 * 4];
            // Cells are 42 pixels, so column 1, row 1 spans 42 to 83 on both axes; with 6 columns
            // across 256 pixels, that cell is icon 1 * 6 + 1 = 7.
            for (int y = 42; y < 84; y++)
                for (int x = 42; x < 84; x++)
                {
                    // Byte 2 of each little-endian pixel falls under the red mask 0xFF0000 and
                    // byte 3 under alpha; every other pixel stays 0, which is transparent.
                    pixels[(y * 256 + x) * 4 + 2] = 255;
                    pixels[(y * 256 + x) * 4 + 3] = 255;
                }
            Directory.CreateDirectory("Icons");
            File.WriteAllBytes("Icons/icon_os1.dds", DDSReaderTests.Dds(256, 256, 0x41, 0, 32, new uint[] { 0xFF0000, 0xFF00, 0xFF, 0xFF000000 }, pixels));
        }

        /// <summary>
        /// Connects, then returns a new editor hosted in a shown form sized to it.
        /// </summary>
        static HeroicOPEditor ShowEditor()
        {
            Connect();
            HeroicOPEditor editor = new HeroicOPEditor();
            Form form = new Form();
            form.ClientSize = editor.Size;
            form.Controls.Add(editor);
            form.Show();
            return editor;
        }

        /// <summary>
        /// These two overloads set and read the Text of the TextBox field with the given name.
        /// </summary>
        static void Text(object owner, string box, string text)
        {
            Field<TextBox>(owner, box).Text = text;
        }

        static string Text(object owner, string box)
        {
            return Field<TextBox>(owner, box).Text;
        }

        // Picks the row with the given id in the Search dialog that the action opens.
        static void PickInSearch(string search, string id, Action open)
        {
            // The handler is registered before open runs, because the dialog appears during open;
            // First throws when no row has that id, which fails the test.
            OnDialog("Search", form =>
            {
                // A null search skips typing and searching and picks from the list as the dialog
                // shows it.
                if (search != null)
                {
                    Text(form, "txtSearch", search);
                    Click(form, "btnSearch");
                }
                Field<ListView>(form, "lvResults").Items.Cast<ListViewItem>().First(i => i.Text == id).Selected = true;
                Click(form, "btnOK");
            });
            open();
        }

        static void AddSpells()
        {
            // REPLACE stops reruns from adding duplicate ids, and the doubled quote stores the
            // apostrophe of Dragon's Breath.
            Scalar("REPLACE INTO spells (id, name) VALUES (9001, 'Fireball'), (9002, 'Dragon''s Breath')");
        }

        public static void StartConnectsAndHostsTheEditor()
        {
            // Closed first, so the open state checked below has to come from creating and showing
            // Main.
            Main.Database.CloseConnection();
            Main main = new Main();
            main.Show();
            Check(Main.Database.Connection.State == System.Data.ConnectionState.Open, "connected from Settings.xml");

            HeroicOPEditor editor = Field<HeroicOPEditor>(main, "heroicOPEditor");
            Check(editor.Visible, "editor shown");
            Text(editor, "txtAbility1", "12");
            // New resets ability 1 from 12 to 65535.
            Field<ToolStripMenuItem>(main, "newToolStripMenuItem").PerformClick();
            Equal("65535", Text(editor, "txtAbility1"));
        }

        public static void GetBitmapCutsTheIconFromItsSheet()
        {
            WriteSheet();
            Bitmap icon = Main.GetBitmap(7, IconType.HO);
            Equal(Color.FromArgb(255, 255, 0, 0), icon.GetPixel(0, 0));
            Equal(Color.FromArgb(255, 255, 0, 0), icon.GetPixel(41, 41));
            // Icon 8 is the cell to the right of the red one and is still transparent.
            Equal(0, (int)Main.GetBitmap(8, IconType.HO).GetPixel(0, 0).A);
            Check(Main.GetBitmap(65535, IconType.HO) == null, "no sheet, no icon");
        }

        public static void SettingsDialogSavesAndReconnects()
        {
            Connect();
            string folder = Environment.CurrentDirectory;
            // Save and the fresh Load below run in a temporary working directory, and finally
            // restores the original one even when a check fails.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "eq2settings")).FullName;
            try
            {
                string password = Main.Settings.Password;
                // With a stale password the first Save cannot connect, and CloseMessageBox
                // dismisses the box shown on that failure.
                Main.Settings.Password = "stale";
                Main.Database.CloseConnection();
                DatabaseSettings dialog = new DatabaseSettings();
                dialog.Show();
                CloseMessageBox();
                Click(dialog, "btnSave");
                Check(!Main.Database.IsConnected, "a failed connect leaves no connection");
                // Putting the real password back lets the second Save connect.
                Text(dialog, "txtPassword", password);
                Click(dialog, "btnSave");

                Check(Main.Database.Connection.State == System.Data.ConnectionState.Open, "reconnected");
                // A fresh EditorSettings loaded from disk must hold the values just saved.
                EditorSettings saved = new EditorSettings();
                saved.Load();
                Equal(password, saved.Password);
                Equal(Main.Settings.HostName, saved.HostName);
                Equal(Main.Settings.Database, saved.Database);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        public static void SettingsDialogTestShowsTheConnectionResult()
        {
            Connect();
            DatabaseSettings dialog = new DatabaseSettings();
            dialog.Show();
            // Each Test click shows one message, and a wrong password and a missing database give
            // different texts.
            Func<string> message = CloseMessageBox();
            Click(dialog, "btnTest");
            Equal("Connection Successful", message());

            Text(dialog, "txtPassword", "wrong");
            message = CloseMessageBox();
            Click(dialog, "btnTest");
            Equal("Invalid Username/Password", message());

            Text(dialog, "txtPassword", Main.Settings.Password);
            Text(dialog, "txtDatabase", "eq2editor_missing");
            message = CloseMessageBox();
            Click(dialog, "btnTest");
            Equal("Unknown Database", message());
        }

        public static void SaveNewChainWithWheelThenOpenIt()
        {
            AddSpells();
            WriteSheet();
            HeroicOPEditor editor = ShowEditor();
            editor.New();
            // Combo index 3 is stored as starter_class 2, as the query below expects.
            Field<ComboBox>(editor, "cmbClass").SelectedIndex = 3;
            Text(editor, "txtAbility1", "5");
            Click(editor, "btnNewWheel");
            ListBox wheels = Field<ListBox>(editor, "lbWheels");
            wheels.SelectedIndex = 0;
            // Searching for fire and picking 9001 fills the spell id and changes the wheel's list
            // entry to the spell name.
            PickInSearch("fire", "9001", () => Click(editor, "btnSelectSpell"));
            Equal("9001", Text(editor, "txtSpellID"));
            Equal("Fireball", wheels.Items[0]);
            Text(editor, "txtSlot1", "7");
            Field<ComboBox>(editor, "cmbRotation").SelectedIndex = 1;
            Func<string> message = CloseMessageBox();
            editor.Save();
            Equal("Heroic OP Saved!", message());

            string id = Scalar("SELECT MAX(id) FROM ho_starter_chains").ToString();
            Equal("2,5", Scalar("SELECT CONCAT(starter_class, ',', first_ability) FROM ho_starter_chains WHERE id = " + id));
            // The new wheel row holds order 1 from rotation index 1, spell 9001, slot 1 as
            // first_ability 7 and the empty slot 2 as 65535.
            Equal("1,9001,7,65535", Scalar("SELECT GROUP_CONCAT(CONCAT_WS(',', `order`, spell_id, first_ability, second_ability)) FROM ho_wheel WHERE starter_id = " + id));

            PictureBox slot1 = Field<PictureBox>(editor, "pbWheel1");
            // Slot value 7 draws the red icon from the sheet.
            Check(slot1.Image != null, "slot 1 drawn");
            editor.New();
            Equal(0, wheels.Items.Count);
            Check(slot1.Image == null, "New clears the slot icons");
            // Reopening by id must bring back the chain, its wheel, and the wheel's rotation and
            // slot.
            PickInSearch(null, id, editor.Open);
            Equal("5", Text(editor, "txtAbility1"));
            Equal(3, Field<ComboBox>(editor, "cmbClass").SelectedIndex);
            Equal("Fireball", wheels.Items[0]);
            wheels.SelectedIndex = 0;
            Equal(1, Field<ComboBox>(editor, "cmbRotation").SelectedIndex);
            Equal("7", Text(editor, "txtSlot1"));
        }

        public static void SaveExistingChainReplacesItsWheels()
        {
            AddSpells();
            Scalar("INSERT INTO ho_starter_chains (starter_class, first_ability) VALUES (4, 9)");
            string id = Scalar("SELECT MAX(id) FROM ho_starter_chains").ToString();
            // Three wheels are inserted directly: two with order 0, and one with spell 0 and order
            // 1.
            Scalar("INSERT INTO ho_wheel (starter_id, `order`, spell_id) VALUES (" + id + ", 0, 9001), (" + id + ", 0, 9002), (" + id + ", 1, 0)");

            HeroicOPEditor editor = ShowEditor();
            PickInSearch(null, id, editor.Open);
            ListBox wheels = Field<ListBox>(editor, "lbWheels");
            Equal(3, wheels.Items.Count);
            wheels.SelectedIndex = wheels.Items.IndexOf("Fireball");
            // Fireball is deleted and Dragon's Breath gets rotation index 2, while first ability 9
            // stays as loaded.
            Click(editor, "btnDeleteWheel");
            wheels.SelectedIndex = wheels.Items.IndexOf("Dragon's Breath");
            Field<ComboBox>(editor, "cmbRotation").SelectedIndex = 2;
            Text(editor, "txtAbility2", "11");
            CloseMessageBox();
            editor.Save();

            Equal("9,11", Scalar("SELECT CONCAT(first_ability, ',', second_ability) FROM ho_starter_chains WHERE id = " + id));
            // Sorted by spell_id: the spell-0 wheel keeps order 1, Dragon's Breath now has order
            // 2, and Fireball's row is gone.
            Equal("1,0,2,9002", Scalar("SELECT GROUP_CONCAT(CONCAT(`order`, ',', spell_id) ORDER BY spell_id) FROM ho_wheel WHERE starter_id = " + id));
        }

        public static void CounterClockwiseMirrorsSlotsTwoToSix()
        {
            WriteSheet();
            HeroicOPEditor editor = ShowEditor();
            Click(editor, "btnNewWheel");
            Field<ListBox>(editor, "lbWheels").SelectedIndex = 0;
            Text(editor, "txtSlot2", "7");
            Check(Field<PictureBox>(editor, "pbWheel2").Image != null, "slot 2 drawn at 2");

            // Rotation index 2 draws the rotation image and mirrors slots 2 to 6, so slot 2's icon
            // moves to pbWheel6 and empty slot 6 shows at pbWheel2.
            Field<ComboBox>(editor, "cmbRotation").SelectedIndex = 2;
            Check(Field<PictureBox>(editor, "pbWheelRotation").Image != null, "rotation image");
            Check(Field<PictureBox>(editor, "pbWheel6").Image != null, "slot 2 drawn at 6");
            Check(Field<PictureBox>(editor, "pbWheel2").Image == null, "slot 6 (empty) drawn at 2");
        }

        public static void IconDialogPicksIconForAnAbility()
        {
            WriteSheet();
            HeroicOPEditor editor = ShowEditor();
            OnDialog("IconSelect", form =>
            {
                TreeView tree = Field<TreeView>(form, "tvIcons");
                // The dialog opened from an ability button lists a single category node.
                Equal(1, tree.Nodes.Count);
                TreeNode sheet = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "icon_os1.dds");
                tree.SelectedNode = sheet;
                // A left click at (50, 60) lands in column 50 / 42 = 1 and row 60 / 42 = 1, icon
                // 7; the right-button click at (200, 10) leaves that pick unchanged.
                Call(form, "Icons_Click", form, new MouseEventArgs(MouseButtons.Left, 1, 50, 60, 0));
                Call(form, "Icons_Click", form, new MouseEventArgs(MouseButtons.Right, 1, 200, 10, 0));
                Equal("7", Text(form, "tbIconID"));
                Equal("4", Text(form, "tbIconTypeID"));
                PictureBox preview = Field<PictureBox>(form, "pbIconID");
                Equal(Color.FromArgb(255, 255, 0, 0), ((Bitmap)preview.Image).GetPixel(20, 20));

                // A click on the sheet while its category is selected picks nothing.
                tree.SelectedNode = tree.Nodes[0];
                Call(form, "Icons_Click", form, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Equal("7", Text(form, "tbIconID"));
                tree.SelectedNode = sheet;

                // An id past the last sheet shows the error image; text that is no number is not selected.
                Text(form, "tbIconID", "36");
                // 36 follows the last of the sheet's 6 x 6 icons, numbered 0 to 35.
                Equal(preview.ErrorImage, preview.Image);
                Text(form, "tbIconID", "x");
                Func<string> message = CloseMessageBox();
                Click(form, "btnSelect");
                Equal("Not a valid number!", message());
                Text(form, "tbIconID", "7");
                Click(form, "btnSelect");
            });
            // This click opens the IconSelect handled above, whose btnSelect with 7 fills ability
            // 1 and draws its icon.
            Click(editor, "btnAbility1Select");
            Equal("7", Text(editor, "txtAbility1"));
            Equal(Color.FromArgb(255, 255, 0, 0), ((Bitmap)Field<PictureBox>(editor, "pbAbility1").Image).GetPixel(20, 20));
        }

        public static void IconDialogListsSheetsByCategory()
        {
            WriteSheet();
            // A copy named icon_is1.dds gives the Item category a sheet.
            File.WriteAllBytes("Icons/icon_is1.dds", File.ReadAllBytes("Icons/icon_os1.dds"));
            foreach (IconType category in new IconType[] { IconType.Item, IconType.All })
            {
                Main.m_iconSelect = category;
                IconSelect dialog = new IconSelect();
                dialog.Show();
                TreeView tree = Field<TreeView>(dialog, "tvIcons");
                // Item lists only its own category and All lists four; the names are sorted here
                // so that the check does not depend on node order.
                Equal(category == IconType.Item ? "Item Icons" : "Item Icons,Spell Icons,AA Icons,HO Icons", string.Join(",", tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t == "Item Icons" ? 0 : t == "Spell Icons" ? 1 : t == "AA Icons" ? 2 : 3)));
                Equal("icon_is1.dds", tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Item Icons").Nodes[0].Text);
                // Each dialog is disposed before the next category's dialog is built.
                dialog.Dispose();
            }
        }

        public static void SearchDialogRules()
        {
            AddSpells();
            Connect();
            // Preset to 0 so that the check after OK can show no result was taken.
            Main.m_searchResult = 0;
            Search search = new Search(SearchType.Spells);
            search.Show();
            // The search text contains a quote, and only Dragon's Breath may match it; the name
            // sits in the second column.
            Text(search, "txtSearch", "'s B");
            Click(search, "btnSearch");
            ListView results = Field<ListView>(search, "lvResults");
            Equal(1, results.Items.Count);
            Equal("Dragon's Breath", results.Items[0].SubItems[1].Text);

            // OK with no row selected keeps the dialog open, with DialogResult None, and leaves
            // the result at 0.
            Click(search, "btnOK");
            Equal(DialogResult.None, search.DialogResult);
            Equal(0, Main.m_searchResult);
            Click(search, "btnCancel");
            Equal(DialogResult.Cancel, search.DialogResult);
        }

        public static void OutputShowsItsLines()
        {
            Output output = new Output(new List<String> { "first", "second" });
            output.Show();
            // Each line is written followed by a space and a newline, and Copy puts the same text
            // on the clipboard.
            Equal("first \nsecond \n", Field<RichTextBox>(output, "rtbOutput").Text);
            Click(output, "btnCopy");
            Equal("first \nsecond \n", Clipboard.GetText());
        }
    }
}
