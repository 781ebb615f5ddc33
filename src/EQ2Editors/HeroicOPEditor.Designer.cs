namespace EQ2Editors
{
    partial class HeroicOPEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeroicOPEditor));
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAbility6Select = new System.Windows.Forms.Button();
            this.txtAbility6 = new System.Windows.Forms.TextBox();
            this.pbAbility6 = new System.Windows.Forms.PictureBox();
            this.lblAbility6 = new System.Windows.Forms.Label();
            this.btnAbility5Select = new System.Windows.Forms.Button();
            this.txtAbility5 = new System.Windows.Forms.TextBox();
            this.pbAbility5 = new System.Windows.Forms.PictureBox();
            this.lblAbility5 = new System.Windows.Forms.Label();
            this.btnAbility4Select = new System.Windows.Forms.Button();
            this.txtAbility4 = new System.Windows.Forms.TextBox();
            this.pbAbility4 = new System.Windows.Forms.PictureBox();
            this.lblAbility4 = new System.Windows.Forms.Label();
            this.btnAbility3Select = new System.Windows.Forms.Button();
            this.txtAbility3 = new System.Windows.Forms.TextBox();
            this.pbAbility3 = new System.Windows.Forms.PictureBox();
            this.lblAbility3 = new System.Windows.Forms.Label();
            this.btnAbility2Select = new System.Windows.Forms.Button();
            this.txtAbility2 = new System.Windows.Forms.TextBox();
            this.pbAbility2 = new System.Windows.Forms.PictureBox();
            this.lblAbility2 = new System.Windows.Forms.Label();
            this.btnAbility1Select = new System.Windows.Forms.Button();
            this.txtAbility1 = new System.Windows.Forms.TextBox();
            this.pbAbility1 = new System.Windows.Forms.PictureBox();
            this.lblAbility1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSelectSpell = new System.Windows.Forms.Button();
            this.btnNewWheel = new System.Windows.Forms.Button();
            this.lbWheels = new System.Windows.Forms.ListBox();
            this.txtSpellID = new System.Windows.Forms.TextBox();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblSpellID = new System.Windows.Forms.Label();
            this.cmbRotation = new System.Windows.Forms.ComboBox();
            this.btnSlot6 = new System.Windows.Forms.Button();
            this.txtSlot6 = new System.Windows.Forms.TextBox();
            this.lblSlot6 = new System.Windows.Forms.Label();
            this.btnSlot5 = new System.Windows.Forms.Button();
            this.txtSlot5 = new System.Windows.Forms.TextBox();
            this.lblSlot5 = new System.Windows.Forms.Label();
            this.btnSlot4 = new System.Windows.Forms.Button();
            this.txtSlot4 = new System.Windows.Forms.TextBox();
            this.lblSlot4 = new System.Windows.Forms.Label();
            this.btnSlot3 = new System.Windows.Forms.Button();
            this.txtSlot3 = new System.Windows.Forms.TextBox();
            this.lblSlot3 = new System.Windows.Forms.Label();
            this.btnSlot2 = new System.Windows.Forms.Button();
            this.txtSlot2 = new System.Windows.Forms.TextBox();
            this.lblSlot2 = new System.Windows.Forms.Label();
            this.btnSlot1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbWheelRotation = new System.Windows.Forms.PictureBox();
            this.pbWheel6 = new System.Windows.Forms.PictureBox();
            this.pbWheel5 = new System.Windows.Forms.PictureBox();
            this.pbWheel4 = new System.Windows.Forms.PictureBox();
            this.pbWheel3 = new System.Windows.Forms.PictureBox();
            this.pbWheel2 = new System.Windows.Forms.PictureBox();
            this.pbWheel1 = new System.Windows.Forms.PictureBox();
            this.txtSlot1 = new System.Windows.Forms.TextBox();
            this.lblSlot1 = new System.Windows.Forms.Label();
            this.btnDeleteWheel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheelRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbClass
            // 
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Items.AddRange(new object[] {
            "",
            "Commoner",
            "Fighter",
            "Warrior",
            "Guardian",
            "Berserker",
            "Brawler",
            "Monk",
            "Bruiser",
            "Crusader",
            "Shadowknight",
            "Paladin",
            "Priest",
            "Cleric",
            "Templar",
            "Inquisitor",
            "Druid",
            "Warden",
            "Fury",
            "Shaman",
            "Mystic",
            "Defiler",
            "Mage",
            "Sorceror",
            "Wizard",
            "Warlock",
            "Enchanter",
            "Illusionist",
            "Coercer",
            "Summoner",
            "Conjuror",
            "Necromancer",
            "Scout",
            "Rogue",
            "Swashbuckler",
            "Brigand",
            "Bard",
            "Troubador",
            "Dirge",
            "Predator",
            "Ranger",
            "Assassin",
            "Beastlord"});
            this.cmbClass.Location = new System.Drawing.Point(9, 31);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(107, 21);
            this.cmbClass.TabIndex = 6;
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(6, 15);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(69, 13);
            this.lblClass.TabIndex = 7;
            this.lblClass.Text = "Starter Class:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAbility6Select);
            this.groupBox1.Controls.Add(this.txtAbility6);
            this.groupBox1.Controls.Add(this.pbAbility6);
            this.groupBox1.Controls.Add(this.lblAbility6);
            this.groupBox1.Controls.Add(this.btnAbility5Select);
            this.groupBox1.Controls.Add(this.txtAbility5);
            this.groupBox1.Controls.Add(this.pbAbility5);
            this.groupBox1.Controls.Add(this.lblAbility5);
            this.groupBox1.Controls.Add(this.btnAbility4Select);
            this.groupBox1.Controls.Add(this.txtAbility4);
            this.groupBox1.Controls.Add(this.pbAbility4);
            this.groupBox1.Controls.Add(this.lblAbility4);
            this.groupBox1.Controls.Add(this.btnAbility3Select);
            this.groupBox1.Controls.Add(this.txtAbility3);
            this.groupBox1.Controls.Add(this.pbAbility3);
            this.groupBox1.Controls.Add(this.lblAbility3);
            this.groupBox1.Controls.Add(this.btnAbility2Select);
            this.groupBox1.Controls.Add(this.txtAbility2);
            this.groupBox1.Controls.Add(this.pbAbility2);
            this.groupBox1.Controls.Add(this.lblAbility2);
            this.groupBox1.Controls.Add(this.btnAbility1Select);
            this.groupBox1.Controls.Add(this.txtAbility1);
            this.groupBox1.Controls.Add(this.pbAbility1);
            this.groupBox1.Controls.Add(this.lblAbility1);
            this.groupBox1.Location = new System.Drawing.Point(3, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 133);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Starter Chains";
            // 
            // btnAbility6Select
            // 
            this.btnAbility6Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility6Select.Image")));
            this.btnAbility6Select.Location = new System.Drawing.Point(529, 46);
            this.btnAbility6Select.Name = "btnAbility6Select";
            this.btnAbility6Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility6Select.TabIndex = 30;
            this.btnAbility6Select.UseVisualStyleBackColor = true;
            this.btnAbility6Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility6
            // 
            this.txtAbility6.Location = new System.Drawing.Point(479, 96);
            this.txtAbility6.Name = "txtAbility6";
            this.txtAbility6.Size = new System.Drawing.Size(81, 20);
            this.txtAbility6.TabIndex = 29;
            this.txtAbility6.Text = "65535";
            this.txtAbility6.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility6
            // 
            this.pbAbility6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility6.Location = new System.Drawing.Point(479, 46);
            this.pbAbility6.Name = "pbAbility6";
            this.pbAbility6.Size = new System.Drawing.Size(44, 44);
            this.pbAbility6.TabIndex = 28;
            this.pbAbility6.TabStop = false;
            // 
            // lblAbility6
            // 
            this.lblAbility6.AutoSize = true;
            this.lblAbility6.Location = new System.Drawing.Point(476, 30);
            this.lblAbility6.Name = "lblAbility6";
            this.lblAbility6.Size = new System.Drawing.Size(46, 13);
            this.lblAbility6.TabIndex = 31;
            this.lblAbility6.Text = "Ability 6:";
            // 
            // btnAbility5Select
            // 
            this.btnAbility5Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility5Select.Image")));
            this.btnAbility5Select.Location = new System.Drawing.Point(442, 46);
            this.btnAbility5Select.Name = "btnAbility5Select";
            this.btnAbility5Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility5Select.TabIndex = 26;
            this.btnAbility5Select.UseVisualStyleBackColor = true;
            this.btnAbility5Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility5
            // 
            this.txtAbility5.Location = new System.Drawing.Point(392, 96);
            this.txtAbility5.Name = "txtAbility5";
            this.txtAbility5.Size = new System.Drawing.Size(81, 20);
            this.txtAbility5.TabIndex = 25;
            this.txtAbility5.Text = "65535";
            this.txtAbility5.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility5
            // 
            this.pbAbility5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility5.Location = new System.Drawing.Point(392, 46);
            this.pbAbility5.Name = "pbAbility5";
            this.pbAbility5.Size = new System.Drawing.Size(44, 44);
            this.pbAbility5.TabIndex = 24;
            this.pbAbility5.TabStop = false;
            // 
            // lblAbility5
            // 
            this.lblAbility5.AutoSize = true;
            this.lblAbility5.Location = new System.Drawing.Point(389, 30);
            this.lblAbility5.Name = "lblAbility5";
            this.lblAbility5.Size = new System.Drawing.Size(46, 13);
            this.lblAbility5.TabIndex = 27;
            this.lblAbility5.Text = "Ability 5:";
            // 
            // btnAbility4Select
            // 
            this.btnAbility4Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility4Select.Image")));
            this.btnAbility4Select.Location = new System.Drawing.Point(355, 46);
            this.btnAbility4Select.Name = "btnAbility4Select";
            this.btnAbility4Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility4Select.TabIndex = 22;
            this.btnAbility4Select.UseVisualStyleBackColor = true;
            this.btnAbility4Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility4
            // 
            this.txtAbility4.Location = new System.Drawing.Point(305, 96);
            this.txtAbility4.Name = "txtAbility4";
            this.txtAbility4.Size = new System.Drawing.Size(81, 20);
            this.txtAbility4.TabIndex = 21;
            this.txtAbility4.Text = "65535";
            this.txtAbility4.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility4
            // 
            this.pbAbility4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility4.Location = new System.Drawing.Point(305, 46);
            this.pbAbility4.Name = "pbAbility4";
            this.pbAbility4.Size = new System.Drawing.Size(44, 44);
            this.pbAbility4.TabIndex = 20;
            this.pbAbility4.TabStop = false;
            // 
            // lblAbility4
            // 
            this.lblAbility4.AutoSize = true;
            this.lblAbility4.Location = new System.Drawing.Point(302, 30);
            this.lblAbility4.Name = "lblAbility4";
            this.lblAbility4.Size = new System.Drawing.Size(46, 13);
            this.lblAbility4.TabIndex = 23;
            this.lblAbility4.Text = "Ability 4:";
            // 
            // btnAbility3Select
            // 
            this.btnAbility3Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility3Select.Image")));
            this.btnAbility3Select.Location = new System.Drawing.Point(268, 46);
            this.btnAbility3Select.Name = "btnAbility3Select";
            this.btnAbility3Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility3Select.TabIndex = 18;
            this.btnAbility3Select.UseVisualStyleBackColor = true;
            this.btnAbility3Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility3
            // 
            this.txtAbility3.Location = new System.Drawing.Point(218, 96);
            this.txtAbility3.Name = "txtAbility3";
            this.txtAbility3.Size = new System.Drawing.Size(81, 20);
            this.txtAbility3.TabIndex = 17;
            this.txtAbility3.Text = "65535";
            this.txtAbility3.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility3
            // 
            this.pbAbility3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility3.Location = new System.Drawing.Point(218, 46);
            this.pbAbility3.Name = "pbAbility3";
            this.pbAbility3.Size = new System.Drawing.Size(44, 44);
            this.pbAbility3.TabIndex = 16;
            this.pbAbility3.TabStop = false;
            // 
            // lblAbility3
            // 
            this.lblAbility3.AutoSize = true;
            this.lblAbility3.Location = new System.Drawing.Point(215, 30);
            this.lblAbility3.Name = "lblAbility3";
            this.lblAbility3.Size = new System.Drawing.Size(46, 13);
            this.lblAbility3.TabIndex = 19;
            this.lblAbility3.Text = "Ability 3:";
            // 
            // btnAbility2Select
            // 
            this.btnAbility2Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility2Select.Image")));
            this.btnAbility2Select.Location = new System.Drawing.Point(181, 46);
            this.btnAbility2Select.Name = "btnAbility2Select";
            this.btnAbility2Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility2Select.TabIndex = 14;
            this.btnAbility2Select.UseVisualStyleBackColor = true;
            this.btnAbility2Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility2
            // 
            this.txtAbility2.Location = new System.Drawing.Point(131, 96);
            this.txtAbility2.Name = "txtAbility2";
            this.txtAbility2.Size = new System.Drawing.Size(81, 20);
            this.txtAbility2.TabIndex = 13;
            this.txtAbility2.Text = "65535";
            this.txtAbility2.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility2
            // 
            this.pbAbility2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility2.Location = new System.Drawing.Point(131, 46);
            this.pbAbility2.Name = "pbAbility2";
            this.pbAbility2.Size = new System.Drawing.Size(44, 44);
            this.pbAbility2.TabIndex = 12;
            this.pbAbility2.TabStop = false;
            // 
            // lblAbility2
            // 
            this.lblAbility2.AutoSize = true;
            this.lblAbility2.Location = new System.Drawing.Point(128, 30);
            this.lblAbility2.Name = "lblAbility2";
            this.lblAbility2.Size = new System.Drawing.Size(46, 13);
            this.lblAbility2.TabIndex = 15;
            this.lblAbility2.Text = "Ability 2:";
            // 
            // btnAbility1Select
            // 
            this.btnAbility1Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAbility1Select.Image")));
            this.btnAbility1Select.Location = new System.Drawing.Point(94, 46);
            this.btnAbility1Select.Name = "btnAbility1Select";
            this.btnAbility1Select.Size = new System.Drawing.Size(31, 28);
            this.btnAbility1Select.TabIndex = 10;
            this.btnAbility1Select.UseVisualStyleBackColor = true;
            this.btnAbility1Select.Click += new System.EventHandler(this.btnAbilitySelect_Click);
            // 
            // txtAbility1
            // 
            this.txtAbility1.Location = new System.Drawing.Point(44, 96);
            this.txtAbility1.Name = "txtAbility1";
            this.txtAbility1.Size = new System.Drawing.Size(81, 20);
            this.txtAbility1.TabIndex = 9;
            this.txtAbility1.Text = "65535";
            this.txtAbility1.TextChanged += new System.EventHandler(this.txtAbility_TextChanged);
            // 
            // pbAbility1
            // 
            this.pbAbility1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAbility1.Location = new System.Drawing.Point(44, 46);
            this.pbAbility1.Name = "pbAbility1";
            this.pbAbility1.Size = new System.Drawing.Size(44, 44);
            this.pbAbility1.TabIndex = 8;
            this.pbAbility1.TabStop = false;
            // 
            // lblAbility1
            // 
            this.lblAbility1.AutoSize = true;
            this.lblAbility1.Location = new System.Drawing.Point(41, 30);
            this.lblAbility1.Name = "lblAbility1";
            this.lblAbility1.Size = new System.Drawing.Size(46, 13);
            this.lblAbility1.TabIndex = 11;
            this.lblAbility1.Text = "Ability 1:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDeleteWheel);
            this.groupBox2.Controls.Add(this.btnSelectSpell);
            this.groupBox2.Controls.Add(this.btnNewWheel);
            this.groupBox2.Controls.Add(this.lbWheels);
            this.groupBox2.Controls.Add(this.txtSpellID);
            this.groupBox2.Controls.Add(this.lblRotation);
            this.groupBox2.Controls.Add(this.lblSpellID);
            this.groupBox2.Controls.Add(this.cmbRotation);
            this.groupBox2.Controls.Add(this.btnSlot6);
            this.groupBox2.Controls.Add(this.txtSlot6);
            this.groupBox2.Controls.Add(this.lblSlot6);
            this.groupBox2.Controls.Add(this.btnSlot5);
            this.groupBox2.Controls.Add(this.txtSlot5);
            this.groupBox2.Controls.Add(this.lblSlot5);
            this.groupBox2.Controls.Add(this.btnSlot4);
            this.groupBox2.Controls.Add(this.txtSlot4);
            this.groupBox2.Controls.Add(this.lblSlot4);
            this.groupBox2.Controls.Add(this.btnSlot3);
            this.groupBox2.Controls.Add(this.txtSlot3);
            this.groupBox2.Controls.Add(this.lblSlot3);
            this.groupBox2.Controls.Add(this.btnSlot2);
            this.groupBox2.Controls.Add(this.txtSlot2);
            this.groupBox2.Controls.Add(this.lblSlot2);
            this.groupBox2.Controls.Add(this.btnSlot1);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.txtSlot1);
            this.groupBox2.Controls.Add(this.lblSlot1);
            this.groupBox2.Location = new System.Drawing.Point(3, 298);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(625, 312);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Wheels";
            // 
            // btnSelectSpell
            // 
            this.btnSelectSpell.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSpell.Image")));
            this.btnSelectSpell.Location = new System.Drawing.Point(516, 264);
            this.btnSelectSpell.Name = "btnSelectSpell";
            this.btnSelectSpell.Size = new System.Drawing.Size(31, 28);
            this.btnSelectSpell.TabIndex = 54;
            this.btnSelectSpell.UseVisualStyleBackColor = true;
            this.btnSelectSpell.Click += new System.EventHandler(this.btnSelectSpell_Click);
            // 
            // btnNewWheel
            // 
            this.btnNewWheel.Location = new System.Drawing.Point(6, 224);
            this.btnNewWheel.Name = "btnNewWheel";
            this.btnNewWheel.Size = new System.Drawing.Size(91, 23);
            this.btnNewWheel.TabIndex = 52;
            this.btnNewWheel.Text = "New Wheel";
            this.btnNewWheel.UseVisualStyleBackColor = true;
            this.btnNewWheel.Click += new System.EventHandler(this.btnNewWheel_Click);
            // 
            // lbWheels
            // 
            this.lbWheels.FormattingEnabled = true;
            this.lbWheels.Location = new System.Drawing.Point(6, 19);
            this.lbWheels.Name = "lbWheels";
            this.lbWheels.Size = new System.Drawing.Size(120, 199);
            this.lbWheels.TabIndex = 10;
            this.lbWheels.SelectedIndexChanged += new System.EventHandler(this.lbWheels_SelectedIndexChanged);
            // 
            // txtSpellID
            // 
            this.txtSpellID.Location = new System.Drawing.Point(429, 269);
            this.txtSpellID.Name = "txtSpellID";
            this.txtSpellID.Size = new System.Drawing.Size(81, 20);
            this.txtSpellID.TabIndex = 53;
            // 
            // lblRotation
            // 
            this.lblRotation.AutoSize = true;
            this.lblRotation.Location = new System.Drawing.Point(162, 35);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(50, 13);
            this.lblRotation.TabIndex = 51;
            this.lblRotation.Text = "Rotation:";
            // 
            // lblSpellID
            // 
            this.lblSpellID.AutoSize = true;
            this.lblSpellID.Location = new System.Drawing.Point(447, 253);
            this.lblSpellID.Name = "lblSpellID";
            this.lblSpellID.Size = new System.Drawing.Size(47, 13);
            this.lblSpellID.TabIndex = 55;
            this.lblSpellID.Text = "Spell ID:";
            // 
            // cmbRotation
            // 
            this.cmbRotation.FormattingEnabled = true;
            this.cmbRotation.Items.AddRange(new object[] {
            "Any",
            "Clockwise",
            "Counter Clockwise"});
            this.cmbRotation.Location = new System.Drawing.Point(218, 32);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.Size = new System.Drawing.Size(121, 21);
            this.cmbRotation.TabIndex = 50;
            this.cmbRotation.SelectedIndexChanged += new System.EventHandler(this.cmbRotation_SelectedIndexChanged);
            // 
            // btnSlot6
            // 
            this.btnSlot6.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot6.Image")));
            this.btnSlot6.Location = new System.Drawing.Point(290, 241);
            this.btnSlot6.Name = "btnSlot6";
            this.btnSlot6.Size = new System.Drawing.Size(31, 28);
            this.btnSlot6.TabIndex = 48;
            this.btnSlot6.UseVisualStyleBackColor = true;
            this.btnSlot6.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // txtSlot6
            // 
            this.txtSlot6.Location = new System.Drawing.Point(203, 246);
            this.txtSlot6.Name = "txtSlot6";
            this.txtSlot6.Size = new System.Drawing.Size(81, 20);
            this.txtSlot6.TabIndex = 47;
            this.txtSlot6.Text = "65535";
            this.txtSlot6.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot6
            // 
            this.lblSlot6.AutoSize = true;
            this.lblSlot6.Location = new System.Drawing.Point(162, 249);
            this.lblSlot6.Name = "lblSlot6";
            this.lblSlot6.Size = new System.Drawing.Size(37, 13);
            this.lblSlot6.TabIndex = 49;
            this.lblSlot6.Text = "Slot 6:";
            // 
            // btnSlot5
            // 
            this.btnSlot5.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot5.Image")));
            this.btnSlot5.Location = new System.Drawing.Point(290, 207);
            this.btnSlot5.Name = "btnSlot5";
            this.btnSlot5.Size = new System.Drawing.Size(31, 28);
            this.btnSlot5.TabIndex = 45;
            this.btnSlot5.UseVisualStyleBackColor = true;
            this.btnSlot5.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // txtSlot5
            // 
            this.txtSlot5.Location = new System.Drawing.Point(203, 212);
            this.txtSlot5.Name = "txtSlot5";
            this.txtSlot5.Size = new System.Drawing.Size(81, 20);
            this.txtSlot5.TabIndex = 44;
            this.txtSlot5.Text = "65535";
            this.txtSlot5.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot5
            // 
            this.lblSlot5.AutoSize = true;
            this.lblSlot5.Location = new System.Drawing.Point(162, 215);
            this.lblSlot5.Name = "lblSlot5";
            this.lblSlot5.Size = new System.Drawing.Size(37, 13);
            this.lblSlot5.TabIndex = 46;
            this.lblSlot5.Text = "Slot 5:";
            // 
            // btnSlot4
            // 
            this.btnSlot4.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot4.Image")));
            this.btnSlot4.Location = new System.Drawing.Point(290, 173);
            this.btnSlot4.Name = "btnSlot4";
            this.btnSlot4.Size = new System.Drawing.Size(31, 28);
            this.btnSlot4.TabIndex = 42;
            this.btnSlot4.UseVisualStyleBackColor = true;
            this.btnSlot4.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // txtSlot4
            // 
            this.txtSlot4.Location = new System.Drawing.Point(203, 178);
            this.txtSlot4.Name = "txtSlot4";
            this.txtSlot4.Size = new System.Drawing.Size(81, 20);
            this.txtSlot4.TabIndex = 41;
            this.txtSlot4.Text = "65535";
            this.txtSlot4.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot4
            // 
            this.lblSlot4.AutoSize = true;
            this.lblSlot4.Location = new System.Drawing.Point(162, 181);
            this.lblSlot4.Name = "lblSlot4";
            this.lblSlot4.Size = new System.Drawing.Size(37, 13);
            this.lblSlot4.TabIndex = 43;
            this.lblSlot4.Text = "Slot 4:";
            // 
            // btnSlot3
            // 
            this.btnSlot3.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot3.Image")));
            this.btnSlot3.Location = new System.Drawing.Point(290, 139);
            this.btnSlot3.Name = "btnSlot3";
            this.btnSlot3.Size = new System.Drawing.Size(31, 28);
            this.btnSlot3.TabIndex = 39;
            this.btnSlot3.UseVisualStyleBackColor = true;
            this.btnSlot3.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // txtSlot3
            // 
            this.txtSlot3.Location = new System.Drawing.Point(203, 144);
            this.txtSlot3.Name = "txtSlot3";
            this.txtSlot3.Size = new System.Drawing.Size(81, 20);
            this.txtSlot3.TabIndex = 38;
            this.txtSlot3.Text = "65535";
            this.txtSlot3.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot3
            // 
            this.lblSlot3.AutoSize = true;
            this.lblSlot3.Location = new System.Drawing.Point(162, 147);
            this.lblSlot3.Name = "lblSlot3";
            this.lblSlot3.Size = new System.Drawing.Size(37, 13);
            this.lblSlot3.TabIndex = 40;
            this.lblSlot3.Text = "Slot 3:";
            // 
            // btnSlot2
            // 
            this.btnSlot2.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot2.Image")));
            this.btnSlot2.Location = new System.Drawing.Point(290, 105);
            this.btnSlot2.Name = "btnSlot2";
            this.btnSlot2.Size = new System.Drawing.Size(31, 28);
            this.btnSlot2.TabIndex = 36;
            this.btnSlot2.UseVisualStyleBackColor = true;
            this.btnSlot2.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // txtSlot2
            // 
            this.txtSlot2.Location = new System.Drawing.Point(203, 110);
            this.txtSlot2.Name = "txtSlot2";
            this.txtSlot2.Size = new System.Drawing.Size(81, 20);
            this.txtSlot2.TabIndex = 35;
            this.txtSlot2.Text = "65535";
            this.txtSlot2.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot2
            // 
            this.lblSlot2.AutoSize = true;
            this.lblSlot2.Location = new System.Drawing.Point(162, 113);
            this.lblSlot2.Name = "lblSlot2";
            this.lblSlot2.Size = new System.Drawing.Size(37, 13);
            this.lblSlot2.TabIndex = 37;
            this.lblSlot2.Text = "Slot 2:";
            // 
            // btnSlot1
            // 
            this.btnSlot1.Image = ((System.Drawing.Image)(resources.GetObject("btnSlot1.Image")));
            this.btnSlot1.Location = new System.Drawing.Point(290, 71);
            this.btnSlot1.Name = "btnSlot1";
            this.btnSlot1.Size = new System.Drawing.Size(31, 28);
            this.btnSlot1.TabIndex = 33;
            this.btnSlot1.UseVisualStyleBackColor = true;
            this.btnSlot1.Click += new System.EventHandler(this.btnSlot_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pbWheelRotation);
            this.panel1.Controls.Add(this.pbWheel6);
            this.panel1.Controls.Add(this.pbWheel5);
            this.panel1.Controls.Add(this.pbWheel4);
            this.panel1.Controls.Add(this.pbWheel3);
            this.panel1.Controls.Add(this.pbWheel2);
            this.panel1.Controls.Add(this.pbWheel1);
            this.panel1.Location = new System.Drawing.Point(381, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 185);
            this.panel1.TabIndex = 0;
            // 
            // pbWheelRotation
            // 
            this.pbWheelRotation.BackColor = System.Drawing.Color.Transparent;
            this.pbWheelRotation.ErrorImage = null;
            this.pbWheelRotation.Image = WheelRotation.Any;
            this.pbWheelRotation.InitialImage = null;
            this.pbWheelRotation.Location = new System.Drawing.Point(71, 68);
            this.pbWheelRotation.Name = "pbWheelRotation";
            this.pbWheelRotation.Size = new System.Drawing.Size(44, 44);
            this.pbWheelRotation.TabIndex = 33;
            this.pbWheelRotation.TabStop = false;
            // 
            // pbWheel6
            // 
            this.pbWheel6.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel6.ErrorImage = null;
            this.pbWheel6.InitialImage = null;
            this.pbWheel6.Location = new System.Drawing.Point(28, 45);
            this.pbWheel6.Name = "pbWheel6";
            this.pbWheel6.Size = new System.Drawing.Size(44, 44);
            this.pbWheel6.TabIndex = 38;
            this.pbWheel6.TabStop = false;
            // 
            // pbWheel5
            // 
            this.pbWheel5.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel5.ErrorImage = null;
            this.pbWheel5.InitialImage = null;
            this.pbWheel5.Location = new System.Drawing.Point(31, 92);
            this.pbWheel5.Name = "pbWheel5";
            this.pbWheel5.Size = new System.Drawing.Size(44, 44);
            this.pbWheel5.TabIndex = 37;
            this.pbWheel5.TabStop = false;
            // 
            // pbWheel4
            // 
            this.pbWheel4.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel4.ErrorImage = null;
            this.pbWheel4.InitialImage = null;
            this.pbWheel4.Location = new System.Drawing.Point(71, 115);
            this.pbWheel4.Name = "pbWheel4";
            this.pbWheel4.Size = new System.Drawing.Size(44, 44);
            this.pbWheel4.TabIndex = 36;
            this.pbWheel4.TabStop = false;
            // 
            // pbWheel3
            // 
            this.pbWheel3.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel3.ErrorImage = null;
            this.pbWheel3.InitialImage = null;
            this.pbWheel3.Location = new System.Drawing.Point(110, 88);
            this.pbWheel3.Name = "pbWheel3";
            this.pbWheel3.Size = new System.Drawing.Size(44, 44);
            this.pbWheel3.TabIndex = 35;
            this.pbWheel3.TabStop = false;
            // 
            // pbWheel2
            // 
            this.pbWheel2.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel2.ErrorImage = null;
            this.pbWheel2.InitialImage = null;
            this.pbWheel2.Location = new System.Drawing.Point(109, 41);
            this.pbWheel2.Name = "pbWheel2";
            this.pbWheel2.Size = new System.Drawing.Size(44, 44);
            this.pbWheel2.TabIndex = 34;
            this.pbWheel2.TabStop = false;
            // 
            // pbWheel1
            // 
            this.pbWheel1.BackColor = System.Drawing.Color.Transparent;
            this.pbWheel1.ErrorImage = null;
            this.pbWheel1.InitialImage = null;
            this.pbWheel1.Location = new System.Drawing.Point(69, 20);
            this.pbWheel1.Name = "pbWheel1";
            this.pbWheel1.Size = new System.Drawing.Size(44, 44);
            this.pbWheel1.TabIndex = 32;
            this.pbWheel1.TabStop = false;
            // 
            // txtSlot1
            // 
            this.txtSlot1.Location = new System.Drawing.Point(203, 76);
            this.txtSlot1.Name = "txtSlot1";
            this.txtSlot1.Size = new System.Drawing.Size(81, 20);
            this.txtSlot1.TabIndex = 32;
            this.txtSlot1.Text = "65535";
            this.txtSlot1.TextChanged += new System.EventHandler(this.txtSlot_TextChanged);
            // 
            // lblSlot1
            // 
            this.lblSlot1.AutoSize = true;
            this.lblSlot1.Location = new System.Drawing.Point(162, 79);
            this.lblSlot1.Name = "lblSlot1";
            this.lblSlot1.Size = new System.Drawing.Size(37, 13);
            this.lblSlot1.TabIndex = 34;
            this.lblSlot1.Text = "Slot 1:";
            // 
            // btnDeleteWheel
            // 
            this.btnDeleteWheel.Location = new System.Drawing.Point(6, 253);
            this.btnDeleteWheel.Name = "btnDeleteWheel";
            this.btnDeleteWheel.Size = new System.Drawing.Size(91, 23);
            this.btnDeleteWheel.TabIndex = 56;
            this.btnDeleteWheel.Text = "Delete Wheel";
            this.btnDeleteWheel.UseVisualStyleBackColor = true;
            this.btnDeleteWheel.Click += new System.EventHandler(this.btnDeleteWheel_Click);
            // 
            // HeroicOPEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.lblClass);
            this.Name = "HeroicOPEditor";
            this.Size = new System.Drawing.Size(631, 787);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbility1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWheelRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWheel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAbility1Select;
        private System.Windows.Forms.TextBox txtAbility1;
        private System.Windows.Forms.PictureBox pbAbility1;
        private System.Windows.Forms.Label lblAbility1;
        private System.Windows.Forms.Button btnAbility2Select;
        private System.Windows.Forms.TextBox txtAbility2;
        private System.Windows.Forms.PictureBox pbAbility2;
        private System.Windows.Forms.Label lblAbility2;
        private System.Windows.Forms.Button btnAbility6Select;
        private System.Windows.Forms.TextBox txtAbility6;
        private System.Windows.Forms.PictureBox pbAbility6;
        private System.Windows.Forms.Label lblAbility6;
        private System.Windows.Forms.Button btnAbility5Select;
        private System.Windows.Forms.TextBox txtAbility5;
        private System.Windows.Forms.PictureBox pbAbility5;
        private System.Windows.Forms.Label lblAbility5;
        private System.Windows.Forms.Button btnAbility4Select;
        private System.Windows.Forms.TextBox txtAbility4;
        private System.Windows.Forms.PictureBox pbAbility4;
        private System.Windows.Forms.Label lblAbility4;
        private System.Windows.Forms.Button btnAbility3Select;
        private System.Windows.Forms.TextBox txtAbility3;
        private System.Windows.Forms.PictureBox pbAbility3;
        private System.Windows.Forms.Label lblAbility3;
        private System.Windows.Forms.PictureBox pbWheel1;
        private System.Windows.Forms.Button btnSlot1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSlot1;
        private System.Windows.Forms.Label lblSlot1;
        private System.Windows.Forms.Label lblRotation;
        private System.Windows.Forms.ComboBox cmbRotation;
        private System.Windows.Forms.Button btnSlot6;
        private System.Windows.Forms.TextBox txtSlot6;
        private System.Windows.Forms.Label lblSlot6;
        private System.Windows.Forms.Button btnSlot5;
        private System.Windows.Forms.TextBox txtSlot5;
        private System.Windows.Forms.Label lblSlot5;
        private System.Windows.Forms.Button btnSlot4;
        private System.Windows.Forms.TextBox txtSlot4;
        private System.Windows.Forms.Label lblSlot4;
        private System.Windows.Forms.Button btnSlot3;
        private System.Windows.Forms.TextBox txtSlot3;
        private System.Windows.Forms.Label lblSlot3;
        private System.Windows.Forms.Button btnSlot2;
        private System.Windows.Forms.TextBox txtSlot2;
        private System.Windows.Forms.Label lblSlot2;
        private System.Windows.Forms.PictureBox pbWheelRotation;
        private System.Windows.Forms.PictureBox pbWheel2;
        private System.Windows.Forms.PictureBox pbWheel6;
        private System.Windows.Forms.PictureBox pbWheel5;
        private System.Windows.Forms.PictureBox pbWheel4;
        private System.Windows.Forms.PictureBox pbWheel3;
        private System.Windows.Forms.ListBox lbWheels;
        private System.Windows.Forms.Button btnNewWheel;
        private System.Windows.Forms.Button btnSelectSpell;
        private System.Windows.Forms.TextBox txtSpellID;
        private System.Windows.Forms.Label lblSpellID;
        private System.Windows.Forms.Button btnDeleteWheel;
    }
}
