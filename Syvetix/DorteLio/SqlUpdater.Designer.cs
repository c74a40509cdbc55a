namespace Syvetix.DorteLio
{
    partial class SqlUpdater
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcUpdates = new System.Windows.Forms.TabControl();
            this.tpUnappliedUpdates = new System.Windows.Forms.TabPage();
            this.bCheckAll = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.clbUnappliedUpdates = new System.Windows.Forms.CheckedListBox();
            this.chkApplyToAllDBs = new System.Windows.Forms.CheckBox();
            this.panUpdating = new System.Windows.Forms.Panel();
            this.prog = new System.Windows.Forms.ProgressBar();
            this.lUpdate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lDB = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tpAppliedUpdates = new System.Windows.Forms.TabPage();
            this.lvAppliedUpdates = new System.Windows.Forms.ListView();
            this.chUpdateDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chUpdateName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chAppliedDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tcUpdates.SuspendLayout();
            this.tpUnappliedUpdates.SuspendLayout();
            this.panUpdating.SuspendLayout();
            this.tpAppliedUpdates.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcUpdates
            // 
            this.tcUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcUpdates.Controls.Add(this.tpUnappliedUpdates);
            this.tcUpdates.Controls.Add(this.tpAppliedUpdates);
            this.tcUpdates.Location = new System.Drawing.Point(12, 12);
            this.tcUpdates.Name = "tcUpdates";
            this.tcUpdates.SelectedIndex = 0;
            this.tcUpdates.Size = new System.Drawing.Size(404, 208);
            this.tcUpdates.TabIndex = 0;
            // 
            // tpUnappliedUpdates
            // 
            this.tpUnappliedUpdates.Controls.Add(this.bCheckAll);
            this.tpUnappliedUpdates.Controls.Add(this.bUpdate);
            this.tpUnappliedUpdates.Controls.Add(this.label1);
            this.tpUnappliedUpdates.Controls.Add(this.clbUnappliedUpdates);
            this.tpUnappliedUpdates.Controls.Add(this.chkApplyToAllDBs);
            this.tpUnappliedUpdates.Controls.Add(this.panUpdating);
            this.tpUnappliedUpdates.Location = new System.Drawing.Point(4, 22);
            this.tpUnappliedUpdates.Name = "tpUnappliedUpdates";
            this.tpUnappliedUpdates.Padding = new System.Windows.Forms.Padding(3);
            this.tpUnappliedUpdates.Size = new System.Drawing.Size(396, 182);
            this.tpUnappliedUpdates.TabIndex = 0;
            this.tpUnappliedUpdates.Text = "Updates to Apply";
            this.tpUnappliedUpdates.UseVisualStyleBackColor = true;
            // 
            // bCheckAll
            // 
            this.bCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCheckAll.Location = new System.Drawing.Point(314, 38);
            this.bCheckAll.Name = "bCheckAll";
            this.bCheckAll.Size = new System.Drawing.Size(75, 23);
            this.bCheckAll.TabIndex = 11;
            this.bCheckAll.Text = "Check All";
            this.bCheckAll.UseVisualStyleBackColor = true;
            this.bCheckAll.Click += new System.EventHandler(this.bCheckAll_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bUpdate.Location = new System.Drawing.Point(314, 6);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 4;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 31);
            this.label1.TabIndex = 3;
            this.label1.Text = "Select all of the updates that you would like to apply and click \'Update\'.  If up" +
                "dates fail to apply, check log for details.";
            // 
            // clbUnappliedUpdates
            // 
            this.clbUnappliedUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.clbUnappliedUpdates.CheckOnClick = true;
            this.clbUnappliedUpdates.FormattingEnabled = true;
            this.clbUnappliedUpdates.Location = new System.Drawing.Point(8, 67);
            this.clbUnappliedUpdates.Name = "clbUnappliedUpdates";
            this.clbUnappliedUpdates.Size = new System.Drawing.Size(381, 94);
            this.clbUnappliedUpdates.TabIndex = 2;
            this.clbUnappliedUpdates.ThreeDCheckBoxes = true;
            this.clbUnappliedUpdates.SelectedValueChanged += new System.EventHandler(this.clbUnappliedUpdates_SelectedValueChanged);
            // 
            // chkApplyToAllDBs
            // 
            this.chkApplyToAllDBs.AutoSize = true;
            this.chkApplyToAllDBs.Location = new System.Drawing.Point(9, 40);
            this.chkApplyToAllDBs.Name = "chkApplyToAllDBs";
            this.chkApplyToAllDBs.Size = new System.Drawing.Size(270, 17);
            this.chkApplyToAllDBs.TabIndex = 1;
            this.chkApplyToAllDBs.Text = "Apply these Updates to all Databases on the Server";
            this.chkApplyToAllDBs.UseVisualStyleBackColor = true;
            // 
            // panUpdating
            // 
            this.panUpdating.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panUpdating.Controls.Add(this.prog);
            this.panUpdating.Controls.Add(this.lUpdate);
            this.panUpdating.Controls.Add(this.label2);
            this.panUpdating.Controls.Add(this.lDB);
            this.panUpdating.Controls.Add(this.label3);
            this.panUpdating.Location = new System.Drawing.Point(8, 73);
            this.panUpdating.Name = "panUpdating";
            this.panUpdating.Size = new System.Drawing.Size(381, 110);
            this.panUpdating.TabIndex = 10;
            // 
            // prog
            // 
            this.prog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prog.Location = new System.Drawing.Point(12, 76);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(353, 23);
            this.prog.TabIndex = 5;
            this.prog.Visible = false;
            // 
            // lUpdate
            // 
            this.lUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lUpdate.Location = new System.Drawing.Point(85, 42);
            this.lUpdate.Name = "lUpdate";
            this.lUpdate.Size = new System.Drawing.Size(280, 13);
            this.lUpdate.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Database";
            // 
            // lDB
            // 
            this.lDB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lDB.Location = new System.Drawing.Point(85, 10);
            this.lDB.Name = "lDB";
            this.lDB.Size = new System.Drawing.Size(280, 13);
            this.lDB.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Update";
            // 
            // tpAppliedUpdates
            // 
            this.tpAppliedUpdates.Controls.Add(this.lvAppliedUpdates);
            this.tpAppliedUpdates.Location = new System.Drawing.Point(4, 22);
            this.tpAppliedUpdates.Name = "tpAppliedUpdates";
            this.tpAppliedUpdates.Padding = new System.Windows.Forms.Padding(3);
            this.tpAppliedUpdates.Size = new System.Drawing.Size(396, 182);
            this.tpAppliedUpdates.TabIndex = 1;
            this.tpAppliedUpdates.Text = "Previously Applied Updates";
            this.tpAppliedUpdates.UseVisualStyleBackColor = true;
            // 
            // lvAppliedUpdates
            // 
            this.lvAppliedUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAppliedUpdates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUpdateDate,
            this.chUpdateName,
            this.chAppliedDate});
            this.lvAppliedUpdates.Location = new System.Drawing.Point(6, 6);
            this.lvAppliedUpdates.Name = "lvAppliedUpdates";
            this.lvAppliedUpdates.Size = new System.Drawing.Size(384, 170);
            this.lvAppliedUpdates.TabIndex = 0;
            this.lvAppliedUpdates.UseCompatibleStateImageBehavior = false;
            this.lvAppliedUpdates.View = System.Windows.Forms.View.Details;
            // 
            // chUpdateDate
            // 
            this.chUpdateDate.Text = "Update Date";
            this.chUpdateDate.Width = 102;
            // 
            // chUpdateName
            // 
            this.chUpdateName.Text = "Update";
            this.chUpdateName.Width = 209;
            // 
            // chAppliedDate
            // 
            this.chAppliedDate.Text = "Date Applied";
            this.chAppliedDate.Width = 91;
            // 
            // SqlUpdater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcUpdates);
            this.MinimumSize = new System.Drawing.Size(432, 235);
            this.Name = "SqlUpdater";
            this.Size = new System.Drawing.Size(432, 235);
            this.tcUpdates.ResumeLayout(false);
            this.tpUnappliedUpdates.ResumeLayout(false);
            this.tpUnappliedUpdates.PerformLayout();
            this.panUpdating.ResumeLayout(false);
            this.panUpdating.PerformLayout();
            this.tpAppliedUpdates.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcUpdates;
        private System.Windows.Forms.TabPage tpUnappliedUpdates;
        private System.Windows.Forms.TabPage tpAppliedUpdates;
        private System.Windows.Forms.CheckBox chkApplyToAllDBs;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbUnappliedUpdates;
        private System.Windows.Forms.ListView lvAppliedUpdates;
        private System.Windows.Forms.ColumnHeader chUpdateDate;
        private System.Windows.Forms.ColumnHeader chUpdateName;
        private System.Windows.Forms.ColumnHeader chAppliedDate;
        private System.Windows.Forms.Label lUpdate;
        private System.Windows.Forms.Label lDB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar prog;
        private System.Windows.Forms.Panel panUpdating;
        private System.Windows.Forms.Button bCheckAll;
    }
}
