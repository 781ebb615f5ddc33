/*
 * Edits one heroic opportunity starter chain and its wheels inside a user control, keeping an
 * EmuClasses.HeroicOp in the ho field in step with the controls and loading from and saving to the
 * ho_starter_chains and ho_wheel tables. TextChanged handlers parse each ability or slot box into
 * a ushort, store it in ho or in the wheel selected in lbWheels, and draw its icon with
 * Main.GetBitmap. Icon and search dialogs hand their result back through static fields on Main,
 * which each caller reads and then resets to 0. lbWheels items and ho.Wheels are parallel lists
 * indexed alike, and Save writes from ho rather than from the boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EQ2Editors
{
    public partial class HeroicOPEditor : UserControl
    {
        /// <summary>
        /// The model being edited: the handlers write each accepted value here, Save reads only
        /// from it, and New replaces it outright.
        /// </summary>
        EmuClasses.HeroicOp ho = new EmuClasses.HeroicOp();

        public HeroicOPEditor()
        {
            InitializeComponent();

            // Setting the index runs cmbRotation_SelectedIndexChanged, which draws the rotation
            // image; its slot redraws stop early because no wheel is selected yet.
            cmbRotation.SelectedIndex = 0;
        }

        private void btnAbilitySelect_Click(object sender, EventArgs e)
        {
            // The same icon type is passed to Main.GetBitmap when the chosen icon is drawn.
            Main.m_iconSelect = IconType.HO;

            IconSelect form = new IconSelect();
            // The chosen icon is read from Main.m_selectedIcon only after an OK result; any other
            // result leaves every box unchanged.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            TextBox txt = null;
            if (((Button)sender).Name == "btnAbility1Select")
                txt = txtAbility1;
            else if (((Button)sender).Name == "btnAbility2Select")
                txt = txtAbility2;
            else if (((Button)sender).Name == "btnAbility3Select")
                txt = txtAbility3;
            else if (((Button)sender).Name == "btnAbility4Select")
                txt = txtAbility4;
            else if (((Button)sender).Name == "btnAbility5Select")
                txt = txtAbility5;
            else if (((Button)sender).Name == "btnAbility6Select")
                txt = txtAbility6;
            else
            {
                MessageBox.Show("Unable to determine correct text box for " + ((Button)sender).Name + "\nPlease report this error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Writing the text raises txtAbility_TextChanged, which stores the number in ho and
            // draws the icon, so this line alone completes the selection.
            txt.Text = Main.m_selectedIcon.ToString();
            // The icon dialog passes its result through static fields, so they are reset to 0 once
            // consumed.
            Main.m_selectedIcon = 0;
            Main.m_selectedIconType = 0;
        }

        private void txtAbility_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            PictureBox pb = null;

            if (box.Text == String.Empty)
            {
                if (pb != null)
                    pb.Image = null;
                return;
            }

            ushort ability = 0;
            try 
            { 
                // ushort.Parse accepts 0 to 65535, so text such as "70000" or "abc" throws and
                // lands in the catch block.
                ability = ushort.Parse(box.Text); 
            }
            catch 
            {
                if (box.Text != String.Empty)
                    System.Windows.Forms.MessageBox.Show("Not a vlid number!");

                if (pb != null)
                    pb.Image = null;
                return;
            }

            // The box is matched by reference, so txtAbility3 holding "12" sets ho.Ability3 to 12
            // and draws icon 12 in pbAbility3.
            if (box == txtAbility1)
            {
                pb = pbAbility1;
                this.ho.Ability1 = ability;
            }
            else if (box == txtAbility2)
            {
                pb = pbAbility2;
                this.ho.Ability2 = ability;
            }
            else if (box == txtAbility3)
            {
                pb = pbAbility3;
                this.ho.Ability3 = ability;
            }
            else if (box == txtAbility4)
            {
                pb = pbAbility4;
                this.ho.Ability4 = ability;
            }
            else if (box == txtAbility5)
            {
                pb = pbAbility5;
                this.ho.Ability5 = ability;
            }
            else if (box == txtAbility6)
            {
                pb = pbAbility6;
                this.ho.Ability6 = ability;
            }
            else
            {
                MessageBox.Show("Unable to determine correct picture box for " + box.Name + "\nPlease report this error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            pb.Image = Main.GetBitmap(ability, IconType.HO);
        }

        private void btnSlot_Click(object sender, EventArgs e)
        {
            Main.m_iconSelect = IconType.HO;

            IconSelect form = new IconSelect();
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            TextBox txt = null;
            if (((Button)sender).Name == "btnSlot1")
                txt = txtSlot1;
            else if (((Button)sender).Name == "btnSlot2")
                txt = txtSlot2;
            else if (((Button)sender).Name == "btnSlot3")
                txt = txtSlot3;
            else if (((Button)sender).Name == "btnSlot4")
                txt = txtSlot4;
            else if (((Button)sender).Name == "btnSlot5")
                txt = txtSlot5;
            else if (((Button)sender).Name == "btnSlot6")
                txt = txtSlot6;
            else
            {
                MessageBox.Show("Unable to determine correct text box for " + ((Button)sender).Name + "\nPlease report this error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txt.Text = Main.m_selectedIcon.ToString();
            Main.m_selectedIcon = 0;
            Main.m_selectedIconType = 0;
        }

        private void txtSlot_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            PictureBox pb = null;

            // Slot values always belong to the wheel selected in lbWheels; with nothing selected
            // the text is kept but stored nowhere.
            if (lbWheels.SelectedIndex < 0)
                return;

            // lbWheels and ho.Wheels share indexes, so the list position picks the wheel object to
            // update.
            EmuClasses.HeroicOPWheel wheel = ho.Wheels[lbWheels.SelectedIndex];

            if (box.Text == String.Empty)
            {
                if (pb != null)
                    pb.Image = null;
                return;
            }

            ushort slot = 0;
            try { slot = ushort.Parse(box.Text); }
            catch 
            {
                if (box.Text != String.Empty)
                    System.Windows.Forms.MessageBox.Show("Not a vlid number!");
                if (pb != null)
                    pb.Image = null;
                return;
            }

            if (box == txtSlot1)
            {
                pb = pbWheel1;
                wheel.Ability1 = slot;
            }
            else if (box == txtSlot2)
            {
                // Counter clockwise (index 2) mirrors the picture order around slot 1, so slot 2
                // is drawn in pbWheel6 and slot 6 in pbWheel2; Any and Clockwise keep the numbered
                // order.
                pb = (cmbRotation.SelectedIndex != 2) ? pbWheel2 : pbWheel6;
                wheel.Ability2 = slot;
            }
            else if (box == txtSlot3)
            {
                pb = (cmbRotation.SelectedIndex != 2) ? pbWheel3 : pbWheel5;
                wheel.Ability3 = slot;
            }
            else if (box == txtSlot4)
            {
                // Slot 4 sits opposite slot 1, so the mirrored order leaves it in pbWheel4.
                pb = (cmbRotation.SelectedIndex != 2) ? pbWheel4 : pbWheel4;
                wheel.Ability4 = slot;
            }
            else if (box == txtSlot5)
            {
                pb = (cmbRotation.SelectedIndex != 2) ? pbWheel5 : pbWheel3;
                wheel.Ability5 = slot;
            }
            else if (box == txtSlot6)
            {
                pb = (cmbRotation.SelectedIndex != 2) ? pbWheel6 : pbWheel2;
                wheel.Ability6 = slot;
            }
            else
            {
                MessageBox.Show("Unable to determine correct picture box for " + box.Name + "\nPlease report this error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The icon goes to the picture box picked above, which for slots 2, 3, 5 and 6 depends
            // on the rotation now selected.
            pb.Image = Main.GetBitmap(slot, IconType.HO);
        }

        private void cmbRotation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRotation.SelectedIndex == 0)
            {
                pbWheelRotation.Image = WheelRotation.Any;
            }
            else if (cmbRotation.SelectedIndex == 1)
            {
                pbWheelRotation.Image = WheelRotation.Clockwise;
            }
            else if (cmbRotation.SelectedIndex == 2)
            {
                pbWheelRotation.Image = WheelRotation.CounterClockwise;
            }

            // The combo index is stored as the wheel's rotation byte: 0 Any, 1 Clockwise, 2
            // Counter Clockwise.
            if (lbWheels.SelectedIndex >= 0)
                ho.Wheels[lbWheels.SelectedIndex].Rotation = (byte)cmbRotation.SelectedIndex;

            // Rerunning the slot handler for all six boxes redraws every icon in the positions
            // that match the new rotation; each call also writes the same value back into the
            // selected wheel.
            this.txtSlot_TextChanged(this.txtSlot1, null);
            this.txtSlot_TextChanged(this.txtSlot2, null);
            this.txtSlot_TextChanged(this.txtSlot3, null);
            this.txtSlot_TextChanged(this.txtSlot4, null);
            this.txtSlot_TextChanged(this.txtSlot5, null);
            this.txtSlot_TextChanged(this.txtSlot6, null);
        }

        private void btnSelectSpell_Click(object sender, EventArgs e)
        {
            // A spell belongs to a wheel, so without a selected wheel there is nowhere to store
            // it.
            if (lbWheels.SelectedIndex < 0)
                return;

            Search s = new Search(SearchType.Spells);
            s.Owner = this.ParentForm;
            s.StartPosition = FormStartPosition.CenterParent;
            if (s.ShowDialog() != DialogResult.OK)
                return;

            // The search form reports its pick through Main.m_searchResult, which is cleared here
            // after it is read.
            int spell_id = Main.m_searchResult;
            Main.m_searchResult = 0;

            txtSpellID.Text = spell_id.ToString();
            
            this.ho.Wheels[lbWheels.SelectedIndex].SpellID = (uint)spell_id;

            MySql.Data.MySqlClient.MySqlDataReader reader = Main.Database.Select("SELECT name FROM spells WHERE id = {0}", spell_id);
            if (reader != null)
            {
                reader.Read();
                // The wheel's list entry changes from its position number to the spell name,
                // matching how Open labels wheels that have a spell.
                lbWheels.Items[lbWheels.SelectedIndex] = reader.GetString(0);
                reader.Close();
            }
        }

        private void ResetForm()
        {
            // An index of -1 makes cmbClass_SelectedIndexChanged return early, so ho.Class keeps
            // whatever value the HeroicOp object already has.
            cmbClass.SelectedIndex = -1;

            txtAbility1.Text = "65535";
            txtAbility2.Text = "65535";
            txtAbility3.Text = "65535";
            txtAbility4.Text = "65535";
            txtAbility5.Text = "65535";
            txtAbility6.Text = "65535";

            // The list is cleared before ClearWheel so that no wheel is selected when the slot and
            // rotation controls are reset.
            lbWheels.Items.Clear();
            ClearWheel();
        }

        private void ClearWheel()
        {
            cmbRotation.SelectedIndex = 0;

            // These assignments reach a wheel only if one is still selected. Clearing or deleting from
            // lbWheels normally leaves nothing selected, so the icons are cleared by hand below.
            txtSlot1.Text = "65535";
            txtSlot2.Text = "65535";
            txtSlot3.Text = "65535";
            txtSlot4.Text = "65535";
            txtSlot5.Text = "65535";
            txtSlot6.Text = "65535";

            txtSpellID.Text = String.Empty;

            pbWheel1.Image = null;
            pbWheel2.Image = null;
            pbWheel3.Image = null;
            pbWheel4.Image = null;
            pbWheel5.Image = null;
            pbWheel6.Image = null;
        }

        public void New()
        {
            // A fresh object has an ID of 0 or whatever its constructor sets, which decides
            // whether Save inserts a new chain.
            this.ho = new EmuClasses.HeroicOp();
            this.ResetForm();
        }

        public void Open()
        {
            if (!Main.Database.IsConnected)
            {
                MessageBox.Show("No MySQL connection!");
                return;
            }

            Search search = new Search(SearchType.HeroicOP);
            search.Owner = this.ParentForm;
            search.StartPosition = FormStartPosition.CenterParent;
            if (search.ShowDialog() != DialogResult.OK)
                return;

            // Clearing the list first leaves no selection, so the reset handlers cannot write into
            // a wheel that is about to be discarded.
            this.lbWheels.Items.Clear();
            this.ho.Wheels.Clear();
            int id = Main.m_searchResult;
            Main.m_searchResult = 0;

            MySql.Data.MySqlClient.MySqlDataReader reader = Main.Database.Select("SELECT * FROM ho_starter_chains WHERE id = {0}", id);
            if (reader != null)
            {
                reader.Read();

                this.ho.ID = (uint)id;
                // cmbClass has an empty first entry, so a stored class byte of 1 maps to index 2
                // ("Fighter"); cmbClass_SelectedIndexChanged subtracts the 1 again when it stores
                // ho.Class.
                this.cmbClass.SelectedIndex = reader.GetByte(1) + 1;
                // Each assignment raises txtAbility_TextChanged, which copies the value into ho
                // and loads its icon.
                this.txtAbility1.Text = reader.GetUInt16(2).ToString();
                this.txtAbility2.Text = reader.GetUInt16(3).ToString();
                this.txtAbility3.Text = reader.GetUInt16(4).ToString();
                this.txtAbility4.Text = reader.GetUInt16(5).ToString();
                this.txtAbility5.Text = reader.GetUInt16(6).ToString();
                this.txtAbility6.Text = reader.GetUInt16(7).ToString();

                reader.Close();
            }

            // The left join loads every wheel of the chain, also those with no spell picked yet.
            // Column 0 is the spell name and becomes the list entry; a wheel with no spell is
            // labelled with its 1-based position, as btnNewWheel_Click labels a new one.
            reader = Main.Database.Select("SELECT s.name, ho.`order`, ho.spell_id, ho.first_ability, ho.second_ability, ho.third_ability, ho.fourth_ability, ho.fifth_ability, ho.sixth_ability\n" +
                                           "FROM ho_wheel ho\n" +
                                           "LEFT JOIN spells s\n" +
                                           "ON ho.spell_id = s.id\n" +
                                           "WHERE ho.starter_id = {0}", id);
            if (reader != null)
            {
                EmuClasses.HeroicOPWheel wheel;

                while (reader.Read())
                {
                    wheel = new EmuClasses.HeroicOPWheel();

                    // The `order` column is loaded into Rotation, and Save writes Rotation back
                    // into the same column.
                    wheel.Rotation = reader.GetByte(1);
                    wheel.SpellID = reader.GetUInt32(2);
                    wheel.Ability1 = reader.GetUInt16(3);
                    wheel.Ability2 = reader.GetUInt16(4);
                    wheel.Ability3 = reader.GetUInt16(5);
                    wheel.Ability4 = reader.GetUInt16(6);
                    wheel.Ability5 = reader.GetUInt16(7);
                    wheel.Ability6 = reader.GetUInt16(8);

                    // The wheel is added before its list entry so both lists grow together and
                    // keep matching indexes.
                    this.ho.Wheels.Add(wheel);
                    this.lbWheels.Items.Add(reader.IsDBNull(0) ? (object)(this.lbWheels.Items.Count + 1) : reader.GetString(0));
                }

                reader.Close();
            }
        }

        private void lbWheels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second test skips list indexes that have no wheel behind them, as happens while
            // btnDeleteWheel_Click has already removed the wheel but not yet the list entry.
            if (lbWheels.SelectedIndex == -1 || ho.Wheels.Count - 1 < lbWheels.SelectedIndex)
                return;

            EmuClasses.HeroicOPWheel wheel = ho.Wheels[lbWheels.SelectedIndex];

            // Each text assignment raises txtSlot_TextChanged, which writes the same value back
            // into this wheel and draws its icon.
            txtSlot1.Text = wheel.Ability1.ToString();
            txtSlot2.Text = wheel.Ability2.ToString();
            txtSlot3.Text = wheel.Ability3.ToString();
            txtSlot4.Text = wheel.Ability4.ToString();
            txtSlot5.Text = wheel.Ability5.ToString();
            txtSlot6.Text = wheel.Ability6.ToString();

            // Setting the rotation last lets its handler redraw all six slots in the wheel's own
            // order once the new values are in the boxes.
            cmbRotation.SelectedIndex = wheel.Rotation;
            txtSpellID.Text = wheel.SpellID.ToString();
        }

        private void btnNewWheel_Click(object sender, EventArgs e)
        {
            // New wheels are labelled by their 1-based position, so with two wheels listed the new
            // entry reads 3.
            lbWheels.Items.Add(lbWheels.Items.Count + 1);

            EmuClasses.HeroicOPWheel wheel = new EmuClasses.HeroicOPWheel();
            ho.Wheels.Add(wheel);
        }

        public void Save()
        {
            if (!Main.Database.IsConnected)
            {
                MessageBox.Show("No Database connection found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<String> queries = new List<string>();
            String query;
            // A chain that already has an ID is rewritten in place: the chain row is replaced and
            // all of its wheels are deleted and inserted again from ho.Wheels, in list order.
            if (ho.ID > 0)
            {
                query = "REPLACE INTO ho_starter_chains (id, starter_class, first_ability, second_ability, third_ability, fourth_ability, fifth_ability, sixth_ability) " +
                        "VALUES (" + ho.ID + ", " + ho.Class + ", " + ho.Ability1 + ", " + ho.Ability2 + ", " + ho.Ability3 + ", " + ho.Ability4 + ", " + ho.Ability5 + ", " + ho.Ability6 + ")";
                queries.Add(query);

                // The delete is queued after the REPLACE and before the wheel inserts, so wheels
                // removed in the editor disappear from the table.
                queries.Add("DELETE FROM ho_wheel WHERE starter_id = " + ho.ID);

                foreach (EmuClasses.HeroicOPWheel wheel in ho.Wheels)
                {
                    query = "INSERT INTO ho_wheel (starter_id, `order`, spell_id, first_ability, second_ability, third_ability, fourth_ability, fifth_ability, sixth_ability) " +
                            "VALUES (" + ho.ID + ", " + wheel.Rotation + ", " + wheel.SpellID + ", " + wheel.Ability1 + ", " + wheel.Ability2 + ", " + wheel.Ability3 + ", " + wheel.Ability4 + ", " + wheel.Ability5 + ", " + wheel.Ability6 + ")";
                    queries.Add(query);
                }
            }
            else
            {
                query = "INSERT INTO ho_starter_chains (starter_class, first_ability, second_ability, third_ability, fourth_ability, fifth_ability, sixth_ability) " +
                        "VALUES (" + ho.Class + ", " + ho.Ability1 + ", " + ho.Ability2 + ", " + ho.Ability3 + ", " + ho.Ability4 + ", " + ho.Ability5 + ", " + ho.Ability6 + ")";
                // The chain insert runs at once, not from the queue, because the wheel rows need
                // the ID it generates.
                Main.Database.Query(query);
                // Once the ID is set, a later Save of the same chain takes the REPLACE path above.
                ho.ID = (uint)Main.Database.GetLastInsertedID();

                foreach (EmuClasses.HeroicOPWheel wheel in ho.Wheels)
                {
                    query = "INSERT INTO ho_wheel (starter_id, `order`, spell_id, first_ability, second_ability, third_ability, fourth_ability, fifth_ability, sixth_ability) " +
                            "VALUES (" + ho.ID + ", " + wheel.Rotation + ", " + wheel.SpellID + ", " + wheel.Ability1 + ", " + wheel.Ability2 + ", " + wheel.Ability3 + ", " + wheel.Ability4 + ", " + wheel.Ability5 + ", " + wheel.Ability6 + ")";
                    queries.Add(query);
                }
            }

            // Queries run one by one in the order they were queued.
            foreach (String q in queries)
            {
                Main.Database.Query(q);
            }

            MessageBox.Show("Heroic OP Saved!");
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the empty entry and -1 means no selection; neither changes ho.Class.
            if (cmbClass.SelectedIndex <= 0)
                return;

            this.ho.Class = (byte)(cmbClass.SelectedIndex - 1);
        }

        private void btnDeleteWheel_Click(object sender, EventArgs e)
        {
            if (lbWheels.SelectedIndex == -1)
                return;

            // The wheel is removed from ho.Wheels first, using the index that is still selected,
            // and then the matching list entry is removed.
            this.ho.Wheels.RemoveAt(lbWheels.SelectedIndex);
            this.lbWheels.Items.RemoveAt(lbWheels.SelectedIndex);

            // Resetting the rotation and slot text does not touch the removed wheel.
            ClearWheel();
        }
    }
}
