namespace ZaldeVio
{
    partial class Recipe_Items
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxRecipes = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxItemName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRecipeItemsCancel = new System.Windows.Forms.Button();
            this.buttonRecipeItemsFinish = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxRecipes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxItemName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recipe";
            // 
            // comboBoxRecipes
            // 
            this.comboBoxRecipes.FormattingEnabled = true;
            this.comboBoxRecipes.Location = new System.Drawing.Point(103, 49);
            this.comboBoxRecipes.Name = "comboBoxRecipes";
            this.comboBoxRecipes.Size = new System.Drawing.Size(249, 21);
            this.comboBoxRecipes.Sorted = true;
            this.comboBoxRecipes.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Recipe:";
            // 
            // textBoxItemName
            // 
            this.textBoxItemName.Location = new System.Drawing.Point(103, 23);
            this.textBoxItemName.Name = "textBoxItemName";
            this.textBoxItemName.Size = new System.Drawing.Size(249, 20);
            this.textBoxItemName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Recipe Name:";
            // 
            // buttonRecipeItemsCancel
            // 
            this.buttonRecipeItemsCancel.Location = new System.Drawing.Point(12, 109);
            this.buttonRecipeItemsCancel.Name = "buttonRecipeItemsCancel";
            this.buttonRecipeItemsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeItemsCancel.TabIndex = 14;
            this.buttonRecipeItemsCancel.Text = "&Cancel";
            this.buttonRecipeItemsCancel.UseVisualStyleBackColor = true;
            this.buttonRecipeItemsCancel.Click += new System.EventHandler(this.buttonRecipeItemsCancel_Click);
            // 
            // buttonRecipeItemsFinish
            // 
            this.buttonRecipeItemsFinish.Location = new System.Drawing.Point(289, 109);
            this.buttonRecipeItemsFinish.Name = "buttonRecipeItemsFinish";
            this.buttonRecipeItemsFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeItemsFinish.TabIndex = 15;
            this.buttonRecipeItemsFinish.Text = "&Finish";
            this.buttonRecipeItemsFinish.UseVisualStyleBackColor = true;
            this.buttonRecipeItemsFinish.Click += new System.EventHandler(this.buttonRecipeItemsFinish_Click);
            // 
            // Recipe_Items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 154);
            this.Controls.Add(this.buttonRecipeItemsCancel);
            this.Controls.Add(this.buttonRecipeItemsFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Recipe_Items";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recipe Items";
            this.Load += new System.EventHandler(this.Recipe_Items_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxItemName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxRecipes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonRecipeItemsCancel;
        private System.Windows.Forms.Button buttonRecipeItemsFinish;

    }
}
