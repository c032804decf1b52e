/*
 * Main window that sends each menu choice to a modal editor form. Each Click handler is wired in
 * InitializeComponent. It builds one child form, passes a mode value chosen by the menu branch it
 * sits under, and blocks in ShowDialog until that form closes, so only one editor is open at a
 * time. Only the Recipe and Configuration forms get this window's position. Load swaps the
 * designer's placeholder title for the plugin name and version.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using syvevia;


namespace ZaldeVio
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// InitializeComponent creates every menu item and attaches all the Click and Load handlers
        /// below, so no menu responds until it has run.
        /// </summary>
        public Main_Form()
        {
            InitializeComponent();
        }
        #region START FORM INTIALIZIATION
        private void menuFileNewRecipe_Click(object sender, EventArgs e)
        {
            Recipe frm;
            //Add New Recipe
            frm = new Recipe(1);
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        /// <summary>
        /// The large QUIT button and File &gt; Quit (Ctrl+Shift+Q) both end in the same Close call
        /// on this form, with no confirmation step here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the configuration dialog with no mode argument; unlike most editors, it is
            // also given a position.
            Configuration frm = new Configuration();
            // Copies this window's current top-left corner at click time, so the dialog is placed
            // over the main form even after the user has moved it.
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        private void menuFileEditRecipe_Click(object sender, EventArgs e)
        {
            Recipe frm;
            frm = new Recipe(2);
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        private void menuFileDeleteRecipe_Click(object sender, EventArgs e)
        {
            Recipe frm;
            frm = new Recipe(3);
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
         private void updateRecipeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_Icons frm;
            frm = new Update_Icons();
            // The icon update dialog takes no mode value and is not given a position.
            frm.ShowDialog();
        }
        private void tradeskillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tradeskills frm;
            // New > Tradeskill passes 1, Edit passes 2 and Delete passes 3. The Recipe entries use
            // the same numbering for their New, Edit and Delete items.
            frm = new Tradeskills(1);
            frm.ShowDialog();
        }
        private void menuFileEditTradeskill_Click(object sender, EventArgs e)
        {
            Tradeskills frm;
            frm = new Tradeskills(2);
            frm.ShowDialog();
        }

        private void menuFileDeleteTradeskill_Click(object sender, EventArgs e)
        {
            Tradeskills frm;
            frm = new Tradeskills(3);
            frm.ShowDialog();
        }

        private void menuFileNewHarvestResource_Click(object sender, EventArgs e)
        {
            HarvestResource frm;
            // HarvestResource shares the numeric mode: 1 comes from New, 2 from Edit and 4 from
            // the Pre-Made Harvest Creature entry, and no menu here passes 3.
            frm = new HarvestResource(1);
            frm.ShowDialog();
        }
        private void menuFileEditHarvestResource_Click(object sender, EventArgs e)
        {
            HarvestResource frm;
            frm = new HarvestResource(2);
            frm.ShowDialog();
        }
        private void menuFileNewTradeskillStation_Click(object sender, EventArgs e)
        {
            TradeStation frm;
            // Stations have only New (1) and Edit (2) entries in the menus, with no delete path.
            frm = new TradeStation(1);
            frm.ShowDialog();
        }
        private void menuFileEditTradeskillStation_Click(object sender, EventArgs e)
        {
            TradeStation frm;
            frm = new TradeStation(2);
            frm.ShowDialog();
        }
        private void creatureBlueprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Creature frm;
            // Creature takes no mode argument and is reached only from File > Edit > Creature
            // Blueprint.
            frm = new Creature();
            frm.ShowDialog();
        }

        private void recipeItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recipe_Items frm;
            // Recipe_Items, Recipe_Placeable, Recipe_NPC, Basic_Trainer and Advance_Trainer take a
            // bool instead of a number. They get true from a New submenu and false from an Edit
            // submenu, and none has a Delete entry.
            frm = new Recipe_Items(true);
            frm.ShowDialog();
        }
        
        private void recipeItemToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Recipe_Items frm;
            frm = new Recipe_Items(false);
            frm.ShowDialog();
        }

        private void recipePlaceableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recipe_Placeable frm;
            frm = new Recipe_Placeable(true);
            frm.ShowDialog();
        }

        private void recipePlaceableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Recipe_Placeable frm;
            frm = new Recipe_Placeable(false);
            frm.ShowDialog();
        }
        private void recipeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recipe frm;
            //Add New Recipe
            frm = new Recipe(1);
            // The position is copied the same way as for Configuration, so recipe dialogs also
            // start at the main window's corner.
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        private void recipeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Recipe frm;
            frm = new Recipe(2);
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        private void recipeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Recipe frm;
            // Delete opens the same Recipe form with mode 3. No recipe is chosen here, so picking
            // what to delete is left to that form.
            frm = new Recipe(3);
            frm.Location = new Point(this.Location.X, this.Location.Y);
            frm.ShowDialog();
        }
        private void recipeNPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recipe_NPC frm;
            frm = new Recipe_NPC(true);
            frm.ShowDialog();
        }

        private void recipeNPCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Recipe_NPC frm;
            frm = new Recipe_NPC(false);
            frm.ShowDialog();
        }
         private void basicTradeskillTrainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Basic_Trainer frm;
            frm = new Basic_Trainer(true);
            frm.ShowDialog();
        }
        private void basicTrainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Basic_Trainer frm;
            frm = new Basic_Trainer(false);
            frm.ShowDialog();
        }
        private void advancementTrainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Advance_Trainer frm;
            frm = new Advance_Trainer(true);
            frm.ShowDialog();
        }
        private void advancementTrainerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Advance_Trainer frm;
            frm = new Advance_Trainer(false);
            frm.ShowDialog();
        }
        private void menuHelpOnlineManual_Click(object sender, EventArgs e)
        {
            // Help > Online Manual (F1) hands a fixed address string to the shell, which picks the
            // program that opens it. Process.Start returns without waiting for that program.
            System.Diagnostics.Process.Start("www.craftdocs.example/manuals/leg_craft_manual.pdf"); // open the PDF
        }
        
        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            About frm;
            frm = new About();
            frm.ShowDialog();
        }
        private void Main_Form_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this overwrites the designer's title text; if
            // the calls returned Foo and 2.1, the title would read "Foo 2.1".
            this.Text = PluginInfo.GetPluginName() + " " + PluginInfo.GetPluginVersionMajMin();
        }
        #endregion 
        
        private void preMadeHarvestResourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HarvestResource frm;
            // Handler for the File > New > Pre-Made Harvest Creature entry, which uses mode 4.
            frm = new HarvestResource(4);
            frm.ShowDialog();
        }
    }
}
