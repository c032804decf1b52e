/*
 * Lets the user link an item blueprint to a craft recipe stored in MySQL, either by editing a
 * selected blueprint or by creating a new one. The load handler fills the sorted combo box with
 * recipe names. In edit mode it then finds the selected item blueprint that carries a recipe
 * variable, shows its name and recipe, and keeps it in myItemBluePrint. Finish turns the chosen
 * recipe name into RecipeID and SkillID and looks up the skill name. It then writes these to the
 * kept blueprint, or builds a new blueprint with them, and closes the form. bNewItem, set by the
 * constructor, picks the path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using syvevia;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.UI;
using OEIShared.Utils;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;

namespace ZaldeVio
{
    public partial class Recipe_Items : Form
    {
        #region Global Vars

        // Database Objects
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// CraftDBPrefix is put in front of every table name queried here, so a prefix "x" gives
        /// x_recipes and x_skills.
        /// </summary>
        CraftConfig myConfig = new CraftConfig();

        /// <summary>
        /// Replaced either in Load (edit mode) by the selected blueprint or in Finish (new mode) by
        /// the created one, so Finish always writes to the blueprint this form is working on.
        /// </summary>
        NWN2ItemBlueprint myItemBluePrint = new NWN2ItemBlueprint();

        // New or Edit flag
        bool bNewItem;

        #endregion

        #region 
        /// <summary>
        /// bNewItem keeps its default of false, so this constructor opens the form in edit mode.
        /// </summary>
        public Recipe_Items()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true opens the form to create a new recipe item; false opens it to edit the blueprint
        /// selected in the toolset.
        /// </summary>
        public Recipe_Items(bool bNew)
        {
            InitializeComponent();
            bNewItem = bNew;
        }
        #endregion

        /// <summary>
        /// Runs two steps in order, because edit mode sets the combo box to one of the names loaded
        /// in the first step.
        /// </summary>
        private void Recipe_Items_Load(object sender, EventArgs e)
        {
                        
            // Get a list of recipe names from the DB and add them to the combo box
            string MyQuery = "SELECT `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeName` != 'DELETED';";

            // The finally block closes the connection even if Open or the reader throws. After a
            // MySqlException the form keeps whatever names were added before the error.
            MySqlConnection MyConn = new MySqlConnection(mysConnect.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(MyQuery, MyConn);

                MyConn.Open();
                MySqlDataReader MyReader = cmd.ExecuteReader();

                while (MyReader.Read())
                {
                    comboBoxRecipes.Items.Add(MyReader.GetString(0));
                }

                MyReader.Close();
                MyConn.Close();

            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                MyConn.Close();
            }

            // New items have nothing to load, so only edit mode reads the blueprint selection.
            if (!bNewItem)
            {
                // Get the craftable item from the blueprints list
                System.Collections.IEnumerator selectedEnumerator = NWN2ToolsetMainForm.App.BlueprintView.Selection.GetEnumerator();
                selectedEnumerator.Reset();

                while (selectedEnumerator.MoveNext())
                {
                    NWN2ItemBlueprint bp = new NWN2ItemBlueprint();

                    // The types must match exactly, so only objects whose runtime type is
                    // NWN2ItemBlueprint itself are checked; other selected blueprints are skipped.
                    if (selectedEnumerator.Current.GetType() == bp.GetType())
                    {
                        bp = (NWN2ItemBlueprint)selectedEnumerator.Current;

                        // Test for Null
                        if (bp != null)
                        {
                            string sRecipeID = BlueprintVars.GetBluePrintVariable(bp, "LEG_CRAFT_Recipe", "Integer", "Item");

                            // Only a non-empty recipe value marks a recipe item. Otherwise the
                            // loop moves to the next selected object.
                            if (sRecipeID != "")
                            {
                                // Shows the blueprint's current localized name, with its quotes
                                // stripped by StripQuotes, as the editable item name.
                                textBoxItemName.Text = Utility.StripQuotes((bp.LocalizedName).ToString());

                                // Get the recipe and set the combo box
                                MyQuery = "SELECT `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeID` = @RecipeID;";

                                MyConn = new MySqlConnection(mysConnect.ConString);
                                try
                                {
                                    MySqlCommand cmd = new MySqlCommand(MyQuery, MyConn);
                                    cmd.Parameters.AddWithValue("@RecipeID", sRecipeID);

                                    MyConn.Open();
                                    MySqlDataReader MyReader = cmd.ExecuteReader();
                                    MyReader.Read();
                                    // Sets Text instead of an index, so the shown recipe is found
                                    // by name among the loaded entries.
                                    comboBoxRecipes.Text = MyReader.GetString(0);

                                    MyReader.Close();
                                    MyConn.Close();

                                }
                                catch (MySqlException ex)
                                {
                                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                finally
                                {
                                    MyConn.Close();
                                }

                                // The first matching blueprint wins. Returning here skips the "no
                                // recipe item" message below.
                                myItemBluePrint = bp;
                                return;
                            }
                        }
                    }
                }

                // If we get to here, there's no craft item to edit
                MessageBox.Show("Select an Existing Recipe Item from the Blueprints List", "No Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Reached when nothing selected is an item blueprint with a recipe value, for
                // example when the selection is empty. The form closes without editing anything.
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching the database or any blueprint.
        /// </summary>
        private void buttonRecipeItemsCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Writes the recipe and skill IDs to the blueprint as Integer variables, so the combo box
        /// name must first be turned into IDs and the skill into a name for classification.
        /// </summary>
        private void buttonRecipeItemsFinish_Click(object sender, EventArgs e)
        {
            // Get the recipe ID from the combo box
            string RecipeID = "0";
            string SkillID = "0";
            // The recipe name is the only link between the combo box text and the IDs. It is
            // passed as a parameter, not joined into the SQL.
            string MyQuery = "SELECT `RecipeID`, `SkillID` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeName` = @RecipeName;";
            MySqlConnection MyConn = new MySqlConnection(mysConnect.ConString);

            try
            {
                MySqlCommand cmd = new MySqlCommand(MyQuery, MyConn);
                cmd.Parameters.AddWithValue("@RecipeName", comboBoxRecipes.Text);

                MyConn.Open();
                MySqlDataReader MyReader = cmd.ExecuteReader();
               
                // Only the last matching row is kept, so duplicate recipe names resolve to
                // whichever row the server returns last. If nothing matches, such as a name typed
                // into the combo box, both IDs stay "0" and Finish stops below.
                while (MyReader.Read())
                {
                    RecipeID = MyReader.GetString(0);
                    SkillID = MyReader.GetString(1);
                }

                MyReader.Close();
                MyConn.Close();

            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Nothing is written after a failed lookup, and the form stays open.
                return;
            }
            finally
            {
                MyConn.Close();
            }

            // "0" is the starting value, so it means no recipe row matched the name.
            if (RecipeID == "0")
            {
                MessageBox.Show("You have not selected an existing Recipe.", "No Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Get the skill name for Item Classification
            string SkillName = "";

            // If this lookup fails, SkillName stays empty and the blueprint is still written, with
            // an empty classification category.
            MyConn = new MySqlConnection(mysConnect.ConString);
            try
            {
                MyQuery = "SELECT `SkillName` FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID` = @SkillID;";
                MySqlCommand cmd = new MySqlCommand(MyQuery, MyConn);
                cmd.Parameters.AddWithValue("@SkillID", SkillID);

                MyConn.Open();
                MySqlDataReader MyReader = cmd.ExecuteReader();
                MyReader.Read();
                // Read as an object so that a NULL SkillName comes back as DBNull and leaves
                // SkillName empty instead of throwing.
                object MyObj = MyReader.GetValue(0);

                // Test for Null
                if ((MyObj != null) && (MyObj != DBNull.Value))
                {
                    SkillName = MyObj.ToString();
                }

                MyReader.Close();
                MyConn.Close();

            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                MyConn.Close();
            }

            if (!bNewItem)
            {
                // Set Name and Variables
                myItemBluePrint.LocalizedName = new OEIExoLocString();
                // A fresh OEIExoLocString replaces the old name, so only the current language,
                // with the male gender form, keeps a string.
                myItemBluePrint.LocalizedName.SetString(textBoxItemName.Text, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                BlueprintVars.UpdateBluePrintVariable(myItemBluePrint, "LEG_CRAFT_Recipe", "Integer", RecipeID, "Item");
                BlueprintVars.UpdateBluePrintVariable(myItemBluePrint, "LEG_CRAFT_Skill", "Integer", SkillID, "Item");

                // Item Classification
                Craft.UpdateItemClassification(myItemBluePrint.ResourceName.ToString(), SkillName, "Recipe Items", false);
            }
            else
            {
                // Create the new item
                myItemBluePrint = CreateBlueprint.CreateItem(textBoxItemName.Text, Utility.GetCleanTagString(textBoxItemName.Text), 102, "Rec", SkillName, "Craft");

                // Set Variables
                BlueprintVars.UpdateBluePrintVariable(myItemBluePrint, "LEG_CRAFT_Recipe", "Integer", RecipeID, "Item");
                BlueprintVars.UpdateBluePrintVariable(myItemBluePrint, "LEG_CRAFT_Skill", "Integer", SkillID, "Item");

                // Mark the item as identified
                myItemBluePrint.Identified = true;

                // Set the item icon
                var newIcon = new TwoDAReference("nwn2_icons", "Icon", false, 202);
                // Gives the new item an icon taken from a fixed row of the nwn2_icons 2DA table.
                myItemBluePrint.Icon = newIcon;

                // Set the item properties
                NWN2ItemPropertyInfo myProp = new NWN2ItemPropertyInfo();
                // The property is built from three fixed 2DA rows: the property name from
                // itemprops, the subtype from iprp_spells and the cost from iprp_chargecost.
                var myPropSubtype = new TwoDAReference("iprp_spells", "Label", false, 335);
                var myPropCost = new TwoDAReference("iprp_chargecost", "Label", false, 13);
                var myPropName = new TwoDAReference("itemprops", "Label", false, 15);
                myProp.PropertyName = myPropName;
                myProp.Subtype = myPropSubtype;
                myProp.CostValue = myPropCost;
                myItemBluePrint.Properties.Add(myProp);

                // Active Preference
                myItemBluePrint.ItemPropActivePreference = NWN2Toolset.NWN2.Data.Templates.NWN2ItemTemplateData.ItemPropActivePref.ActiveProperty;
                
            }

            // Both paths close the form when they finish. Changes live only on the blueprint
            // object, and nothing is returned to the caller.
            this.Hide();
            this.Close();
        }
    }
}
