namespace ZaldeVio
{
    partial class Recipe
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
            this.panelRecipe = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRecipeID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textboxRecipeName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboboxRecipeSkill = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textboxMinSkill = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textboxMaxSkill = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelIngredient1 = new System.Windows.Forms.Label();
            this.textboxIngredient1Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient1Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient1Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient2 = new System.Windows.Forms.Label();
            this.textboxIngredient2Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient2Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient2Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient3 = new System.Windows.Forms.Label();
            this.textboxIngredient3Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient3Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient3Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient4 = new System.Windows.Forms.Label();
            this.textboxIngredient4Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient4Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient4Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient5 = new System.Windows.Forms.Label();
            this.textboxIngredient5Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient5Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient5Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient6 = new System.Windows.Forms.Label();
            this.textboxIngredient6Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient6Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient6Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient7 = new System.Windows.Forms.Label();
            this.textboxIngredient7Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient7Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient7Qty = new System.Windows.Forms.MaskedTextBox();
            this.labelIngredient8 = new System.Windows.Forms.Label();
            this.textboxIngredient8Name = new System.Windows.Forms.TextBox();
            this.textboxIngredient8Tag = new System.Windows.Forms.TextBox();
            this.textboxIngredient8Qty = new System.Windows.Forms.MaskedTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textboxCost = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textboxGold = new System.Windows.Forms.MaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboboxResult = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labelResultResRef = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelResultIcon = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textboxMinQty = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textboxMaxQty = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboboxFailItem = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.labelFailResRef = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textboxFailMinQty = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textboxFailMaxQty = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textboxFailChance = new System.Windows.Forms.MaskedTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboboxExceptionalItem = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.labelExceptionalResRef = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textboxExceptionalMinQty = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textboxExceptionalMaxQty = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textboxExceptionalChance = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textboxExceptionalBonus = new System.Windows.Forms.MaskedTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboboxSpell = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboboxSpell2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textboxSpellGate = new System.Windows.Forms.MaskedTextBox();
            this.buttonRecipeCancel = new System.Windows.Forms.Button();
            this.buttonRecipeFinish = new System.Windows.Forms.Button();
            this.panelEditRecipe = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.datagridEditRecipes = new System.Windows.Forms.DataGridView();
            this.TableEditRecipeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableEditRecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEditRecipeCancel = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.panelDeleteRecipe = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.datagridDeleteRecipes = new System.Windows.Forms.DataGridView();
            this.TableDeleteRecipeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableDeleteRecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDeleteRecipeCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.panelRecipe.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelEditRecipe.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditRecipes)).BeginInit();
            this.panelDeleteRecipe.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeleteRecipes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRecipe
            // 
            this.panelRecipe.Controls.Add(this.groupBox1);
            this.panelRecipe.Controls.Add(this.groupBox2);
            this.panelRecipe.Controls.Add(this.groupBox7);
            this.panelRecipe.Controls.Add(this.groupBox3);
            this.panelRecipe.Controls.Add(this.groupBox4);
            this.panelRecipe.Controls.Add(this.groupBox5);
            this.panelRecipe.Controls.Add(this.groupBox6);
            this.panelRecipe.Controls.Add(this.buttonRecipeCancel);
            this.panelRecipe.Controls.Add(this.buttonRecipeFinish);
            this.panelRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRecipe.Location = new System.Drawing.Point(0, 0);
            this.panelRecipe.Name = "panelRecipe";
            this.panelRecipe.Size = new System.Drawing.Size(889, 590);
            this.panelRecipe.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelRecipeID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textboxRecipeName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboboxRecipeSkill);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textboxMinSkill);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textboxMaxSkill);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recipe";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Recipe ID:";
            // 
            // labelRecipeID
            // 
            this.labelRecipeID.AutoSize = true;
            this.labelRecipeID.Location = new System.Drawing.Point(110, 25);
            this.labelRecipeID.Name = "labelRecipeID";
            this.labelRecipeID.Size = new System.Drawing.Size(10, 13);
            this.labelRecipeID.TabIndex = 2;
            this.labelRecipeID.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Recipe Name:";
            // 
            // textboxRecipeName
            // 
            this.textboxRecipeName.Location = new System.Drawing.Point(110, 49);
            this.textboxRecipeName.MaxLength = 32;
            this.textboxRecipeName.Name = "textboxRecipeName";
            this.textboxRecipeName.Size = new System.Drawing.Size(290, 20);
            this.textboxRecipeName.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tradeskill:";
            // 
            // comboboxRecipeSkill
            // 
            this.comboboxRecipeSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxRecipeSkill.FormattingEnabled = true;
            this.comboboxRecipeSkill.Location = new System.Drawing.Point(110, 76);
            this.comboboxRecipeSkill.Name = "comboboxRecipeSkill";
            this.comboboxRecipeSkill.Size = new System.Drawing.Size(290, 21);
            this.comboboxRecipeSkill.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Min Skill:";
            // 
            // textboxMinSkill
            // 
            this.textboxMinSkill.Location = new System.Drawing.Point(110, 103);
            this.textboxMinSkill.Mask = "000";
            this.textboxMinSkill.Name = "textboxMinSkill";
            this.textboxMinSkill.Size = new System.Drawing.Size(50, 20);
            this.textboxMinSkill.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Max Skill:";
            // 
            // textboxMaxSkill
            // 
            this.textboxMaxSkill.Location = new System.Drawing.Point(290, 103);
            this.textboxMaxSkill.Mask = "000";
            this.textboxMaxSkill.Name = "textboxMaxSkill";
            this.textboxMaxSkill.Size = new System.Drawing.Size(50, 20);
            this.textboxMaxSkill.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.labelIngredient1);
            this.groupBox2.Controls.Add(this.textboxIngredient1Name);
            this.groupBox2.Controls.Add(this.textboxIngredient1Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient1Qty);
            this.groupBox2.Controls.Add(this.labelIngredient2);
            this.groupBox2.Controls.Add(this.textboxIngredient2Name);
            this.groupBox2.Controls.Add(this.textboxIngredient2Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient2Qty);
            this.groupBox2.Controls.Add(this.labelIngredient3);
            this.groupBox2.Controls.Add(this.textboxIngredient3Name);
            this.groupBox2.Controls.Add(this.textboxIngredient3Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient3Qty);
            this.groupBox2.Controls.Add(this.labelIngredient4);
            this.groupBox2.Controls.Add(this.textboxIngredient4Name);
            this.groupBox2.Controls.Add(this.textboxIngredient4Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient4Qty);
            this.groupBox2.Controls.Add(this.labelIngredient5);
            this.groupBox2.Controls.Add(this.textboxIngredient5Name);
            this.groupBox2.Controls.Add(this.textboxIngredient5Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient5Qty);
            this.groupBox2.Controls.Add(this.labelIngredient6);
            this.groupBox2.Controls.Add(this.textboxIngredient6Name);
            this.groupBox2.Controls.Add(this.textboxIngredient6Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient6Qty);
            this.groupBox2.Controls.Add(this.labelIngredient7);
            this.groupBox2.Controls.Add(this.textboxIngredient7Name);
            this.groupBox2.Controls.Add(this.textboxIngredient7Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient7Qty);
            this.groupBox2.Controls.Add(this.labelIngredient8);
            this.groupBox2.Controls.Add(this.textboxIngredient8Name);
            this.groupBox2.Controls.Add(this.textboxIngredient8Tag);
            this.groupBox2.Controls.Add(this.textboxIngredient8Qty);
            this.groupBox2.Location = new System.Drawing.Point(12, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 320);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ingredients";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(225, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Tag";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(360, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Qty";
            // 
            // labelIngredient1
            // 
            this.labelIngredient1.AutoSize = true;
            this.labelIngredient1.Location = new System.Drawing.Point(12, 43);
            this.labelIngredient1.Name = "labelIngredient1";
            this.labelIngredient1.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient1.TabIndex = 15;
            this.labelIngredient1.Text = "1.";
            // 
            // textboxIngredient1Name
            // 
            this.textboxIngredient1Name.Location = new System.Drawing.Point(40, 40);
            this.textboxIngredient1Name.MaxLength = 32;
            this.textboxIngredient1Name.Name = "textboxIngredient1Name";
            this.textboxIngredient1Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient1Name.TabIndex = 16;
            // 
            // textboxIngredient1Tag
            // 
            this.textboxIngredient1Tag.Location = new System.Drawing.Point(225, 40);
            this.textboxIngredient1Tag.MaxLength = 32;
            this.textboxIngredient1Tag.Name = "textboxIngredient1Tag";
            this.textboxIngredient1Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient1Tag.TabIndex = 17;
            // 
            // textboxIngredient1Qty
            // 
            this.textboxIngredient1Qty.Location = new System.Drawing.Point(360, 40);
            this.textboxIngredient1Qty.Mask = "00";
            this.textboxIngredient1Qty.Name = "textboxIngredient1Qty";
            this.textboxIngredient1Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient1Qty.TabIndex = 18;
            // 
            // labelIngredient2
            // 
            this.labelIngredient2.AutoSize = true;
            this.labelIngredient2.Location = new System.Drawing.Point(12, 77);
            this.labelIngredient2.Name = "labelIngredient2";
            this.labelIngredient2.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient2.TabIndex = 19;
            this.labelIngredient2.Text = "2.";
            // 
            // textboxIngredient2Name
            // 
            this.textboxIngredient2Name.Location = new System.Drawing.Point(40, 74);
            this.textboxIngredient2Name.MaxLength = 32;
            this.textboxIngredient2Name.Name = "textboxIngredient2Name";
            this.textboxIngredient2Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient2Name.TabIndex = 20;
            // 
            // textboxIngredient2Tag
            // 
            this.textboxIngredient2Tag.Location = new System.Drawing.Point(225, 74);
            this.textboxIngredient2Tag.MaxLength = 32;
            this.textboxIngredient2Tag.Name = "textboxIngredient2Tag";
            this.textboxIngredient2Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient2Tag.TabIndex = 21;
            // 
            // textboxIngredient2Qty
            // 
            this.textboxIngredient2Qty.Location = new System.Drawing.Point(360, 74);
            this.textboxIngredient2Qty.Mask = "00";
            this.textboxIngredient2Qty.Name = "textboxIngredient2Qty";
            this.textboxIngredient2Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient2Qty.TabIndex = 22;
            // 
            // labelIngredient3
            // 
            this.labelIngredient3.AutoSize = true;
            this.labelIngredient3.Location = new System.Drawing.Point(12, 111);
            this.labelIngredient3.Name = "labelIngredient3";
            this.labelIngredient3.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient3.TabIndex = 23;
            this.labelIngredient3.Text = "3.";
            // 
            // textboxIngredient3Name
            // 
            this.textboxIngredient3Name.Location = new System.Drawing.Point(40, 108);
            this.textboxIngredient3Name.MaxLength = 32;
            this.textboxIngredient3Name.Name = "textboxIngredient3Name";
            this.textboxIngredient3Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient3Name.TabIndex = 24;
            // 
            // textboxIngredient3Tag
            // 
            this.textboxIngredient3Tag.Location = new System.Drawing.Point(225, 108);
            this.textboxIngredient3Tag.MaxLength = 32;
            this.textboxIngredient3Tag.Name = "textboxIngredient3Tag";
            this.textboxIngredient3Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient3Tag.TabIndex = 25;
            // 
            // textboxIngredient3Qty
            // 
            this.textboxIngredient3Qty.Location = new System.Drawing.Point(360, 108);
            this.textboxIngredient3Qty.Mask = "00";
            this.textboxIngredient3Qty.Name = "textboxIngredient3Qty";
            this.textboxIngredient3Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient3Qty.TabIndex = 26;
            // 
            // labelIngredient4
            // 
            this.labelIngredient4.AutoSize = true;
            this.labelIngredient4.Location = new System.Drawing.Point(12, 145);
            this.labelIngredient4.Name = "labelIngredient4";
            this.labelIngredient4.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient4.TabIndex = 27;
            this.labelIngredient4.Text = "4.";
            // 
            // textboxIngredient4Name
            // 
            this.textboxIngredient4Name.Location = new System.Drawing.Point(40, 142);
            this.textboxIngredient4Name.MaxLength = 32;
            this.textboxIngredient4Name.Name = "textboxIngredient4Name";
            this.textboxIngredient4Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient4Name.TabIndex = 28;
            // 
            // textboxIngredient4Tag
            // 
            this.textboxIngredient4Tag.Location = new System.Drawing.Point(225, 142);
            this.textboxIngredient4Tag.MaxLength = 32;
            this.textboxIngredient4Tag.Name = "textboxIngredient4Tag";
            this.textboxIngredient4Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient4Tag.TabIndex = 29;
            // 
            // textboxIngredient4Qty
            // 
            this.textboxIngredient4Qty.Location = new System.Drawing.Point(360, 142);
            this.textboxIngredient4Qty.Mask = "00";
            this.textboxIngredient4Qty.Name = "textboxIngredient4Qty";
            this.textboxIngredient4Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient4Qty.TabIndex = 30;
            // 
            // labelIngredient5
            // 
            this.labelIngredient5.AutoSize = true;
            this.labelIngredient5.Location = new System.Drawing.Point(12, 179);
            this.labelIngredient5.Name = "labelIngredient5";
            this.labelIngredient5.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient5.TabIndex = 31;
            this.labelIngredient5.Text = "5.";
            // 
            // textboxIngredient5Name
            // 
            this.textboxIngredient5Name.Location = new System.Drawing.Point(40, 176);
            this.textboxIngredient5Name.MaxLength = 32;
            this.textboxIngredient5Name.Name = "textboxIngredient5Name";
            this.textboxIngredient5Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient5Name.TabIndex = 32;
            // 
            // textboxIngredient5Tag
            // 
            this.textboxIngredient5Tag.Location = new System.Drawing.Point(225, 176);
            this.textboxIngredient5Tag.MaxLength = 32;
            this.textboxIngredient5Tag.Name = "textboxIngredient5Tag";
            this.textboxIngredient5Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient5Tag.TabIndex = 33;
            // 
            // textboxIngredient5Qty
            // 
            this.textboxIngredient5Qty.Location = new System.Drawing.Point(360, 176);
            this.textboxIngredient5Qty.Mask = "00";
            this.textboxIngredient5Qty.Name = "textboxIngredient5Qty";
            this.textboxIngredient5Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient5Qty.TabIndex = 34;
            // 
            // labelIngredient6
            // 
            this.labelIngredient6.AutoSize = true;
            this.labelIngredient6.Location = new System.Drawing.Point(12, 213);
            this.labelIngredient6.Name = "labelIngredient6";
            this.labelIngredient6.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient6.TabIndex = 35;
            this.labelIngredient6.Text = "6.";
            // 
            // textboxIngredient6Name
            // 
            this.textboxIngredient6Name.Location = new System.Drawing.Point(40, 210);
            this.textboxIngredient6Name.MaxLength = 32;
            this.textboxIngredient6Name.Name = "textboxIngredient6Name";
            this.textboxIngredient6Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient6Name.TabIndex = 36;
            // 
            // textboxIngredient6Tag
            // 
            this.textboxIngredient6Tag.Location = new System.Drawing.Point(225, 210);
            this.textboxIngredient6Tag.MaxLength = 32;
            this.textboxIngredient6Tag.Name = "textboxIngredient6Tag";
            this.textboxIngredient6Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient6Tag.TabIndex = 37;
            // 
            // textboxIngredient6Qty
            // 
            this.textboxIngredient6Qty.Location = new System.Drawing.Point(360, 210);
            this.textboxIngredient6Qty.Mask = "00";
            this.textboxIngredient6Qty.Name = "textboxIngredient6Qty";
            this.textboxIngredient6Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient6Qty.TabIndex = 38;
            // 
            // labelIngredient7
            // 
            this.labelIngredient7.AutoSize = true;
            this.labelIngredient7.Location = new System.Drawing.Point(12, 247);
            this.labelIngredient7.Name = "labelIngredient7";
            this.labelIngredient7.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient7.TabIndex = 39;
            this.labelIngredient7.Text = "7.";
            // 
            // textboxIngredient7Name
            // 
            this.textboxIngredient7Name.Location = new System.Drawing.Point(40, 244);
            this.textboxIngredient7Name.MaxLength = 32;
            this.textboxIngredient7Name.Name = "textboxIngredient7Name";
            this.textboxIngredient7Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient7Name.TabIndex = 40;
            // 
            // textboxIngredient7Tag
            // 
            this.textboxIngredient7Tag.Location = new System.Drawing.Point(225, 244);
            this.textboxIngredient7Tag.MaxLength = 32;
            this.textboxIngredient7Tag.Name = "textboxIngredient7Tag";
            this.textboxIngredient7Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient7Tag.TabIndex = 41;
            // 
            // textboxIngredient7Qty
            // 
            this.textboxIngredient7Qty.Location = new System.Drawing.Point(360, 244);
            this.textboxIngredient7Qty.Mask = "00";
            this.textboxIngredient7Qty.Name = "textboxIngredient7Qty";
            this.textboxIngredient7Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient7Qty.TabIndex = 42;
            // 
            // labelIngredient8
            // 
            this.labelIngredient8.AutoSize = true;
            this.labelIngredient8.Location = new System.Drawing.Point(12, 281);
            this.labelIngredient8.Name = "labelIngredient8";
            this.labelIngredient8.Size = new System.Drawing.Size(14, 13);
            this.labelIngredient8.TabIndex = 43;
            this.labelIngredient8.Text = "8.";
            // 
            // textboxIngredient8Name
            // 
            this.textboxIngredient8Name.Location = new System.Drawing.Point(40, 278);
            this.textboxIngredient8Name.MaxLength = 32;
            this.textboxIngredient8Name.Name = "textboxIngredient8Name";
            this.textboxIngredient8Name.Size = new System.Drawing.Size(175, 20);
            this.textboxIngredient8Name.TabIndex = 44;
            // 
            // textboxIngredient8Tag
            // 
            this.textboxIngredient8Tag.Location = new System.Drawing.Point(225, 278);
            this.textboxIngredient8Tag.MaxLength = 32;
            this.textboxIngredient8Tag.Name = "textboxIngredient8Tag";
            this.textboxIngredient8Tag.Size = new System.Drawing.Size(125, 20);
            this.textboxIngredient8Tag.TabIndex = 45;
            // 
            // textboxIngredient8Qty
            // 
            this.textboxIngredient8Qty.Location = new System.Drawing.Point(360, 278);
            this.textboxIngredient8Qty.Mask = "00";
            this.textboxIngredient8Qty.Name = "textboxIngredient8Qty";
            this.textboxIngredient8Qty.Size = new System.Drawing.Size(40, 20);
            this.textboxIngredient8Qty.TabIndex = 46;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.textboxCost);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.textboxGold);
            this.groupBox7.Location = new System.Drawing.Point(12, 478);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(420, 55);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Cost";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 48;
            this.label9.Text = "Cost:";
            // 
            // textboxCost
            // 
            this.textboxCost.Location = new System.Drawing.Point(110, 21);
            this.textboxCost.Mask = "00000";
            this.textboxCost.Name = "textboxCost";
            this.textboxCost.Size = new System.Drawing.Size(60, 20);
            this.textboxCost.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(200, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Gold:";
            // 
            // textboxGold
            // 
            this.textboxGold.Location = new System.Drawing.Point(290, 21);
            this.textboxGold.Mask = "00000";
            this.textboxGold.Name = "textboxGold";
            this.textboxGold.Size = new System.Drawing.Size(60, 20);
            this.textboxGold.TabIndex = 51;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.comboboxResult);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.labelResultResRef);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.labelResultIcon);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textboxMinQty);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textboxMaxQty);
            this.groupBox3.Location = new System.Drawing.Point(445, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(432, 110);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Result";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Result Item:";
            // 
            // comboboxResult
            // 
            this.comboboxResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxResult.FormattingEnabled = true;
            this.comboboxResult.Location = new System.Drawing.Point(110, 22);
            this.comboboxResult.Name = "comboboxResult";
            this.comboboxResult.Size = new System.Drawing.Size(305, 21);
            this.comboboxResult.Sorted = true;
            this.comboboxResult.TabIndex = 54;
            this.comboboxResult.SelectedIndexChanged += new System.EventHandler(this.comboboxResult_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = "ResRef:";
            // 
            // labelResultResRef
            // 
            this.labelResultResRef.AutoSize = true;
            this.labelResultResRef.Location = new System.Drawing.Point(110, 52);
            this.labelResultResRef.Name = "labelResultResRef";
            this.labelResultResRef.Size = new System.Drawing.Size(10, 13);
            this.labelResultResRef.TabIndex = 56;
            this.labelResultResRef.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 57;
            this.label13.Text = "Icon:";
            // 
            // labelResultIcon
            // 
            this.labelResultIcon.AutoSize = true;
            this.labelResultIcon.Location = new System.Drawing.Point(290, 52);
            this.labelResultIcon.Name = "labelResultIcon";
            this.labelResultIcon.Size = new System.Drawing.Size(10, 13);
            this.labelResultIcon.TabIndex = 58;
            this.labelResultIcon.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 59;
            this.label14.Text = "Min Qty:";
            // 
            // textboxMinQty
            // 
            this.textboxMinQty.Location = new System.Drawing.Point(110, 76);
            this.textboxMinQty.Mask = "00";
            this.textboxMinQty.Name = "textboxMinQty";
            this.textboxMinQty.Size = new System.Drawing.Size(40, 20);
            this.textboxMinQty.TabIndex = 60;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 61;
            this.label15.Text = "Max Qty:";
            // 
            // textboxMaxQty
            // 
            this.textboxMaxQty.Location = new System.Drawing.Point(290, 76);
            this.textboxMaxQty.Mask = "00";
            this.textboxMaxQty.Name = "textboxMaxQty";
            this.textboxMaxQty.Size = new System.Drawing.Size(40, 20);
            this.textboxMaxQty.TabIndex = 62;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.comboboxFailItem);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.labelFailResRef);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textboxFailMinQty);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.textboxFailMaxQty);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.textboxFailChance);
            this.groupBox4.Location = new System.Drawing.Point(445, 130);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(432, 110);
            this.groupBox4.TabIndex = 63;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Failure";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 64;
            this.label16.Text = "Fail Item:";
            // 
            // comboboxFailItem
            // 
            this.comboboxFailItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxFailItem.FormattingEnabled = true;
            this.comboboxFailItem.Location = new System.Drawing.Point(110, 22);
            this.comboboxFailItem.Name = "comboboxFailItem";
            this.comboboxFailItem.Size = new System.Drawing.Size(305, 21);
            this.comboboxFailItem.Sorted = true;
            this.comboboxFailItem.TabIndex = 65;
            this.comboboxFailItem.SelectedIndexChanged += new System.EventHandler(this.comboboxFailItem_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 66;
            this.label17.Text = "ResRef:";
            // 
            // labelFailResRef
            // 
            this.labelFailResRef.AutoSize = true;
            this.labelFailResRef.Location = new System.Drawing.Point(110, 52);
            this.labelFailResRef.Name = "labelFailResRef";
            this.labelFailResRef.Size = new System.Drawing.Size(10, 13);
            this.labelFailResRef.TabIndex = 67;
            this.labelFailResRef.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 68;
            this.label18.Text = "Min Qty:";
            // 
            // textboxFailMinQty
            // 
            this.textboxFailMinQty.Location = new System.Drawing.Point(70, 76);
            this.textboxFailMinQty.Mask = "00";
            this.textboxFailMinQty.Name = "textboxFailMinQty";
            this.textboxFailMinQty.Size = new System.Drawing.Size(40, 20);
            this.textboxFailMinQty.TabIndex = 69;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(130, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 70;
            this.label19.Text = "Max Qty:";
            // 
            // textboxFailMaxQty
            // 
            this.textboxFailMaxQty.Location = new System.Drawing.Point(190, 76);
            this.textboxFailMaxQty.Mask = "00";
            this.textboxFailMaxQty.Name = "textboxFailMaxQty";
            this.textboxFailMaxQty.Size = new System.Drawing.Size(40, 20);
            this.textboxFailMaxQty.TabIndex = 71;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(250, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 72;
            this.label20.Text = "Chance %:";
            // 
            // textboxFailChance
            // 
            this.textboxFailChance.Location = new System.Drawing.Point(315, 76);
            this.textboxFailChance.Mask = "000";
            this.textboxFailChance.Name = "textboxFailChance";
            this.textboxFailChance.Size = new System.Drawing.Size(40, 20);
            this.textboxFailChance.TabIndex = 73;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.comboboxExceptionalItem);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.labelExceptionalResRef);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.textboxExceptionalMinQty);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.textboxExceptionalMaxQty);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.textboxExceptionalChance);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.textboxExceptionalBonus);
            this.groupBox5.Location = new System.Drawing.Point(445, 248);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(432, 110);
            this.groupBox5.TabIndex = 74;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Exceptional";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 13);
            this.label21.TabIndex = 75;
            this.label21.Text = "Exceptional Item:";
            // 
            // comboboxExceptionalItem
            // 
            this.comboboxExceptionalItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxExceptionalItem.FormattingEnabled = true;
            this.comboboxExceptionalItem.Location = new System.Drawing.Point(110, 22);
            this.comboboxExceptionalItem.Name = "comboboxExceptionalItem";
            this.comboboxExceptionalItem.Size = new System.Drawing.Size(305, 21);
            this.comboboxExceptionalItem.Sorted = true;
            this.comboboxExceptionalItem.TabIndex = 76;
            this.comboboxExceptionalItem.SelectedIndexChanged += new System.EventHandler(this.comboboxExceptionalItem_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 77;
            this.label22.Text = "ResRef:";
            // 
            // labelExceptionalResRef
            // 
            this.labelExceptionalResRef.AutoSize = true;
            this.labelExceptionalResRef.Location = new System.Drawing.Point(110, 52);
            this.labelExceptionalResRef.Name = "labelExceptionalResRef";
            this.labelExceptionalResRef.Size = new System.Drawing.Size(10, 13);
            this.labelExceptionalResRef.TabIndex = 78;
            this.labelExceptionalResRef.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 79;
            this.label23.Text = "Min Qty:";
            // 
            // textboxExceptionalMinQty
            // 
            this.textboxExceptionalMinQty.Location = new System.Drawing.Point(70, 76);
            this.textboxExceptionalMinQty.Mask = "00";
            this.textboxExceptionalMinQty.Name = "textboxExceptionalMinQty";
            this.textboxExceptionalMinQty.Size = new System.Drawing.Size(40, 20);
            this.textboxExceptionalMinQty.TabIndex = 80;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(120, 79);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 81;
            this.label24.Text = "Max Qty:";
            // 
            // textboxExceptionalMaxQty
            // 
            this.textboxExceptionalMaxQty.Location = new System.Drawing.Point(175, 76);
            this.textboxExceptionalMaxQty.Mask = "00";
            this.textboxExceptionalMaxQty.Name = "textboxExceptionalMaxQty";
            this.textboxExceptionalMaxQty.Size = new System.Drawing.Size(40, 20);
            this.textboxExceptionalMaxQty.TabIndex = 82;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(225, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 83;
            this.label25.Text = "Chance %:";
            // 
            // textboxExceptionalChance
            // 
            this.textboxExceptionalChance.Location = new System.Drawing.Point(285, 76);
            this.textboxExceptionalChance.Mask = "000";
            this.textboxExceptionalChance.Name = "textboxExceptionalChance";
            this.textboxExceptionalChance.Size = new System.Drawing.Size(40, 20);
            this.textboxExceptionalChance.TabIndex = 84;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(340, 79);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 85;
            this.label26.Text = "Bonus:";
            // 
            // textboxExceptionalBonus
            // 
            this.textboxExceptionalBonus.Location = new System.Drawing.Point(385, 76);
            this.textboxExceptionalBonus.Mask = "0";
            this.textboxExceptionalBonus.Name = "textboxExceptionalBonus";
            this.textboxExceptionalBonus.Size = new System.Drawing.Size(30, 20);
            this.textboxExceptionalBonus.TabIndex = 86;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.comboboxSpell);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.comboboxSpell2);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.textboxSpellGate);
            this.groupBox6.Location = new System.Drawing.Point(445, 366);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(432, 167);
            this.groupBox6.TabIndex = 87;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Spells";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 88;
            this.label27.Text = "Spell:";
            // 
            // comboboxSpell
            // 
            this.comboboxSpell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxSpell.FormattingEnabled = true;
            this.comboboxSpell.Location = new System.Drawing.Point(110, 22);
            this.comboboxSpell.Name = "comboboxSpell";
            this.comboboxSpell.Size = new System.Drawing.Size(305, 21);
            this.comboboxSpell.TabIndex = 89;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 13);
            this.label28.TabIndex = 90;
            this.label28.Text = "Second Spell:";
            // 
            // comboboxSpell2
            // 
            this.comboboxSpell2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxSpell2.FormattingEnabled = true;
            this.comboboxSpell2.Location = new System.Drawing.Point(110, 52);
            this.comboboxSpell2.Name = "comboboxSpell2";
            this.comboboxSpell2.Size = new System.Drawing.Size(305, 21);
            this.comboboxSpell2.TabIndex = 91;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 85);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 13);
            this.label29.TabIndex = 92;
            this.label29.Text = "Spell Gate:";
            // 
            // textboxSpellGate
            // 
            this.textboxSpellGate.Location = new System.Drawing.Point(110, 82);
            this.textboxSpellGate.Mask = "000";
            this.textboxSpellGate.Name = "textboxSpellGate";
            this.textboxSpellGate.Size = new System.Drawing.Size(40, 20);
            this.textboxSpellGate.TabIndex = 93;
            // 
            // buttonRecipeCancel
            // 
            this.buttonRecipeCancel.Location = new System.Drawing.Point(12, 545);
            this.buttonRecipeCancel.Name = "buttonRecipeCancel";
            this.buttonRecipeCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeCancel.TabIndex = 94;
            this.buttonRecipeCancel.Text = "&Cancel";
            this.buttonRecipeCancel.UseVisualStyleBackColor = true;
            this.buttonRecipeCancel.Click += new System.EventHandler(this.buttonRecipeCancel_Click);
            // 
            // buttonRecipeFinish
            // 
            this.buttonRecipeFinish.Location = new System.Drawing.Point(771, 545);
            this.buttonRecipeFinish.Name = "buttonRecipeFinish";
            this.buttonRecipeFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonRecipeFinish.TabIndex = 95;
            this.buttonRecipeFinish.Text = "&Finish";
            this.buttonRecipeFinish.UseVisualStyleBackColor = true;
            this.buttonRecipeFinish.Click += new System.EventHandler(this.buttonRecipeFinish_Click);
            // 
            // panelEditRecipe
            // 
            this.panelEditRecipe.Controls.Add(this.label30);
            this.panelEditRecipe.Controls.Add(this.groupBox8);
            this.panelEditRecipe.Controls.Add(this.buttonEditRecipeCancel);
            this.panelEditRecipe.Controls.Add(this.buttonEdit);
            this.panelEditRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditRecipe.Location = new System.Drawing.Point(0, 0);
            this.panelEditRecipe.Name = "panelEditRecipe";
            this.panelEditRecipe.Size = new System.Drawing.Size(889, 590);
            this.panelEditRecipe.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(428, 13);
            this.label30.TabIndex = 96;
            this.label30.Text = "Select a Recipe from the Table below to Edit by double clicking on it..";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.datagridEditRecipes);
            this.groupBox8.Location = new System.Drawing.Point(12, 41);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(865, 492);
            this.groupBox8.TabIndex = 97;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Current Recipes";
            // 
            // datagridEditRecipes
            // 
            this.datagridEditRecipes.AllowUserToAddRows = false;
            this.datagridEditRecipes.AllowUserToDeleteRows = false;
            this.datagridEditRecipes.AllowUserToOrderColumns = true;
            this.datagridEditRecipes.AllowUserToResizeColumns = false;
            this.datagridEditRecipes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.datagridEditRecipes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridEditRecipes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridEditRecipes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridEditRecipes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridEditRecipes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableEditRecipeID,
            this.TableEditRecipeName});
            this.datagridEditRecipes.Location = new System.Drawing.Point(9, 21);
            this.datagridEditRecipes.MultiSelect = false;
            this.datagridEditRecipes.Name = "datagridEditRecipes";
            this.datagridEditRecipes.ReadOnly = true;
            this.datagridEditRecipes.RowHeadersVisible = false;
            this.datagridEditRecipes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridEditRecipes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridEditRecipes.Size = new System.Drawing.Size(847, 460);
            this.datagridEditRecipes.StandardTab = true;
            this.datagridEditRecipes.TabIndex = 98;
            this.datagridEditRecipes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridEditRecipes_CellContentDoubleClick);
            // 
            // TableEditRecipeID
            // 
            this.TableEditRecipeID.HeaderText = "Recipe ID";
            this.TableEditRecipeID.Name = "TableEditRecipeID";
            this.TableEditRecipeID.ReadOnly = true;
            // 
            // TableEditRecipeName
            // 
            this.TableEditRecipeName.HeaderText = "Recipe Name";
            this.TableEditRecipeName.Name = "TableEditRecipeName";
            this.TableEditRecipeName.ReadOnly = true;
            // 
            // buttonEditRecipeCancel
            // 
            this.buttonEditRecipeCancel.Location = new System.Drawing.Point(301, 545);
            this.buttonEditRecipeCancel.Name = "buttonEditRecipeCancel";
            this.buttonEditRecipeCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonEditRecipeCancel.TabIndex = 99;
            this.buttonEditRecipeCancel.Text = "&Cancel";
            this.buttonEditRecipeCancel.UseVisualStyleBackColor = true;
            this.buttonEditRecipeCancel.Click += new System.EventHandler(this.buttonEditRecipeCancel_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(413, 545);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(106, 33);
            this.buttonEdit.TabIndex = 100;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // panelDeleteRecipe
            // 
            this.panelDeleteRecipe.Controls.Add(this.label31);
            this.panelDeleteRecipe.Controls.Add(this.groupBox9);
            this.panelDeleteRecipe.Controls.Add(this.buttonDeleteRecipeCancel);
            this.panelDeleteRecipe.Controls.Add(this.buttonDelete);
            this.panelDeleteRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeleteRecipe.Location = new System.Drawing.Point(0, 0);
            this.panelDeleteRecipe.Name = "panelDeleteRecipe";
            this.panelDeleteRecipe.Size = new System.Drawing.Size(889, 590);
            this.panelDeleteRecipe.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(440, 13);
            this.label31.TabIndex = 101;
            this.label31.Text = "Select a Recipe from the Table below to Delete by double clicking on it..";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.datagridDeleteRecipes);
            this.groupBox9.Location = new System.Drawing.Point(12, 41);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(865, 492);
            this.groupBox9.TabIndex = 102;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Current Recipes";
            // 
            // datagridDeleteRecipes
            // 
            this.datagridDeleteRecipes.AllowUserToAddRows = false;
            this.datagridDeleteRecipes.AllowUserToDeleteRows = false;
            this.datagridDeleteRecipes.AllowUserToOrderColumns = true;
            this.datagridDeleteRecipes.AllowUserToResizeColumns = false;
            this.datagridDeleteRecipes.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.datagridDeleteRecipes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.datagridDeleteRecipes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridDeleteRecipes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridDeleteRecipes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridDeleteRecipes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableDeleteRecipeID,
            this.TableDeleteRecipeName});
            this.datagridDeleteRecipes.Location = new System.Drawing.Point(9, 21);
            this.datagridDeleteRecipes.MultiSelect = false;
            this.datagridDeleteRecipes.Name = "datagridDeleteRecipes";
            this.datagridDeleteRecipes.ReadOnly = true;
            this.datagridDeleteRecipes.RowHeadersVisible = false;
            this.datagridDeleteRecipes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridDeleteRecipes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridDeleteRecipes.Size = new System.Drawing.Size(847, 460);
            this.datagridDeleteRecipes.StandardTab = true;
            this.datagridDeleteRecipes.TabIndex = 103;
            this.datagridDeleteRecipes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridDeleteRecipes_CellContentDoubleClick);
            // 
            // TableDeleteRecipeID
            // 
            this.TableDeleteRecipeID.HeaderText = "Recipe ID";
            this.TableDeleteRecipeID.Name = "TableDeleteRecipeID";
            this.TableDeleteRecipeID.ReadOnly = true;
            // 
            // TableDeleteRecipeName
            // 
            this.TableDeleteRecipeName.HeaderText = "Recipe Name";
            this.TableDeleteRecipeName.Name = "TableDeleteRecipeName";
            this.TableDeleteRecipeName.ReadOnly = true;
            // 
            // buttonDeleteRecipeCancel
            // 
            this.buttonDeleteRecipeCancel.Location = new System.Drawing.Point(301, 545);
            this.buttonDeleteRecipeCancel.Name = "buttonDeleteRecipeCancel";
            this.buttonDeleteRecipeCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonDeleteRecipeCancel.TabIndex = 104;
            this.buttonDeleteRecipeCancel.Text = "&Cancel";
            this.buttonDeleteRecipeCancel.UseVisualStyleBackColor = true;
            this.buttonDeleteRecipeCancel.Click += new System.EventHandler(this.buttonDeleteRecipeCancel_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(413, 545);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(106, 33);
            this.buttonDelete.TabIndex = 105;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // Recipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 590);
            this.Controls.Add(this.panelDeleteRecipe);
            this.Controls.Add(this.panelEditRecipe);
            this.Controls.Add(this.panelRecipe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Recipe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recipe";
            this.Load += new System.EventHandler(this.Recipe_Load);
            this.panelRecipe.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelEditRecipe.ResumeLayout(false);
            this.panelEditRecipe.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditRecipes)).EndInit();
            this.panelDeleteRecipe.ResumeLayout(false);
            this.panelDeleteRecipe.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeleteRecipes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRecipe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRecipeID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textboxRecipeName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboboxRecipeSkill;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox textboxMinSkill;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox textboxMaxSkill;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelIngredient1;
        private System.Windows.Forms.TextBox textboxIngredient1Name;
        private System.Windows.Forms.TextBox textboxIngredient1Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient1Qty;
        private System.Windows.Forms.Label labelIngredient2;
        private System.Windows.Forms.TextBox textboxIngredient2Name;
        private System.Windows.Forms.TextBox textboxIngredient2Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient2Qty;
        private System.Windows.Forms.Label labelIngredient3;
        private System.Windows.Forms.TextBox textboxIngredient3Name;
        private System.Windows.Forms.TextBox textboxIngredient3Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient3Qty;
        private System.Windows.Forms.Label labelIngredient4;
        private System.Windows.Forms.TextBox textboxIngredient4Name;
        private System.Windows.Forms.TextBox textboxIngredient4Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient4Qty;
        private System.Windows.Forms.Label labelIngredient5;
        private System.Windows.Forms.TextBox textboxIngredient5Name;
        private System.Windows.Forms.TextBox textboxIngredient5Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient5Qty;
        private System.Windows.Forms.Label labelIngredient6;
        private System.Windows.Forms.TextBox textboxIngredient6Name;
        private System.Windows.Forms.TextBox textboxIngredient6Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient6Qty;
        private System.Windows.Forms.Label labelIngredient7;
        private System.Windows.Forms.TextBox textboxIngredient7Name;
        private System.Windows.Forms.TextBox textboxIngredient7Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient7Qty;
        private System.Windows.Forms.Label labelIngredient8;
        private System.Windows.Forms.TextBox textboxIngredient8Name;
        private System.Windows.Forms.TextBox textboxIngredient8Tag;
        private System.Windows.Forms.MaskedTextBox textboxIngredient8Qty;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox textboxCost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox textboxGold;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboboxResult;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelResultResRef;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelResultIcon;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox textboxMinQty;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox textboxMaxQty;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboboxFailItem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labelFailResRef;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox textboxFailMinQty;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox textboxFailMaxQty;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox textboxFailChance;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboboxExceptionalItem;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelExceptionalResRef;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox textboxExceptionalMinQty;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox textboxExceptionalMaxQty;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox textboxExceptionalChance;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox textboxExceptionalBonus;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboboxSpell;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboboxSpell2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox textboxSpellGate;
        private System.Windows.Forms.Button buttonRecipeCancel;
        private System.Windows.Forms.Button buttonRecipeFinish;
        private System.Windows.Forms.Panel panelEditRecipe;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView datagridEditRecipes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditRecipeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditRecipeName;
        private System.Windows.Forms.Button buttonEditRecipeCancel;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Panel panelDeleteRecipe;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView datagridDeleteRecipes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableDeleteRecipeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableDeleteRecipeName;
        private System.Windows.Forms.Button buttonDeleteRecipeCancel;
        private System.Windows.Forms.Button buttonDelete;
    }
}
