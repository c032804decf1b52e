namespace ZaldeVio
{
    partial class Tradeskills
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTradeSkill = new System.Windows.Forms.Panel();
            this.buttonRecipeFinish = new System.Windows.Forms.Button();
            this.buttonTradeskillsCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonRemoveMultiFeats = new System.Windows.Forms.Button();
            this.buttonRemoveOneFeat = new System.Windows.Forms.Button();
            this.buttonAddMultiFeats = new System.Windows.Forms.Button();
            this.buttonAddOneFeat = new System.Windows.Forms.Button();
            this.comboBoxTradeSkillPreferFeats = new System.Windows.Forms.ComboBox();
            this.comboBoxTradeSkillAvailFeats = new System.Windows.Forms.ComboBox();
            this.checkBoxHarvestSkill = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonRemoveMultiRaces = new System.Windows.Forms.Button();
            this.buttonRemoveOneRace = new System.Windows.Forms.Button();
            this.buttonAddMultiRaces = new System.Windows.Forms.Button();
            this.buttonAddOneRace = new System.Windows.Forms.Button();
            this.comboboxTradeSkillPreferRaces = new System.Windows.Forms.ComboBox();
            this.comboboxTradeSkillAvailRaces = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonRemoveMultiClass = new System.Windows.Forms.Button();
            this.buttonRemoveOneClass = new System.Windows.Forms.Button();
            this.buttonAddMultiClass = new System.Windows.Forms.Button();
            this.buttonAddOneClass = new System.Windows.Forms.Button();
            this.comboboxTradeSkillPreferClasses = new System.Windows.Forms.ComboBox();
            this.comboboxTradeSkillAvailClasses = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboboxTradeSkillAttribute = new System.Windows.Forms.ComboBox();
            this.comboboxTradeSkillMap = new System.Windows.Forms.ComboBox();
            this.textboxTradeSkillName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelTradeSkillID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEditTradeskill = new System.Windows.Forms.Panel();
            this.buttonEditTradeskillCancel = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.datagridEditTradeskills = new System.Windows.Forms.DataGridView();
            this.TableEditTradeSkillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableEditTradeskillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDeleteTradeskill = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.datagridDeleteTradeskills = new System.Windows.Forms.DataGridView();
            this.TableDeleteTradeskillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableDeleteTradeskillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDeleteTradeskillCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.panelTradeSkill.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEditTradeskill.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditTradeskills)).BeginInit();
            this.panelDeleteTradeskill.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeleteTradeskills)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTradeSkill
            // 
            this.panelTradeSkill.Controls.Add(this.buttonRecipeFinish);
            this.panelTradeSkill.Controls.Add(this.buttonTradeskillsCancel);
            this.panelTradeSkill.Controls.Add(this.groupBox1);
            this.panelTradeSkill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTradeSkill.Location = new System.Drawing.Point(0, 0);
            this.panelTradeSkill.Name = "panelTradeSkill";
            this.panelTradeSkill.Size = new System.Drawing.Size(889, 530);
            this.panelTradeSkill.TabIndex = 0;
            // 
            // buttonRecipeFinish
            // 
            this.buttonRecipeFinish.Location = new System.Drawing.Point(771, 485);
            this.buttonRecipeFinish.Name = "buttonRecipeFinish";
            this.buttonRecipeFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeFinish.TabIndex = 23;
            this.buttonRecipeFinish.Text = "&Finish";
            this.buttonRecipeFinish.UseVisualStyleBackColor = true;
            this.buttonRecipeFinish.Click += new System.EventHandler(this.buttonRecipeFinish_Click);
            // 
            // buttonTradeskillsCancel
            // 
            this.buttonTradeskillsCancel.Location = new System.Drawing.Point(12, 485);
            this.buttonTradeskillsCancel.Name = "buttonTradeskillsCancel";
            this.buttonTradeskillsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonTradeskillsCancel.TabIndex = 22;
            this.buttonTradeskillsCancel.Text = "&Cancel";
            this.buttonTradeskillsCancel.UseVisualStyleBackColor = true;
            this.buttonTradeskillsCancel.Click += new System.EventHandler(this.buttonTradeskillsCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.buttonRemoveMultiFeats);
            this.groupBox1.Controls.Add(this.buttonRemoveOneFeat);
            this.groupBox1.Controls.Add(this.buttonAddMultiFeats);
            this.groupBox1.Controls.Add(this.buttonAddOneFeat);
            this.groupBox1.Controls.Add(this.comboBoxTradeSkillPreferFeats);
            this.groupBox1.Controls.Add(this.comboBoxTradeSkillAvailFeats);
            this.groupBox1.Controls.Add(this.checkBoxHarvestSkill);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.buttonRemoveMultiRaces);
            this.groupBox1.Controls.Add(this.buttonRemoveOneRace);
            this.groupBox1.Controls.Add(this.buttonAddMultiRaces);
            this.groupBox1.Controls.Add(this.buttonAddOneRace);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillPreferRaces);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillAvailRaces);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.buttonRemoveMultiClass);
            this.groupBox1.Controls.Add(this.buttonRemoveOneClass);
            this.groupBox1.Controls.Add(this.buttonAddMultiClass);
            this.groupBox1.Controls.Add(this.buttonAddOneClass);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillPreferClasses);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillAvailClasses);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillAttribute);
            this.groupBox1.Controls.Add(this.comboboxTradeSkillMap);
            this.groupBox1.Controls.Add(this.textboxTradeSkillName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelTradeSkillID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 450);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tradeskill";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(671, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(167, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "* Bonus is denoted in paranthesis.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(671, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Preferred Feats";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(441, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Available Feats";
            // 
            // buttonRemoveMultiFeats
            // 
            this.buttonRemoveMultiFeats.Location = new System.Drawing.Point(625, 154);
            this.buttonRemoveMultiFeats.Name = "buttonRemoveMultiFeats";
            this.buttonRemoveMultiFeats.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveMultiFeats.TabIndex = 8;
            this.buttonRemoveMultiFeats.Text = "<<";
            this.buttonRemoveMultiFeats.UseVisualStyleBackColor = true;
            this.buttonRemoveMultiFeats.Click += new System.EventHandler(this.buttonRemoveMultiFeats_Click);
            // 
            // buttonRemoveOneFeat
            // 
            this.buttonRemoveOneFeat.Location = new System.Drawing.Point(625, 125);
            this.buttonRemoveOneFeat.Name = "buttonRemoveOneFeat";
            this.buttonRemoveOneFeat.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveOneFeat.TabIndex = 7;
            this.buttonRemoveOneFeat.Text = "<";
            this.buttonRemoveOneFeat.UseVisualStyleBackColor = true;
            this.buttonRemoveOneFeat.Click += new System.EventHandler(this.buttonRemoveOneFeat_Click);
            // 
            // buttonAddMultiFeats
            // 
            this.buttonAddMultiFeats.Location = new System.Drawing.Point(625, 79);
            this.buttonAddMultiFeats.Name = "buttonAddMultiFeats";
            this.buttonAddMultiFeats.Size = new System.Drawing.Size(43, 23);
            this.buttonAddMultiFeats.TabIndex = 6;
            this.buttonAddMultiFeats.Text = ">>";
            this.buttonAddMultiFeats.UseVisualStyleBackColor = true;
            this.buttonAddMultiFeats.Click += new System.EventHandler(this.buttonAddMultiFeats_Click);
            // 
            // buttonAddOneFeat
            // 
            this.buttonAddOneFeat.Location = new System.Drawing.Point(625, 50);
            this.buttonAddOneFeat.Name = "buttonAddOneFeat";
            this.buttonAddOneFeat.Size = new System.Drawing.Size(43, 23);
            this.buttonAddOneFeat.TabIndex = 5;
            this.buttonAddOneFeat.Text = ">";
            this.buttonAddOneFeat.UseVisualStyleBackColor = true;
            this.buttonAddOneFeat.Click += new System.EventHandler(this.buttonAddOneFeat_Click);
            // 
            // comboBoxTradeSkillPreferFeats
            // 
            this.comboBoxTradeSkillPreferFeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxTradeSkillPreferFeats.FormattingEnabled = true;
            this.comboBoxTradeSkillPreferFeats.Location = new System.Drawing.Point(674, 29);
            this.comboBoxTradeSkillPreferFeats.Name = "comboBoxTradeSkillPreferFeats";
            this.comboBoxTradeSkillPreferFeats.Size = new System.Drawing.Size(175, 166);
            this.comboBoxTradeSkillPreferFeats.Sorted = true;
            this.comboBoxTradeSkillPreferFeats.TabIndex = 9;
            // 
            // comboBoxTradeSkillAvailFeats
            // 
            this.comboBoxTradeSkillAvailFeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxTradeSkillAvailFeats.FormattingEnabled = true;
            this.comboBoxTradeSkillAvailFeats.Location = new System.Drawing.Point(444, 29);
            this.comboBoxTradeSkillAvailFeats.Name = "comboBoxTradeSkillAvailFeats";
            this.comboBoxTradeSkillAvailFeats.Size = new System.Drawing.Size(175, 166);
            this.comboBoxTradeSkillAvailFeats.Sorted = true;
            this.comboBoxTradeSkillAvailFeats.TabIndex = 4;
            // 
            // checkBoxHarvestSkill
            // 
            this.checkBoxHarvestSkill.AutoSize = true;
            this.checkBoxHarvestSkill.Location = new System.Drawing.Point(112, 134);
            this.checkBoxHarvestSkill.Name = "checkBoxHarvestSkill";
            this.checkBoxHarvestSkill.Size = new System.Drawing.Size(138, 17);
            this.checkBoxHarvestSkill.TabIndex = 3;
            this.checkBoxHarvestSkill.Text = "Harvest Type Tradeskill";
            this.checkBoxHarvestSkill.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(671, 400);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "* Bonus is denoted in paranthesis.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(671, 221);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Preferred Races";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(441, 221);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Available Races";
            // 
            // buttonRemoveMultiRaces
            // 
            this.buttonRemoveMultiRaces.Location = new System.Drawing.Point(625, 370);
            this.buttonRemoveMultiRaces.Name = "buttonRemoveMultiRaces";
            this.buttonRemoveMultiRaces.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveMultiRaces.TabIndex = 20;
            this.buttonRemoveMultiRaces.Text = "<<";
            this.buttonRemoveMultiRaces.UseVisualStyleBackColor = true;
            this.buttonRemoveMultiRaces.Click += new System.EventHandler(this.buttonRemoveMultiRaces_Click);
            // 
            // buttonRemoveOneRace
            // 
            this.buttonRemoveOneRace.Location = new System.Drawing.Point(625, 341);
            this.buttonRemoveOneRace.Name = "buttonRemoveOneRace";
            this.buttonRemoveOneRace.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveOneRace.TabIndex = 19;
            this.buttonRemoveOneRace.Text = "<";
            this.buttonRemoveOneRace.UseVisualStyleBackColor = true;
            this.buttonRemoveOneRace.Click += new System.EventHandler(this.buttonRemoveOneRace_Click);
            // 
            // buttonAddMultiRaces
            // 
            this.buttonAddMultiRaces.Location = new System.Drawing.Point(625, 295);
            this.buttonAddMultiRaces.Name = "buttonAddMultiRaces";
            this.buttonAddMultiRaces.Size = new System.Drawing.Size(43, 23);
            this.buttonAddMultiRaces.TabIndex = 18;
            this.buttonAddMultiRaces.Text = ">>";
            this.buttonAddMultiRaces.UseVisualStyleBackColor = true;
            this.buttonAddMultiRaces.Click += new System.EventHandler(this.buttonAddMultiRaces_Click);
            // 
            // buttonAddOneRace
            // 
            this.buttonAddOneRace.Location = new System.Drawing.Point(625, 266);
            this.buttonAddOneRace.Name = "buttonAddOneRace";
            this.buttonAddOneRace.Size = new System.Drawing.Size(43, 23);
            this.buttonAddOneRace.TabIndex = 17;
            this.buttonAddOneRace.Text = ">";
            this.buttonAddOneRace.UseVisualStyleBackColor = true;
            this.buttonAddOneRace.Click += new System.EventHandler(this.buttonAddOneRace_Click);
            // 
            // comboboxTradeSkillPreferRaces
            // 
            this.comboboxTradeSkillPreferRaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboboxTradeSkillPreferRaces.FormattingEnabled = true;
            this.comboboxTradeSkillPreferRaces.Location = new System.Drawing.Point(674, 237);
            this.comboboxTradeSkillPreferRaces.Name = "comboboxTradeSkillPreferRaces";
            this.comboboxTradeSkillPreferRaces.Size = new System.Drawing.Size(175, 166);
            this.comboboxTradeSkillPreferRaces.Sorted = true;
            this.comboboxTradeSkillPreferRaces.TabIndex = 21;
            // 
            // comboboxTradeSkillAvailRaces
            // 
            this.comboboxTradeSkillAvailRaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboboxTradeSkillAvailRaces.FormattingEnabled = true;
            this.comboboxTradeSkillAvailRaces.Location = new System.Drawing.Point(444, 237);
            this.comboboxTradeSkillAvailRaces.Name = "comboboxTradeSkillAvailRaces";
            this.comboboxTradeSkillAvailRaces.Size = new System.Drawing.Size(175, 166);
            this.comboboxTradeSkillAvailRaces.Sorted = true;
            this.comboboxTradeSkillAvailRaces.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(217, 400);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "* Bonus is denoted in paranthesis.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(248, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Preferred Classes";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 221);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Available Classes";
            // 
            // buttonRemoveMultiClass
            // 
            this.buttonRemoveMultiClass.Location = new System.Drawing.Point(202, 370);
            this.buttonRemoveMultiClass.Name = "buttonRemoveMultiClass";
            this.buttonRemoveMultiClass.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveMultiClass.TabIndex = 14;
            this.buttonRemoveMultiClass.Text = "<<";
            this.buttonRemoveMultiClass.UseVisualStyleBackColor = true;
            this.buttonRemoveMultiClass.Click += new System.EventHandler(this.buttonRemoveMultiClass_Click);
            // 
            // buttonRemoveOneClass
            // 
            this.buttonRemoveOneClass.Location = new System.Drawing.Point(202, 341);
            this.buttonRemoveOneClass.Name = "buttonRemoveOneClass";
            this.buttonRemoveOneClass.Size = new System.Drawing.Size(43, 23);
            this.buttonRemoveOneClass.TabIndex = 13;
            this.buttonRemoveOneClass.Text = "<";
            this.buttonRemoveOneClass.UseVisualStyleBackColor = true;
            this.buttonRemoveOneClass.Click += new System.EventHandler(this.buttonRemoveOneClass_Click);
            // 
            // buttonAddMultiClass
            // 
            this.buttonAddMultiClass.Location = new System.Drawing.Point(202, 295);
            this.buttonAddMultiClass.Name = "buttonAddMultiClass";
            this.buttonAddMultiClass.Size = new System.Drawing.Size(43, 23);
            this.buttonAddMultiClass.TabIndex = 12;
            this.buttonAddMultiClass.Text = ">>";
            this.buttonAddMultiClass.UseVisualStyleBackColor = true;
            this.buttonAddMultiClass.Click += new System.EventHandler(this.buttonAddMultiClass_Click);
            // 
            // buttonAddOneClass
            // 
            this.buttonAddOneClass.Location = new System.Drawing.Point(202, 266);
            this.buttonAddOneClass.Name = "buttonAddOneClass";
            this.buttonAddOneClass.Size = new System.Drawing.Size(43, 23);
            this.buttonAddOneClass.TabIndex = 11;
            this.buttonAddOneClass.Text = ">";
            this.buttonAddOneClass.UseVisualStyleBackColor = true;
            this.buttonAddOneClass.Click += new System.EventHandler(this.buttonAddOneClass_Click);
            // 
            // comboboxTradeSkillPreferClasses
            // 
            this.comboboxTradeSkillPreferClasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboboxTradeSkillPreferClasses.FormattingEnabled = true;
            this.comboboxTradeSkillPreferClasses.Location = new System.Drawing.Point(251, 237);
            this.comboboxTradeSkillPreferClasses.Name = "comboboxTradeSkillPreferClasses";
            this.comboboxTradeSkillPreferClasses.Size = new System.Drawing.Size(175, 166);
            this.comboboxTradeSkillPreferClasses.Sorted = true;
            this.comboboxTradeSkillPreferClasses.TabIndex = 15;
            // 
            // comboboxTradeSkillAvailClasses
            // 
            this.comboboxTradeSkillAvailClasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboboxTradeSkillAvailClasses.FormattingEnabled = true;
            this.comboboxTradeSkillAvailClasses.Location = new System.Drawing.Point(21, 237);
            this.comboboxTradeSkillAvailClasses.Name = "comboboxTradeSkillAvailClasses";
            this.comboboxTradeSkillAvailClasses.Size = new System.Drawing.Size(175, 166);
            this.comboboxTradeSkillAvailClasses.Sorted = true;
            this.comboboxTradeSkillAvailClasses.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "NWN 2 Attribute:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "NWN 2 Skill Map:";
            // 
            // comboboxTradeSkillAttribute
            // 
            this.comboboxTradeSkillAttribute.FormattingEnabled = true;
            this.comboboxTradeSkillAttribute.Items.AddRange(new object[] {
            "Charisma",
            "Constitution",
            "Dexterity",
            "Intelligence",
            "Strength",
            "Wisdom"});
            this.comboboxTradeSkillAttribute.Location = new System.Drawing.Point(112, 107);
            this.comboboxTradeSkillAttribute.Name = "comboboxTradeSkillAttribute";
            this.comboboxTradeSkillAttribute.Size = new System.Drawing.Size(140, 21);
            this.comboboxTradeSkillAttribute.Sorted = true;
            this.comboboxTradeSkillAttribute.TabIndex = 2;
            // 
            // comboboxTradeSkillMap
            // 
            this.comboboxTradeSkillMap.FormattingEnabled = true;
            this.comboboxTradeSkillMap.Location = new System.Drawing.Point(112, 78);
            this.comboboxTradeSkillMap.Name = "comboboxTradeSkillMap";
            this.comboboxTradeSkillMap.Size = new System.Drawing.Size(140, 21);
            this.comboboxTradeSkillMap.Sorted = true;
            this.comboboxTradeSkillMap.TabIndex = 1;
            // 
            // textboxTradeSkillName
            // 
            this.textboxTradeSkillName.Location = new System.Drawing.Point(112, 50);
            this.textboxTradeSkillName.Name = "textboxTradeSkillName";
            this.textboxTradeSkillName.Size = new System.Drawing.Size(283, 20);
            this.textboxTradeSkillName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Tradeskill Name:";
            // 
            // labelTradeSkillID
            // 
            this.labelTradeSkillID.AutoSize = true;
            this.labelTradeSkillID.Location = new System.Drawing.Point(109, 29);
            this.labelTradeSkillID.Name = "labelTradeSkillID";
            this.labelTradeSkillID.Size = new System.Drawing.Size(25, 13);
            this.labelTradeSkillID.TabIndex = 1;
            this.labelTradeSkillID.Text = "100";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tradeskill ID:";
            // 
            // panelEditTradeskill
            // 
            this.panelEditTradeskill.Controls.Add(this.buttonEdit);
            this.panelEditTradeskill.Controls.Add(this.buttonEditTradeskillCancel);
            this.panelEditTradeskill.Controls.Add(this.label16);
            this.panelEditTradeskill.Controls.Add(this.groupBox2);
            this.panelEditTradeskill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditTradeskill.Location = new System.Drawing.Point(0, 0);
            this.panelEditTradeskill.Name = "panelEditTradeskill";
            this.panelEditTradeskill.Size = new System.Drawing.Size(889, 530);
            this.panelEditTradeskill.TabIndex = 1;
            // 
            // buttonEditTradeskillCancel
            // 
            this.buttonEditTradeskillCancel.Location = new System.Drawing.Point(301, 485);
            this.buttonEditTradeskillCancel.Name = "buttonEditTradeskillCancel";
            this.buttonEditTradeskillCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonEditTradeskillCancel.TabIndex = 64;
            this.buttonEditTradeskillCancel.Text = "&Cancel";
            this.buttonEditTradeskillCancel.UseVisualStyleBackColor = true;
            this.buttonEditTradeskillCancel.Click += new System.EventHandler(this.buttonEditTradeskillCancel_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(346, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "Select a Tradeskill from the Table below to Edit by double clicking on it..";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.datagridEditTradeskills);
            this.groupBox2.Location = new System.Drawing.Point(12, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(865, 432);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Tradeskills";
            // 
            // datagridEditTradeskills
            // 
            this.datagridEditTradeskills.AllowUserToAddRows = false;
            this.datagridEditTradeskills.AllowUserToDeleteRows = false;
            this.datagridEditTradeskills.AllowUserToOrderColumns = true;
            this.datagridEditTradeskills.AllowUserToResizeColumns = false;
            this.datagridEditTradeskills.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.datagridEditTradeskills.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridEditTradeskills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridEditTradeskills.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridEditTradeskills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridEditTradeskills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableEditTradeSkillID,
            this.TableEditTradeskillName});
            this.datagridEditTradeskills.Location = new System.Drawing.Point(9, 21);
            this.datagridEditTradeskills.MultiSelect = false;
            this.datagridEditTradeskills.Name = "datagridEditTradeskills";
            this.datagridEditTradeskills.ReadOnly = true;
            this.datagridEditTradeskills.RowHeadersVisible = false;
            this.datagridEditTradeskills.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridEditTradeskills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridEditTradeskills.Size = new System.Drawing.Size(840, 394);
            this.datagridEditTradeskills.StandardTab = true;
            this.datagridEditTradeskills.TabIndex = 5;
            this.datagridEditTradeskills.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridEditTradeskills_CellContentDoubleClick);
            // 
            // TableEditTradeSkillID
            // 
            this.TableEditTradeSkillID.HeaderText = "Tradeskill ID";
            this.TableEditTradeSkillID.Name = "TableEditTradeskillID";
            this.TableEditTradeSkillID.ReadOnly = true;
            // 
            // TableEditTradeskillName
            // 
            this.TableEditTradeskillName.HeaderText = "Tradeskill Name";
            this.TableEditTradeskillName.Name = "TableEditTradeskillName";
            this.TableEditTradeskillName.ReadOnly = true;
            // 
            // panelDeleteTradeskill
            // 
            this.panelDeleteTradeskill.Controls.Add(this.buttonDelete);
            this.panelDeleteTradeskill.Controls.Add(this.label2);
            this.panelDeleteTradeskill.Controls.Add(this.groupBox3);
            this.panelDeleteTradeskill.Controls.Add(this.buttonDeleteTradeskillCancel);
            this.panelDeleteTradeskill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeleteTradeskill.Location = new System.Drawing.Point(0, 0);
            this.panelDeleteTradeskill.Name = "panelDeleteTradeskill";
            this.panelDeleteTradeskill.Size = new System.Drawing.Size(889, 530);
            this.panelDeleteTradeskill.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(359, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "Select a Tradeskill from the Table below to Delete by double clicking on it..";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.datagridDeleteTradeskills);
            this.groupBox3.Location = new System.Drawing.Point(18, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(859, 448);
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Current Tradeskills";
            // 
            // datagridDeleteTradeskills
            // 
            this.datagridDeleteTradeskills.AllowUserToAddRows = false;
            this.datagridDeleteTradeskills.AllowUserToDeleteRows = false;
            this.datagridDeleteTradeskills.AllowUserToOrderColumns = true;
            this.datagridDeleteTradeskills.AllowUserToResizeColumns = false;
            this.datagridDeleteTradeskills.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.datagridDeleteTradeskills.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.datagridDeleteTradeskills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridDeleteTradeskills.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridDeleteTradeskills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridDeleteTradeskills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableDeleteTradeskillID,
            this.TableDeleteTradeskillName});
            this.datagridDeleteTradeskills.Location = new System.Drawing.Point(11, 21);
            this.datagridDeleteTradeskills.MultiSelect = false;
            this.datagridDeleteTradeskills.Name = "datagridDeleteTradeskills";
            this.datagridDeleteTradeskills.ReadOnly = true;
            this.datagridDeleteTradeskills.RowHeadersVisible = false;
            this.datagridDeleteTradeskills.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridDeleteTradeskills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridDeleteTradeskills.Size = new System.Drawing.Size(838, 410);
            this.datagridDeleteTradeskills.StandardTab = true;
            this.datagridDeleteTradeskills.TabIndex = 5;
            this.datagridDeleteTradeskills.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridDeleteTradeskills_CellContentDoubleClick);
            // 
            // TableDeleteTradeskillID
            // 
            this.TableDeleteTradeskillID.HeaderText = "Tradeskill ID";
            this.TableDeleteTradeskillID.Name = "TableDeleteTradeskillID";
            this.TableDeleteTradeskillID.ReadOnly = true;
            // 
            // TableDeleteTradeskillName
            // 
            this.TableDeleteTradeskillName.HeaderText = "Tradeskill Name";
            this.TableDeleteTradeskillName.Name = "TableDeleteTradeskillName";
            this.TableDeleteTradeskillName.ReadOnly = true;
            // 
            // buttonDeleteTradeskillCancel
            // 
            this.buttonDeleteTradeskillCancel.Location = new System.Drawing.Point(301, 485);
            this.buttonDeleteTradeskillCancel.Name = "buttonDeleteTradeskillCancel";
            this.buttonDeleteTradeskillCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonDeleteTradeskillCancel.TabIndex = 67;
            this.buttonDeleteTradeskillCancel.Text = "&Cancel";
            this.buttonDeleteTradeskillCancel.UseVisualStyleBackColor = true;
            this.buttonDeleteTradeskillCancel.Click += new System.EventHandler(this.buttonDeleteTradeskillCancel_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(413, 485);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(106, 33);
            this.buttonDelete.TabIndex = 69;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(413, 485);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(106, 33);
            this.buttonEdit.TabIndex = 70;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // Tradeskills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 530);
            this.Controls.Add(this.panelDeleteTradeskill);
            this.Controls.Add(this.panelEditTradeskill);
            this.Controls.Add(this.panelTradeSkill);
            this.Name = "Tradeskills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tradeskills";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tradeskills_FormClosing);
            this.Load += new System.EventHandler(this.Tradeskills_Load);
            this.panelTradeSkill.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEditTradeskill.ResumeLayout(false);
            this.panelEditTradeskill.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditTradeskills)).EndInit();
            this.panelDeleteTradeskill.ResumeLayout(false);
            this.panelDeleteTradeskill.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeleteTradeskills)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTradeSkill;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonRecipeFinish;
        private System.Windows.Forms.Button buttonTradeskillsCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboboxTradeSkillAttribute;
        private System.Windows.Forms.ComboBox comboboxTradeSkillMap;
        private System.Windows.Forms.TextBox textboxTradeSkillName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelTradeSkillID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonRemoveMultiRaces;
        private System.Windows.Forms.Button buttonRemoveOneRace;
        private System.Windows.Forms.Button buttonAddMultiRaces;
        private System.Windows.Forms.Button buttonAddOneRace;
        private System.Windows.Forms.ComboBox comboboxTradeSkillPreferRaces;
        private System.Windows.Forms.ComboBox comboboxTradeSkillAvailRaces;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonRemoveMultiClass;
        private System.Windows.Forms.Button buttonRemoveOneClass;
        private System.Windows.Forms.Button buttonAddMultiClass;
        private System.Windows.Forms.Button buttonAddOneClass;
        private System.Windows.Forms.ComboBox comboboxTradeSkillPreferClasses;
        private System.Windows.Forms.ComboBox comboboxTradeSkillAvailClasses;
        private System.Windows.Forms.Panel panelEditTradeskill;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView datagridEditTradeskills;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditTradeSkillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditTradeskillName;
        private System.Windows.Forms.Button buttonEditTradeskillCancel;
        private System.Windows.Forms.Panel panelDeleteTradeskill;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView datagridDeleteTradeskills;
        private System.Windows.Forms.Button buttonDeleteTradeskillCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableDeleteTradeskillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableDeleteTradeskillName;
        private System.Windows.Forms.CheckBox checkBoxHarvestSkill;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonRemoveMultiFeats;
        private System.Windows.Forms.Button buttonRemoveOneFeat;
        private System.Windows.Forms.Button buttonAddMultiFeats;
        private System.Windows.Forms.Button buttonAddOneFeat;
        private System.Windows.Forms.ComboBox comboBoxTradeSkillPreferFeats;
        private System.Windows.Forms.ComboBox comboBoxTradeSkillAvailFeats;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonEdit;
    }
}
