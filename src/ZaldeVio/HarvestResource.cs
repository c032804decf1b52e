/*
 * A toolset form that makes a creature or placeable blueprint into a harvestable craft resource by
 * writing LEG_CRAFT local variables onto it, and reads those variables back so an existing
 * resource can be edited. The page flag passed to the constructor picks the mode in Load: add a
 * new resource, choose one from a table of existing resources, or use the creature selected in the
 * blueprint view. Load fills the tradeskill combo from the MySQL skills table and fills the tool,
 * product, fail and bonus combos from every item blueprint. Finish checks the inputs, looks up the
 * skill ID, creates or reclassifies the tool and product items, creates or finds the target
 * blueprint, and writes the variables. The table double-click runs the other way, loading those
 * same variables into the same fields.
 */
using System;
using System.Collections.Generic;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldeVio
{
    /// <summary>
    /// One form with two panels docked to fill it. The resource panel holds the editing fields and
    /// the Finish button. The edit panel holds a table of existing resources. Only one panel is
    /// shown at a time, so moving between the table and the fields is done by swapping which panel
    /// is visible.
    /// </summary>
    public class HarvestResource : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode chosen by the constructor and read in Load and Finish. 1 adds a new resource, 2
        /// shows the edit table, 3 hides both panels, and 4 uses the creature selected in the
        /// blueprint view. Any other value leaves the panels as the designer set them, with the
        /// resource panel visible.
        /// </summary>
        int myPageFlag;

        /// <summary>
        /// Supplies the connection string. Load, Finish and the table double-click each open their
        /// own MySQL connection from it.
        /// </summary>
        syvevia.SQLConnect mysConnect = new syvevia.SQLConnect();
        /// <summary>
        /// Finish reads AIActive and InfoActive from this object to choose the creature AI flag,
        /// the placeable info flag and the placeable's OnUsed script.
        /// </summary>
        syvevia.MasterConfig myMasterConfig = new syvevia.MasterConfig();
        /// <summary>
        /// Provides CraftDBPrefix, which names the skills table in every query here, and ReOrg,
        /// which controls whether Finish re-files a placeable's classification.
        /// </summary>
        syvevia.CraftConfig myConfig = new syvevia.CraftConfig();



        /// <summary>
        /// Set in Load: true for modes 1 and 4, false otherwise. When true, Finish takes the tag
        /// from the typed resource name. When false, it takes the tag from the ResRef of the
        /// table's current row.
        /// </summary>
        bool bNewResource;
        /// <summary>
        /// In mode 4 this is replaced by the creature found in the blueprint view selection, and
        /// Finish writes the variables straight onto it. The instance created here is only the
        /// starting value.
        /// </summary>
        NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint myObjectCreature = new NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelHarvestResource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonHarvestResourceFinish;
        private System.Windows.Forms.Button buttonHarvestResourceCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboboxTradeSkills;
        /// <summary>
        /// The resource name. For a new resource, Finish cleans this text to build the blueprint
        /// tag and passes the raw text to the create call as the display name.
        /// </summary>
        private System.Windows.Forms.TextBox textboxResourceName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each item slot (tool, product, fail, bonus) has a combo for an existing item and a
        /// hidden text box, both at the same position, for a new item's name. The slot's New and
        /// Use Existing buttons switch between them. Finish treats a combo selection as "existing"
        /// and non-empty text as "new".
        /// </summary>
        private System.Windows.Forms.ComboBox comboboxTool;
        private System.Windows.Forms.Button buttonToolItemUseExisting;
        private System.Windows.Forms.Button buttonToolItemNew;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A ResRef box for a new item. It is hidden at design time and limited to 32 characters.
        /// Finish requires it whenever the matching new-item name text is filled in.
        /// </summary>
        private System.Windows.Forms.TextBox textboxToolResRef;
        /// <summary>
        /// All the quantity, skill, strength, chance and damage boxes use the mask "000", so they
        /// accept at most three digits and never a sign. Finish copies their text as it stands into
        /// integer variables.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox textboxMaxProductQty;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox textboxMinProductQty;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox textboxMaxStrength;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox textboxMinStrength;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox textboxMaxSkill;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox textboxMinSkill;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboboxAnimation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textboxProductResRef;
        private System.Windows.Forms.Button buttonProductUseExisting;
        private System.Windows.Forms.Button buttonProductNew;
        private System.Windows.Forms.ComboBox comboboxProduct;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox textboxFailChance;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox textboxMaxFailQty;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox textboxMinFailQty;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textboxFailProductResRef;
        private System.Windows.Forms.Button buttonFailProductUseExisting;
        private System.Windows.Forms.Button buttonFailProductNew;
        private System.Windows.Forms.ComboBox comboboxFailProduct;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textboxBonusProductResRef;
        private System.Windows.Forms.Button buttonBonusProductUseExisting;
        private System.Windows.Forms.Button buttonBonusProductNew;
        private System.Windows.Forms.ComboBox comboboxBonusProduct;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox textboxBonusChance;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox textboxBonusMaxQty;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox textboxBonusMinQty;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox textboxToolDamage;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// A ResRef label for an existing item. It starts empty and auto-sized. The combo's
        /// selection handler and the table double-click fill it, and Finish takes the existing
        /// item's tag from it.
        /// </summary>
        private System.Windows.Forms.Label labelToolResRef;
        private System.Windows.Forms.TextBox textboxTool;
        private System.Windows.Forms.Label labelProductResRef;
        private System.Windows.Forms.TextBox textboxProduct;
        private System.Windows.Forms.Label labelFailProductResRef;
        private System.Windows.Forms.TextBox textboxFailProduct;
        private System.Windows.Forms.Label labelBonusProductResRef;
        private System.Windows.Forms.TextBox textboxBonusProduct;
        /// <summary>
        /// The stackable checkboxes start hidden and only matter when a new product, fail or bonus
        /// item is created. Their state selects one of two numeric values passed to CreateItem.
        /// </summary>
        private System.Windows.Forms.CheckBox checkboxBonusProductStack;
        private System.Windows.Forms.CheckBox checkboxFailProductStack;
        private System.Windows.Forms.CheckBox checkboxProductStack;
        private System.Windows.Forms.Panel panelEditHarvestResource;
        private System.Windows.Forms.Button buttonEditResourceCancel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView datagridEditHarvestResources;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxSounds;
        /// <summary>
        /// Placeable is checked at design time, so Finish treats a resource as a placeable unless
        /// Creature is chosen. Mode 4 and the table double-click set these buttons themselves and
        /// lock them.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonPlaceable;
        private System.Windows.Forms.RadioButton radioButtonCreature;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditResourceResRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditResourceName;
        /// <summary>
        /// Hidden column holding "NPC" or "Placeable". These are the same strings Finish uses for
        /// the type, and the double-click uses them to choose which blueprint kind to look up.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn TableEditResourceType;
        private System.Windows.Forms.Button buttonEdit;

        /// <summary>
        /// Parameterless constructor. The page flag stays 0, so Load matches none of the mode
        /// branches and sets up the edit table as it would for a non-new resource.
        /// </summary>
        public HarvestResource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The usual entry point. The flag is stored before Load runs, and Load uses it to set up
        /// the panels.
        /// </summary>
        public HarvestResource(int iPageFlag)
        {
            InitializeComponent();
            myPageFlag = iPageFlag;
        }

        /// <summary>
        /// Runs when the form loads. First it arranges the panels for the mode, then it fills the
        /// tradeskill and item combos. Last, it either marks the resource as new or sets up and
        /// fills the edit table.
        /// </summary>
        private void HarvestResource_Load(object sender, System.EventArgs e)
        {
            //	variables
            string strItemComboText;

            //	run the correct numbered panel
            //
            if (myPageFlag == 1) //        add new harvest resource
            {
                // Add mode shows the empty resource fields straight away. The radio buttons stay
                // enabled so the user can choose creature or placeable.
                panelHarvestResource.Show();
                panelEditHarvestResource.Hide();
            }
            else if (myPageFlag == 2) //        edit harvest resource
            {
                panelHarvestResource.Hide();
                // Edit mode starts on the table. The resource fields only appear after a row is
                // opened by double-click or the Edit button.
                panelEditHarvestResource.Show();
            }
            else if (myPageFlag == 3) //        edit creature or placeable as harvest resource
            {
                panelHarvestResource.Hide();
                panelEditHarvestResource.Hide();
            }
            else if (myPageFlag == 4) //        edit creature or placeable as harvest resource - called from blueprint view
            {
                //	always creature here
                radioButtonCreature.Checked = true;
                // The selection can only supply a creature, so both type buttons are locked.
                // Finish will then produce the "NPC" type.
                radioButtonCreature.Enabled = false;
                radioButtonPlaceable.Enabled = false;

                bool bFound = false;
                // Scans the blueprint view selection and stops at the first item whose runtime
                // type is exactly the creature blueprint type. Other selected items are skipped.
                foreach (var oLoopItem in NWN2Toolset.NWN2ToolsetMainForm.App.BlueprintView.Selection)
                {
                    // A fresh blueprint is built on each pass only so its GetType can be compared.
                    // Because the comparison is exact type equality, a subclass of the creature
                    // blueprint would not match.
                    NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint oSelectedCreature = new NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint();

                    if (oLoopItem.GetType() == oSelectedCreature.GetType())
                    {
                        oSelectedCreature = (NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint)oLoopItem;
                        if (oSelectedCreature != null)
                        {
                            panelHarvestResource.Show();
                            panelEditHarvestResource.Hide();

                            myObjectCreature = oSelectedCreature;
                            // The name box is filled from the creature's localized name with
                            // quotes stripped. In mode 4 Finish does not use this text as the tag;
                            // the blueprint itself is reused.
                            textboxResourceName.Text = syvevia.Utility.StripQuotes(oSelectedCreature.LocalizedName.ToString());
                            bFound = true;
                            break;
                        }
                    }
                }

                // Nothing in the selection was a creature blueprint, so the user is told to pick
                // one and the form is closed.
                if (!bFound)
                {
                    MessageBox.Show("Select an Existing Creature from the Blueprints List", "No Creature", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Hide();
                    this.Close();
                }
            }

            //	build tradeskills combo
            string strSQL;

            MySql.Data.MySqlClient.MySqlConnection iMYSQLConnect;
            MySql.Data.MySqlClient.MySqlCommand iCommand;
            MySql.Data.MySqlClient.MySqlDataReader iReader;
            // The connection is created outside the try so that the finally block can always close
            // it, including after a MySQL error.
            iMYSQLConnect = new MySql.Data.MySqlClient.MySqlConnection(mysConnect.ConString);
            try
            {
                // Every row of the skills table is read, sorted by name. The combo is also marked
                // Sorted, so its order depends on both.
                strSQL = "SELECT * FROM `" + myConfig.CraftDBPrefix + "_skills` ORDER BY `SkillName`";
                iCommand = new MySql.Data.MySqlClient.MySqlCommand(strSQL, iMYSQLConnect);
                iMYSQLConnect.Open();
                iReader = iCommand.ExecuteReader();
                while (iReader.Read())
                {
                    // Column 1 holds the display name. Finish later turns the chosen name back
                    // into an ID with a separate query on SkillName.
                    comboboxTradeSkills.Items.Add(iReader.GetString(1));
                }
                iReader.Close();
                iMYSQLConnect.Close();

            }
            catch (MySql.Data.MySqlClient.MySqlException err)
            {
                // A MySQL error is only reported here. Load continues with whatever skills were
                // read before the error, possibly none. Finish then cannot pass its tradeskill
                // check.
                MessageBox.Show("Error " + err.Number + " has occurred: " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                iMYSQLConnect.Close();
            }


            //	build item combos
            foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint oLoopBlueprint in NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true))
            {
                // All four item combos get the same list of display names. Duplicate names appear
                // as duplicate entries; the tag comes from the selection handler, not from this
                // text.
                strItemComboText = syvevia.Utility.StripQuotes(oLoopBlueprint.LocalizedName.ToString());
                comboboxTool.Items.Add(strItemComboText);
                comboboxProduct.Items.Add(strItemComboText);
                comboboxFailProduct.Items.Add(strItemComboText);
                comboboxBonusProduct.Items.Add(strItemComboText);
            }

            //	flag new resource, or set up the edit table
            if (myPageFlag == 1 || myPageFlag == 4)
            {
                // Mode 4 counts as new even though it reuses an existing creature. Finish checks
                // the mode separately so that no new blueprint is created in that case.
                bNewResource = true;
            }
            else
            {
                bNewResource = false;
                // The layout settings look the columns up by name, so renaming a designer column
                // means changing these strings too.
                datagridEditHarvestResources.Columns["TableEditResourceResRef"].Width = 200;
                datagridEditHarvestResources.Columns["TableEditResourceResRef"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditHarvestResources.Columns["TableEditResourceResRef"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditHarvestResources.Columns["TableEditResourceName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Fills the table using the "LEG_CRAFT" string, which is the same name Finish
                // writes as its marker variable.
                syvevia.Craft.PopulatePlaceableTable(datagridEditHarvestResources, "LEG_CRAFT");
            }


        }

        /// <summary>
        /// Closes without saving. Nothing has been created or written before Finish runs, so this
        /// leaves no side effects.
        /// </summary>
        private void buttonHarvestResourceCancel_Click(object sender, System.EventArgs e)
        {
            Hide();
            this.Close();
        }

        /// <summary>
        /// The true/false argument switches the slot between "new" (text and ResRef boxes) and
        /// "existing" (combo and ResRef label). The tool slot passes no stackable checkbox because
        /// a new tool is always created with one fixed value.
        /// </summary>
        private void buttonToolItemNew_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxTool, true, textboxToolResRef, comboboxTool, labelToolResRef);
        }

        private void buttonToolItemUseExisting_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxTool, false, textboxToolResRef, comboboxTool, labelToolResRef);
        }

        /// <summary>
        /// The product, fail and bonus slots pass their stackable checkbox as well. This lets the
        /// helper show or hide the checkbox along with the new-item fields.
        /// </summary>
        private void buttonProductNew_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxProduct, true, textboxProductResRef, comboboxProduct, labelProductResRef, checkboxProductStack);
        }

        private void buttonProductUseExisting_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxProduct, false, textboxProductResRef, comboboxProduct, labelProductResRef, checkboxProductStack);
        }

        private void buttonFailProductNew_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxFailProduct, true, textboxFailProductResRef, comboboxFailProduct, labelFailProductResRef, checkboxFailProductStack);
        }

        private void buttonFailProductUseExisting_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxFailProduct, false, textboxFailProductResRef, comboboxFailProduct, labelFailProductResRef, checkboxFailProductStack);
        }

        private void buttonBonusProductNew_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxBonusProduct, true, textboxBonusProductResRef, comboboxBonusProduct, labelBonusProductResRef, checkboxBonusProductStack);
        }

        private void buttonBonusProductUseExisting_Click(object sender, System.EventArgs e)
        {
            syvevia.Craft.Recipe_RefreshFields(textboxBonusProduct, false, textboxBonusProductResRef, comboboxBonusProduct, labelBonusProductResRef, checkboxBonusProductStack);
        }

        /// <summary>
        /// RefreshItemDetail receives the label that Finish later reads the existing item's tag
        /// from. Changing the selection is what makes that label current.
        /// </summary>
        private void comboboxTool_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            syvevia.Craft.RefreshItemDetail(comboboxTool, labelToolResRef, true);
        }

        private void comboboxProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            syvevia.Craft.RefreshItemDetail(comboboxProduct, labelProductResRef, true);
        }

        private void comboboxFailProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            syvevia.Craft.RefreshItemDetail(comboboxFailProduct, labelFailProductResRef, true);
        }

        private void comboboxBonusProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            syvevia.Craft.RefreshItemDetail(comboboxBonusProduct, labelBonusProductResRef, true);
        }



        /// <summary>
        /// Saves the resource in a fixed order. It validates the inputs, gathers the values,
        /// rejects new items whose tags already exist, looks up the skill ID, creates or
        /// reclassifies the items, and only then gets the blueprint and writes the variables. Each
        /// check before the skill lookup returns with the form still open and nothing changed.
        /// </summary>
        private void buttonHarvestResourceFinish_Click(object sender, System.EventArgs e)
        {
            //	variables 
            string strTag;
            string strResource;
            string strAnimation;
            string strTool;
            string strToolTag;
            string strProduct;
            string strProductTag;
            string strFailProduct;
            string strFailProductTag;
            string strBonusProduct;
            string strBonusProductTag;
            string strMinSkill;
            string strMaxSkill;
            string strMinStrength;
            string strMaxStrength;
            string strMinQty;
            string strMaxQty;
            string strDamage;
            string strMinFailQty;
            string strMaxFailQty;
            string strFailChance;
            string strMinBonusQty;
            string strMaxBonusQty;
            string strBonusChance;
            // Stays empty if the skill lookup returns null or DBNull. The empty string is then
            // written as the LEG_CRAFT_Skill value.
            string strSkillID = "";
            string strSound;
            string strType = "";

            //	check for errors
            //
            if (textboxResourceName.Text == "")
            {
                // The checks run in this order and stop at the first failure, so the user sees one
                // message per click.
                MessageBox.Show("You have not entered a Resource Name.", "No Resource Name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // SelectedIndex is tested rather than Text, so a typed tradeskill or animation that is
            // not in the list fails here.
            if (comboboxTradeSkills.SelectedIndex == -1)
            {
                MessageBox.Show("You have not selected a Tradeskill.", "No Tradeskill", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (comboboxAnimation.SelectedIndex == -1)
            {
                MessageBox.Show("You have not selected an Anuimation.", "No Animation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only skill is required. Strength and tool damage may be left empty and are written
            // as empty values.
            if (textboxMinSkill.Text == "" || textboxMaxSkill.Text == "")
            {
                MessageBox.Show("You must set BOTH Minimum Skill and Maximum Skill Required.", "Skill Missing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A tool and a product are both required, given either as a combo selection or as a
            // typed new name. Fail and bonus items are optional.
            if (comboboxTool.SelectedIndex == -1 && textboxTool.Text == "")
            {
                MessageBox.Show("You must choose or create an Item to use as a Tool for this Resource.", "No Tool Item", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (comboboxProduct.SelectedIndex == -1 && textboxProduct.Text == "")
            {
                MessageBox.Show("You must choose or create an Item to use as a Product for this Resource.", "No Product Item", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Applies only to new items, since an existing item's tag comes from its ResRef label.
            if (textboxTool.Text != "" && textboxToolResRef.Text == "")
            {
                MessageBox.Show("You must enter a resref for the Tool Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (textboxProduct.Text != "" && textboxProductResRef.Text == "")
            {
                MessageBox.Show("You must enter a resref for the Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (textboxFailProduct.Text != "" && textboxFailProductResRef.Text == "")
            {
                MessageBox.Show("You must enter a resref for the Fail Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (textboxBonusProduct.Text != "" && textboxBonusProductResRef.Text == "")
            {
                MessageBox.Show("You must enter a resref for the Bonus Product Item.", "Missing ResRef", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Once a fail item is given in either form, its minimum, maximum and chance all become
            // required. The bonus block below applies the same rule.
            if (textboxFailProduct.Text != "" || comboboxFailProduct.SelectedIndex != -1)
            {
                if (textboxMaxFailQty.Text == "" || textboxMinFailQty.Text == "" || textboxFailChance.Text == "")
                {
                    MessageBox.Show("You must enter a Min, Max and Chance for Fail Items when adding a Fail Item.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            if (textboxBonusProduct.Text != "" || comboboxBonusProduct.SelectedIndex != -1)
            {
                if (textboxBonusMinQty.Text == "" || textboxBonusMaxQty.Text == "" || textboxBonusChance.Text == "")
                {
                    MessageBox.Show("You must enter a Min, Max and Chance for Bonus Items when adding a Bonus Item.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            //	assign variables
            //
            if (bNewResource)
            {
                // For a new resource the typed name becomes the tag, after cleaning further down.
                strTag = textboxResourceName.Text;
            }
            else
            {
                // For an edit, the tag is the ResRef in the table's current row. That row stays
                // current after the double-click swaps panels.
                strTag = datagridEditHarvestResources.Rows[datagridEditHarvestResources.CurrentCell.RowIndex].Cells["TableEditResourceResRef"].Value.ToString();
            }
            strAnimation = comboboxAnimation.Text;
            // A combo selection wins over typed text. In that case the tag comes from the label
            // the selection handler filled; otherwise it comes from the new-item ResRef box. Both
            // are run through GetCleanTagString.
            if (comboboxTool.SelectedIndex != -1)
            {
                strTool = comboboxTool.Text;
                strToolTag = syvevia.Utility.GetCleanTagString(labelToolResRef.Text);
            }
            else
            {
                strTool = textboxTool.Text;
                strToolTag = syvevia.Utility.GetCleanTagString(textboxToolResRef.Text);
            }
            if (comboboxProduct.SelectedIndex != -1)
            {
                strProduct = comboboxProduct.Text;
                strProductTag = syvevia.Utility.GetCleanTagString(labelProductResRef.Text);
            }
            else
            {
                strProduct = textboxProduct.Text;
                strProductTag = syvevia.Utility.GetCleanTagString(textboxProductResRef.Text);
            }
            if (comboboxFailProduct.SelectedIndex != -1)
            {
                strFailProduct = comboboxFailProduct.Text;
                strFailProductTag = syvevia.Utility.GetCleanTagString(labelFailProductResRef.Text);
            }
            else if (comboboxFailProduct.SelectedIndex == -1 && textboxFailProduct.Text != "")
            {
                strFailProduct = textboxFailProduct.Text;
                strFailProductTag = syvevia.Utility.GetCleanTagString(textboxFailProductResRef.Text);
            }
            else
            {
                // With no fail item, both values are empty strings. Those empty strings are later
                // written as the fail variables and skip the "already exists" check.
                strFailProduct = "";
                strFailProductTag = "";
            }
            if (comboboxBonusProduct.SelectedIndex != -1)
            {
                strBonusProduct = comboboxBonusProduct.Text;
                strBonusProductTag = syvevia.Utility.GetCleanTagString(labelBonusProductResRef.Text);
            }
            else if (comboboxBonusProduct.SelectedIndex == -1 && textboxBonusProduct.Text != "")
            {
                strBonusProduct = textboxBonusProduct.Text;
                strBonusProductTag = syvevia.Utility.GetCleanTagString(textboxBonusProductResRef.Text);
            }
            else
            {
                strBonusProduct = "";
                strBonusProductTag = "";
            }
            // The sound is optional, and an empty string is written when none is chosen.
            strSound = "";
            if (comboBoxSounds.SelectedIndex != -1)
            {
                strSound = comboBoxSounds.Text;
            }
            strMinSkill = textboxMinSkill.Text;
            strMaxSkill = textboxMaxSkill.Text;
            strMinStrength = textboxMinStrength.Text;
            strMaxStrength = textboxMaxStrength.Text;
            // A blank product quantity defaults to 1. For example, blank minimum and blank maximum
            // write 1 and 1. Fail and bonus quantities get no default.
            if (textboxMinProductQty.Text == "")
            {
                strMinQty = "1";
            }
            else
            {
                strMinQty = textboxMinProductQty.Text;
            }
            if (textboxMaxProductQty.Text == "")
            {
                strMaxQty = "1";
            }
            else
            {
                strMaxQty = textboxMaxProductQty.Text;
            }
            strDamage = textboxToolDamage.Text;
            strMinFailQty = textboxMinFailQty.Text;
            strMaxFailQty = textboxMaxFailQty.Text;
            strFailChance = textboxFailChance.Text;
            strMinBonusQty = textboxBonusMinQty.Text;
            strMaxBonusQty = textboxBonusMaxQty.Text;
            strBonusChance = textboxBonusChance.Text;
            // The raw, uncleaned text is kept for the new blueprint's name, and only the tag is
            // cleaned, first by GetCleanString and then by GetCleanTagString.
            strResource = strTag;
            strTag = syvevia.Utility.GetCleanTagString(syvevia.Utility.GetCleanString(strTag));


            //	get type
            if (radioButtonCreature.Checked)
            {
                // "NPC" and "Placeable" must match the type column values in the edit table,
                // because the double-click and FindBlueprint branch on them.
                strType = "NPC";
            }
            else
            {
                strType = "Placeable";
            }


            //	check that any texts are not existing items on the list
            //
            if (comboboxTool.SelectedIndex == -1 && strTool != "")
            {
                // Only newly typed items are checked. A true result ends Finish before the skill
                // lookup or any creation, so nothing is made.
                if (syvevia.Craft.CheckItemExistsWithMsg(strToolTag))
                {
                    return;
                }
            }
            if (comboboxProduct.SelectedIndex == -1 && strProduct != "")
            {
                if (syvevia.Craft.CheckItemExistsWithMsg(strProductTag))
                {
                    return;
                }
            }
            if (comboboxFailProduct.SelectedIndex == -1 && strFailProduct != "")
            {
                if (syvevia.Craft.CheckItemExistsWithMsg(strFailProductTag))
                {
                    return;
                }
            }
            if (comboboxBonusProduct.SelectedIndex == -1 && strBonusProduct != "")
            {
                if (syvevia.Craft.CheckItemExistsWithMsg(strBonusProductTag))
                {
                    return;
                }
            }


            //	get comboboxtradeskills skillid
            //
            string strSQL;
            MySql.Data.MySqlClient.MySqlConnection iMYSQLConnect;
            MySql.Data.MySqlClient.MySqlCommand iCommand;
            MySql.Data.MySqlClient.MySqlDataReader iReader;
            iMYSQLConnect = new MySql.Data.MySqlClient.MySqlConnection(mysConnect.ConString);
            try
            {
                // The ID is found by name with a parameter. If two skills shared a name, the
                // reader would take the first row it returns.
                strSQL = "SELECT `SkillID` FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillName` = @SkillName;";
                iCommand = new MySql.Data.MySqlClient.MySqlCommand(strSQL, iMYSQLConnect);
                iCommand.Parameters.AddWithValue("@SkillName", comboboxTradeSkills.Text);
                iMYSQLConnect.Open();
                iReader = iCommand.ExecuteReader();
                iReader.Read();
                object myValue = iReader.GetValue(0);
                // Both a null and a DBNull result leave strSkillID empty rather than failing.
                if (myValue != null && myValue != DBNull.Value)
                {
                    strSkillID = myValue.ToString();
                }
                iReader.Close();
                iMYSQLConnect.Close();
            }
            catch (MySql.Data.MySqlClient.MySqlException err)
            {
                // The lookup comes before any item is made, so a failed one leaves the form open with
                // nothing created or written.
                MessageBox.Show("Error " + err.Number + " has occurred: " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                iMYSQLConnect.Close();
            }

            //	create items if required
            //
            if (comboboxTool.SelectedIndex == -1 && strTool != "")
            {
                // A new tool is created with fixed arguments. Existing tools are reclassified
                // under the chosen tradeskill with the final flag set to true, which the product,
                // fail and bonus calls leave false.
                syvevia.CreateBlueprint.CreateItem(strTool, strToolTag, 28, "Too", comboboxTradeSkills.Text, "Craft");
            }
            else
            {
                syvevia.Craft.UpdateItemClassification(strToolTag, comboboxTradeSkills.Text, "Tools", true);
            }
            if (comboboxProduct.SelectedIndex == -1 && strProduct != "")
            {
                // The stackable checkbox chooses one of two numeric values for the new item. The
                // short string differs per slot: product, fail and bonus each pass their own.
                syvevia.CreateBlueprint.CreateItem(strProduct, strProductTag, checkboxProductStack.Checked ? 143 : 24, "Har", comboboxTradeSkills.Text, "Craft");
            }
            else
            {
                syvevia.Craft.UpdateItemClassification(strProductTag, comboboxTradeSkills.Text, "Resource Item", false);
            }
            if (comboboxFailProduct.SelectedIndex == -1 && strFailProduct != "")
            {
                syvevia.CreateBlueprint.CreateItem(strFailProduct, strFailProductTag, checkboxFailProductStack.Checked ? 143 : 24, "Fai", comboboxTradeSkills.Text, "Craft");
            }
            else
            {
                // This branch is also reached when no fail item was given. The call then receives
                // the empty tag set earlier.
                syvevia.Craft.UpdateItemClassification(strFailProductTag, comboboxTradeSkills.Text, "Failure Items", false);
            }
            if (comboboxBonusProduct.SelectedIndex == -1 && strBonusProduct != "")
            {
                syvevia.CreateBlueprint.CreateItem(strBonusProduct, strBonusProductTag, checkboxBonusProductStack.Checked ? 143 : 24, "Bon", comboboxTradeSkills.Text, "Craft");
            }
            else
            {
                syvevia.Craft.UpdateItemClassification(strBonusProductTag, comboboxTradeSkills.Text, "Bonus Items", false);
            }


            //	create desired blueprint
            //
            INWN2Blueprint iObject = null;
            // Only a true add creates a blueprint. Mode 4 is new too, but it falls to the else
            // branch and reuses the selected creature.
            if (bNewResource && myPageFlag != 4)
            {
                switch (strType)
                {
                    case "NPC":
                        // AIActive must be exactly "TRUE" to enable it; any other text counts as
                        // false.
                        iObject = syvevia.Craft.CreateResourceCreature(strResource, strTag, 1108, myMasterConfig.AIActive == "TRUE", comboboxTradeSkills.Text);
                        break;
                    case "Placeable":
                        iObject = syvevia.Craft.CreateResourcePlaceable(strResource, strTag, 1108, myMasterConfig.InfoActive == "TRUE", comboboxTradeSkills.Text);
                        break;
                }
            }
            else
            {
                if (myPageFlag != 4)
                {
                    switch (strType)
                    {
                        //	case "NPC" (the word creature is used here because it's a creature resource)
                        case "NPC":
                            // When editing, the blueprint is looked up by the cleaned tag taken
                            // from the table's ResRef. If the lookup returns null, no variables
                            // are written below.
                            iObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Creature, new OEIResRef(strTag));
                            break;
                        case "Placeable":
                            iObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Placeable, new OEIResRef(strTag));
                            break;
                    }
                }
                else
                {
                    // In mode 4, myObjectCreature is the blueprint chosen in Load, so the
                    // variables go onto that existing creature.
                    iObject = myObjectCreature;
                }
            }

            //	set the variables
            //
            if (iObject != null)
            {
                //	variables
                //
                NWN2Toolset.NWN2.Data.Blueprints.NWN2PlaceableBlueprint iPlaceableBlueprint;

                //	set variables
                //
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT", "Integer", "1", strType);
                // LEG_CRAFT is set to 1 on the line above to mark the blueprint. The skill ID
                // written here may be empty if the lookup found nothing.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Skill", "Integer", strSkillID, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Skill_Method", "String", strAnimation, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Skill_Tool", "String", strToolTag, strType);
                // The variable names here must match those read back in the table double-click. A
                // name changed in only one place would make edits load blank fields.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_MinSkill", "Integer", strMinSkill, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_MaxSkill", "Integer", strMaxSkill, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestMin", "Integer", strMinQty, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestMax", "Integer", strMaxQty, strType);
                // Products and the tool are stored by tag, not display name. The double-click
                // finds the item blueprint again from this tag.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Harvest", "String", strProductTag, strType);
                // When no fail item was given, the fail quantities and chance are written as
                // whatever the boxes hold, often empty. The same holds for the bonus values.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailMin", "Integer", strMinFailQty, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailMax", "Integer", strMaxFailQty, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestFail", "String", strFailProductTag, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailChance", "Integer", strFailChance, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddMin", "Integer", strMinBonusQty, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddMax", "Integer", strMaxBonusQty, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddChance", "Integer", strBonusChance, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_ToolDamage", "Integer", strDamage, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_StrengthMin", "Integer", strMinStrength, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_StrengthMax", "Integer", strMaxStrength, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_HarvestAdd", "String", strBonusProductTag, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Sounds", "String", strSound, strType);
                // The progress bar title is the tradeskill name, and its duration is a fixed 5.
                // The call script and follow-up flag are also constants.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_INFO_ProgBarTitle", "String", comboboxTradeSkills.Text, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_INFO_ProgBarDuration", "Integer", "5", strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_INFO_ProgBarCallScript", "String", "leg_craft_useresource", strType);
                // The progress bar item is the tool tag, the same value as LEG_CRAFT_Skill_Tool.
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_INFO_ProgBarItem", "String", strToolTag, strType);
                syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_INFO_FollowUpDeactivate", "Integer", "1", strType);

                if (strType == "Placeable")
                {
                    //	set onused and classification
                    //
                    iPlaceableBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2PlaceableBlueprint)iObject;
                    // The OnUsed script depends on the same InfoActive "TRUE" test used when a
                    // placeable is created. The cast is valid because the "Placeable" type always
                    // comes from a placeable lookup or creation.
                    iPlaceableBlueprint.OnUsed = syvevia.Scripts.GetScriptResource(myMasterConfig.InfoActive == "TRUE" ? "leg_craft_resource" : "leg_craft_useresource");
                    // ReOrg equal to exactly "TRUE" re-files the placeable in the blueprint tree.
                    // The pipe-separated path nests it under the tradeskill, for example "Legends
                    // Craft|Mining|Resource".
                    if (myConfig.ReOrg == "TRUE")
                    {
                        if (comboboxTradeSkills.Text != "")
                        {
                            iPlaceableBlueprint.Classification = "Legends Craft|" + comboboxTradeSkills.Text + "|Resource";
                        }
                        else
                        {
                            iPlaceableBlueprint.Classification = "Legends Craft|Resource";
                        }
                    }
                }
                else
                {
                    //	set creature specific variables
                    //
                    syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_ResourceRef", "String", "leg_craft_sskinnablecorpse", strType);
                    // Creatures get two extra variables, a resource reference and a timer of 120,
                    // on top of the shared set.
                    syvevia.BlueprintVars.UpdateBluePrintVariable(iObject, "LEG_CRAFT_Timer", "Integer", "120", strType);
                }
            }

            // The form closes even when no blueprint was found. In that case the item creation and
            // reclassification steps have run, but no variables were written.
            Hide();
            this.Close();
        }

        /// <summary>
        /// Leaves the edit table without saving anything.
        /// </summary>
        private void buttonEditResourceCancel_Click(object sender, System.EventArgs e)
        {
            Hide();
            this.Close();
        }

        /// <summary>
        /// Loads a resource's stored variables into the resource panel for editing. It reads the
        /// row from CurrentCell, not from the event arguments, so buttonEdit can call it with
        /// nulls.
        /// </summary>
        private void datagridEditHarvestResources_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no current cell, for example an empty table, nothing is loaded and the table
            // panel stays visible.
            if (datagridEditHarvestResources.CurrentCell == null)
            {
                return;
            }

            //	variables
            string strResRef = datagridEditHarvestResources.Rows[datagridEditHarvestResources.CurrentCell.RowIndex].Cells["TableEditResourceResRef"].Value.ToString();
            // The hidden type column decides which blueprint kind to search and which radio button
            // to check.
            string strType = datagridEditHarvestResources.Rows[datagridEditHarvestResources.CurrentCell.RowIndex].Cells["TableEditResourceType"].Value.ToString();
            INWN2Blueprint iObject = null;
            INWN2Blueprint iItemObject;
            NWN2Toolset.NWN2.Data.Blueprints.NWN2PlaceableBlueprint oPlaceableBlueprint;
            NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint oCreatureBlueprint;

            //	populate panel 2
            switch (strType)
            {
                // A type value other than "Placeable" or "NPC" leaves iObject null. The panel
                // still switches, with empty fields.
                case "Placeable":
                    iObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Placeable, new OEIResRef(strResRef));
                    radioButtonPlaceable.Checked = true;
                    break;
                case "NPC":
                    iObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Creature, new OEIResRef(strResRef));
                    radioButtonCreature.Checked = true;
                    break;
            }

            //	either creature or placeable - always disable for now
            radioButtonCreature.Enabled = false;
            // Finish derives the type from these buttons, so locking them keeps the save on the
            // same kind of blueprint that was loaded.
            radioButtonPlaceable.Enabled = false;

            if (iObject != null)
            {
                //	object found
                if (strType == "Placeable")
                {
                    oPlaceableBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2PlaceableBlueprint)iObject;
                    textboxResourceName.Text = syvevia.Utility.StripQuotes(oPlaceableBlueprint.LocalizedName.ToString());
                }
                else
                {
                    oCreatureBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint)iObject;
                    textboxResourceName.Text = syvevia.Utility.StripQuotes(oCreatureBlueprint.LocalizedName.ToString());
                }
                // Each field is read from the variable Finish wrote under the same name. A
                // variable that was never written presumably returns the empty string, as the
                // sound and item checks below expect.
                textboxMinSkill.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_MinSkill", "Integer", strType);
                textboxMaxSkill.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_MaxSkill", "Integer", strType);
                textboxMinStrength.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_StrengthMin", "Integer", strType);
                textboxMaxStrength.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_StrengthMax", "Integer", strType);
                textboxMinProductQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestMin", "Integer", strType);
                textboxMaxProductQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestMax", "Integer", strType);
                textboxToolDamage.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_ToolDamage", "Integer", strType);
                textboxMinFailQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailMin", "Integer", strType);
                textboxMaxFailQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailMax", "Integer", strType);
                textboxFailChance.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestFailChance", "Integer", strType);
                textboxBonusMinQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddMin", "Integer", strType);
                textboxBonusMaxQty.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddMax", "Integer", strType);
                textboxBonusChance.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestAddChance", "Integer", strType);
                comboboxAnimation.Text = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_Skill_Method", "String", strType);
                //	sound
                string strSound = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_Sounds", "String", strType);
                // An empty sound leaves the combo as it is rather than clearing it.
                if (strSound != "")
                {
                    comboBoxSounds.Text = strSound;
                }
                //	product Tool
                string strItem;

                // The tool and product tags are looked up without an empty check. If no item
                // blueprint matches, the combo and label keep their previous contents.
                strItem = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_Skill_Tool", "String", strType);
                iItemObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, new OEIResRef(strItem));
                if (iItemObject != null)
                {
                    NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint oItemBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint)iItemObject;
                    // The label is set after the combo text, so the label ends up holding the
                    // stored tag even if the combo's selection handler wrote something else into
                    // it. Finish takes the tag from this label.
                    comboboxTool.Text = syvevia.Utility.StripQuotes(oItemBlueprint.LocalizedName.ToString());
                    labelToolResRef.Text = strItem;
                }

                strItem = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_Harvest", "String", strType);
                iItemObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, new OEIResRef(strItem));
                if (iItemObject != null)
                {
                    NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint oItemBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint)iItemObject;
                    comboboxProduct.Text = syvevia.Utility.StripQuotes(oItemBlueprint.LocalizedName.ToString());
                    labelProductResRef.Text = strItem;
                }

                strItem = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestFail", "String", strType);
                // Fail and bonus items are optional, so their lookup is skipped when the stored
                // tag is empty.
                if (strItem != "")
                {
                    iItemObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, new OEIResRef(strItem));
                    if (iItemObject != null)
                    {
                        NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint oItemBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint)iItemObject;
                        comboboxFailProduct.Text = syvevia.Utility.StripQuotes(oItemBlueprint.LocalizedName.ToString());
                        labelFailProductResRef.Text = strItem;
                    }
                }

                strItem = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_HarvestAdd", "String", strType);
                if (strItem != "")
                {
                    iItemObject = NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, new OEIResRef(strItem));
                    if (iItemObject != null)
                    {
                        NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint oItemBlueprint = (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint)iItemObject;
                        comboboxBonusProduct.Text = syvevia.Utility.StripQuotes(oItemBlueprint.LocalizedName.ToString());
                        labelBonusProductResRef.Text = strItem;
                    }
                }


                //	get the combobox selections
                //
                MySql.Data.MySqlClient.MySqlConnection iMYSQLConnect;
                iMYSQLConnect = new MySql.Data.MySqlClient.MySqlConnection(mysConnect.ConString);
                try
                {
                    // The stored skill ID is turned back into the skill name, so the tradeskill
                    // combo shows the name Finish will look up again on save.
                    string strSkillID = syvevia.BlueprintVars.GetBluePrintVariable(iObject, "LEG_CRAFT_Skill", "Integer", strType);
                    string strSQL;
                    strSQL = "SELECT `SkillName` FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID` = @SkillID;";
                    MySql.Data.MySqlClient.MySqlCommand iCommand;
                    MySql.Data.MySqlClient.MySqlDataReader iReader;
                    iCommand = new MySql.Data.MySqlClient.MySqlCommand(strSQL, iMYSQLConnect);
                    iCommand.Parameters.AddWithValue("@SkillID", strSkillID);
                    iMYSQLConnect.Open();
                    iReader = iCommand.ExecuteReader();
                    iReader.Read();
                    // This assumes a row came back. A missing skill or a MySQL error leaves the
                    // combo as it was, and then Finish's tradeskill check may fail.
                    comboboxTradeSkills.Text = iReader.GetString(0);
                    iReader.Close();
                    iMYSQLConnect.Close();
                }
                catch (MySql.Data.MySqlClient.MySqlException err)
                {
                    MessageBox.Show("Error " + err.Number + " has occurred: " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    iMYSQLConnect.Close();
                }
            }

            //	change panel
            panelHarvestResource.Show();
            // Swapping panels here means the user edits in the same fields as add mode. Finish
            // reads the current table row for the tag.
            panelEditHarvestResource.Hide();

        }

        /// <summary>
        /// Reuses the double-click handler. The nulls are harmless because that handler reads only
        /// the table's CurrentCell.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            datagridEditHarvestResources_CellContentDoubleClick(null, null);
        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels and all their controls, sets the masks and hidden-by-default fields,
        /// and connects the click, selection and load handlers that drive the form. The resource
        /// panel is added first and left visible, and the edit panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelHarvestResource = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxSounds = new System.Windows.Forms.ComboBox();
            this.checkboxBonusProductStack = new System.Windows.Forms.CheckBox();
            this.checkboxFailProductStack = new System.Windows.Forms.CheckBox();
            this.checkboxProductStack = new System.Windows.Forms.CheckBox();
            this.labelBonusProductResRef = new System.Windows.Forms.Label();
            this.labelFailProductResRef = new System.Windows.Forms.Label();
            this.labelProductResRef = new System.Windows.Forms.Label();
            this.labelToolResRef = new System.Windows.Forms.Label();
            this.textboxToolDamage = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textboxBonusProductResRef = new System.Windows.Forms.TextBox();
            this.buttonBonusProductUseExisting = new System.Windows.Forms.Button();
            this.buttonBonusProductNew = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textboxBonusChance = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textboxBonusMaxQty = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textboxBonusMinQty = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textboxFailProductResRef = new System.Windows.Forms.TextBox();
            this.buttonFailProductUseExisting = new System.Windows.Forms.Button();
            this.buttonFailProductNew = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textboxFailChance = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textboxMaxFailQty = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textboxMinFailQty = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textboxMaxProductQty = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textboxMinProductQty = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textboxMaxStrength = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textboxMinStrength = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textboxMaxSkill = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textboxMinSkill = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboboxAnimation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textboxProductResRef = new System.Windows.Forms.TextBox();
            this.buttonProductUseExisting = new System.Windows.Forms.Button();
            this.buttonProductNew = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textboxToolResRef = new System.Windows.Forms.TextBox();
            this.buttonToolItemUseExisting = new System.Windows.Forms.Button();
            this.buttonToolItemNew = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboboxTradeSkills = new System.Windows.Forms.ComboBox();
            this.textboxResourceName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textboxProduct = new System.Windows.Forms.TextBox();
            this.textboxFailProduct = new System.Windows.Forms.TextBox();
            this.textboxBonusProduct = new System.Windows.Forms.TextBox();
            this.comboboxTool = new System.Windows.Forms.ComboBox();
            this.comboboxProduct = new System.Windows.Forms.ComboBox();
            this.comboboxFailProduct = new System.Windows.Forms.ComboBox();
            this.comboboxBonusProduct = new System.Windows.Forms.ComboBox();
            this.textboxTool = new System.Windows.Forms.TextBox();
            this.buttonHarvestResourceFinish = new System.Windows.Forms.Button();
            this.buttonHarvestResourceCancel = new System.Windows.Forms.Button();
            this.panelEditHarvestResource = new System.Windows.Forms.Panel();
            this.buttonEditResourceCancel = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.datagridEditHarvestResources = new System.Windows.Forms.DataGridView();
            this.radioButtonCreature = new System.Windows.Forms.RadioButton();
            this.radioButtonPlaceable = new System.Windows.Forms.RadioButton();
            this.TableEditResourceResRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableEditResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableEditResourceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.panelHarvestResource.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEditHarvestResource.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditHarvestResources)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHarvestResource
            // 
            this.panelHarvestResource.Controls.Add(this.groupBox1);
            this.panelHarvestResource.Controls.Add(this.buttonHarvestResourceFinish);
            this.panelHarvestResource.Controls.Add(this.buttonHarvestResourceCancel);
            this.panelHarvestResource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHarvestResource.Location = new System.Drawing.Point(0, 0);
            this.panelHarvestResource.Name = "panelHarvestResource";
            this.panelHarvestResource.Size = new System.Drawing.Size(889, 530);
            this.panelHarvestResource.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonPlaceable);
            this.groupBox1.Controls.Add(this.radioButtonCreature);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.comboBoxSounds);
            this.groupBox1.Controls.Add(this.checkboxBonusProductStack);
            this.groupBox1.Controls.Add(this.checkboxFailProductStack);
            this.groupBox1.Controls.Add(this.checkboxProductStack);
            this.groupBox1.Controls.Add(this.labelBonusProductResRef);
            this.groupBox1.Controls.Add(this.labelFailProductResRef);
            this.groupBox1.Controls.Add(this.labelProductResRef);
            this.groupBox1.Controls.Add(this.labelToolResRef);
            this.groupBox1.Controls.Add(this.textboxToolDamage);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.textboxBonusProductResRef);
            this.groupBox1.Controls.Add(this.buttonBonusProductUseExisting);
            this.groupBox1.Controls.Add(this.buttonBonusProductNew);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.textboxBonusChance);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.textboxBonusMaxQty);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.textboxBonusMinQty);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textboxFailProductResRef);
            this.groupBox1.Controls.Add(this.buttonFailProductUseExisting);
            this.groupBox1.Controls.Add(this.buttonFailProductNew);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textboxFailChance);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textboxMaxFailQty);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.textboxMinFailQty);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.textboxMaxProductQty);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textboxMinProductQty);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textboxMaxStrength);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textboxMinStrength);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textboxMaxSkill);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textboxMinSkill);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboboxAnimation);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textboxProductResRef);
            this.groupBox1.Controls.Add(this.buttonProductUseExisting);
            this.groupBox1.Controls.Add(this.buttonProductNew);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textboxToolResRef);
            this.groupBox1.Controls.Add(this.buttonToolItemUseExisting);
            this.groupBox1.Controls.Add(this.buttonToolItemNew);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboboxTradeSkills);
            this.groupBox1.Controls.Add(this.textboxResourceName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textboxProduct);
            this.groupBox1.Controls.Add(this.textboxFailProduct);
            this.groupBox1.Controls.Add(this.textboxBonusProduct);
            this.groupBox1.Controls.Add(this.comboboxTool);
            this.groupBox1.Controls.Add(this.comboboxProduct);
            this.groupBox1.Controls.Add(this.comboboxFailProduct);
            this.groupBox1.Controls.Add(this.comboboxBonusProduct);
            this.groupBox1.Controls.Add(this.textboxTool);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 450);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Harvest Resource";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 79;
            this.label26.Text = "Sound Effect:";
            // 
            // comboBoxSounds
            // 
            this.comboBoxSounds.FormattingEnabled = true;
            this.comboBoxSounds.Items.AddRange(new object[] {
            "Blacksmithing",
            "Mining",
            "Smelting",
            "Woodcutting"});
            this.comboBoxSounds.Location = new System.Drawing.Point(130, 122);
            this.comboBoxSounds.Name = "comboBoxSounds";
            this.comboBoxSounds.Size = new System.Drawing.Size(147, 21);
            this.comboBoxSounds.TabIndex = 3;
            // 
            // checkboxBonusProductStack
            // 
            this.checkboxBonusProductStack.AutoSize = true;
            this.checkboxBonusProductStack.Location = new System.Drawing.Point(636, 405);
            this.checkboxBonusProductStack.Name = "checkboxBonusProductStack";
            this.checkboxBonusProductStack.Size = new System.Drawing.Size(74, 17);
            this.checkboxBonusProductStack.TabIndex = 39;
            this.checkboxBonusProductStack.Text = "Stackable";
            this.checkboxBonusProductStack.UseVisualStyleBackColor = true;
            this.checkboxBonusProductStack.Visible = false;
            // 
            // checkboxFailProductStack
            // 
            this.checkboxFailProductStack.AutoSize = true;
            this.checkboxFailProductStack.Location = new System.Drawing.Point(636, 354);
            this.checkboxFailProductStack.Name = "checkboxFailProductStack";
            this.checkboxFailProductStack.Size = new System.Drawing.Size(74, 17);
            this.checkboxFailProductStack.TabIndex = 33;
            this.checkboxFailProductStack.Text = "Stackable";
            this.checkboxFailProductStack.UseVisualStyleBackColor = true;
            this.checkboxFailProductStack.Visible = false;
            // 
            // checkboxProductStack
            // 
            this.checkboxProductStack.AutoSize = true;
            this.checkboxProductStack.Location = new System.Drawing.Point(636, 304);
            this.checkboxProductStack.Name = "checkboxProductStack";
            this.checkboxProductStack.Size = new System.Drawing.Size(74, 17);
            this.checkboxProductStack.TabIndex = 27;
            this.checkboxProductStack.Text = "Stackable";
            this.checkboxProductStack.UseVisualStyleBackColor = true;
            this.checkboxProductStack.Visible = false;
            // 
            // labelBonusProductResRef
            // 
            this.labelBonusProductResRef.AutoSize = true;
            this.labelBonusProductResRef.Location = new System.Drawing.Point(475, 406);
            this.labelBonusProductResRef.Name = "labelBonusProductResRef";
            this.labelBonusProductResRef.Size = new System.Drawing.Size(0, 13);
            this.labelBonusProductResRef.TabIndex = 71;
            // 
            // labelFailProductResRef
            // 
            this.labelFailProductResRef.AutoSize = true;
            this.labelFailProductResRef.Location = new System.Drawing.Point(475, 355);
            this.labelFailProductResRef.Name = "labelFailProductResRef";
            this.labelFailProductResRef.Size = new System.Drawing.Size(0, 13);
            this.labelFailProductResRef.TabIndex = 69;
            // 
            // labelProductResRef
            // 
            this.labelProductResRef.AutoSize = true;
            this.labelProductResRef.Location = new System.Drawing.Point(475, 305);
            this.labelProductResRef.Name = "labelProductResRef";
            this.labelProductResRef.Size = new System.Drawing.Size(0, 13);
            this.labelProductResRef.TabIndex = 67;
            // 
            // labelToolResRef
            // 
            this.labelToolResRef.AutoSize = true;
            this.labelToolResRef.Location = new System.Drawing.Point(475, 255);
            this.labelToolResRef.Name = "labelToolResRef";
            this.labelToolResRef.Size = new System.Drawing.Size(0, 13);
            this.labelToolResRef.TabIndex = 65;
            // 
            // textboxToolDamage
            // 
            this.textboxToolDamage.Location = new System.Drawing.Point(795, 88);
            this.textboxToolDamage.Mask = "000";
            this.textboxToolDamage.Name = "textboxToolDamage";
            this.textboxToolDamage.Size = new System.Drawing.Size(26, 20);
            this.textboxToolDamage.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(715, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 62;
            this.label24.Text = "Tool Damage:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(472, 385);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 13);
            this.label22.TabIndex = 61;
            this.label22.Text = "ResRef:";
            // 
            // textboxBonusProductResRef
            // 
            this.textboxBonusProductResRef.Location = new System.Drawing.Point(475, 403);
            this.textboxBonusProductResRef.MaxLength = 32;
            this.textboxBonusProductResRef.Name = "textboxBonusProductResRef";
            this.textboxBonusProductResRef.Size = new System.Drawing.Size(155, 20);
            this.textboxBonusProductResRef.TabIndex = 38;
            this.textboxBonusProductResRef.Visible = false;
            // 
            // buttonBonusProductUseExisting
            // 
            this.buttonBonusProductUseExisting.Location = new System.Drawing.Point(183, 398);
            this.buttonBonusProductUseExisting.Name = "buttonBonusProductUseExisting";
            this.buttonBonusProductUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonBonusProductUseExisting.TabIndex = 35;
            this.buttonBonusProductUseExisting.Text = "Use Existing";
            this.buttonBonusProductUseExisting.UseVisualStyleBackColor = true;
            this.buttonBonusProductUseExisting.Click += new System.EventHandler(this.buttonBonusProductUseExisting_Click);
            // 
            // buttonBonusProductNew
            // 
            this.buttonBonusProductNew.Location = new System.Drawing.Point(86, 398);
            this.buttonBonusProductNew.Name = "buttonBonusProductNew";
            this.buttonBonusProductNew.Size = new System.Drawing.Size(91, 25);
            this.buttonBonusProductNew.TabIndex = 34;
            this.buttonBonusProductNew.Text = "New";
            this.buttonBonusProductNew.UseVisualStyleBackColor = true;
            this.buttonBonusProductNew.Click += new System.EventHandler(this.buttonBonusProductNew_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(274, 385);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 56;
            this.label23.Text = "Bonus Product:";
            // 
            // textboxBonusChance
            // 
            this.textboxBonusChance.Location = new System.Drawing.Point(813, 170);
            this.textboxBonusChance.Mask = "000";
            this.textboxBonusChance.Name = "textboxBonusChance";
            this.textboxBonusChance.Size = new System.Drawing.Size(26, 20);
            this.textboxBonusChance.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(700, 173);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 13);
            this.label19.TabIndex = 55;
            this.label19.Text = "Chance For Bonus:";
            // 
            // textboxBonusMaxQty
            // 
            this.textboxBonusMaxQty.Location = new System.Drawing.Point(668, 170);
            this.textboxBonusMaxQty.Mask = "000";
            this.textboxBonusMaxQty.Name = "textboxBonusMaxQty";
            this.textboxBonusMaxQty.Size = new System.Drawing.Size(26, 20);
            this.textboxBonusMaxQty.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(548, 173);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "Bonus Item Max Qty::";
            // 
            // textboxBonusMinQty
            // 
            this.textboxBonusMinQty.Location = new System.Drawing.Point(516, 170);
            this.textboxBonusMinQty.Mask = "000";
            this.textboxBonusMinQty.Name = "textboxBonusMinQty";
            this.textboxBonusMinQty.Size = new System.Drawing.Size(26, 20);
            this.textboxBonusMinQty.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(403, 173);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(102, 13);
            this.label21.TabIndex = 53;
            this.label21.Text = "Bonus Item Min Qty:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(472, 334);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 49;
            this.label17.Text = "ResRef:";
            // 
            // textboxFailProductResRef
            // 
            this.textboxFailProductResRef.Location = new System.Drawing.Point(475, 352);
            this.textboxFailProductResRef.MaxLength = 32;
            this.textboxFailProductResRef.Name = "textboxFailProductResRef";
            this.textboxFailProductResRef.Size = new System.Drawing.Size(155, 20);
            this.textboxFailProductResRef.TabIndex = 32;
            this.textboxFailProductResRef.Visible = false;
            // 
            // buttonFailProductUseExisting
            // 
            this.buttonFailProductUseExisting.Location = new System.Drawing.Point(183, 347);
            this.buttonFailProductUseExisting.Name = "buttonFailProductUseExisting";
            this.buttonFailProductUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonFailProductUseExisting.TabIndex = 29;
            this.buttonFailProductUseExisting.Text = "Use Existing";
            this.buttonFailProductUseExisting.UseVisualStyleBackColor = true;
            this.buttonFailProductUseExisting.Click += new System.EventHandler(this.buttonFailProductUseExisting_Click);
            // 
            // buttonFailProductNew
            // 
            this.buttonFailProductNew.Location = new System.Drawing.Point(86, 347);
            this.buttonFailProductNew.Name = "buttonFailProductNew";
            this.buttonFailProductNew.Size = new System.Drawing.Size(91, 25);
            this.buttonFailProductNew.TabIndex = 28;
            this.buttonFailProductNew.Text = "New";
            this.buttonFailProductNew.UseVisualStyleBackColor = true;
            this.buttonFailProductNew.Click += new System.EventHandler(this.buttonFailProductNew_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(274, 334);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 44;
            this.label18.Text = "Fail Product:";
            // 
            // textboxFailChance
            // 
            this.textboxFailChance.Location = new System.Drawing.Point(813, 140);
            this.textboxFailChance.Mask = "000";
            this.textboxFailChance.Name = "textboxFailChance";
            this.textboxFailChance.Size = new System.Drawing.Size(26, 20);
            this.textboxFailChance.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(700, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Chance For Fail Item:";
            // 
            // textboxMaxFailQty
            // 
            this.textboxMaxFailQty.Location = new System.Drawing.Point(668, 140);
            this.textboxMaxFailQty.Mask = "000";
            this.textboxMaxFailQty.Name = "textboxMaxFailQty";
            this.textboxMaxFailQty.Size = new System.Drawing.Size(26, 20);
            this.textboxMaxFailQty.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(548, 143);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 13);
            this.label15.TabIndex = 42;
            this.label15.Text = "Max Quantity Fail Item:";
            // 
            // textboxMinFailQty
            // 
            this.textboxMinFailQty.Location = new System.Drawing.Point(516, 140);
            this.textboxMinFailQty.Mask = "000";
            this.textboxMinFailQty.Name = "textboxMinFailQty";
            this.textboxMinFailQty.Size = new System.Drawing.Size(26, 20);
            this.textboxMinFailQty.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(403, 143);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "Min Quantity Fail Item:";
            // 
            // textboxMaxProductQty
            // 
            this.textboxMaxProductQty.Location = new System.Drawing.Point(666, 88);
            this.textboxMaxProductQty.Mask = "000";
            this.textboxMaxProductQty.Name = "textboxMaxProductQty";
            this.textboxMaxProductQty.Size = new System.Drawing.Size(26, 20);
            this.textboxMaxProductQty.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(571, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "Max Product Qty:";
            // 
            // textboxMinProductQty
            // 
            this.textboxMinProductQty.Location = new System.Drawing.Point(520, 88);
            this.textboxMinProductQty.Mask = "000";
            this.textboxMinProductQty.Name = "textboxMinProductQty";
            this.textboxMinProductQty.Size = new System.Drawing.Size(26, 20);
            this.textboxMinProductQty.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(428, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Min Product Qty:";
            // 
            // textboxMaxStrength
            // 
            this.textboxMaxStrength.Location = new System.Drawing.Point(666, 55);
            this.textboxMaxStrength.Mask = "000";
            this.textboxMaxStrength.Name = "textboxMaxStrength";
            this.textboxMaxStrength.Size = new System.Drawing.Size(26, 20);
            this.textboxMaxStrength.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(587, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Max Strength:";
            // 
            // textboxMinStrength
            // 
            this.textboxMinStrength.Location = new System.Drawing.Point(520, 55);
            this.textboxMinStrength.Mask = "000";
            this.textboxMinStrength.Name = "textboxMinStrength";
            this.textboxMinStrength.Size = new System.Drawing.Size(26, 20);
            this.textboxMinStrength.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(444, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Min Strength:";
            // 
            // textboxMaxSkill
            // 
            this.textboxMaxSkill.Location = new System.Drawing.Point(666, 25);
            this.textboxMaxSkill.Mask = "000";
            this.textboxMaxSkill.Name = "textboxMaxSkill";
            this.textboxMaxSkill.Size = new System.Drawing.Size(26, 20);
            this.textboxMaxSkill.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(608, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Max Skill:";
            // 
            // textboxMinSkill
            // 
            this.textboxMinSkill.Location = new System.Drawing.Point(520, 25);
            this.textboxMinSkill.Mask = "000";
            this.textboxMinSkill.Name = "textboxMinSkill";
            this.textboxMinSkill.Size = new System.Drawing.Size(26, 20);
            this.textboxMinSkill.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(465, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Min Skill:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(68, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Animation:";
            // 
            // comboboxAnimation
            // 
            this.comboboxAnimation.FormattingEnabled = true;
            this.comboboxAnimation.Items.AddRange(new object[] {
            "Bash",
            "Bend"});
            this.comboboxAnimation.Location = new System.Drawing.Point(130, 88);
            this.comboboxAnimation.Name = "comboboxAnimation";
            this.comboboxAnimation.Size = new System.Drawing.Size(147, 21);
            this.comboboxAnimation.Sorted = true;
            this.comboboxAnimation.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(472, 284);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "ResRef:";
            // 
            // textboxProductResRef
            // 
            this.textboxProductResRef.Location = new System.Drawing.Point(475, 302);
            this.textboxProductResRef.MaxLength = 32;
            this.textboxProductResRef.Name = "textboxProductResRef";
            this.textboxProductResRef.Size = new System.Drawing.Size(155, 20);
            this.textboxProductResRef.TabIndex = 26;
            this.textboxProductResRef.Visible = false;
            // 
            // buttonProductUseExisting
            // 
            this.buttonProductUseExisting.Location = new System.Drawing.Point(183, 297);
            this.buttonProductUseExisting.Name = "buttonProductUseExisting";
            this.buttonProductUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonProductUseExisting.TabIndex = 23;
            this.buttonProductUseExisting.Text = "Use Existing";
            this.buttonProductUseExisting.UseVisualStyleBackColor = true;
            this.buttonProductUseExisting.Click += new System.EventHandler(this.buttonProductUseExisting_Click);
            // 
            // buttonProductNew
            // 
            this.buttonProductNew.Location = new System.Drawing.Point(86, 297);
            this.buttonProductNew.Name = "buttonProductNew";
            this.buttonProductNew.Size = new System.Drawing.Size(91, 25);
            this.buttonProductNew.TabIndex = 22;
            this.buttonProductNew.Text = "New";
            this.buttonProductNew.UseVisualStyleBackColor = true;
            this.buttonProductNew.Click += new System.EventHandler(this.buttonProductNew_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Product:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Tag:";
            // 
            // textboxToolResRef
            // 
            this.textboxToolResRef.Location = new System.Drawing.Point(475, 250);
            this.textboxToolResRef.MaxLength = 32;
            this.textboxToolResRef.Name = "textboxToolResRef";
            this.textboxToolResRef.Size = new System.Drawing.Size(155, 20);
            this.textboxToolResRef.TabIndex = 21;
            this.textboxToolResRef.Visible = false;
            // 
            // buttonToolItemUseExisting
            // 
            this.buttonToolItemUseExisting.Location = new System.Drawing.Point(183, 247);
            this.buttonToolItemUseExisting.Name = "buttonToolItemUseExisting";
            this.buttonToolItemUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonToolItemUseExisting.TabIndex = 18;
            this.buttonToolItemUseExisting.Text = "Use Existing";
            this.buttonToolItemUseExisting.UseVisualStyleBackColor = true;
            this.buttonToolItemUseExisting.Click += new System.EventHandler(this.buttonToolItemUseExisting_Click);
            // 
            // buttonToolItemNew
            // 
            this.buttonToolItemNew.Location = new System.Drawing.Point(86, 247);
            this.buttonToolItemNew.Name = "buttonToolItemNew";
            this.buttonToolItemNew.Size = new System.Drawing.Size(91, 25);
            this.buttonToolItemNew.TabIndex = 17;
            this.buttonToolItemNew.Text = "New";
            this.buttonToolItemNew.UseVisualStyleBackColor = true;
            this.buttonToolItemNew.Click += new System.EventHandler(this.buttonToolItemNew_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tool:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tradeskill:";
            // 
            // comboboxTradeSkills
            // 
            this.comboboxTradeSkills.FormattingEnabled = true;
            this.comboboxTradeSkills.Location = new System.Drawing.Point(130, 55);
            this.comboboxTradeSkills.Name = "comboboxTradeSkills";
            this.comboboxTradeSkills.Size = new System.Drawing.Size(147, 21);
            this.comboboxTradeSkills.Sorted = true;
            this.comboboxTradeSkills.TabIndex = 1;
            // 
            // textboxResourceName
            // 
            this.textboxResourceName.Location = new System.Drawing.Point(130, 25);
            this.textboxResourceName.Name = "textboxResourceName";
            this.textboxResourceName.Size = new System.Drawing.Size(174, 20);
            this.textboxResourceName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resource Name:";
            // 
            // textboxProduct
            // 
            this.textboxProduct.Location = new System.Drawing.Point(277, 302);
            this.textboxProduct.Name = "textboxProduct";
            this.textboxProduct.Size = new System.Drawing.Size(192, 20);
            this.textboxProduct.TabIndex = 25;
            this.textboxProduct.Visible = false;
            // 
            // textboxFailProduct
            // 
            this.textboxFailProduct.Location = new System.Drawing.Point(277, 352);
            this.textboxFailProduct.Name = "textboxFailProduct";
            this.textboxFailProduct.Size = new System.Drawing.Size(192, 20);
            this.textboxFailProduct.TabIndex = 31;
            this.textboxFailProduct.Visible = false;
            // 
            // textboxBonusProduct
            // 
            this.textboxBonusProduct.Location = new System.Drawing.Point(277, 403);
            this.textboxBonusProduct.Name = "textboxBonusProduct";
            this.textboxBonusProduct.Size = new System.Drawing.Size(192, 20);
            this.textboxBonusProduct.TabIndex = 37;
            this.textboxBonusProduct.Visible = false;
            // 
            // comboboxTool
            // 
            this.comboboxTool.FormattingEnabled = true;
            this.comboboxTool.Location = new System.Drawing.Point(277, 250);
            this.comboboxTool.Name = "comboboxTool";
            this.comboboxTool.Size = new System.Drawing.Size(192, 21);
            this.comboboxTool.Sorted = true;
            this.comboboxTool.TabIndex = 19;
            this.comboboxTool.SelectedIndexChanged += new System.EventHandler(this.comboboxTool_SelectedIndexChanged);
            // 
            // comboboxProduct
            // 
            this.comboboxProduct.FormattingEnabled = true;
            this.comboboxProduct.Location = new System.Drawing.Point(277, 302);
            this.comboboxProduct.Name = "comboboxProduct";
            this.comboboxProduct.Size = new System.Drawing.Size(192, 21);
            this.comboboxProduct.Sorted = true;
            this.comboboxProduct.TabIndex = 24;
            this.comboboxProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxProduct_SelectedIndexChanged);
            // 
            // comboboxFailProduct
            // 
            this.comboboxFailProduct.FormattingEnabled = true;
            this.comboboxFailProduct.Location = new System.Drawing.Point(277, 352);
            this.comboboxFailProduct.Name = "comboboxFailProduct";
            this.comboboxFailProduct.Size = new System.Drawing.Size(192, 21);
            this.comboboxFailProduct.Sorted = true;
            this.comboboxFailProduct.TabIndex = 30;
            this.comboboxFailProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxFailProduct_SelectedIndexChanged);
            // 
            // comboboxBonusProduct
            // 
            this.comboboxBonusProduct.FormattingEnabled = true;
            this.comboboxBonusProduct.Location = new System.Drawing.Point(277, 403);
            this.comboboxBonusProduct.Name = "comboboxBonusProduct";
            this.comboboxBonusProduct.Size = new System.Drawing.Size(192, 21);
            this.comboboxBonusProduct.Sorted = true;
            this.comboboxBonusProduct.TabIndex = 36;
            this.comboboxBonusProduct.SelectedIndexChanged += new System.EventHandler(this.comboboxBonusProduct_SelectedIndexChanged);
            // 
            // textboxTool
            // 
            this.textboxTool.Location = new System.Drawing.Point(277, 250);
            this.textboxTool.Name = "textboxTool";
            this.textboxTool.Size = new System.Drawing.Size(192, 20);
            this.textboxTool.TabIndex = 20;
            this.textboxTool.Visible = false;
            // 
            // buttonHarvestResourceFinish
            // 
            this.buttonHarvestResourceFinish.Location = new System.Drawing.Point(771, 485);
            this.buttonHarvestResourceFinish.Name = "buttonHarvestResourceFinish";
            this.buttonHarvestResourceFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonHarvestResourceFinish.TabIndex = 41;
            this.buttonHarvestResourceFinish.Text = "&Finish";
            this.buttonHarvestResourceFinish.UseVisualStyleBackColor = true;
            this.buttonHarvestResourceFinish.Click += new System.EventHandler(this.buttonHarvestResourceFinish_Click);
            // 
            // buttonHarvestResourceCancel
            // 
            this.buttonHarvestResourceCancel.Location = new System.Drawing.Point(12, 485);
            this.buttonHarvestResourceCancel.Name = "buttonHarvestResourceCancel";
            this.buttonHarvestResourceCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonHarvestResourceCancel.TabIndex = 40;
            this.buttonHarvestResourceCancel.Text = "&Cancel";
            this.buttonHarvestResourceCancel.UseVisualStyleBackColor = true;
            this.buttonHarvestResourceCancel.Click += new System.EventHandler(this.buttonHarvestResourceCancel_Click);
            // 
            // panelEditHarvestResource
            // 
            this.panelEditHarvestResource.Controls.Add(this.buttonEdit);
            this.panelEditHarvestResource.Controls.Add(this.buttonEditResourceCancel);
            this.panelEditHarvestResource.Controls.Add(this.label25);
            this.panelEditHarvestResource.Controls.Add(this.groupBox2);
            this.panelEditHarvestResource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditHarvestResource.Location = new System.Drawing.Point(0, 0);
            this.panelEditHarvestResource.Name = "panelEditHarvestResource";
            this.panelEditHarvestResource.Size = new System.Drawing.Size(889, 530);
            this.panelEditHarvestResource.TabIndex = 1;
            this.panelEditHarvestResource.Visible = false;
            // 
            // buttonEditResourceCancel
            // 
            this.buttonEditResourceCancel.Location = new System.Drawing.Point(331, 485);
            this.buttonEditResourceCancel.Name = "buttonEditResourceCancel";
            this.buttonEditResourceCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonEditResourceCancel.TabIndex = 67;
            this.buttonEditResourceCancel.Text = "&Cancel";
            this.buttonEditResourceCancel.UseVisualStyleBackColor = true;
            this.buttonEditResourceCancel.Click += new System.EventHandler(this.buttonEditResourceCancel_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(490, 13);
            this.label25.TabIndex = 66;
            this.label25.Text = "Select a Harvest Resource from the Table below to Edit by double clicking on it or pressing Edit below.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.datagridEditHarvestResources);
            this.groupBox2.Location = new System.Drawing.Point(18, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(853, 408);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Harvest Resources";
            // 
            // datagridEditHarvestResources
            // 
            this.datagridEditHarvestResources.AllowUserToAddRows = false;
            this.datagridEditHarvestResources.AllowUserToDeleteRows = false;
            this.datagridEditHarvestResources.AllowUserToOrderColumns = true;
            this.datagridEditHarvestResources.AllowUserToResizeColumns = false;
            this.datagridEditHarvestResources.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.datagridEditHarvestResources.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridEditHarvestResources.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridEditHarvestResources.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.datagridEditHarvestResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridEditHarvestResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableEditResourceResRef,
            this.TableEditResourceName,
            this.TableEditResourceType});
            this.datagridEditHarvestResources.Location = new System.Drawing.Point(13, 26);
            this.datagridEditHarvestResources.MultiSelect = false;
            this.datagridEditHarvestResources.Name = "datagridEditHarvestResources";
            this.datagridEditHarvestResources.ReadOnly = true;
            this.datagridEditHarvestResources.RowHeadersVisible = false;
            this.datagridEditHarvestResources.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridEditHarvestResources.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridEditHarvestResources.Size = new System.Drawing.Size(834, 368);
            this.datagridEditHarvestResources.StandardTab = true;
            this.datagridEditHarvestResources.TabIndex = 5;
            this.datagridEditHarvestResources.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridEditHarvestResources_CellContentDoubleClick);
            // 
            // radioButtonCreature
            // 
            this.radioButtonCreature.AutoSize = true;
            this.radioButtonCreature.Location = new System.Drawing.Point(212, 159);
            this.radioButtonCreature.Name = "radioButtonCreature";
            this.radioButtonCreature.Size = new System.Drawing.Size(65, 17);
            this.radioButtonCreature.TabIndex = 80;
            this.radioButtonCreature.Text = "Creature";
            this.radioButtonCreature.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlaceable
            // 
            this.radioButtonPlaceable.AutoSize = true;
            this.radioButtonPlaceable.Checked = true;
            this.radioButtonPlaceable.Location = new System.Drawing.Point(130, 159);
            this.radioButtonPlaceable.Name = "radioButtonPlaceable";
            this.radioButtonPlaceable.Size = new System.Drawing.Size(72, 17);
            this.radioButtonPlaceable.TabIndex = 81;
            this.radioButtonPlaceable.TabStop = true;
            this.radioButtonPlaceable.Text = "Placeable";
            this.radioButtonPlaceable.UseVisualStyleBackColor = true;
            // 
            // TableEditResourceResRef
            // 
            this.TableEditResourceResRef.HeaderText = "Resource ResRef";
            this.TableEditResourceResRef.Name = "TableEditResourceResRef";
            this.TableEditResourceResRef.ReadOnly = true;
            // 
            // TableEditResourceName
            // 
            this.TableEditResourceName.HeaderText = "Resource Name";
            this.TableEditResourceName.Name = "TableEditResourceName";
            this.TableEditResourceName.ReadOnly = true;
            // 
            // TableEditResourceType
            // 
            this.TableEditResourceType.HeaderText = "ResourceType";
            this.TableEditResourceType.Name = "TableEditResourceType";
            this.TableEditResourceType.ReadOnly = true;
            this.TableEditResourceType.Visible = false;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(443, 485);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(106, 33);
            this.buttonEdit.TabIndex = 68;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // HarvestResource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 530);
            this.Controls.Add(this.panelHarvestResource);
            this.Controls.Add(this.panelEditHarvestResource);
            this.Name = "HarvestResource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harvest Resource";
            this.Load += new System.EventHandler(this.HarvestResource_Load);
            this.panelHarvestResource.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEditHarvestResource.ResumeLayout(false);
            this.panelEditHarvestResource.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridEditHarvestResources)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
