namespace ZaldeVio
{
    partial class Recipe_Placeable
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridRecipes = new System.Windows.Forms.DataGridView();
            this.RecipeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipeTrain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTradeskills = new System.Windows.Forms.ComboBox();
            this.textBoxPlaceableName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRecipePlaceableCancel = new System.Windows.Forms.Button();
            this.buttonRecipePlaceableFinish = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRecipes)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dataGridRecipes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxTradeskills);
            this.groupBox1.Controls.Add(this.textBoxPlaceableName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 324);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Placeable";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Select Recipes This Placeable Can Train:";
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
            // textBoxPlaceableName
            // 
            this.textBoxPlaceableName.Location = new System.Drawing.Point(118, 24);
            this.textBoxPlaceableName.Name = "textBoxPlaceableName";
            this.textBoxPlaceableName.Size = new System.Drawing.Size(226, 20);
            this.textBoxPlaceableName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Placeable Name:";
            // 
            // buttonRecipePlaceableCancel
            // 
            this.buttonRecipePlaceableCancel.Location = new System.Drawing.Point(12, 342);
            this.buttonRecipePlaceableCancel.Name = "buttonRecipePlaceableCancel";
            this.buttonRecipePlaceableCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipePlaceableCancel.TabIndex = 16;
            this.buttonRecipePlaceableCancel.Text = "&Cancel";
            this.buttonRecipePlaceableCancel.UseVisualStyleBackColor = true;
            this.buttonRecipePlaceableCancel.Click += new System.EventHandler(this.buttonRecipePlaceableCancel_Click);
            // 
            // buttonRecipePlaceableFinish
            // 
            this.buttonRecipePlaceableFinish.Location = new System.Drawing.Point(366, 342);
            this.buttonRecipePlaceableFinish.Name = "buttonRecipePlaceableFinish";
            this.buttonRecipePlaceableFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipePlaceableFinish.TabIndex = 17;
            this.buttonRecipePlaceableFinish.Text = "&Finish";
            this.buttonRecipePlaceableFinish.UseVisualStyleBackColor = true;
            this.buttonRecipePlaceableFinish.Click += new System.EventHandler(this.buttonRecipePlaceableFinish_Click);
            // 
            // Recipe_Placeable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 387);
            this.Controls.Add(this.buttonRecipePlaceableCancel);
            this.Controls.Add(this.buttonRecipePlaceableFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Recipe_Placeable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recipe Placeable";
            this.Load += new System.EventHandler(this.Recipe_Placeable_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRecipes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridRecipes;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipeName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RecipeTrain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTradeskills;
        private System.Windows.Forms.TextBox textBoxPlaceableName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRecipePlaceableCancel;
        private System.Windows.Forms.Button buttonRecipePlaceableFinish;
    }
}
