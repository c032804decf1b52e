using System;
using System.Collections.Generic;
using System.Windows.Forms;
using syvevia;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;

using MySql.Data.MySqlClient;

namespace ZaldeVio
{
    /// <summary>
    /// Adds, edits and deletes rows of the recipes table. Page 1 opens the editor on a new
    /// recipe, 2 lists the live recipes to pick one to edit, 3 lists them to pick one to delete.
    /// </summary>
    public partial class Recipe : Form
    {
        private int myPanelPage;
        private string sRecipeID = "";

        SQLConnect mysConnect = new SQLConnect();
        CraftConfig myConfig = new CraftConfig();

        // SkillID and SkillName of each tradeskill, in the same order, so the name picked in the
        // combo maps back to the ID stored in the recipe.
        private List<string> sSkillIDList = new List<string>();
        private List<string> sSkillNameList = new List<string>();

        // What Populate2DAComboBox returns for spells.2da: one entry per 2DA row (EMPTY_ for rows
        // not offered), so the position of a spell's name is its row number.
        private List<string> sSpellList = new List<string>();

        // The eight ingredient rows, index 0 being Ingredient1.
        private TextBox[] textboxIngredientNames;
        private TextBox[] textboxIngredientTags;
        private MaskedTextBox[] textboxIngredientQtys;

        public Recipe(int iPanelPage)
        {
            InitializeComponent();
            myPanelPage = iPanelPage;

            textboxIngredientNames = new TextBox[] { textboxIngredient1Name, textboxIngredient2Name, textboxIngredient3Name, textboxIngredient4Name,
                textboxIngredient5Name, textboxIngredient6Name, textboxIngredient7Name, textboxIngredient8Name };
            textboxIngredientTags = new TextBox[] { textboxIngredient1Tag, textboxIngredient2Tag, textboxIngredient3Tag, textboxIngredient4Tag,
                textboxIngredient5Tag, textboxIngredient6Tag, textboxIngredient7Tag, textboxIngredient8Tag };
            textboxIngredientQtys = new MaskedTextBox[] { textboxIngredient1Qty, textboxIngredient2Qty, textboxIngredient3Qty, textboxIngredient4Qty,
                textboxIngredient5Qty, textboxIngredient6Qty, textboxIngredient7Qty, textboxIngredient8Qty };
        }

        private void Recipe_Load(object sender, EventArgs e)
        {
            // Page 1 shows the editor, 2 the edit list and 3 the delete list, as in Tradeskills.
            if (myPanelPage == 1)
            {
                panelRecipe.Show();
                panelEditRecipe.Hide();
                panelDeleteRecipe.Hide();
            }
            if (myPanelPage == 2)
            {
                panelRecipe.Hide();
                panelEditRecipe.Show();
                panelDeleteRecipe.Hide();
            }
            if (myPanelPage == 3)
            {
                panelRecipe.Hide();
                panelEditRecipe.Hide();
                panelDeleteRecipe.Show();
            }

            if (myPanelPage == 3)
            {
                // Deleting needs only the list.
                PopulateRecipeTables();
                return;
            }

            PopulateComboBoxes();

            if (myPanelPage == 1)
            {
                // The ID is only shown here; Finish takes the next free one again when it inserts
                // the row, so nothing is written until then and Cancel leaves no trace.
                sRecipeID = GetNextRecipeID();
                labelRecipeID.Text = sRecipeID;
            }
            else
            {
                PopulateRecipeTables();
            }
        }

