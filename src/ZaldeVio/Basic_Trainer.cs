/*
 * Builds a WinForms dialog in the NWN2 toolset that turns a creature blueprint into a basic skill
 * trainer, either by creating a new creature or by updating the creature selected in the blueprint
 * view. On load it fills the skill list from the MySQL skills table named with the craft prefix.
 * When training books are enabled it also lists item blueprints. In edit mode it reads the
 * selected creature's LEG_CRAFT variables back into the fields. Finish looks up the skill ID, then
 * resolves or creates the book, builds or reclassifies the creature, attaches the fixed dialogue
 * and writes the variables. myObjectCreature is the state shared between Load and Finish, so in
 * edit mode Finish relies on Load having stored the selected blueprint.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZaldeVio
{
    using NWN2Toolset;
    using NWN2Toolset.NWN2;
    using NWN2Toolset.NWN2.Data;
    using NWN2Toolset.NWN2.Data.Blueprints;
    using NWN2Toolset.NWN2.Data.Templates;
    using NWN2Toolset.NWN2.Data.Campaign;
    using OEIShared.IO;
    using OEIShared.Utils;

    /// <summary>
    /// The constructor that is used picks the mode: the parameterless one leaves bNewNPC false, so
    /// the dialog runs in edit mode and needs a creature blueprint selected before it opens.
    /// </summary>
    public class Basic_Trainer : System.Windows.Forms.Form
    {
        //Build Form
        //Variable Defs

        private bool bNewNPC;

        //Call SQL Connection
        private syvevia.SQLConnect mysConnect = new syvevia.SQLConnect();

        //Load the Master Configurations
        private syvevia.MasterConfig myMasterConfig = new syvevia.MasterConfig();

        //Load the Craft Configurations
        private syvevia.CraftConfig myConfig = new syvevia.CraftConfig();

        /// <summary>
        /// Set only by the lookup in Finish; if no row matches the chosen skill name, it keeps its
        /// earlier value, which is null on first use, and that value is still written to
        /// LEG_CRAFT_Skill.
        /// </summary>
        private string sSkillID;
        private string sSkillName;

        /// <summary>
        /// Starts as a fresh blueprint; Load swaps in the selected creature in edit mode, and
        /// Finish swaps in the newly created creature in new mode.
        /// </summary>
        private NWN2CreatureBlueprint myObjectCreature = new NWN2CreatureBlueprint();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox textBoxPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSkill;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTrainerName;
        private System.Windows.Forms.Button buttonBasicTrainerCancel;
        private System.Windows.Forms.Button buttonBasicTrainerFinish;
        private System.Windows.Forms.TextBox textBoxBookName;
        private System.Windows.Forms.Label labelSkillBook;
        private System.Windows.Forms.ComboBox comboBoxBookName;
        private System.Windows.Forms.Button buttonBookUseExisting;
        private System.Windows.Forms.Button buttonBookNew;
        /// <summary>
        /// bNewNPC keeps its default of false here, so Load goes down the edit path.
        /// </summary>
        public Basic_Trainer()
        {
            InitializeComponent();
        }

        public Basic_Trainer(bool bNewNPC)
        {
            InitializeComponent();
            this.bNewNPC = bNewNPC;
        }

        /// <summary>
        /// Runs once when the form loads: it fills the lists first, then, in edit mode, copies the
        /// selected trainer's settings into them or closes the form.
        /// </summary>
        private void Basic_Trainer_Load(object sender, System.EventArgs e)
        {
            //Create Query String
            MySqlConnection connectionSkillName = new MySqlConnection(mysConnect.ConString);
            try
            {
                // The prefix is joined into the table name because SQL parameters can only stand
                // for values, not identifiers.
                string querySkillName = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills`;";
                MySqlCommand commandSkillName = new MySqlCommand(querySkillName, connectionSkillName);
                connectionSkillName.Open();
                MySqlDataReader myReaderSkillName = commandSkillName.ExecuteReader();
                while (myReaderSkillName.Read())
                {
                    // comboBoxSkill is Sorted, so the names show in alphabetical order whatever
                    // order the query returns them in.
                    comboBoxSkill.Items.Add(myReaderSkillName.GetString(0));
                }
                myReaderSkillName.Close();
                connectionSkillName.Close();
            }
            catch (MySqlException mysqle)
            {
                // A failure is only reported; loading goes on with a possibly empty skill list,
                // and Finish will then find no skill ID.
                MessageBox.Show("Error " + mysqle.Number + " has occurred: " + mysqle.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                connectionSkillName.Close();
            }
            // Only the exact string "TRUE" turns books on; the book controls start disabled in the
            // designer and stay so otherwise.
            if (myConfig.TrainingBooks == "TRUE")
            {
                buttonBookNew.Enabled = true;
                buttonBookUseExisting.Enabled = true;
                labelSkillBook.Enabled = true;
                comboBoxBookName.Enabled = true;
                textBoxBookName.Enabled = true;
                // Every item blueprint is listed, not only books, so any item can serve as the
                // training book.
                foreach (NWN2ItemBlueprint book in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item, false, true, true))
                {
                    // Quotes are stripped so the shown text matches the name that Finish later
                    // passes to FindItemBlueprintByName.
                    comboBoxBookName.Items.Add(syvevia.Utility.StripQuotes((((NWN2ItemTemplate)book).LocalizedName).ToString()));
                }
            }

            //Try To Load Trainer Blueprint Settings
            if (!bNewNPC)
            {
                // Walks the blueprint view's current selection and loads the first creature
                // blueprint that carries a LEG_CRAFT_Skill value.
                IEnumerator en = NWN2ToolsetMainForm.App.BlueprintView.Selection.GetEnumerator();
                en.Reset();
                while (en.MoveNext())
                {
                    NWN2CreatureBlueprint nwn2Creature = new NWN2CreatureBlueprint();
                    // An exact type comparison, with a throwaway instance used only to get the
                    // type, so subclasses of NWN2CreatureBlueprint are skipped.
                    if (en.Current.GetType() == nwn2Creature.GetType())
                    {
                        nwn2Creature = ((NWN2CreatureBlueprint)(en.Current));
                        if (nwn2Creature != null)
                        {
                            string sTrainerSkillID = syvevia.BlueprintVars.GetBluePrintVariable(nwn2Creature, "LEG_CRAFT_Skill", "Integer", "NPC");
                            // An empty result skips this item and moves on to the next selected
                            // blueprint.
                            if (sTrainerSkillID != "")
                            {
                                textBoxTrainerName.Text = syvevia.Utility.StripQuotes((((NWN2CreatureTemplate)nwn2Creature).LocalizedName).ToString());
                                //Collect Skill ID & Train Into String
                                MySqlConnection connectionSkillTrainName = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    string querySkillTrainName = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID`=@skillID;";

                                    MySqlCommand commandSkillTrainName = new MySqlCommand(querySkillTrainName, connectionSkillTrainName);
                                    commandSkillTrainName.Parameters.AddWithValue("@skillID", sTrainerSkillID);
                                    connectionSkillTrainName.Open();
                                    MySqlDataReader myReaderSkillTrainName = commandSkillTrainName.ExecuteReader();
                                    // Should several rows match, the last name read wins; with no
                                    // row, the skill box is left blank.
                                    while (myReaderSkillTrainName.Read())
                                    {
                                        sSkillName = myReaderSkillTrainName.GetString(0);
                                        comboBoxSkill.Text = sSkillName;
                                    }

                                    myReaderSkillTrainName.Close();
                                    connectionSkillTrainName.Close();
                                }
                                catch (MySqlException mysqle)
                                {
                                    MessageBox.Show("Error " + mysqle.Number + " has occurred: " + mysqle.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    connectionSkillTrainName.Close();
                                }
                                //Collect Training Price
                                string sTrainingPrice = syvevia.BlueprintVars.GetBluePrintVariable(nwn2Creature, "LEG_CRAFT_TrainingPrice", "Integer", "NPC");
                                // An empty price variable leaves the mask box empty rather than
                                // showing zero.
                                if (sTrainingPrice != "")
                                {
                                    textBoxPrice.Text = sTrainingPrice;
                                }
                                //Collect Book Blueprint Variable
                                if (myConfig.TrainingBooks == "TRUE")
                                {
                                    string sBookResRef = syvevia.BlueprintVars.GetBluePrintVariable(nwn2Creature, "LEG_CRAFT_TrainingBook", "String", "NPC");
                                    // When the stored resref finds no blueprint, the book box
                                    // stays blank and Finish will need a new choice.
                                    NWN2ItemBlueprint myBookBlueprint = syvevia.BlueprintSearch.FindItemBlueprintByResRef(sBookResRef, true, true, true);
                                    if (myBookBlueprint != null)
                                    {
                                        comboBoxBookName.Text = syvevia.Utility.StripQuotes((((NWN2ItemTemplate)myBookBlueprint).LocalizedName).ToString());
                                    }
                                }
                                // Storing the blueprint here is what lets Finish update it in
                                // place; returning keeps the form open.
                                myObjectCreature = nwn2Creature;
                                return;
                            }
                        }
                    }
                }
                // Reached only when no selected item is a creature blueprint with a skill
                // variable; the form shuts itself straight away.
                MessageBox.Show("Select an Existing NPC from the Blueprints List", "No Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Hide();
                Close();
            }
        }

        /// <summary>
        /// Swaps the book list for a free-text title; clearing SelectedIndex to -1 is what sends
        /// Finish down the create-new-book branch.
        /// </summary>
        private void buttonBookNew_Click(object sender, EventArgs e)
        {
            comboBoxBookName.Text = "";
            comboBoxBookName.SelectedIndex = -1;
            comboBoxBookName.Visible = false;
            textBoxBookName.Text = "";
            textBoxBookName.Visible = true;
        }

        /// <summary>
        /// Shows the book list again and hides the title box; Finish reads the list only once an
        /// item has been picked.
        /// </summary>
        private void buttonBookUseExisting_Click(object sender, EventArgs e)
        {
            comboBoxBookName.Text = "";
            comboBoxBookName.SelectedIndex = -1;
            comboBoxBookName.Visible = true;
            textBoxBookName.Text = "";
            textBoxBookName.Visible = false;
        }

        private void buttonBasicTrainerCancel_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }

        /// <summary>
        /// Order matters: the skill lookup runs first, then the book check, and only after both is
        /// any creature created or changed, so an early return leaves the module unchanged.
        /// </summary>
        private void buttonBasicTrainerFinish_Click(object sender, System.EventArgs e)
        {
            string querySkillID = "SELECT `SkillID` FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillName` = @skillName;";
            MySqlConnection connectionSkillID = new MySqlConnection(mysConnect.ConString);
            try
            {
                MySqlCommand commandSkillID = new MySqlCommand(querySkillID, connectionSkillID);
                commandSkillID.Parameters.AddWithValue("@skillName", comboBoxSkill.Text);
                connectionSkillID.Open();
                MySqlDataReader myReaderSkillID = commandSkillID.ExecuteReader();
                // Only the first row is read; duplicate skill names in the table resolve to
                // whichever row the server returns first.
                if (myReaderSkillID.Read())
                {
                    object objSkillID = myReaderSkillID.GetValue(0);
                    // Guards against a NULL SkillID column, which would otherwise store an
                    // empty-looking value.
                    if ((objSkillID != null) && (objSkillID != DBNull.Value))
                    {
                        sSkillID = objSkillID.ToString();
                    }
                }
                myReaderSkillID.Close();
                connectionSkillID.Close();
            }
            catch (MySqlException mysqle)
            {
                // The lookup comes first, so a failed one leaves the form open with nothing created
                // or written.
                MessageBox.Show("Error " + mysqle.Number + " has occurred: " + mysqle.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                connectionSkillID.Close();
            }

            string sTrainingBook = "";
            string sDPBookName = "";
            if (myConfig.TrainingBooks == "TRUE")
            {
                // A picked list item means an existing blueprint; -1 means the title box, or
                // nothing at all, is the source.
                if (comboBoxBookName.SelectedIndex != -1)
                {
                    sDPBookName = comboBoxBookName.Text;
                    NWN2ItemBlueprint myBookBlueprint = syvevia.BlueprintSearch.FindItemBlueprintByName(sDPBookName);
                    // The display name is mapped back to the blueprint's resource name, which is
                    // what the trainer stores and Load later searches by.
                    sTrainingBook = syvevia.Utility.StripQuotes((myBookBlueprint.ResourceName).ToString());
                    // With ReOrg set to "TRUE" the book is filed under a "|"-separated
                    // classification path, e.g. skill "Mining" gives "Legends
                    // Craft|Mining|Training Books".
                    if (myConfig.ReOrg == "TRUE")
                    {
                        if (comboBoxSkill.Text != "")
                        {
                            ((NWN2ItemTemplate)myBookBlueprint).Classification = "Legends Craft|" + comboBoxSkill.Text + "|Training Books";
                        }
                        else
                        {
                            ((NWN2ItemTemplate)myBookBlueprint).Classification = "Legends Craft|Training Books";

                        }
                    }
                }
                else
                {
                    // Books are on but no title and no pick were given; the method stops before
                    // any creature is touched.
                    if (textBoxBookName.Text == "")
                    {
                        MessageBox.Show("You have selected Training Books in the configuration however you have not selected a training book to use.", "Error: No Book Title", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        sDPBookName = textBoxBookName.Text;
                        // The cleaned title is both the new item's tag-like resref and the value
                        // saved as LEG_CRAFT_TrainingBook.
                        sTrainingBook = syvevia.Utility.GetCleanTagString(sDPBookName);
                        syvevia.CreateBlueprint.CreateItem(sDPBookName, sTrainingBook, 74, "Boo", comboBoxSkill.Text, "Craft"); //Create New Training Book
                    }
                }
            }
            if (bNewNPC)
            {
                //Verify Name
                if (textBoxTrainerName.Text == "")
                {
                    // A blank trainer name falls back to the skill name, e.g. "Mining", and the
                    // tag is then cleaned from that name.
                    textBoxTrainerName.Text = comboBoxSkill.Text;
                }
                //Create Basic Trainer Creature
                myObjectCreature = syvevia.Craft.CreateBasicTrainerCreature(textBoxTrainerName.Text, syvevia.Utility.GetCleanTagString(textBoxTrainerName.Text), 595, comboBoxSkill.Text);
            }
            else //Override
            {
                // Only edit mode reclassifies here, with the same path scheme as the book, e.g.
                // "Legends Craft|Mining|Basic Skill Trainers".
                if (myConfig.ReOrg == "TRUE")
                {
                    if (comboBoxSkill.Text != "")
                    {
                        ((NWN2CreatureTemplate)myObjectCreature).Classification = "Legends Craft|" + comboBoxSkill.Text + "|Basic Skill Trainers";
                    }
                    else
                    {
                        ((NWN2CreatureTemplate)myObjectCreature).Classification = "Legends Craft|Basic Skill Trainers";

                    }
                }
            }

            //Conversation
            ushort DialogType;
            // Resolves the resource type code for .dlg files, needed to look the conversation up
            // in a repository.
            DialogType = BWResourceTypes.GetResourceType("dlg");

            // Every basic trainer shares this one fixed conversation resref.
            OEIResRef clDialogResRef = new OEIResRef("leg_craft_basictraining");
            //Determine if conversation should be saved to Campaign or Module
            if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
            {
                // CampaignLevel "TRUE" with a campaign open looks the dialogue up in its repository;
                // otherwise the module repository is used.
                NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                // The dialogue is expected to already exist in the chosen repository; it is looked
                // up, not created.
                IResourceEntry ieDialogRes = myCampaign.Repository.FindResource(clDialogResRef, DialogType);
                ((NWN2CreatureTemplate)myObjectCreature).Conversation = ieDialogRes;
            }
            else
            {
                IResourceEntry ieDialogRes = NWN2ToolsetMainForm.App.Module.Repository.FindResource(clDialogResRef, DialogType);
                ((NWN2CreatureTemplate)myObjectCreature).Conversation = ieDialogRes;
            }
            ((NWN2CreatureTemplate)myObjectCreature).LastName.SetString("<color=red>(Basic " + comboBoxSkill.Text + " Trainer)</color>", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);

            //Add Variable Data
            syvevia.BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_Skill", "Integer", sSkillID, "NPC");
            // Load reads back Skill, TrainingPrice and TrainingBook; SkillTrain holds the skill
            // name, while Load gets that name from the database using the ID instead.
            syvevia.BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_SkillTrain", "String", comboBoxSkill.Text, "NPC");
            syvevia.BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainingBook", "String", sTrainingBook, "NPC");
            // The "0000" mask limits the price to at most four digits; an empty box is saved as an
            // empty value, which Load then treats as no price.
            syvevia.BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_TrainingPrice", "Integer", textBoxPrice.Text, "NPC");
            // Closing ends the dialog only after all blueprint edits above have been applied.
            Hide();
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-tracked components live in components; the controls are freed by
            // base.Dispose as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            textBoxBookName = new TextBox();
            labelSkillBook = new Label();
            comboBoxBookName = new ComboBox();
            buttonBookUseExisting = new Button();
            buttonBookNew = new Button();
            textBoxPrice = new MaskedTextBox();
            label3 = new Label();
            comboBoxSkill = new ComboBox();
            label2 = new Label();
            textBoxTrainerName = new TextBox();
            label1 = new Label();
            buttonBasicTrainerCancel = new Button();
            buttonBasicTrainerFinish = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(textBoxBookName);
            groupBox1.Controls.Add(labelSkillBook);
            groupBox1.Controls.Add(comboBoxBookName);
            groupBox1.Controls.Add(buttonBookUseExisting);
            groupBox1.Controls.Add(buttonBookNew);
            groupBox1.Controls.Add(textBoxPrice);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(comboBoxSkill);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(textBoxTrainerName);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(485, 173);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Basic Trainer";
            // 
            // textBoxBookName
            // 
            textBoxBookName.Enabled = false;
            textBoxBookName.Location = new System.Drawing.Point(261, 136);
            textBoxBookName.Name = "textBoxBookName";
            textBoxBookName.Size = new System.Drawing.Size(205, 20);
            textBoxBookName.TabIndex = 16;
            textBoxBookName.Visible = false;
            // 
            // labelSkillBook
            // 
            labelSkillBook.AutoSize = true;
            labelSkillBook.Enabled = false;
            labelSkillBook.Location = new System.Drawing.Point(198, 139);
            labelSkillBook.Name = "labelSkillBook";
            labelSkillBook.Size = new System.Drawing.Size(57, 13);
            labelSkillBook.TabIndex = 15;
            labelSkillBook.Text = "Skill Book:";
            // 
            // comboBoxBookName
            // 
            comboBoxBookName.Enabled = false;
            comboBoxBookName.FormattingEnabled = true;
            comboBoxBookName.Location = new System.Drawing.Point(261, 136);
            comboBoxBookName.Name = "comboBoxBookName";
            comboBoxBookName.Size = new System.Drawing.Size(206, 21);
            comboBoxBookName.Sorted = true;
            comboBoxBookName.TabIndex = 14;
            // 
            // buttonBookUseExisting
            // 
            buttonBookUseExisting.Enabled = false;
            buttonBookUseExisting.Location = new System.Drawing.Point(103, 133);
            buttonBookUseExisting.Name = "buttonBookUseExisting";
            buttonBookUseExisting.Size = new System.Drawing.Size(88, 25);
            buttonBookUseExisting.TabIndex = 13;
            buttonBookUseExisting.Text = "Use Existing";
            buttonBookUseExisting.UseVisualStyleBackColor = true;
            buttonBookUseExisting.Click += buttonBookUseExisting_Click;
            // 
            // buttonBookNew
            // 
            buttonBookNew.Enabled = false;
            buttonBookNew.Location = new System.Drawing.Point(6, 133);
            buttonBookNew.Name = "buttonBookNew";
            buttonBookNew.Size = new System.Drawing.Size(91, 25);
            buttonBookNew.TabIndex = 12;
            buttonBookNew.Text = "New";
            buttonBookNew.UseVisualStyleBackColor = true;
            buttonBookNew.Click += buttonBookNew_Click;
            // 
            // textBoxPrice
            // 
            textBoxPrice.Location = new System.Drawing.Point(102, 75);
            textBoxPrice.Mask = "0000";
            textBoxPrice.Name = "textBoxPrice";
            textBoxPrice.Size = new System.Drawing.Size(36, 20);
            textBoxPrice.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(62, 78);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 4;
            label3.Text = "Price:";
            // 
            // comboBoxSkill
            // 
            comboBoxSkill.FormattingEnabled = true;
            comboBoxSkill.Location = new System.Drawing.Point(102, 50);
            comboBoxSkill.Name = "comboBoxSkill";
            comboBoxSkill.Size = new System.Drawing.Size(259, 21);
            comboBoxSkill.Sorted = true;
            comboBoxSkill.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(36, 53);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 2;
            label2.Text = "Trade Skill:";
            // 
            // textBoxTrainerName
            // 
            textBoxTrainerName.Location = new System.Drawing.Point(102, 24);
            textBoxTrainerName.Name = "textBoxTrainerName";
            textBoxTrainerName.Size = new System.Drawing.Size(259, 20);
            textBoxTrainerName.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(22, 27);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 13);
            label1.TabIndex = 0;
            label1.Text = "Trainer Name:";
            // 
            // buttonBasicTrainerCancel
            // 
            buttonBasicTrainerCancel.Location = new System.Drawing.Point(12, 191);
            buttonBasicTrainerCancel.Name = "buttonBasicTrainerCancel";
            buttonBasicTrainerCancel.Size = new System.Drawing.Size(106, 33);
            buttonBasicTrainerCancel.TabIndex = 20;
            buttonBasicTrainerCancel.Text = "&Cancel";
            buttonBasicTrainerCancel.UseVisualStyleBackColor = true;
            buttonBasicTrainerCancel.Click += buttonBasicTrainerCancel_Click;
            // 
            // buttonBasicTrainerFinish
            // 
            buttonBasicTrainerFinish.Location = new System.Drawing.Point(391, 191);
            buttonBasicTrainerFinish.Name = "buttonBasicTrainerFinish";
            buttonBasicTrainerFinish.Size = new System.Drawing.Size(106, 33);
            buttonBasicTrainerFinish.TabIndex = 21;
            buttonBasicTrainerFinish.Text = "&Finish";
            buttonBasicTrainerFinish.UseVisualStyleBackColor = true;
            buttonBasicTrainerFinish.Click += buttonBasicTrainerFinish_Click;
            // 
            // Basic_Trainer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(509, 235);
            Controls.Add(buttonBasicTrainerCancel);
            Controls.Add(buttonBasicTrainerFinish);
            Controls.Add(groupBox1);
            Name = "Basic_Trainer";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Basic Trainer";
            Load += Basic_Trainer_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
