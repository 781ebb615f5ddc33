namespace EQ2Editors
{
    partial class IconSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IconSelect));
            this.tvIcons = new System.Windows.Forms.TreeView();
            this.lblTree = new System.Windows.Forms.Label();
            this.pnlImage1 = new System.Windows.Forms.Panel();
            this.lblIcons = new System.Windows.Forms.Label();
            this.pbIconID = new System.Windows.Forms.PictureBox();
            this.pbIconTypeID = new System.Windows.Forms.PictureBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.tbIconID = new System.Windows.Forms.TextBox();
            this.tbIconTypeID = new System.Windows.Forms.TextBox();
            this.lblIconID = new System.Windows.Forms.Label();
            this.lblIconTypeId = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // tvIcons
            // 
            this.tvIcons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvIcons.Location = new System.Drawing.Point(12, 25);
            this.tvIcons.Name = "tvIcons";
            this.tvIcons.Size = new System.Drawing.Size(166, 256);
            this.tvIcons.TabIndex = 0;
            this.tvIcons.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvIcons_AfterSelect);
            // 
            // lblTree
            // 
            this.lblTree.AutoSize = true;
            this.lblTree.Location = new System.Drawing.Point(12, 9);
            this.lblTree.Name = "lblTree";
            this.lblTree.Size = new System.Drawing.Size(106, 13);
            this.lblTree.TabIndex = 1;
            this.lblTree.Text = "Select Icon Category";
            // 
            // pnlImage1
            // 
            this.pnlImage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImage1.Location = new System.Drawing.Point(184, 25);
            this.pnlImage1.Name = "pnlImage1";
            this.pnlImage1.Size = new System.Drawing.Size(256, 256);
            this.pnlImage1.TabIndex = 2;
            this.pnlImage1.Click += new System.EventHandler(this.Icons_Click);
            // 
            // lblIcons
            // 
            this.lblIcons.AutoSize = true;
            this.lblIcons.Location = new System.Drawing.Point(181, 9);
            this.lblIcons.Name = "lblIcons";
            this.lblIcons.Size = new System.Drawing.Size(271, 13);
            this.lblIcons.TabIndex = 3;
            this.lblIcons.Text = "Select Icon, Right click to select icon type (if applicable)";
            // 
            // pbIconID
            // 
            this.pbIconID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbIconID.Location = new System.Drawing.Point(472, 51);
            this.pbIconID.Name = "pbIconID";
            this.pbIconID.Size = new System.Drawing.Size(44, 44);
            this.pbIconID.TabIndex = 4;
            this.pbIconID.TabStop = false;
            // 
            // pbIconTypeID
            // 
            this.pbIconTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbIconTypeID.Location = new System.Drawing.Point(472, 140);
            this.pbIconTypeID.Name = "pbIconTypeID";
            this.pbIconTypeID.Size = new System.Drawing.Size(44, 44);
            this.pbIconTypeID.TabIndex = 5;
            this.pbIconTypeID.TabStop = false;
            // 
            // pbIcon
            // 
            this.pbIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbIcon.Location = new System.Drawing.Point(472, 203);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(44, 44);
            this.pbIcon.TabIndex = 6;
            this.pbIcon.TabStop = false;
            // 
            // tbIconID
            // 
            this.tbIconID.Location = new System.Drawing.Point(472, 25);
            this.tbIconID.Name = "tbIconID";
            this.tbIconID.Size = new System.Drawing.Size(102, 20);
            this.tbIconID.TabIndex = 7;
            this.tbIconID.TextChanged += new System.EventHandler(this.tbIconID_TextChanged);
            // 
            // tbIconTypeID
            // 
            this.tbIconTypeID.Location = new System.Drawing.Point(472, 114);
            this.tbIconTypeID.Name = "tbIconTypeID";
            this.tbIconTypeID.Size = new System.Drawing.Size(102, 20);
            this.tbIconTypeID.TabIndex = 8;
            this.tbIconTypeID.TextChanged += new System.EventHandler(this.tbIconTypeID_TextChanged);
            // 
            // lblIconID
            // 
            this.lblIconID.AutoSize = true;
            this.lblIconID.Location = new System.Drawing.Point(469, 9);
            this.lblIconID.Name = "lblIconID";
            this.lblIconID.Size = new System.Drawing.Size(42, 13);
            this.lblIconID.TabIndex = 10;
            this.lblIconID.Text = "Icon ID";
            // 
            // lblIconTypeId
            // 
            this.lblIconTypeId.AutoSize = true;
            this.lblIconTypeId.Location = new System.Drawing.Point(469, 98);
            this.lblIconTypeId.Name = "lblIconTypeId";
            this.lblIconTypeId.Size = new System.Drawing.Size(69, 13);
            this.lblIconTypeId.TabIndex = 11;
            this.lblIconTypeId.Text = "Icon Type ID";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(469, 187);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(28, 13);
            this.lblIcon.TabIndex = 12;
            this.lblIcon.Text = "Icon";
            // 
            // btnSelect
            // 
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Location = new System.Drawing.Point(499, 287);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(12, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // IconSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 320);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblIconTypeId);
            this.Controls.Add(this.lblIconID);
            this.Controls.Add(this.tbIconTypeID);
            this.Controls.Add(this.tbIconID);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pbIconTypeID);
            this.Controls.Add(this.pbIconID);
            this.Controls.Add(this.lblIcons);
            this.Controls.Add(this.pnlImage1);
            this.Controls.Add(this.lblTree);
            this.Controls.Add(this.tvIcons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IconSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Icon Select";
            this.Load += new System.EventHandler(this.IconSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIconID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView tvIcons;
        private System.Windows.Forms.Label lblTree;
        private System.Windows.Forms.Panel pnlImage1;
        private System.Windows.Forms.Label lblIcons;
        private System.Windows.Forms.PictureBox pbIconID;
        private System.Windows.Forms.PictureBox pbIconTypeID;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.TextBox tbIconID;
        private System.Windows.Forms.TextBox tbIconTypeID;
        private System.Windows.Forms.Label lblIconID;
        private System.Windows.Forms.Label lblIconTypeId;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancel;
    }
}
