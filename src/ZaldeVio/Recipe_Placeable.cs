/*
 * Edits a crafting training placeable blueprint: the user picks a non-harvest tradeskill from a
 * MySQL skills table, ticks which of that skill's recipes the placeable trains, and the choices
 * are written into the blueprint's local variables. On load the tradeskill list is filled, and
 * when editing, the first selected placeable blueprint that carries LEG_CRAFT_RecipeCount supplies
 * the name, skill, recipe rows and ticks. Changing the tradeskill resolves its ID and reloads the
 * recipe rows. sSkillID is shared state, set by the load path or by the combo handler and read by
 * Finish. Finish then creates or renames the placeable and rewrites the recipe slots.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using OEIShared.Utils;
using NWN2Toolset.NWN2.Data.Blueprints;
using System.Collections;

using syvevia;

namespace ZaldeVio
{
    public partial class Recipe_Placeable : Form
    {
        public String sSQL { get; set; }
        /// <summary>
        /// True makes Finish create a new placeable; false makes Load require an existing selected
        /// blueprint. It stays false when the parameterless constructor is used.
        /// </summary>
        bool bNewItem;
        SQLConnect mysConnect = new SQLConnect();
        syvevia.MasterConfig myMasterConfig = new syvevia.MasterConfig();
        syvevia.CraftConfig myConfig = new syvevia.CraftConfig();
        /// <summary>
        /// Skill ID kept as a string. It comes from the blueprint variable on load or from the
        /// skills table on selection change, and Finish writes it as LEG_CRAFT_Skill.
        /// </summary>
        string sSkillID;
        /// <summary>
        /// Replaced by the selected blueprint during Load when editing, or by the newly created
        /// placeable in Finish, so Finish always writes to whichever object is current.
        /// </summary>
        NWN2PlaceableBlueprint myObjectPlaceable = new NWN2PlaceableBlueprint();

        public Recipe_Placeable()
        {
            InitializeComponent();
        }
        public Recipe_Placeable(bool bNewItem)
        {
            InitializeComponent();
            this.bNewItem = bNewItem;
        }

        /// <summary>
        /// Runs once when the form opens; the new-item path stops after filling the tradeskill
        /// list, while the edit path either loads a blueprint or closes the form.
        /// </summary>
        private void Recipe_Placeable_Load(object sender, EventArgs e)
        {
            dataGridRecipes.Columns["RecipeID"].Width = 60;
            dataGridRecipes.Columns["RecipeID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridRecipes.Columns["RecipeTrain"].Width = 60;
            dataGridRecipes.Columns["RecipeTrain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridRecipes.Columns["RecipeTrain"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
            try
            {
                // Only skills with HarvestSkill equal to 0 are offered. The table name is built
                // from the configured prefix, while the values in the later queries are passed as
                // parameters.
                String sSQL = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `HarvestSkill`='0';";
                MySqlCommand cmd = new MySqlCommand(sSQL, conn);

                conn.Open();

                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    // The combo box is Sorted, so names appear alphabetically whatever order the
                    // query returns.
                    comboBoxTradeskills.Items.Add(rdr.GetString(0));
                }

                rdr.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block closes the connection even when a MySqlException has already
                // been shown.
                conn.Close();
            }

            if (!bNewItem)
            {

                // Walks every object in the toolset's blueprint selection; the type test below
                // lets only exact NWN2PlaceableBlueprint instances through.
                IEnumerator enu = ((Array)NWN2Toolset.NWN2ToolsetMainForm.App.BlueprintView.Selection).GetEnumerator();
                enu.Reset();
                while (enu.MoveNext())
                {
                    NWN2PlaceableBlueprint selectedPlaceable = new NWN2PlaceableBlueprint();
                    if (enu.Current.GetType().Equals(selectedPlaceable.GetType()))
                    {
                        selectedPlaceable = (NWN2PlaceableBlueprint)enu.Current;

                        if (selectedPlaceable != null)
                        {
                            string sRecipeCount = BlueprintVars.GetBluePrintVariable(selectedPlaceable, "LEG_CRAFT_RecipeCount", "Integer", "Placeable");

                            // An empty result means the blueprint has no recipe count variable, so
                            // it is skipped and the next selected object is tried.
                            if (sRecipeCount != "")
                            {
                                textBoxPlaceableName.Text = syvevia.Utility.StripQuotes(selectedPlaceable.LocalizedName.ToString());

                                sSkillID = BlueprintVars.GetBluePrintVariable(selectedPlaceable, "LEG_CRAFT_Skill", "Integer", "Placeable");
                                conn = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    string sSQL = "SELECT SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID`=@skillId;";
                                    MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                                    cmd.Parameters.AddWithValue("@skillId", sSkillID);

                                    conn.Open();

                                    MySqlDataReader rdr = cmd.ExecuteReader();

                                    while (rdr.Read())
                                    {
                                        // If several rows come back the last name wins; if none
                                        // do, the combo text keeps its earlier value.
                                        comboBoxTradeskills.Text = rdr.GetString(0);
                                    }

                                    rdr.Close();
                                    conn.Close();
                                }
                                catch (MySqlException ex)
                                {
                                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    conn.Close();
                                }

                                // Clearing first keeps the grid limited to this skill's recipes
                                // before the ticks are matched against it.
                                dataGridRecipes.Rows.Clear();

                                conn = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    string sSQL = "SELECT `RecipeID`, `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `SkillID` = @skillId;";

                                    MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                                    cmd.Parameters.AddWithValue("@skillId", sSkillID);

                                    conn.Open();

                                    MySqlDataReader rdr = cmd.ExecuteReader();

                                    while (rdr.Read())
                                    {
                                        // Rows get RecipeID and RecipeName; the Train cell is left
                                        // unset, which Finish's Convert.ToBoolean reads as false.
                                        dataGridRecipes.Rows.Add(rdr.GetString(0), rdr.GetString(1));
                                    }

                                    rdr.Close();
                                    conn.Close();
                                }
                                catch (MySqlException ex)
                                {
                                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    conn.Close();
                                }

                                // Slots 1 to count are read in turn and the matching row is
                                // ticked. For example, with count 2, Recipe1 "14" and Recipe2 "9",
                                // the rows with IDs 14 and 9 are ticked. A slot ID not among this
                                // skill's recipes ticks nothing.
                                for (int i = 1; i <= Convert.ToInt32(sRecipeCount); i++)
                                {
                                    string sRecipe = BlueprintVars.GetBluePrintVariable(selectedPlaceable, "LEG_CRAFT_Recipe" + Convert.ToString(i), "Integer", "Placeable");

                                    for (int j = 0; j < dataGridRecipes.Rows.Count; j++)
                                    {
                                        if (dataGridRecipes.Rows[j].Cells["RecipeID"].Value.ToString() == sRecipe)
                                        {
                                            dataGridRecipes.Rows[j].Cells["RecipeTrain"].Value = true;
                                        }
                                    }

                                }
                                // Remembering the blueprint lets Finish rewrite this same object
                                // in place.
                                myObjectPlaceable = selectedPlaceable;

                                // Returning here means only the first qualifying placeable in the
                                // selection is loaded.
                                return;
                            }
                        }
                    }
                }

                // Reached when no selected object is a placeable with a recipe count, so the form
                // closes without editing anything.
                MessageBox.Show("Select an Existing Recipe Placeable from the Blueprints List", "No Recipe",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Hide();
                this.Close();
            }

        }

        /// <summary>
        /// Resolves the chosen skill name to its ID, then lists that skill's recipes. Any ticks
        /// made earlier are lost because the rows are rebuilt.
        /// </summary>
        private void comboBoxTradeskills_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridRecipes.Rows.Clear();

            String sSQL;
            MySqlConnection conn = new MySqlConnection(mysConnect.ConString);

            try
            {
                // If no row matches the name, sSkillID keeps its previous value and the recipe
                // query below uses that old ID.
                sSQL = "SELECT SkillID, SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillName`=@skillName;";
                MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("@skillName", comboBoxTradeskills.Text);

                conn.Open();

                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    sSkillID = rdr.GetString(0);
                }

                rdr.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }

            sSQL = "SELECT `RecipeID`, `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `SkillID` = @skillId;";

            conn = new MySqlConnection(mysConnect.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("@skillId", sSkillID);

                conn.Open();

                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    dataGridRecipes.Rows.Add(rdr.GetString(0), rdr.GetString(1));
                }

                rdr.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }

        }

        private void buttonRecipePlaceableCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        private void buttonRecipePlaceableFinish_Click(object sender, EventArgs e)
        {
            // For a new item the old total is 0, so no stale slots are removed.
            string sRecipeTotal = "0";

            if (bNewItem)
            {
                // The tag is derived from the typed name through GetCleanTagString, and the
                // tradeskill is passed by its displayed name.
                myObjectPlaceable = Craft.CreateLearningPlaceable(textBoxPlaceableName.Text,
                    syvevia.Utility.GetCleanTagString(textBoxPlaceableName.Text), 2317,
                    comboBoxTradeskills.Text);
            }
            else
            {
                // The old count is read before any slot is rewritten, because it decides which
                // higher slots must be deleted afterwards.
                sRecipeTotal = BlueprintVars.GetBluePrintVariable(myObjectPlaceable, "LEG_CRAFT_RecipeCount", "Integer", "Placeable");
                // A fresh localized string replaces the old name, holding only the current
                // language's text.
                myObjectPlaceable.LocalizedName = new OEIShared.Utils.OEIExoLocString();
                myObjectPlaceable.LocalizedName.SetString(textBoxPlaceableName.Text, OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Masculine);
            }

            BlueprintVars.UpdateBluePrintVariable(myObjectPlaceable, "LEG_CRAFT_Skill", "Integer", sSkillID, "Placeable");

            int numSelected = 0;

            // Ticked rows are numbered from 1 in grid order, so the slots stay contiguous. For
            // example, if rows 2 and 5 are ticked, they become LEG_CRAFT_Recipe1 and
            // LEG_CRAFT_Recipe2.
            for (int i = 0; i < dataGridRecipes.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dataGridRecipes.Rows[i].Cells["RecipeTrain"].Value))
                {
                    numSelected++;
                    BlueprintVars.UpdateBluePrintVariable(myObjectPlaceable, "LEG_CRAFT_Recipe" + Convert.ToString(numSelected), "Integer", dataGridRecipes.Rows[i].Cells["RecipeID"].Value.ToString(), "Placeable");
                }
            }
            // The count is written when at least one recipe is ticked, and as 0 when old slots are
            // all removed below.
            if (numSelected > 0 || numSelected < Convert.ToInt32(sRecipeTotal))
            {
                BlueprintVars.UpdateBluePrintVariable(myObjectPlaceable, "LEG_CRAFT_RecipeCount", "Integer", Convert.ToString(numSelected), "Placeable");
            }
            if (numSelected < Convert.ToInt32(sRecipeTotal))
            {
                // Deletes slots above the new count. For example, an old total of 4 with 1 ticked
                // recipe removes Recipe2 through Recipe4.
                for (int i = numSelected + 1; i <= Convert.ToInt32(sRecipeTotal); i++)
                {
                    BlueprintVars.RemoveBluePrintVariable(myObjectPlaceable, "LEG_CRAFT_Recipe" + Convert.ToString(i), "Integer", "Placeable");
                }
            }
            // The exact string "TRUE" enables filing the blueprint under a pipe-separated
            // classification; an empty tradeskill leaves that segment out.
            if (myConfig.ReOrg == "TRUE")
            {
                if (comboBoxTradeskills.Text != "")
                {
                    myObjectPlaceable.Classification = "Legends Craft|" + comboBoxTradeskills.Text + "|Training";
                }
                else
                {
                    myObjectPlaceable.Classification = "Legends Craft|Training";
                }
            }


            // Both Finish and Cancel end the dialog this way; nothing is returned to the caller
            // apart from the changes made to the blueprint object.
            this.Hide();
            this.Close();

        }
    }
}