        /// <summary>
        /// Fills the tradeskill, item and spell combos of the editor.
        /// </summary>
        private void PopulateComboBoxes()
        {
            try
            {
                string query1 = "SELECT `SkillID`, `SkillName` FROM `" + myConfig.CraftDBPrefix + "_skills` ORDER BY CAST(`SkillID` AS DECIMAL(5));";
                MySqlConnection connection1 = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd1 = new MySqlCommand(query1, connection1);
                connection1.Open();
                MySqlDataReader Reader1 = cmd1.ExecuteReader();

                while (Reader1.Read())
                {
                    // Tradeskills leaves a row without a name only while it is being created, so
                    // such rows are not offered.
                    if (Reader1.IsDBNull(0) || Reader1.IsDBNull(1) || Reader1.GetString(1) == "") { continue; }

                    sSkillIDList.Add(Reader1.GetString(0));
                    sSkillNameList.Add(Reader1.GetString(1));
                    comboboxRecipeSkill.Items.Add(Reader1.GetString(1));
                }
                Reader1.Close();
                connection1.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The item combos are sorted and start with an empty entry, which clears the item.
            comboboxResult.Items.Add("");
            comboboxFailItem.Items.Add("");
            comboboxExceptionalItem.Items.Add("");
            foreach (NWN2ItemBlueprint item in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item, true, true, true))
            {
                string sItemName = Utility.StripQuotes(item.LocalizedName.ToString());
                comboboxResult.Items.Add(sItemName);
                comboboxFailItem.Items.Add(sItemName);
                comboboxExceptionalItem.Items.Add(sItemName);
            }

            // Both spell combos list the same rows; the empty first entry means no spell.
            comboboxSpell.Items.Add("");
            sSpellList = ComboBoxes.Populate2DAComboBox(comboboxSpell, "spells");
            comboboxSpell2.Items.Add("");
            ComboBoxes.Populate2DAComboBox(comboboxSpell2, "spells");
        }

