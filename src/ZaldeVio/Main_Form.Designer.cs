namespace ZaldeVio
{
    partial class Main_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tradeskillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicTradeskillTrainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancementTrainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileNewHarvestResource = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileNewTradeskillStation = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileEditTradeskill = new System.Windows.Forms.ToolStripMenuItem();
            this.basicTrainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancementTrainerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileEditHarvestResource = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileEditTradeskillStation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.creatureBlueprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileDeleteTradeskill = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.updateRecipeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recipesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recipeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.recipeItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recipePlaceableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recipeNPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recipeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.recipeItemToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recipePlaceableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recipeNPCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recipeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpOnlineManual = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.labelAppTitle = new System.Windows.Forms.Label();
            this.preMadeHarvestResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.recipesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(886, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.toolStripMenuItem1,
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.updateRecipeIconsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(170, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tradeskillToolStripMenuItem,
            this.basicTradeskillTrainerToolStripMenuItem,
            this.advancementTrainerToolStripMenuItem,
            this.toolStripMenuItem4,
            this.menuFileNewHarvestResource,
            this.preMadeHarvestResourceToolStripMenuItem,
            this.menuFileNewTradeskillStation});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // tradeskillToolStripMenuItem
            // 
            this.tradeskillToolStripMenuItem.Name = "tradeskillToolStripMenuItem";
            this.tradeskillToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.tradeskillToolStripMenuItem.Text = "Tradeskill";
            this.tradeskillToolStripMenuItem.Click += new System.EventHandler(this.tradeskillToolStripMenuItem_Click);
            // 
            // basicTradeskillTrainerToolStripMenuItem
            // 
            this.basicTradeskillTrainerToolStripMenuItem.Name = "basicTradeskillTrainerToolStripMenuItem";
            this.basicTradeskillTrainerToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.basicTradeskillTrainerToolStripMenuItem.Text = "Basic Trainer";
            this.basicTradeskillTrainerToolStripMenuItem.Click += new System.EventHandler(this.basicTradeskillTrainerToolStripMenuItem_Click);
            // 
            // advancementTrainerToolStripMenuItem
            // 
            this.advancementTrainerToolStripMenuItem.Name = "advancementTrainerToolStripMenuItem";
            this.advancementTrainerToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.advancementTrainerToolStripMenuItem.Text = "Advancement Trainer";
            this.advancementTrainerToolStripMenuItem.Click += new System.EventHandler(this.advancementTrainerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(174, 6);
            // 
            // menuFileNewHarvestResource
            // 
            this.menuFileNewHarvestResource.Name = "menuFileNewHarvestResource";
            this.menuFileNewHarvestResource.Size = new System.Drawing.Size(177, 22);
            this.menuFileNewHarvestResource.Text = "Harvest Resource";
            this.menuFileNewHarvestResource.Click += new System.EventHandler(this.menuFileNewHarvestResource_Click);
            // 
            // menuFileNewTradeskillStation
            // 
            this.menuFileNewTradeskillStation.Name = "menuFileNewTradeskillStation";
            this.menuFileNewTradeskillStation.Size = new System.Drawing.Size(177, 22);
            this.menuFileNewTradeskillStation.Text = "Tradeskill Station";
            this.menuFileNewTradeskillStation.Click += new System.EventHandler(this.menuFileNewTradeskillStation_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileEditTradeskill,
            this.basicTrainerToolStripMenuItem,
            this.advancementTrainerToolStripMenuItem1,
            this.toolStripMenuItem5,
            this.menuFileEditHarvestResource,
            this.menuFileEditTradeskillStation,
            this.toolStripMenuItem6,
            this.creatureBlueprintToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // menuFileEditTradeskill
            // 
            this.menuFileEditTradeskill.Name = "menuFileEditTradeskill";
            this.menuFileEditTradeskill.Size = new System.Drawing.Size(207, 22);
            this.menuFileEditTradeskill.Text = "Tradeskill";
            this.menuFileEditTradeskill.Click += new System.EventHandler(this.menuFileEditTradeskill_Click);
            // 
            // basicTrainerToolStripMenuItem
            // 
            this.basicTrainerToolStripMenuItem.Name = "basicTrainerToolStripMenuItem";
            this.basicTrainerToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.basicTrainerToolStripMenuItem.Text = "Basic Trainer";
            this.basicTrainerToolStripMenuItem.Click += new System.EventHandler(this.basicTrainerToolStripMenuItem_Click);
            // 
            // advancementTrainerToolStripMenuItem1
            // 
            this.advancementTrainerToolStripMenuItem1.Name = "advancementTrainerToolStripMenuItem1";
            this.advancementTrainerToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.advancementTrainerToolStripMenuItem1.Text = "Advancement Trainer";
            this.advancementTrainerToolStripMenuItem1.Click += new System.EventHandler(this.advancementTrainerToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(204, 6);
            // 
            // menuFileEditHarvestResource
            // 
            this.menuFileEditHarvestResource.Name = "menuFileEditHarvestResource";
            this.menuFileEditHarvestResource.Size = new System.Drawing.Size(207, 22);
            this.menuFileEditHarvestResource.Text = "Harvest Resource";
            this.menuFileEditHarvestResource.Click += new System.EventHandler(this.menuFileEditHarvestResource_Click);
            // 
            // menuFileEditTradeskillStation
            // 
            this.menuFileEditTradeskillStation.Name = "menuFileEditTradeskillStation";
            this.menuFileEditTradeskillStation.Size = new System.Drawing.Size(207, 22);
            this.menuFileEditTradeskillStation.Text = "Tradeskill Station";
            this.menuFileEditTradeskillStation.Click += new System.EventHandler(this.menuFileEditTradeskillStation_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(204, 6);
            // 
            // creatureBlueprintToolStripMenuItem
            // 
            this.creatureBlueprintToolStripMenuItem.Name = "creatureBlueprintToolStripMenuItem";
            this.creatureBlueprintToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.creatureBlueprintToolStripMenuItem.Text = "Creature Blueprint";
            this.creatureBlueprintToolStripMenuItem.Click += new System.EventHandler(this.creatureBlueprintToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileDeleteTradeskill});
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // menuFileDeleteTradeskill
            // 
            this.menuFileDeleteTradeskill.Name = "menuFileDeleteTradeskill";
            this.menuFileDeleteTradeskill.Size = new System.Drawing.Size(118, 22);
            this.menuFileDeleteTradeskill.Text = "Tradeskill";
            this.menuFileDeleteTradeskill.Click += new System.EventHandler(this.menuFileDeleteTradeskill_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(170, 6);
            // 
            // updateRecipeIconsToolStripMenuItem
            // 
            this.updateRecipeIconsToolStripMenuItem.Name = "updateRecipeIconsToolStripMenuItem";
            this.updateRecipeIconsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.updateRecipeIconsToolStripMenuItem.Text = "Update Recipe Icons";
            this.updateRecipeIconsToolStripMenuItem.Click += new System.EventHandler(this.updateRecipeIconsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(170, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Q)));
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // recipesToolStripMenuItem
            // 
            this.recipesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.editToolStripMenuItem1,
            this.deleteToolStripMenuItem1});
            this.recipesToolStripMenuItem.Name = "recipesToolStripMenuItem";
            this.recipesToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.recipesToolStripMenuItem.Text = "Recipes";
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recipeToolStripMenuItem,
            this.toolStripMenuItem7,
            this.recipeItemToolStripMenuItem,
            this.recipePlaceableToolStripMenuItem,
            this.recipeNPCToolStripMenuItem});
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.newToolStripMenuItem1.Text = "New";
            // 
            // recipeToolStripMenuItem
            // 
            this.recipeToolStripMenuItem.Name = "recipeToolStripMenuItem";
            this.recipeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.recipeToolStripMenuItem.Text = "Recipe";
            this.recipeToolStripMenuItem.Click += new System.EventHandler(this.recipeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(151, 6);
            // 
            // recipeItemToolStripMenuItem
            // 
            this.recipeItemToolStripMenuItem.Name = "recipeItemToolStripMenuItem";
            this.recipeItemToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.recipeItemToolStripMenuItem.Text = "Recipe Item";
            this.recipeItemToolStripMenuItem.Click += new System.EventHandler(this.recipeItemToolStripMenuItem_Click);
            // 
            // recipePlaceableToolStripMenuItem
            // 
            this.recipePlaceableToolStripMenuItem.Name = "recipePlaceableToolStripMenuItem";
            this.recipePlaceableToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.recipePlaceableToolStripMenuItem.Text = "Recipe Placeable";
            this.recipePlaceableToolStripMenuItem.Click += new System.EventHandler(this.recipePlaceableToolStripMenuItem_Click);
            // 
            // recipeNPCToolStripMenuItem
            // 
            this.recipeNPCToolStripMenuItem.Name = "recipeNPCToolStripMenuItem";
            this.recipeNPCToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.recipeNPCToolStripMenuItem.Text = "Recipe NPC";
            this.recipeNPCToolStripMenuItem.Click += new System.EventHandler(this.recipeNPCToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recipeToolStripMenuItem1,
            this.toolStripMenuItem8,
            this.recipeItemToolStripMenuItem1,
            this.recipePlaceableToolStripMenuItem1,
            this.recipeNPCToolStripMenuItem1});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.editToolStripMenuItem1.Text = "Edit";
            // 
            // recipeToolStripMenuItem1
            // 
            this.recipeToolStripMenuItem1.Name = "recipeToolStripMenuItem1";
            this.recipeToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.recipeToolStripMenuItem1.Text = "Recipe";
            this.recipeToolStripMenuItem1.Click += new System.EventHandler(this.recipeToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(151, 6);
            // 
            // recipeItemToolStripMenuItem1
            // 
            this.recipeItemToolStripMenuItem1.Name = "recipeItemToolStripMenuItem1";
            this.recipeItemToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.recipeItemToolStripMenuItem1.Text = "Recipe Item";
            this.recipeItemToolStripMenuItem1.Click += new System.EventHandler(this.recipeItemToolStripMenuItem1_Click);
            // 
            // recipePlaceableToolStripMenuItem1
            // 
            this.recipePlaceableToolStripMenuItem1.Name = "recipePlaceableToolStripMenuItem1";
            this.recipePlaceableToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.recipePlaceableToolStripMenuItem1.Text = "Recipe Placeable";
            this.recipePlaceableToolStripMenuItem1.Click += new System.EventHandler(this.recipePlaceableToolStripMenuItem1_Click);
            // 
            // recipeNPCToolStripMenuItem1
            // 
            this.recipeNPCToolStripMenuItem1.Name = "recipeNPCToolStripMenuItem1";
            this.recipeNPCToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.recipeNPCToolStripMenuItem1.Text = "Recipe NPC";
            this.recipeNPCToolStripMenuItem1.Click += new System.EventHandler(this.recipeNPCToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recipeToolStripMenuItem2});
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            // 
            // recipeToolStripMenuItem2
            // 
            this.recipeToolStripMenuItem2.Name = "recipeToolStripMenuItem2";
            this.recipeToolStripMenuItem2.Size = new System.Drawing.Size(106, 22);
            this.recipeToolStripMenuItem2.Text = "Recipe";
            this.recipeToolStripMenuItem2.Click += new System.EventHandler(this.recipeToolStripMenuItem2_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpOnlineManual,
            this.menuHelpAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // menuHelpOnlineManual
            // 
            this.menuHelpOnlineManual.Name = "menuHelpOnlineManual";
            this.menuHelpOnlineManual.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelpOnlineManual.Size = new System.Drawing.Size(160, 22);
            this.menuHelpOnlineManual.Text = "Online Manual";
            this.menuHelpOnlineManual.Click += new System.EventHandler(this.menuHelpOnlineManual_Click);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(160, 22);
            this.menuHelpAbout.Text = "About";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(333, 227);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(220, 111);
            this.button1.TabIndex = 1;
            this.button1.Text = "QUIT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelAppTitle
            // 
            this.labelAppTitle.AutoSize = true;
            this.labelAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAppTitle.Location = new System.Drawing.Point(341, 118);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new System.Drawing.Size(204, 24);
            this.labelAppTitle.TabIndex = 10;
            this.labelAppTitle.Text = "Legends Craft Plugin";
            // 
            // preMadeHarvestResourceToolStripMenuItem
            // 
            this.preMadeHarvestResourceToolStripMenuItem.Name = "preMadeHarvestResourceToolStripMenuItem";
            this.preMadeHarvestResourceToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.preMadeHarvestResourceToolStripMenuItem.Text = "Pre-Made Harvest Creature";
            this.preMadeHarvestResourceToolStripMenuItem.Click += new System.EventHandler(this.preMadeHarvestResourceToolStripMenuItem_Click);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 565);
            this.Controls.Add(this.labelAppTitle);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZaldeVio x.x";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tradeskillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditTradeskill;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHelpOnlineManual;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelAppTitle;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFileDeleteTradeskill;
        private System.Windows.Forms.ToolStripMenuItem updateRecipeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuFileNewHarvestResource;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditHarvestResource;
        private System.Windows.Forms.ToolStripMenuItem menuFileNewTradeskillStation;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditTradeskillStation;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem creatureBlueprintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recipesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem recipeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recipeItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem recipeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem recipeItemToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem recipeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem recipePlaceableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recipePlaceableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem recipeNPCToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem recipeNPCToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem basicTradeskillTrainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancementTrainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicTrainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancementTrainerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem preMadeHarvestResourceToolStripMenuItem;
    }
}
