/*
 * Edits or creates a recipe-trainer NPC creature blueprint for crafting. On load it fills the
 * tradeskill list from the craft database. When editing, it reads the first suitable selected
 * blueprint's LEG_CRAFT variables to restore the name, skill, ticked recipes and conversation
 * style. Changing the tradeskill resolves its ID into sSkillID and reloads the recipe grid. Finish
 * either creates a creature through Craft or rewrites the kept blueprint's variables, then
 * attaches either the shared GUI trainer dialog or a newly built classic dialog listing each
 * ticked recipe. sSkillID and myObjectCreature carry state from Load and the combo handler through
 * to Finish.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using syvevia;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.ConversationData;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.UI;
using OEIShared.Utils;
using OEIShared.IO;

namespace ZaldeVio
{
    public partial class Recipe_NPC : Form
    {
        /// <summary>
        /// Supplies the connection string; each query opens and closes its own MySqlConnection from
        /// it.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// CraftDBPrefix is pasted in front of every table name, so "_skills" and "_recipes"
        /// resolve to prefixed tables. ReOrg decides whether Finish rewrites the blueprint's
        /// Classification.
        /// </summary>
        CraftConfig myConfig = new CraftConfig();
        /// <summary>
        /// The blueprint that Finish writes to. In edit mode Load replaces it with the selected
        /// creature, and in new mode Finish replaces it with the created one. The instance set here
        /// is only used if neither happens.
        /// </summary>
        NWN2CreatureBlueprint myObjectCreature = new NWN2CreatureBlueprint();
        /// <summary>
        /// False selects edit mode, where Load must find a selected blueprint or the form closes;
        /// true skips that lookup and makes Finish create a creature.
        /// </summary>
        private bool bNewNPC;
        /// <summary>
        /// Skill ID as text, shared across methods. Load sets it from the blueprint and the combo
        /// handler sets it from the database. Finish then stores it on the NPC and passes it to the
        /// recipe scripts.
        /// </summary>
        private string sSkillID;

        /// <summary>
        /// With no argument bNewNPC keeps its default of false, so this form always opens in edit
        /// mode.
        /// </summary>
        public Recipe_NPC()
        {
            InitializeComponent();
        }

        public Recipe_NPC(bool bNewNPC)
        {
            InitializeComponent();
            // Must be stored before the form is shown, because Load reads it to choose between
            // edit and new mode.
            this.bNewNPC = bNewNPC;
        }
        private void buttonRecipeNPCCancel_Click(object sender, EventArgs e)
        {
            // Hides the window and then closes it. Nothing is written to the blueprint on this
            // path.
            this.Hide();
            this.Close();
        }

        private void Recipe_NPC_Load(object sender, EventArgs e)
        {
            //Formatting
            dataGridRecipes.Columns["RecipeID"].Width = 60;
            // The column names used here must match the Name values given to the grid columns, or
            // the indexer finds no column.
            dataGridRecipes.Columns["RecipeID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridRecipes.Columns["RecipeTrain"].Width = 60;
            dataGridRecipes.Columns["RecipeTrain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeTrain"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Only rows with HarvestSkill 0 are listed, so harvesting skills can't be picked. The
            // combo is Sorted, so items show alphabetically whatever order the query returns.
            String myQuery = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `HarvestSkill`='0';";
            MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
            MySqlCommand myCommand = new MySqlCommand(myQuery, myConnection);

            try
            {
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    comboBoxTradeskills.Items.Add(myReader.GetString(0));
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException ex)
            {
                // A database error is shown but not rethrown. Load goes on with a partial or empty
                // tradeskill list.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myConnection.Close();
            }

            // Edit mode only: it needs a creature blueprint selected in the toolset's blueprint
            // view.
            if (!bNewNPC)
            {

                // Walks the current blueprint selection and stops at the first creature blueprint
                // that carries a LEG_CRAFT_RecipeCount value.
                IEnumerator myIEnum = NWN2ToolsetMainForm.App.BlueprintView.Selection.GetEnumerator();
                myIEnum.Reset();
                while (myIEnum.MoveNext())
                {
                    NWN2CreatureBlueprint mySelectedCreature = new NWN2CreatureBlueprint();
                    // Compares exact runtime types, so only objects whose type is exactly
                    // NWN2CreatureBlueprint qualify and subclasses are skipped. The fresh instance
                    // made above is used only for this type comparison.
                    if (myIEnum.Current.GetType() == mySelectedCreature.GetType())
                    {
                        mySelectedCreature = (NWN2CreatureBlueprint)myIEnum.Current;
                        if (mySelectedCreature != null)
                        {
                            // An empty result means the creature has never been set up as a recipe
                            // trainer, so it is passed over and the loop tries the next selected
                            // item.
                            String sRecipeCount = BlueprintVars.GetBluePrintVariable(mySelectedCreature, "LEG_CRAFT_RecipeCount", "Integer", "NPC");
                            if (sRecipeCount != "")
                            {

                                //Get Current NPC Settings

                                textBoxNPCName.Text = Utility.StripQuotes(mySelectedCreature.LocalizedName.ToString());

                                // The stored skill ID drives both queries below. It also stays in
                                // sSkillID for Finish if the user doesn't change the tradeskill.
                                sSkillID = BlueprintVars.GetBluePrintVariable(mySelectedCreature, "LEG_CRAFT_Skill", "Integer", "NPC");

                                MySqlConnection myConnectionSkill = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    String myQuerySkill = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID`=@SkillID;";
                                    MySqlCommand myCommandSkill = new MySqlCommand(myQuerySkill, myConnectionSkill);
                                    myCommandSkill.Parameters.AddWithValue("@SkillID", sSkillID);

                                    myConnectionSkill.Open();
                                    MySqlDataReader myReaderSkill = myCommandSkill.ExecuteReader();
                                    // Shows the skill's name in the combo. If several rows match,
                                    // the last one wins. If none match, the combo text is left as
                                    // it was.
                                    while (myReaderSkill.Read())
                                    {
                                        comboBoxTradeskills.Text = myReaderSkill.GetString(0);
                                    }
                                    myReaderSkill.Close();
                                    myConnectionSkill.Close();
                                }
                                catch (MySqlException ex)
                                {
                                    // A failed lookup is reported but loading continues, so the
                                    // recipe grid may still fill from the same sSkillID.
                                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    myConnectionSkill.Close();
                                }

                                // Empties the grid before filling it, so rows already added,
                                // including any from the tradeskill change handler, are not
                                // doubled.
                                dataGridRecipes.Rows.Clear();

                                MySqlConnection myConnectionRecipe = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    String myQueryRecipe = "SELECT `RecipeID`, `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `SkillID` = @SkillID;";
                                    MySqlCommand myCommandRecipe = new MySqlCommand(myQueryRecipe, myConnectionRecipe);
                                    myCommandRecipe.Parameters.AddWithValue("@SkillID", sSkillID);

                                    myConnectionRecipe.Open();
                                    MySqlDataReader myReaderRecipe = myCommandRecipe.ExecuteReader();
                                    while (myReaderRecipe.Read())
                                    {
                                        // Each row gets only the ID and name cells. The Train cell
                                        // starts null, which Convert.ToBoolean later reads as
                                        // false.
                                        dataGridRecipes.Rows.Add(myReaderRecipe.GetString(0), myReaderRecipe.GetString(1));
                                    }
                                    myReaderRecipe.Close();
                                    myConnectionRecipe.Close();
                                }
                                catch (MySqlException ex)
                                {
                                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    myConnectionRecipe.Close();
                                }

                                // Ticks every grid row whose ID matches a stored RecipeN variable.
                                // For example, a count of 3 with Recipe1=12, Recipe2=40 and
                                // Recipe3=7 ticks the rows reading 12, 40 and 7. Stored IDs
                                // missing from the grid are ignored.
                                for (int iRecipeCountAll = 1; iRecipeCountAll <= Convert.ToInt32(sRecipeCount); iRecipeCountAll++)
                                {
                                    String sRecipeID = BlueprintVars.GetBluePrintVariable(mySelectedCreature, "LEG_CRAFT_Recipe" + Convert.ToString(iRecipeCountAll), "Integer", "NPC");
                                    for (int Z = 0; Z < dataGridRecipes.Rows.Count; Z++)
                                    {
                                        // This is a text comparison, so an ID that is stored and
                                        // listed with different formatting, such as a leading
                                        // zero, would not match.
                                        if (dataGridRecipes.Rows[Z].Cells["RecipeID"].Value.ToString() == sRecipeID)
                                        {
                                            dataGridRecipes.Rows[Z].Cells["RecipeTrain"].Value = true;
                                        }
                                    }

                                }

                                // Only an exact match with the GUI trainer dialog's resref selects
                                // the GUI option. Any other conversation, including one built by
                                // the classic path, selects Classic.
                                if (mySelectedCreature.Conversation.ToString() == "leg_craft_guirecipetrainer")
                                {
                                    radioButtonTrainingGUI.Checked = true;
                                }
                                else
                                {
                                    radioButtonClassicConvo.Checked = true;
                                }

                                // Keeps the found blueprint so Finish edits this same object.
                                myObjectCreature = mySelectedCreature;

                                // Returns before the error below. Reaching the message means no
                                // selected creature carried a recipe count.
                                return;
                            }
                        }
                    }
                }
                // Warns that no configured trainer was selected, then hides and closes the form
                // before the user can edit anything.
                MessageBox.Show("Select an Existing NPC from the Blueprints List", "No Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Clears the grid, resolves the chosen name to a SkillID, then lists that skill's recipes.
        /// All earlier ticks are lost whenever the selection changes.
        /// </summary>
        private void comboBoxTradeskills_SelectedIndexChanged(object sender, EventArgs e)
        {
            // get Tradeskill ID based upon Tradeskill Name...

            dataGridRecipes.Rows.Clear();

            String myQuery = "SELECT SkillID, SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillName`=@SkillName;";
            MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
            MySqlCommand myCommand = new MySqlCommand(myQuery, myConnection);
            // Uses the combo's Text, which holds the newly selected item's name by the time this
            // event fires.
            myCommand.Parameters.AddWithValue("@SkillName", comboBoxTradeskills.Text);

            try
            {
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // If no row matches, sSkillID keeps its previous value, and the recipe query
                    // below then runs with that older ID.
                    sSkillID = myReader.GetString(0);
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myConnection.Close();
            }

            String myQueryRecipe = "SELECT `RecipeID`, `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `SkillID` = @SkillID;";
            MySqlConnection myConnectionRecipe = new MySqlConnection(mysConnect.ConString);
            try
            {
                MySqlCommand myCommandRecipe = new MySqlCommand(myQueryRecipe, myConnectionRecipe);
                // Runs after the skill lookup above has finished, so it uses the sSkillID just
                // resolved.
                myCommandRecipe.Parameters.AddWithValue("@SkillID", sSkillID);

                myConnectionRecipe.Open();
                MySqlDataReader myReaderRecipe = myCommandRecipe.ExecuteReader();
                while (myReaderRecipe.Read())
                {
                    dataGridRecipes.Rows.Add(myReaderRecipe.GetString(0), myReaderRecipe.GetString(1));
                }
                myReaderRecipe.Close();
                myConnectionRecipe.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myConnectionRecipe.Close();
            }

        }

        /// <summary>
        /// Writes the form back to a blueprint, or creates one, then attaches a conversation and
        /// closes. Both branches reach the conversation step with myObjectCreature set.
        /// </summary>
        private void buttonRecipeNPCFinish_Click(object sender, EventArgs e)
        {
            // Check for NPC Recipes
            String sRecipeCount = "0";

            // New NPCs are built by Craft.CreateLearningCreature from the name, a tag cleaned from
            // the name, the grid, the skill ID, the GUI dialog name and the tradeskill text.
            if (bNewNPC)
            {
                // Create NPC
                myObjectCreature = Craft.CreateLearningCreature(textBoxNPCName.Text, Utility.GetCleanTagString(textBoxNPCName.Text), 595, dataGridRecipes, sSkillID, "leg_craft_guirecipetrainer", comboBoxTradeskills.Text);

            }
            else
            {
                // The old count is read before any variable is rewritten, because the count update
                // and the removals below compare against it.
                sRecipeCount = BlueprintVars.GetBluePrintVariable(myObjectCreature, "LEG_CRAFT_RecipeCount", "Integer", "NPC");
 
                // UPDATE NPC USING THE FOLLOWING VARIABLES: -------------------

                myObjectCreature.LocalizedName = new OEIExoLocString();
                // The name is replaced by a new localized string that holds only the current
                // language's male text. Names in other languages are not kept.
                myObjectCreature.LocalizedName.SetString(textBoxNPCName.Text, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);

                // Stores the skill ID as it currently stands, which is the one from Load unless
                // the tradeskill was changed.
                BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_Skill", "Integer", sSkillID, "NPC");

                // Loop Through Recipe Check Boxes to Set All RecipeIDs
                int iTicked = 0;
                // Ticked rows are renumbered from 1 in grid order, so Recipe1..RecipeN stay
                // contiguous whichever rows are ticked. Ticking rows 2 and 5 stores their IDs as
                // Recipe1 and Recipe2.
                for (int X = 0; X < dataGridRecipes.Rows.Count; X++)
                {
                    if (Convert.ToBoolean(dataGridRecipes.Rows[X].Cells["RecipeTrain"].Value) == true)
                    {
                        iTicked += 1;

                        BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_Recipe" + Convert.ToString(iTicked), "Integer", dataGridRecipes.Rows[X].Cells["RecipeID"].Value.ToString(), "NPC");

                    }
                }
                // With nothing ticked the count is written as 0 whenever old entries exist, since
                // the loop below removes them all.
                if (iTicked > 0 || iTicked < Convert.ToInt32(sRecipeCount))
                {
                    // Writes the number of ticked rows, which becomes the upper bound Load loops
                    // to next time.
                    BlueprintVars.UpdateBluePrintVariable(myObjectCreature, "LEG_CRAFT_RecipeCount", "Integer", Convert.ToString(iTicked), "NPC");
                }

                // Old numbered entries above the new count are removed. With an old count of 5 and
                // iTicked = 2, Recipe3, Recipe4 and Recipe5 are removed.
                if (iTicked < Convert.ToInt32(sRecipeCount))
                {
                    for (int X = iTicked + 1; X <= Convert.ToInt32(sRecipeCount); X++)
                    {
                        // Removing these keeps Recipe1..RecipeN equal to the stored count, so Load
                        // never reads an entry left from an earlier, longer list.
                        BlueprintVars.RemoveBluePrintVariable(myObjectCreature, "LEG_CRAFT_Recipe" + Convert.ToString(X), "Integer", "NPC");
                    }
                }

                // Only the exact text "TRUE" enables regrouping. With tradeskill text T, the
                // blueprint is filed under "Legends Craft|T|Recipe Trainers".
                if (myConfig.ReOrg == "TRUE")
                {
                    if (comboBoxTradeskills.Text != "")
                    {
                        myObjectCreature.Classification = "Legends Craft|" + comboBoxTradeskills.Text + "|Recipe Trainers";
                    }
                    else
                    {
                        myObjectCreature.Classification = "Legends Craft|Recipe Trainers";
                    }
                }


            }


            // GUI mode links the existing shared dialog. Classic mode builds a dialog specific to
            // this NPC.
            if (radioButtonTrainingGUI.Checked == true)
            {
                // Set Conversation to leg_craft_guirecipetrainer
                // ------------------------------------
                ushort type = BWResourceTypes.GetResourceType("dlg");
                OEIResRef oeiResRef = new OEIResRef("leg_craft_guirecipetrainer");
                IResourceEntry libraryConversation = null;
                // Looks in the active campaign's repository only when the master config says
                // campaign level and a campaign is open. Otherwise it looks in the module.
                if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                {
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    libraryConversation = myCampaign.Repository.FindResource(oeiResRef, type);
                }
                else
                {
                    libraryConversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(oeiResRef, type);
                }
                // Whatever FindResource returned is assigned as is. The dialog resource itself is
                // not modified.
                myObjectCreature.Conversation = libraryConversation;
                // -------------------------------------
            }
            else
            {
                // --------------------------------------
                // The Conversation:
                NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;

                // The dialog is named leg_craft_ plus the cleaned NPC name and always lives in the
                // module repository, even in campaign mode. The same name is rebuilt further down
                // to look it up again.
                NWN2GameConversation myConversation = new NWN2GameConversation("leg_craft_" + Utility.GetCleanTagString(textBoxNPCName.Text), myModule.Repository.DirectoryName, myModule.Repository);

                BWLanguages.BWLanguage language = BWLanguages.CurrentLanguage;
                BWLanguages.Gender gender = BWLanguages.Gender.Male;

                // The Conversation Text
                myConversation.PartyChat = false;
                myConversation.MultiplayerCutscene = false;
                // Inserting with a null parent makes this greeting a root entry. The player's two
                // answers hang under it.
                NWN2ConversationConnector myMain = myConversation.InsertChild(null);
                myMain.Text.SetString("Well hello there.  Are you interested in learning how to craft something?  I charge 25 gold per recipe.", language, gender);
                NWN2ConversationConnector myReply1 = myConversation.InsertChild(myMain);
                myReply1.Text.SetString("Yes I am.", language, gender);
                NWN2ConversationConnector myReply2 = myConversation.InsertChild(myMain);
                myReply2.Text.SetString("No Thanks.", language, gender);
                // Children of myReply1 are inserted in the order no-skill, no-gold, then the
                // recipe menu. The refusal entries are listed before the menu.
                NWN2ConversationConnector myNO2 = myConversation.InsertChild(myReply1);
                myNO2.Text.SetString("I'm sorry, but you do not have any skill in the tradeskill recipies that I teach.", language, gender);

                NWN2ConditionalFunctor myScriptFunctorNO2 = new NWN2ConditionalFunctor();
                OEIResRef referenceCheckSkill = new OEIResRef("leg_craft_convo_checkknownskill");
                ushort typeNSS = BWResourceTypes.GetResourceType("nss");
                IResourceEntry myScript;

                // The skill-check script is resolved from the same campaign-or-module repository
                // choice as the GUI dialog. The gold and recipe scripts below go through
                // Scripts.GetScriptResource instead.
                if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                {
                    NWN2Campaign myCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    myScript = myCampaign.Repository.FindResource(referenceCheckSkill, typeNSS);
                }
                else
                {
                    myScript = NWN2ToolsetMainForm.App.Module.Repository.FindResource(referenceCheckSkill, typeNSS);
                }
                myScriptFunctorNO2.Script = myScript;
                // Not inverts the script's result, so this refusal is used when the known-skill
                // check returns false.
                myScriptFunctorNO2.Not = true;
                myNO2.Conditions.Add(myScriptFunctorNO2);

                NWN2ConversationConnector myNO1 = myConversation.InsertChild(myReply1);
                myNO1.Text.SetString("I'm sorry, but you do not have enough gold.", language, gender);

                NWN2ConditionalFunctor myScriptFunctor = new NWN2ConditionalFunctor();
                myScriptFunctor.Script = Scripts.GetScriptResource("leg_craft_convo_checkgold");
                NWN2ScriptParameter myGoldParam = new NWN2ScriptParameter();
                myGoldParam.ParameterType = NWN2ScriptParameterType.Int;
                // 25 matches the per-recipe price quoted in the greeting text. Changing the price
                // means changing this value, the take-gold value below and that text.
                myGoldParam.ValueInt = 25;
                NWN2ScriptParameter mySecondParam = new NWN2ScriptParameter();
                mySecondParam.ParameterType = NWN2ScriptParameterType.Int;
                mySecondParam.ValueInt = 0;
                myScriptFunctor.Parameters.Add(myGoldParam);
                myScriptFunctor.Parameters.Add(mySecondParam);
                // Inverted like the skill check, so this refusal applies when the gold check
                // returns false.
                myScriptFunctor.Not = true;
                myNO1.Conditions.Add(myScriptFunctor);

                // Each refusal gets its own "Very well." reply so the player can close the dialog
                // from it.
                NWN2ConversationConnector myYES2 = myConversation.InsertChild(myNO1);
                myYES2.Text.SetString("Very well.", language, gender);

                NWN2ConversationConnector myYES1 = myConversation.InsertChild(myNO2);
                myYES1.Text.SetString("Very well.", language, gender);

                NWN2ConversationConnector myStart = myConversation.InsertChild(myReply1);
                myStart.Text.SetString("Excellent, what recipies would you like to learn?", language, gender);

                // Adds one player reply per ticked row, in grid order, under the recipe menu. With
                // nothing ticked, only "None right now." is offered.
                for (int X = 0; X < dataGridRecipes.Rows.Count; X++)
                {
                    if (Convert.ToBoolean(dataGridRecipes.Rows[X].Cells["RecipeTrain"].Value) == true)
                    {
                        NWN2ConversationConnector myReply = myConversation.InsertChild(myStart);
                        myReply.Text.SetString("I'd like to Learn " + dataGridRecipes.Rows[X].Cells["RecipeName"].Value.ToString(), language, gender);

                        NWN2ScriptFunctor myScriptFunct = new NWN2ScriptFunctor();
                        myScriptFunct.Script = Scripts.GetScriptResource("leg_craft_convo_giverecipe");
                        NWN2ScriptParameter myParam_1 = new NWN2ScriptParameter();
                        NWN2ScriptParameter myParam_2 = new NWN2ScriptParameter();
                        myParam_1.ParameterType = NWN2ScriptParameterType.Int;
                        // Both give-recipe arguments are integers. The recipe ID comes from the
                        // grid cell and the skill ID from sSkillID.
                        myParam_1.ValueInt = Convert.ToInt32(dataGridRecipes.Rows[X].Cells["RecipeID"].Value);
                        myParam_2.ParameterType = NWN2ScriptParameterType.Int;
                        myParam_2.ValueInt = Convert.ToInt32(sSkillID);
                        myScriptFunct.Parameters.Add(myParam_1);
                        myScriptFunct.Parameters.Add(myParam_2);
                        // Actions are added in order: the recipe is given first, then the gold is
                        // taken.
                        myReply.Actions.Add(myScriptFunct);

                        NWN2ScriptFunctor myGold = new NWN2ScriptFunctor();
                        myGold.Script = Scripts.GetScriptResource("leg_craft_convo_takegold");
                        NWN2ScriptParameter myParam_3 = new NWN2ScriptParameter();
                        myParam_3.ParameterType = NWN2ScriptParameterType.Int;
                        myParam_3.ValueInt = 25;
                        NWN2ScriptParameter myParam_4 = new NWN2ScriptParameter();
                        myParam_4.ParameterType = NWN2ScriptParameterType.Int;
                        myParam_4.ValueInt = 0;
                        myGold.Parameters.Add(myParam_3);
                        myGold.Parameters.Add(myParam_4);
                        myReply.Actions.Add(myGold);

                        NWN2ConditionalFunctor myScripts = new NWN2ConditionalFunctor();
                        myScripts.Script = Scripts.GetScriptResource("leg_craft_convo_checkknownrecipe");
                        // Inverted, so this recipe is offered only when the known-recipe check
                        // returns false.
                        myScripts.Not = true;
                        NWN2ScriptParameter myParam_5 = new NWN2ScriptParameter();
                        myParam_5.ParameterType = NWN2ScriptParameterType.Int;
                        myParam_5.ValueInt = Convert.ToInt32(dataGridRecipes.Rows[X].Cells["RecipeID"].Value);
                        myScripts.Parameters.Add(myParam_5);
                        myReply.Conditions.Add(myScripts);

                        NWN2ConversationConnector myMessage = myConversation.InsertChild(myReply);
                        myMessage.Text.SetString("Excellent, you are now trained to craft " + dataGridRecipes.Rows[X].Cells["RecipeName"].Value.ToString(), language, gender);

                        NWN2ConversationConnector myEnd = myConversation.InsertChild(myMessage);
                        myEnd.Text.SetString("Thank you.", language, gender);
                    }

                }
                // Inserted after the loop so the decline option comes after every recipe reply.
                NWN2ConversationConnector myReply3 = myConversation.InsertChild(myStart);
                myReply3.Text.SetString("None right now.", language, gender);

                // The dialog is registered with the module, serialized and released before the
                // creature references it. The creature then gets the repository entry, not the
                // in-memory object.
                myModule.AddResource(myConversation);

                myConversation.OEISerialize(true);
                myConversation.Release();

                // Once created retrieve the conversation:
                ushort type = BWResourceTypes.GetResourceType("dlg");
                // Must build exactly the same name as the dialog created above, or the lookup
                // fails and the creature gets no matching conversation.
                OEIResRef myConversationRef = new OEIResRef("leg_craft_" + Utility.GetCleanTagString(textBoxNPCName.Text));
                IResourceEntry libraryConversation = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myConversationRef, type);
                // Set Creatures Conversation
                myObjectCreature.Conversation = libraryConversation;
                // End Create Conversation
                // -------------------------------------
            }

            // Both modes end here after the blueprint and conversation are updated. Any database
            // or script failure above has already been reported or has thrown before this point.
            this.Hide();
            this.Close();
        }
    }
}