        /// <summary>
        /// Lists every recipe not marked deleted in the edit and delete tables.
        /// </summary>
        private void PopulateRecipeTables()
        {
            datagridEditRecipes.Columns["TableEditRecipeID"].Width = 100;
            datagridEditRecipes.Columns["TableEditRecipeID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            datagridEditRecipes.Columns["TableEditRecipeID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            datagridEditRecipes.Columns["TableEditRecipeName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            datagridDeleteRecipes.Columns["TableDeleteRecipeID"].Width = 100;
            datagridDeleteRecipes.Columns["TableDeleteRecipeID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            datagridDeleteRecipes.Columns["TableDeleteRecipeID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            datagridDeleteRecipes.Columns["TableDeleteRecipeName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            try
            {
                string query1 = "SELECT `RecipeID`, `RecipeName` FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeName` != 'DELETED' ORDER BY CAST(`RecipeID` AS DECIMAL(5));";
                MySqlConnection connection1 = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd1 = new MySqlCommand(query1, connection1);
                connection1.Open();
                MySqlDataReader Reader1 = cmd1.ExecuteReader();

                while (Reader1.Read())
                {
                    string sID = Reader1.GetString(0);
                    string sName = Reader1.GetString(1);
                    datagridEditRecipes.Rows.Add(sID, sName);
                    datagridDeleteRecipes.Rows.Add(sID, sName);
                }
                Reader1.Close();
                connection1.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One more than the highest RecipeID, compared as a number ("10" above "9"); 1 for an
        /// empty table. Rows marked deleted keep their IDs, so an ID is never handed out twice.
        /// </summary>
        private string GetNextRecipeID()
        {
            string sNextID = "1";
            try
            {
                string query = "SELECT MAX(CAST(`RecipeID` AS DECIMAL(5))) FROM `" + myConfig.CraftDBPrefix + "_recipes`";
                MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(query, connection);
                connection.Open();
                object oMaxID = cmd.ExecuteScalar();
                connection.Close();

                if (oMaxID != null && oMaxID != DBNull.Value)
                {
                    sNextID = (Convert.ToInt32(oMaxID) + 1).ToString();
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return sNextID;
        }

        private void comboboxResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The result is stored by resref, with its icon.
            Craft.RefreshItemDetail(comboboxResult, labelResultResRef, labelResultIcon, false);
        }

        private void comboboxFailItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            Craft.RefreshItemDetail(comboboxFailItem, labelFailResRef, false);
        }

        private void comboboxExceptionalItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            Craft.RefreshItemDetail(comboboxExceptionalItem, labelExceptionalResRef, false);
        }

        private void buttonRecipeFinish_Click(object sender, EventArgs e)
        {
            //Error check section
            if (textboxRecipeName.Text == "")
            {
                MessageBox.Show("You have not entered a Recipe Name.", "No Recipe Name", MessageBoxButtons.OK);
                return;
            }

            // A row left wholly empty is an unused ingredient. Any other row needs a tag for its
            // name and a quantity.
            for (int i = 0; i < 8; i++)
            {
                if (textboxIngredientNames[i].Text == "" && textboxIngredientTags[i].Text == "" && textboxIngredientQtys[i].Text == "") { continue; }

                if (!Craft.Recipe_VerifyIngredients(textboxIngredientNames[i], textboxIngredientTags[i], textboxIngredientQtys[i]))
                {
                    MessageBox.Show("Ingredient " + (i + 1) + " needs a tag and a quantity.", "Ingredient Incomplete", MessageBoxButtons.OK);
                    return;
                }
            }

            // A skill name not in the list (none picked) stores an empty SkillID.
            string sSkillID = ComboBoxes.GetValueFromList(sSkillNameList, sSkillIDList, comboboxRecipeSkill.Text);

            // An empty icon label stores an empty Icon; otherwise it is stored as Update_Icons
            // writes it, with ".tga" added.
            string sIcon = labelResultIcon.Text == "" ? "" : labelResultIcon.Text + ".tga";

            // The spell row is its position in the list from spells.2da, -1 for none. The name
            // stored is that row's label in the 2DA.
            int iSpell = ComboBoxes.Get2DARowFromArray(sSpellList, comboboxSpell.Text);
            int iSpell2 = ComboBoxes.Get2DARowFromArray(sSpellList, comboboxSpell2.Text);
            string sSpellName = ComboBoxes.Get2DARow("spells", "LABEL", iSpell);
            string sSpellName2 = ComboBoxes.Get2DARow("spells", "LABEL", iSpell2);

            List<string> sColumns = new List<string>();
            List<string> sValues = new List<string>();

            sColumns.Add("RecipeName"); sValues.Add(textboxRecipeName.Text);
            sColumns.Add("SkillID"); sValues.Add(sSkillID);
            sColumns.Add("MinSkill"); sValues.Add(textboxMinSkill.Text);
            sColumns.Add("MaxSkill"); sValues.Add(textboxMaxSkill.Text);
            for (int i = 0; i < 8; i++)
            {
                string sIngredient = "Ingredient" + (i + 1);
                sColumns.Add(sIngredient + "Name"); sValues.Add(textboxIngredientNames[i].Text);
                sColumns.Add(sIngredient); sValues.Add(textboxIngredientTags[i].Text);
                sColumns.Add(sIngredient + "Qty"); sValues.Add(textboxIngredientQtys[i].Text);
            }
            sColumns.Add("MinQty"); sValues.Add(textboxMinQty.Text);
            sColumns.Add("MaxQty"); sValues.Add(textboxMaxQty.Text);
            sColumns.Add("ResultRef"); sValues.Add(labelResultResRef.Text);
            sColumns.Add("Icon"); sValues.Add(sIcon);
            sColumns.Add("FailMinQty"); sValues.Add(textboxFailMinQty.Text);
            sColumns.Add("FailMaxQty"); sValues.Add(textboxFailMaxQty.Text);
            sColumns.Add("FailItem"); sValues.Add(labelFailResRef.Text);
            sColumns.Add("FailChance"); sValues.Add(textboxFailChance.Text);
            sColumns.Add("ExceptionalMinQty"); sValues.Add(textboxExceptionalMinQty.Text);
            sColumns.Add("ExceptionalMaxQty"); sValues.Add(textboxExceptionalMaxQty.Text);
            sColumns.Add("ExceptionalItem"); sValues.Add(labelExceptionalResRef.Text);
            sColumns.Add("ExceptionalChance"); sValues.Add(textboxExceptionalChance.Text);
            sColumns.Add("ExceptionalBonus"); sValues.Add(textboxExceptionalBonus.Text);
            sColumns.Add("Cost"); sValues.Add(textboxCost.Text);
            sColumns.Add("Gold"); sValues.Add(textboxGold.Text);
            sColumns.Add("SpellID"); sValues.Add(iSpell.ToString());
            sColumns.Add("SpellName"); sValues.Add(sSpellName);
            sColumns.Add("SpellID2"); sValues.Add(iSpell2.ToString());
            sColumns.Add("SpellName2"); sValues.Add(sSpellName2);
            sColumns.Add("SpellGate"); sValues.Add(textboxSpellGate.Text);

            string query;
            if (myPanelPage == 1)
            {
                // The ID is taken again now, in case another recipe was added since Load.
                sRecipeID = GetNextRecipeID();
                labelRecipeID.Text = sRecipeID;

                // Every column gets a value (empty text rather than NULL), as the other dialogs
                // read the columns with GetString.
                string sColumnList = "`RecipeID`";
                string sParamList = "@p" + sValues.Count;
                for (int i = 0; i < sColumns.Count; i++)
                {
                    sColumnList += ", `" + sColumns[i] + "`";
                    sParamList += ", @p" + i;
                }
                query = "INSERT INTO `" + myConfig.CraftDBPrefix + "_recipes` (" + sColumnList + ") VALUES (" + sParamList + ");";
            }
            else
            {
                string sSetList = "";
                for (int i = 0; i < sColumns.Count; i++)
                {
                    if (i > 0) { sSetList += ", "; }
                    sSetList += "`" + sColumns[i] + "` = @p" + i;
                }
                query = "UPDATE `" + myConfig.CraftDBPrefix + "_recipes` SET " + sSetList + " WHERE `RecipeID` = @p" + sValues.Count + ";";
            }
            // The ID is the last parameter in both statements.
            sValues.Add(sRecipeID);

            // On a database error the message is shown and the form stays open with what was
            // entered.
            if (!ExecWithParameters(query, sValues.ToArray())) { return; }

            //New Recipe Process is complete go back to Crafting main form
            this.Hide();
            Close();
        }

        private void buttonRecipeCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void buttonEditRecipeCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void buttonDeleteRecipeCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void datagridEditRecipes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row comes from CurrentCell so the Edit button can call this with null arguments.
            if (datagridEditRecipes.CurrentCell == null) { return; }
            sRecipeID = datagridEditRecipes.Rows[datagridEditRecipes.CurrentCell.RowIndex].Cells["TableEditRecipeID"].Value.ToString();
            labelRecipeID.Text = sRecipeID;

            string sResultRef = "";
            string sFailItem = "";
            string sExceptionalItem = "";

            //Grab Reference ID Content from Recipe DB
            try
            {
                string query3 = "SELECT * FROM `" + myConfig.CraftDBPrefix + "_recipes` WHERE `RecipeID` = @RecipeID;";
                MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd3 = new MySqlCommand(query3, connection3);
                cmd3.Parameters.AddWithValue("@RecipeID", sRecipeID);
                connection3.Open();

                MySqlDataReader Reader3 = cmd3.ExecuteReader();

                while (Reader3.Read())
                {
                    // Columns are read by name; a NULL reads as empty text.
                    textboxRecipeName.Text = GetField(Reader3, "RecipeName");
                    comboboxRecipeSkill.Text = ComboBoxes.GetListItemFromValue(sSkillNameList, sSkillIDList, GetField(Reader3, "SkillID"));
                    textboxMinSkill.Text = GetField(Reader3, "MinSkill");
                    textboxMaxSkill.Text = GetField(Reader3, "MaxSkill");

                    for (int i = 0; i < 8; i++)
                    {
                        string sIngredient = "Ingredient" + (i + 1);
                        textboxIngredientNames[i].Text = GetField(Reader3, sIngredient + "Name");
                        textboxIngredientTags[i].Text = GetField(Reader3, sIngredient);
                        textboxIngredientQtys[i].Text = GetField(Reader3, sIngredient + "Qty");
                    }

                    textboxMinQty.Text = GetField(Reader3, "MinQty");
                    textboxMaxQty.Text = GetField(Reader3, "MaxQty");
                    sResultRef = GetField(Reader3, "ResultRef");
                    string sIcon = GetField(Reader3, "Icon");
                    if (sIcon.EndsWith(".tga")) { sIcon = sIcon.Substring(0, sIcon.Length - 4); }
                    labelResultResRef.Text = sResultRef;
                    labelResultIcon.Text = sIcon;

                    textboxFailMinQty.Text = GetField(Reader3, "FailMinQty");
                    textboxFailMaxQty.Text = GetField(Reader3, "FailMaxQty");
                    sFailItem = GetField(Reader3, "FailItem");
                    labelFailResRef.Text = sFailItem;
                    textboxFailChance.Text = GetField(Reader3, "FailChance");

                    textboxExceptionalMinQty.Text = GetField(Reader3, "ExceptionalMinQty");
                    textboxExceptionalMaxQty.Text = GetField(Reader3, "ExceptionalMaxQty");
                    sExceptionalItem = GetField(Reader3, "ExceptionalItem");
                    labelExceptionalResRef.Text = sExceptionalItem;
                    textboxExceptionalChance.Text = GetField(Reader3, "ExceptionalChance");
                    textboxExceptionalBonus.Text = GetField(Reader3, "ExceptionalBonus");

                    textboxCost.Text = GetField(Reader3, "Cost");
                    textboxGold.Text = GetField(Reader3, "Gold");

                    // The spell combos show the stored row's name; -1, empty or a row not offered
                    // leaves them empty.
                    comboboxSpell.Text = GetSpellComboText(GetField(Reader3, "SpellID"));
                    comboboxSpell2.Text = GetSpellComboText(GetField(Reader3, "SpellID2"));
                    textboxSpellGate.Text = GetField(Reader3, "SpellGate");
                }
                Reader3.Close();
                connection3.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Selecting the item by name refreshes its labels from the blueprint. An item that is
            // no longer found leaves its combo empty and its labels holding the stored values,
            // so Finish keeps them.
            Craft.Recipe_RefreshComboBox(sResultRef, comboboxResult, false);
            Craft.Recipe_RefreshComboBox(sFailItem, comboboxFailItem, false);
            Craft.Recipe_RefreshComboBox(sExceptionalItem, comboboxExceptionalItem, false);

            // The editor panel is reused for editing. sRecipeID now names the existing row, and
            // the page stays 2, so Finish updates it instead of creating one.
            panelRecipe.Show();
            panelEditRecipe.Hide();
        }

        private void datagridDeleteRecipes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (datagridDeleteRecipes.CurrentCell == null) { return; }
            sRecipeID = datagridDeleteRecipes.Rows[datagridDeleteRecipes.CurrentCell.RowIndex].Cells["TableDeleteRecipeID"].Value.ToString();
            string sRecipeName = datagridDeleteRecipes.Rows[datagridDeleteRecipes.CurrentCell.RowIndex].Cells["TableDeleteRecipeName"].Value.ToString();

            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult myResult = MessageBox.Show("Are you sure you wish to delete the " + sRecipeName + " recipe?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            if (myResult != DialogResult.Yes) { return; }

            // The row is kept, renamed and taken out of its tradeskill: blueprints still hold its
            // RecipeID, and no dialog offers it any more.
            if (!ExecWithParameters("UPDATE `" + myConfig.CraftDBPrefix + "_recipes` SET `RecipeName` = 'DELETED' WHERE `RecipeID` = @p0;", sRecipeID)) { return; }
            if (!ExecWithParameters("UPDATE `" + myConfig.CraftDBPrefix + "_recipes` SET `SkillID` = @p1 WHERE `RecipeID` = @p0;", sRecipeID, "")) { return; }

            this.Hide();
            Close();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            datagridEditRecipes_CellContentDoubleClick(null, null);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            datagridDeleteRecipes_CellContentDoubleClick(null, null);
        }

        /// <summary>
        /// The combo text for a stored spell row, or "" when there is none.
        /// </summary>
        private string GetSpellComboText(string sSpellID)
        {
            int iRow;
            if (!int.TryParse(sSpellID, out iRow) || iRow < 0 || iRow >= sSpellList.Count) { return ""; }
            if (sSpellList[iRow].StartsWith("EMPTY_")) { return ""; }
            return sSpellList[iRow];
        }

        private static string GetField(MySqlDataReader reader, string sColumn)
        {
            int iOrdinal = reader.GetOrdinal(sColumn);
            return reader.IsDBNull(iOrdinal) ? "" : reader.GetString(iOrdinal);
        }

        private bool ExecWithParameters(string query, params string[] values)
        {
            try
            {
                // Values bind in order as @p0, @p1 and so on, and null binds as an empty string.
                using (MySqlConnection connection = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand cmd = new MySqlCommand(query, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                    }
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
