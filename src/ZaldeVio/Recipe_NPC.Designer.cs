namespace ZaldeVio
{
    partial class Recipe_NPC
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
            this.buttonRecipeNPCCancel = new System.Windows.Forms.Button();
            this.buttonRecipeNPCFinish = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonClassicConvo = new System.Windows.Forms.RadioButton();
            this.radioButtonTrainingGUI = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridRecipes = new System.Windows.Forms.DataGridView();
            this.RecipeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipeTrain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTradeskills = new System.Windows.Forms.ComboBox();
            this.textBoxNPCName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRecipes)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRecipeNPCCancel
            // 
            this.buttonRecipeNPCCancel.Location = new System.Drawing.Point(14, 342);
            this.buttonRecipeNPCCancel.Name = "buttonRecipeNPCCancel";
            this.buttonRecipeNPCCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeNPCCancel.TabIndex = 19;
            this.buttonRecipeNPCCancel.Text = "&Cancel";
            this.buttonRecipeNPCCancel.UseVisualStyleBackColor = true;
            this.buttonRecipeNPCCancel.Click += new System.EventHandler(this.buttonRecipeNPCCancel_Click);
            // 
            // buttonRecipeNPCFinish
            // 
            this.buttonRecipeNPCFinish.Location = new System.Drawing.Point(368, 342);
            this.buttonRecipeNPCFinish.Name = "buttonRecipeNPCFinish";
            this.buttonRecipeNPCFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeNPCFinish.TabIndex = 20;
            this.buttonRecipeNPCFinish.Text = "&Finish";
            this.buttonRecipeNPCFinish.UseVisualStyleBackColor = true;
            this.buttonRecipeNPCFinish.Click += new System.EventHandler(this.buttonRecipeNPCFinish_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonClassicConvo);
            this.groupBox1.Controls.Add(this.radioButtonTrainingGUI);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dataGridRecipes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxTradeskills);
            this.groupBox1.Controls.Add(this.textBoxNPCName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(14, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 324);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NPC";
            // 
            // radioButtonClassicConvo
            // 
            this.radioButtonClassicConvo.AutoSize = true;
            this.radioButtonClassicConvo.Location = new System.Drawing.Point(365, 51);
            this.radioButtonClassicConvo.Name = "radioButtonClassicConvo";
            this.radioButtonClassicConvo.Size = new System.Drawing.Size(92, 17);
            this.radioButtonClassicConvo.TabIndex = 7;
            this.radioButtonClassicConvo.Text = "Classic Convo";
            this.radioButtonClassicConvo.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrainingGUI
            // 
            this.radioButtonTrainingGUI.AutoSize = true;
            this.radioButtonTrainingGUI.Checked = true;
            this.radioButtonTrainingGUI.Location = new System.Drawing.Point(365, 26);
            this.radioButtonTrainingGUI.Name = "radioButtonTrainingGUI";
            this.radioButtonTrainingGUI.Size = new System.Drawing.Size(85, 17);
            this.radioButtonTrainingGUI.TabIndex = 6;
            this.radioButtonTrainingGUI.TabStop = true;
            this.radioButtonTrainingGUI.Text = "Training GUI";
            this.radioButtonTrainingGUI.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Select Recipes This NPC Can Train:";
            // 
            // dataGridRecipes
            // 
            this.dataGridRecipes.AllowUserToAddRows = false;
            this.dataGridRecipes.AllowUserToDeleteRows = false;
            this.dataGridRecipes.AllowUserToResizeColumns = false;
            this.dataGridRecipes.AllowUserToResizeRows = false;
            this.dataGridRecipes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridRecipes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRecipes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecipeID,
            this.RecipeName,
            this.RecipeTrain});
            this.dataGridRecipes.Location = new System.Drawing.Point(19, 111);
            this.dataGridRecipes.MultiSelect = false;
            this.dataGridRecipes.Name = "dataGridRecipes";
            this.dataGridRecipes.RowHeadersVisible = false;
            this.dataGridRecipes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRecipes.Size = new System.Drawing.Size(422, 195);
            this.dataGridRecipes.TabIndex = 4;
            // 
            // RecipeID
            // 
            this.RecipeID.HeaderText = "Recipe";
            this.RecipeID.Name = "RecipeID";
            // 
            // RecipeName
            // 
            this.RecipeName.HeaderText = "Name";
            this.RecipeName.Name = "RecipeName";
            // 
            // RecipeTrain
            // 
            this.RecipeTrain.HeaderText = "Train";
            this.RecipeTrain.Name = "RecipeTrain";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tradeskill:";
            // 
            // comboBoxTradeskills
            // 
            this.comboBoxTradeskills.FormattingEnabled = true;
            this.comboBoxTradeskills.Location = new System.Drawing.Point(118, 50);
            this.comboBoxTradeskills.Name = "comboBoxTradeskills";
            this.comboBoxTradeskills.Size = new System.Drawing.Size(226, 21);
            this.comboBoxTradeskills.Sorted = true;
            this.comboBoxTradeskills.TabIndex = 2;
            this.comboBoxTradeskills.SelectedIndexChanged += new System.EventHandler(this.comboBoxTradeskills_SelectedIndexChanged);
            // 
            // textBoxNPCName
            // 
            this.textBoxNPCName.Location = new System.Drawing.Point(118, 24);
            this.textBoxNPCName.Name = "textBoxNPCName";
            this.textBoxNPCName.Size = new System.Drawing.Size(226, 20);
            this.textBoxNPCName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "NPC Name:";
            // 
            // Recipe_NPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 387);
            this.Controls.Add(this.buttonRecipeNPCCancel);
            this.Controls.Add(this.buttonRecipeNPCFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Recipe_NPC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recipe NPC";
            this.Load += new System.EventHandler(this.Recipe_NPC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRecipes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonRecipeNPCCancel;
        private System.Windows.Forms.Button buttonRecipeNPCFinish;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridRecipes;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipeName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RecipeTrain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTradeskills;
        private System.Windows.Forms.TextBox textBoxNPCName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonClassicConvo;
        private System.Windows.Forms.RadioButton radioButtonTrainingGUI;
    }
}
