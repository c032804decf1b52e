namespace ZaldeVio
{
    partial class TradeStation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTradeStation = new System.Windows.Forms.Panel();
            this.buttonTradeStationFinish = new System.Windows.Forms.Button();
            this.buttonTradeStationCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxSounds = new System.Windows.Forms.ComboBox();
            this.labelToolResRef = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textboxToolResRef = new System.Windows.Forms.TextBox();
            this.buttonToolItemUseExisting = new System.Windows.Forms.Button();
            this.buttonToolItemNew = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboboxTool = new System.Windows.Forms.ComboBox();
            this.textboxTool = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboboxTradeSkills = new System.Windows.Forms.ComboBox();
            this.textboxStationName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEditTradeStation = new System.Windows.Forms.Panel();
            this.buttonEditStationCancel = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.datagridEditTradeStations = new System.Windows.Forms.DataGridView();
            this.TableEditStationResRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableEditStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTradeStation.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEditTradeStation.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditTradeStations)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTradeStation
            // 
            this.panelTradeStation.Controls.Add(this.buttonTradeStationFinish);
            this.panelTradeStation.Controls.Add(this.buttonTradeStationCancel);
            this.panelTradeStation.Controls.Add(this.groupBox1);
            this.panelTradeStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTradeStation.Location = new System.Drawing.Point(0, 0);
            this.panelTradeStation.Name = "panelTradeStation";
            this.panelTradeStation.Size = new System.Drawing.Size(889, 530);
            this.panelTradeStation.TabIndex = 0;
            // 
            // buttonTradeStationFinish
            // 
            this.buttonTradeStationFinish.Location = new System.Drawing.Point(476, 224);
            this.buttonTradeStationFinish.Name = "buttonTradeStationFinish";
            this.buttonTradeStationFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonTradeStationFinish.TabIndex = 65;
            this.buttonTradeStationFinish.Text = "&Finish";
            this.buttonTradeStationFinish.UseVisualStyleBackColor = true;
            this.buttonTradeStationFinish.Click += new System.EventHandler(this.buttonTradeStationFinish_Click);
            // 
            // buttonTradeStationCancel
            // 
            this.buttonTradeStationCancel.Location = new System.Drawing.Point(364, 224);
            this.buttonTradeStationCancel.Name = "buttonTradeStationCancel";
            this.buttonTradeStationCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonTradeStationCancel.TabIndex = 64;
            this.buttonTradeStationCancel.Text = "&Cancel";
            this.buttonTradeStationCancel.UseVisualStyleBackColor = true;
            this.buttonTradeStationCancel.Click += new System.EventHandler(this.buttonTradeStationCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBoxSounds);
            this.groupBox1.Controls.Add(this.labelToolResRef);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textboxToolResRef);
            this.groupBox1.Controls.Add(this.buttonToolItemUseExisting);
            this.groupBox1.Controls.Add(this.buttonToolItemNew);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboboxTool);
            this.groupBox1.Controls.Add(this.textboxTool);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboboxTradeSkills);
            this.groupBox1.Controls.Add(this.textboxStationName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 206);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trade Station";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 78;
            this.label6.Text = "Optional Tool";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Sound Effect:";
            // 
            // comboBoxSounds
            // 
            this.comboBoxSounds.FormattingEnabled = true;
            this.comboBoxSounds.Items.AddRange(new object[] {
            "Blacksmithing",
            "Mining",
            "Smelting",
            "Woodcutting"});
            this.comboBoxSounds.Location = new System.Drawing.Point(99, 82);
            this.comboBoxSounds.Name = "comboBoxSounds";
            this.comboBoxSounds.Size = new System.Drawing.Size(147, 21);
            this.comboBoxSounds.TabIndex = 5;
            // 
            // labelToolResRef
            // 
            this.labelToolResRef.AutoSize = true;
            this.labelToolResRef.Location = new System.Drawing.Point(403, 168);
            this.labelToolResRef.Name = "labelToolResRef";
            this.labelToolResRef.Size = new System.Drawing.Size(0, 13);
            this.labelToolResRef.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 68;
            this.label4.Text = "ResRef / Tag:";
            // 
            // textboxToolResRef
            // 
            this.textboxToolResRef.Location = new System.Drawing.Point(403, 163);
            this.textboxToolResRef.MaxLength = 32;
            this.textboxToolResRef.Name = "textboxToolResRef";
            this.textboxToolResRef.Size = new System.Drawing.Size(155, 20);
            this.textboxToolResRef.TabIndex = 9;
            this.textboxToolResRef.Visible = false;
            // 
            // buttonToolItemUseExisting
            // 
            this.buttonToolItemUseExisting.Location = new System.Drawing.Point(111, 160);
            this.buttonToolItemUseExisting.Name = "buttonToolItemUseExisting";
            this.buttonToolItemUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonToolItemUseExisting.TabIndex = 7;
            this.buttonToolItemUseExisting.Text = "Use Existing";
            this.buttonToolItemUseExisting.UseVisualStyleBackColor = true;
            this.buttonToolItemUseExisting.Click += new System.EventHandler(this.buttonToolItemUseExisting_Click);
            // 
            // buttonToolItemNew
            // 
            this.buttonToolItemNew.Location = new System.Drawing.Point(14, 160);
            this.buttonToolItemNew.Name = "buttonToolItemNew";
            this.buttonToolItemNew.Size = new System.Drawing.Size(91, 25);
            this.buttonToolItemNew.TabIndex = 6;
            this.buttonToolItemNew.Text = "New";
            this.buttonToolItemNew.UseVisualStyleBackColor = true;
            this.buttonToolItemNew.Click += new System.EventHandler(this.buttonToolItemNew_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Tool:";
            // 
            // comboboxTool
            // 
            this.comboboxTool.FormattingEnabled = true;
            this.comboboxTool.Location = new System.Drawing.Point(205, 163);
            this.comboboxTool.Name = "comboboxTool";
            this.comboboxTool.Size = new System.Drawing.Size(192, 21);
            this.comboboxTool.Sorted = true;
            this.comboboxTool.TabIndex = 8;
            this.comboboxTool.SelectedIndexChanged += new System.EventHandler(this.comboboxTool_SelectedIndexChanged);
            // 
            // textboxTool
            // 
            this.textboxTool.Location = new System.Drawing.Point(205, 163);
            this.textboxTool.Name = "textboxTool";
            this.textboxTool.Size = new System.Drawing.Size(192, 20);
            this.textboxTool.TabIndex = 72;
            this.textboxTool.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Tradeskill:";
            // 
            // comboboxTradeSkills
            // 
            this.comboboxTradeSkills.FormattingEnabled = true;
            this.comboboxTradeSkills.Location = new System.Drawing.Point(99, 54);
            this.comboboxTradeSkills.Name = "comboboxTradeSkills";
            this.comboboxTradeSkills.Size = new System.Drawing.Size(147, 21);
            this.comboboxTradeSkills.TabIndex = 4;
            // 
            // textboxStationName
            // 
            this.textboxStationName.Location = new System.Drawing.Point(99, 28);
            this.textboxStationName.Name = "textboxStationName";
            this.textboxStationName.Size = new System.Drawing.Size(216, 20);
            this.textboxStationName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Station Name:";
            // 
            // panelEditTradeStation
            // 
            this.panelEditTradeStation.Controls.Add(this.buttonEditStationCancel);
            this.panelEditTradeStation.Controls.Add(this.label25);
            this.panelEditTradeStation.Controls.Add(this.groupBox2);
            this.panelEditTradeStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditTradeStation.Location = new System.Drawing.Point(0, 0);
            this.panelEditTradeStation.Name = "panelEditTradeStation";
            this.panelEditTradeStation.Size = new System.Drawing.Size(889, 530);
            this.panelEditTradeStation.TabIndex = 1;
            this.panelEditTradeStation.Visible = false;
            // 
            // buttonEditStationCancel
            // 
            this.buttonEditStationCancel.Location = new System.Drawing.Point(12, 485);
            this.buttonEditStationCancel.Name = "buttonEditStationCancel";
            this.buttonEditStationCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonEditStationCancel.TabIndex = 70;
            this.buttonEditStationCancel.Text = "&Cancel";
            this.buttonEditStationCancel.UseVisualStyleBackColor = true;
            this.buttonEditStationCancel.Click += new System.EventHandler(this.buttonEditStationCancel_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(112, 88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(365, 13);
            this.label25.TabIndex = 69;
            this.label25.Text = "Select a Trade Station from the Table below to Edit by double clicking on it..";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.datagridEditTradeStations);
            this.groupBox2.Location = new System.Drawing.Point(115, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(662, 324);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Harvest Resources";
            // 
            // datagridEditTradeStations
            // 
            this.datagridEditTradeStations.AllowUserToAddRows = false;
            this.datagridEditTradeStations.AllowUserToDeleteRows = false;
            this.datagridEditTradeStations.AllowUserToOrderColumns = true;
            this.datagridEditTradeStations.AllowUserToResizeColumns = false;
            this.datagridEditTradeStations.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.datagridEditTradeStations.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridEditTradeStations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridEditTradeStations.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridEditTradeStations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridEditTradeStations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableEditStationResRef,
            this.TableEditStationName});
            this.datagridEditTradeStations.Location = new System.Drawing.Point(9, 21);
            this.datagridEditTradeStations.MultiSelect = false;
            this.datagridEditTradeStations.Name = "datagridEditTradeStations";
            this.datagridEditTradeStations.ReadOnly = true;
            this.datagridEditTradeStations.RowHeadersVisible = false;
            this.datagridEditTradeStations.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridEditTradeStations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridEditTradeStations.Size = new System.Drawing.Size(647, 299);
            this.datagridEditTradeStations.StandardTab = true;
            this.datagridEditTradeStations.TabIndex = 5;
            this.datagridEditTradeStations.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridEditTradeStations_CellContentDoubleClick);
            // 
            // TableEditStationResRef
            // 
            this.TableEditStationResRef.HeaderText = "Resource ResRef";
            this.TableEditStationResRef.Name = "TableEditStationResRef";
            this.TableEditStationResRef.ReadOnly = true;
            // 
            // TableEditStationName
            // 
            this.TableEditStationName.HeaderText = "Resource Name";
            this.TableEditStationName.Name = "TableEditStationName";
            this.TableEditStationName.ReadOnly = true;
            // 
            // TradeStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 530);
            this.Controls.Add(this.panelTradeStation);
            this.Controls.Add(this.panelEditTradeStation);
            this.Name = "TradeStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trade Station";
            this.Load += new System.EventHandler(this.TradeStation_Load);
            this.panelTradeStation.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEditTradeStation.ResumeLayout(false);
            this.panelEditTradeStation.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditTradeStations)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTradeStation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonTradeStationCancel;
        private System.Windows.Forms.TextBox textboxStationName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboboxTradeSkills;
        private System.Windows.Forms.Button buttonTradeStationFinish;
        private System.Windows.Forms.Panel panelEditTradeStation;
        private System.Windows.Forms.Button buttonEditStationCancel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView datagridEditTradeStations;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditStationResRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditStationName;
        private System.Windows.Forms.Label labelToolResRef;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textboxToolResRef;
        private System.Windows.Forms.Button buttonToolItemUseExisting;
        private System.Windows.Forms.Button buttonToolItemNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboboxTool;
        private System.Windows.Forms.TextBox textboxTool;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxSounds;
    }
}
