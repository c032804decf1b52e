namespace ZaldeVio
{
    partial class Configuration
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
            this.textboxTablePrefix = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxExceptionalLimit = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMaxSuccess = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxMaxSkillLevels = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkboxHarvestSkillCounts = new System.Windows.Forms.CheckBox();
            this.checkboxDestroyCorpse = new System.Windows.Forms.CheckBox();
            this.checkboxTrainingBooks = new System.Windows.Forms.CheckBox();
            this.checkboxCheckAllClasses = new System.Windows.Forms.CheckBox();
            this.textboxStartingPoints = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textboxMaxSkills = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textboxFailLearnChance = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textboxMaxLearnChance = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textboxMinLearnChance = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonConfigurationFinish = new System.Windows.Forms.Button();
            this.buttonConfigurationCancel = new System.Windows.Forms.Button();
            this.checkBoxCampaignBlue = new System.Windows.Forms.CheckBox();
            this.checkBoxReOrg = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textboxTablePrefix
            // 
            this.textboxTablePrefix.Location = new System.Drawing.Point(117, 198);
            this.textboxTablePrefix.Name = "textboxTablePrefix";
            this.textboxTablePrefix.Size = new System.Drawing.Size(175, 20);
            this.textboxTablePrefix.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Table Prefix:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxReOrg);
            this.groupBox2.Controls.Add(this.checkBoxCampaignBlue);
            this.groupBox2.Controls.Add(this.textBoxExceptionalLimit);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxMaxSuccess);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBoxMaxSkillLevels);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textboxTablePrefix);
            this.groupBox2.Controls.Add(this.checkboxHarvestSkillCounts);
            this.groupBox2.Controls.Add(this.checkboxDestroyCorpse);
            this.groupBox2.Controls.Add(this.checkboxTrainingBooks);
            this.groupBox2.Controls.Add(this.checkboxCheckAllClasses);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textboxStartingPoints);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textboxMaxSkills);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textboxFailLearnChance);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textboxMaxLearnChance);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textboxMinLearnChance);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(23, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(547, 227);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Craft Settings";
            // 
            // textBoxExceptionalLimit
            // 
            this.textBoxExceptionalLimit.Location = new System.Drawing.Point(419, 101);
            this.textBoxExceptionalLimit.Mask = "000";
            this.textBoxExceptionalLimit.Name = "textBoxExceptionalLimit";
            this.textBoxExceptionalLimit.Size = new System.Drawing.Size(25, 20);
            this.textBoxExceptionalLimit.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Exceptional Limit:";
            // 
            // textBoxMaxSuccess
            // 
            this.textBoxMaxSuccess.Location = new System.Drawing.Point(419, 74);
            this.textBoxMaxSuccess.Mask = "000";
            this.textBoxMaxSuccess.Name = "textBoxMaxSuccess";
            this.textBoxMaxSuccess.Size = new System.Drawing.Size(25, 20);
            this.textBoxMaxSuccess.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(311, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "Maximum Success:";
            // 
            // textBoxMaxSkillLevels
            // 
            this.textBoxMaxSkillLevels.Location = new System.Drawing.Point(419, 48);
            this.textBoxMaxSkillLevels.Mask = "000";
            this.textBoxMaxSkillLevels.Name = "textBoxMaxSkillLevels";
            this.textBoxMaxSkillLevels.Size = new System.Drawing.Size(25, 20);
            this.textBoxMaxSkillLevels.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(323, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Max Skill Levels:";
            // 
            // checkboxHarvestSkillCounts
            // 
            this.checkboxHarvestSkillCounts.AutoSize = true;
            this.checkboxHarvestSkillCounts.Location = new System.Drawing.Point(48, 154);
            this.checkboxHarvestSkillCounts.Name = "checkboxHarvestSkillCounts";
            this.checkboxHarvestSkillCounts.Size = new System.Drawing.Size(121, 17);
            this.checkboxHarvestSkillCounts.TabIndex = 13;
            this.checkboxHarvestSkillCounts.Text = "Harvest Skill Counts";
            this.checkboxHarvestSkillCounts.UseVisualStyleBackColor = true;
            // 
            // checkboxDestroyCorpse
            // 
            this.checkboxDestroyCorpse.AutoSize = true;
            this.checkboxDestroyCorpse.Location = new System.Drawing.Point(48, 131);
            this.checkboxDestroyCorpse.Name = "checkboxDestroyCorpse";
            this.checkboxDestroyCorpse.Size = new System.Drawing.Size(98, 17);
            this.checkboxDestroyCorpse.TabIndex = 12;
            this.checkboxDestroyCorpse.Text = "Destroy Corpse";
            this.checkboxDestroyCorpse.UseVisualStyleBackColor = true;
            // 
            // checkboxTrainingBooks
            // 
            this.checkboxTrainingBooks.AutoSize = true;
            this.checkboxTrainingBooks.Location = new System.Drawing.Point(48, 108);
            this.checkboxTrainingBooks.Name = "checkboxTrainingBooks";
            this.checkboxTrainingBooks.Size = new System.Drawing.Size(97, 17);
            this.checkboxTrainingBooks.TabIndex = 11;
            this.checkboxTrainingBooks.Text = "Training Books";
            this.checkboxTrainingBooks.UseVisualStyleBackColor = true;
            // 
            // checkboxCheckAllClasses
            // 
            this.checkboxCheckAllClasses.AutoSize = true;
            this.checkboxCheckAllClasses.Location = new System.Drawing.Point(48, 85);
            this.checkboxCheckAllClasses.Name = "checkboxCheckAllClasses";
            this.checkboxCheckAllClasses.Size = new System.Drawing.Size(110, 17);
            this.checkboxCheckAllClasses.TabIndex = 10;
            this.checkboxCheckAllClasses.Text = "Check All Classes";
            this.checkboxCheckAllClasses.UseVisualStyleBackColor = true;
            // 
            // textboxStartingPoints
            // 
            this.textboxStartingPoints.Location = new System.Drawing.Point(262, 48);
            this.textboxStartingPoints.Mask = "000";
            this.textboxStartingPoints.Name = "textboxStartingPoints";
            this.textboxStartingPoints.Size = new System.Drawing.Size(25, 20);
            this.textboxStartingPoints.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(159, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 73;
            this.label11.Text = "Starting Skill Points:";
            // 
            // textboxMaxSkills
            // 
            this.textboxMaxSkills.Location = new System.Drawing.Point(117, 48);
            this.textboxMaxSkills.Mask = "000";
            this.textboxMaxSkills.Name = "textboxMaxSkills";
            this.textboxMaxSkills.Size = new System.Drawing.Size(25, 20);
            this.textboxMaxSkills.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 71;
            this.label10.Text = "Max Skills Per PC:";
            // 
            // textboxFailLearnChance
            // 
            this.textboxFailLearnChance.Location = new System.Drawing.Point(419, 22);
            this.textboxFailLearnChance.Mask = "000";
            this.textboxFailLearnChance.Name = "textboxFailLearnChance";
            this.textboxFailLearnChance.Size = new System.Drawing.Size(25, 20);
            this.textboxFailLearnChance.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(313, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 69;
            this.label9.Text = "Fail Learn Chance:";
            // 
            // textboxMaxLearnChance
            // 
            this.textboxMaxLearnChance.Location = new System.Drawing.Point(265, 22);
            this.textboxMaxLearnChance.Mask = "000";
            this.textboxMaxLearnChance.Name = "textboxMaxLearnChance";
            this.textboxMaxLearnChance.Size = new System.Drawing.Size(25, 20);
            this.textboxMaxLearnChance.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(159, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 67;
            this.label8.Text = "Max Learn Chance:";
            // 
            // textboxMinLearnChance
            // 
            this.textboxMinLearnChance.Location = new System.Drawing.Point(117, 22);
            this.textboxMinLearnChance.Mask = "000";
            this.textboxMinLearnChance.Name = "textboxMinLearnChance";
            this.textboxMinLearnChance.Size = new System.Drawing.Size(25, 20);
            this.textboxMinLearnChance.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Min Learn Chance:";
            // 
            // buttonConfigurationFinish
            // 
            this.buttonConfigurationFinish.Location = new System.Drawing.Point(464, 245);
            this.buttonConfigurationFinish.Name = "buttonConfigurationFinish";
            this.buttonConfigurationFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonConfigurationFinish.TabIndex = 21;
            this.buttonConfigurationFinish.Text = "&Finish";
            this.buttonConfigurationFinish.UseVisualStyleBackColor = true;
            this.buttonConfigurationFinish.Click += new System.EventHandler(this.buttonConfigurationFinish_Click);
            // 
            // buttonConfigurationCancel
            // 
            this.buttonConfigurationCancel.Location = new System.Drawing.Point(23, 245);
            this.buttonConfigurationCancel.Name = "buttonConfigurationCancel";
            this.buttonConfigurationCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonConfigurationCancel.TabIndex = 20;
            this.buttonConfigurationCancel.Text = "&Cancel";
            this.buttonConfigurationCancel.UseVisualStyleBackColor = true;
            this.buttonConfigurationCancel.Click += new System.EventHandler(this.buttonConfigurationCancel_Click);
            // 
            // checkBoxCampaignBlue
            // 
            this.checkBoxCampaignBlue.AutoSize = true;
            this.checkBoxCampaignBlue.Location = new System.Drawing.Point(326, 131);
            this.checkBoxCampaignBlue.Name = "checkBoxCampaignBlue";
            this.checkBoxCampaignBlue.Size = new System.Drawing.Size(191, 17);
            this.checkBoxCampaignBlue.TabIndex = 84;
            this.checkBoxCampaignBlue.Text = "Save New Blueprints To Campaign";
            this.checkBoxCampaignBlue.UseVisualStyleBackColor = true;
            // 
            // checkBoxReOrg
            // 
            this.checkBoxReOrg.AutoSize = true;
            this.checkBoxReOrg.Location = new System.Drawing.Point(326, 154);
            this.checkBoxReOrg.Name = "checkBoxReOrg";
            this.checkBoxReOrg.Size = new System.Drawing.Size(168, 17);
            this.checkBoxReOrg.TabIndex = 85;
            this.checkBoxReOrg.Text = "Reorganize Existing Blueprints";
            this.checkBoxReOrg.UseVisualStyleBackColor = true;
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 290);
            this.Controls.Add(this.buttonConfigurationCancel);
            this.Controls.Add(this.buttonConfigurationFinish);
            this.Controls.Add(this.groupBox2);
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.Configuration_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textboxTablePrefix;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonConfigurationFinish;
        private System.Windows.Forms.Button buttonConfigurationCancel;
        private System.Windows.Forms.MaskedTextBox textboxMaxLearnChance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox textboxMinLearnChance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkboxHarvestSkillCounts;
        private System.Windows.Forms.CheckBox checkboxDestroyCorpse;
        private System.Windows.Forms.CheckBox checkboxTrainingBooks;
        private System.Windows.Forms.CheckBox checkboxCheckAllClasses;
        private System.Windows.Forms.MaskedTextBox textboxStartingPoints;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox textboxMaxSkills;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox textboxFailLearnChance;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox textBoxMaxSkillLevels;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox textBoxMaxSuccess;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox textBoxExceptionalLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxReOrg;
        private System.Windows.Forms.CheckBox checkBoxCampaignBlue;
    }
}
