/*
 * Runs a form with two panels: one creates a trade-station placeable blueprint with an optional
 * tool item, and one lists existing stations for editing. The page flag given to the constructor
 * is read in Load, which picks the starting panel and fills the tradeskill list from the database
 * skills table and the tool list from item blueprint names. In edit mode, a double-click copies a
 * station's name, tool, sound and skill into the creation panel. Finish then checks the name and
 * skill, looks up the skill's ID, creates or reclassifies the tool item, and either builds a new
 * placeable with its local variables or updates the variables on the existing one. bNewStation is
 * set in Load and decides which of those two paths Finish takes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using MySql.Data.MySqlClient;
using OEIShared.Utils;
using syvevia;

namespace ZaldeVio
{
    /// <summary>
    /// This is the Trade Station screen that implements the functionality associated with the creation
    /// and update of items that are used as Trade Stations and also Tools.
    /// </summary>
    public partial class TradeStation : Form
    {
        #region Variables
        /// <summary>
        /// True only when the form opened with page flag 1. With any other flag it stays false, and
        /// Finish takes the resref from the selected table row and updates that blueprint instead
        /// of creating one.
        /// </summary>
        bool bNewStation;

        /// <summary>
        /// myPageFlag: is used to decide whether the one of the panels displayed is a new creation panel
        ///                                      or an update panel.
        /// </summary>
        int myPageFlag;
        /// <summary>
        /// mysConnect:  used to access the CraftPlugin's configuration data for mysql connect details.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// myConfig: used to access the CraftPlugin's configuration data.
        /// </summary>
        CraftConfig myConfig = new CraftConfig();
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves myPageFlag at 0, so neither panel branch in Load runs and the designer's
        /// visibility stands: the creation panel is shown and the edit panel is hidden. bNewStation
        /// still becomes false and the edit grid is filled.
        /// </summary>
        public TradeStation()
        {
            // Builds the controls and wires every event handler, including Load, so it must run
            // before any control is touched.
            InitializeComponent();
        }
        /// <summary>
        /// iPageFlag 1 shows the creation panel and 2 shows the edit list; Load also uses it to set
        /// bNewStation.
        /// </summary>
        public TradeStation(int iPageFlag)
        {
            InitializeComponent();
            // Stored after InitializeComponent and read only by the Load handler.
            myPageFlag = iPageFlag;
        }
        #endregion
        #region Member Events
        /// <summary>
        /// TradeStation_Load: This is a load event for the form.  We determine what page we're
        /// going to display and hide or show panels, then we fill the combo box's with the
        /// required lists.
        /// </summary>
        private void TradeStation_Load(object sender, EventArgs e)
        {
            // Shrinks the window to 605x305 so it fits only the creation group box and its
            // buttons. The group ends at x 582 (12 + 570), and the buttons end at y 257 (224 +
            // 33).
            if (myPageFlag == 1)
            {
                panelTradeStation.Show();
                panelEditTradeStation.Hide();
                this.Size = new System.Drawing.Size(605, 305);
                this.CenterToScreen();
            }
            else if (myPageFlag == 2)
            {
                // Keeps the designer size of 889x530, which holds the 662x324 grid group.
                panelTradeStation.Hide();
                panelEditTradeStation.Show();
            }
            MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
            try
            {
                // The table name is the configured prefix plus "_skills", so a prefix of "abc"
                // queries `abc_skills`. The combobox is not sorted, so this ORDER BY sets the
                // order the user sees.
                string sSQL = "SELECT * FROM `" + myConfig.CraftDBPrefix + "_skills`"
                            + " ORDER BY `SkillName`";

                MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                conn.Open();
                MySqlDataReader myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    // Takes the second column of each row as the display name. Finish later turns
                    // this text back into a SkillID.
                    comboboxTradeSkills.Items.Add(myReader.GetString(1));
                }

                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                // The error is only shown and Load carries on. The skill list may then be empty,
                // and Finish stops at its tradeskill check.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure alike; closing a connection that is already
                // closed has no effect.
                conn.Close();
            }

            // comboboxTool is sorted, so names appear alphabetically whatever order the blueprints
            // come in, and two blueprints with the same name give two entries.
            foreach (  NWN2ItemBlueprint item in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true))
            {
                // The double-click handler puts names into comboboxTool.Text with the same
                // StripQuotes call, so both sides use the same form of the name.
                string nameStripped = Utility.StripQuotes(item.LocalizedName.ToString());
                comboboxTool.Items.Add(nameStripped);
            }

            if (myPageFlag == 1)
            {
                bNewStation = true;
            }
            else
            {
                bNewStation = false;
                // Column layout is set only on the edit page, because the creation page never
                // shows the grid.
                datagridEditTradeStations.Columns["TableEditStationResRef"].Width = 200;
                datagridEditTradeStations.Columns["TableEditStationResRef"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditTradeStations.Columns["TableEditStationResRef"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditTradeStations.Columns["TableEditStationName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Passes the same variable name that Finish sets to 1 on every new station.
                Craft.PopulatePlaceableTable(datagridEditTradeStations, "LEG_CRAFT_STATION");
            }
        }
        /// <summary>
        /// buttonTradeStationCancel_Click: This handles cancelling out of the creation / edit
        /// of a Trade Station.
        /// </summary>
        private void buttonTradeStationCancel_Click(object sender, EventArgs e)
        {
            // Nothing has been written at this point; all blueprint changes happen in Finish.
            Hide();
            Close();
        }
        /// <summary>
        /// buttonTradeStationFinish_Click: This is where the creation process finishs.  It handles
        /// mostly the validation process, creation of the Tool Item and Trade Station and adding of
        /// any needed Placeable Variables for the Trade Station.
        /// </summary>
        private void buttonTradeStationFinish_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused; a name made only of spaces passes to the
            // cleaning calls below.
            if (textboxStationName.Text == "")
            {
                MessageBox.Show("You have not entered a Resource Name.", "No Resource Name",
                                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When the double-click handler sets Text to a name that is in the list, ComboBox
            // selects that entry, so a loaded station passes this check.
            if (comboboxTradeSkills.SelectedIndex == -1)
            {
                MessageBox.Show("You have not selected a Tradeskill.", "No Tradeskill",
                                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string myRef = "";
            if (bNewStation)
            {
                myRef = textboxStationName.Text;
            }
            else
            {
                // In edit mode, the resref comes from the grid row that is current now. The name
                // typed in the box is not used as the resref.
                myRef = datagridEditTradeStations.Rows[datagridEditTradeStations.CurrentCell.RowIndex].Cells["TableEditStationResRef"].Value.ToString();
            }
            // The cleaned string is the resref for a new station and the lookup key for an edited
            // one.
            string sStationResRef = Utility.GetCleanTagString(Utility.GetCleanString(myRef));

            string sToolName;
            string sToolResRef;
            // A selected tool takes its resref from labelToolResRef. Otherwise the typed name and
            // resref are used, and both are empty when nothing was typed.
            if (comboboxTool.SelectedIndex != -1)
            {
                sToolName = comboboxTool.Text;
                sToolResRef = Utility.GetCleanTagString(labelToolResRef.Text);
            }
            else
            {
                sToolName = textboxTool.Text;
                sToolResRef = Utility.GetCleanTagString(textboxToolResRef.Text);
            }

            // The lookup comes before the tool is made. If it fails or finds nothing, the error is
            // shown and the form stays open with nothing created or written.
            string sSkillIndex = "";
            MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
            try
            {
                string sSQL = "SELECT `SkillID` FROM `" + myConfig.CraftDBPrefix + "_skills`"
                                                        + " WHERE `SkillName` = @SkillName;";

                MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                // Bound as a parameter, so the skill text is sent as a value and not built into
                // the SQL.
                cmd.Parameters.AddWithValue("@SkillName", comboboxTradeSkills.Text);
                conn.Open();
                MySqlDataReader myReader = cmd.ExecuteReader();

                myReader.Read();
                Object myOb = myReader.GetValue(0);
                // A NULL SkillID leaves sSkillIndex empty, and LEG_CRAFT_Skill then receives that
                // empty string below.
                if ((myOb != null) && (myOb != DBNull.Value))
                {
                    sSkillIndex = myOb.ToString();
                }

                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message,
                                                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                conn.Close();
            }

            // Applies only to a new tool typed by hand: if the check returns true, the handler
            // returns before any blueprint is created or changed.
            if ((comboboxTool.SelectedIndex == -1) && (sToolName != "")
                    && (Craft.CheckItemExistsWithMsg(sToolResRef) == true))
            {
                return;
            }
            else
            {
                // This else branch is reached for a selected existing tool and also when no tool
                // is given at all, with sToolResRef taken from the resref box.
                if ((comboboxTool.SelectedIndex == -1) && (sToolName != ""))
                {
                    // Creates the tool item from the typed name and cleaned resref, filed under
                    // the chosen tradeskill.
                    CreateBlueprint.CreateItem(sToolName, sToolResRef, 28, "Too", comboboxTradeSkills.Text, "Craft");
                }
                else
                {
                    Craft.UpdateItemClassification(sToolResRef, comboboxTradeSkills.Text, "Tools", true);
                }
            }

            // An empty sound means a new station gets no LEG_CRAFT_Sounds variable, while an
            // edited station has that variable updated to the empty string.
            string sSound = "";
            if(comboBoxSounds.SelectedIndex!=-1)
            {
                sSound = comboBoxSounds.Text;
            }

            // Replaced by the created or found blueprint. If the edit lookup finds nothing, no
            // variable is written and the form still closes.
            NWN2PlaceableBlueprint newPlaceable = new NWN2PlaceableBlueprint();
            if(bNewStation)
            {
                newPlaceable = Craft.CreateStationPlaceable(myRef, sStationResRef, 1405, comboboxTradeSkills.Text);

                // Each new station is marked with LEG_CRAFT_STATION = 1 and the looked-up skill
                // ID.
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_CRAFT_STATION", "Integer", "1", "Placeable");
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_CRAFT_Skill", "Integer", sSkillIndex, "Placeable");
                // The tool resref is written twice: once as the required tool and once as the
                // progress-bar item.
                if(sToolName != "")
                {
                    BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_CRAFT_Skill_Tool", "String", sToolResRef, "Placeable");
                    BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_INFO_ProgBarItem", "String", sToolResRef, "Placeable");
                }
                if (sSound != "")
                {
                    BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_CRAFT_Sounds", "String", sSound, "Placeable");
                }
                // These four progress-bar settings are fixed values, so the user cannot change
                // them on this form.
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_INFO_ProgBarTitle", "String", "Crafting", "Placeable");
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_INFO_ProgBarDuration", "Integer", "5", "Placeable");
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_INFO_ProgBarCallScript", "String", "leg_craft_gocraft", "Placeable");
                BlueprintVars.AddBluePrintVariable(newPlaceable, "LEG_INFO_CanCancel", "Integer", "1", "Placeable");
            }
            else
            {
                // Looks up the placeable by the cleaned resref from the grid row.
                INWN2Blueprint placeableFound = NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Placeable, new OEIResRef(sStationResRef));
                if (placeableFound != null)
                {
                    newPlaceable = (NWN2PlaceableBlueprint)placeableFound;

                    // Every update runs even when its value is empty. LEG_CRAFT_STATION and the
                    // progress-bar title, duration and script are not touched here.
                    BlueprintVars.UpdateBluePrintVariable(newPlaceable, "LEG_CRAFT_Sounds", "String", sSound, "Placeable");
                    BlueprintVars.UpdateBluePrintVariable(newPlaceable, "LEG_CRAFT_Skill", "Integer", sSkillIndex, "Placeable");
                    BlueprintVars.UpdateBluePrintVariable(newPlaceable, "LEG_CRAFT_Skill_Tool", "String", sToolResRef, "Placeable");
                    BlueprintVars.UpdateBluePrintVariable(newPlaceable, "LEG_INFO_ProgBarItem", "String", sToolResRef, "Placeable");
                    BlueprintVars.UpdateBluePrintVariable(newPlaceable, "LEG_INFO_CanCancel", "Integer", "1", "Placeable");

                    // The comparison is exact and case-sensitive, so "true" leaves the
                    // classification as it was. For the skill "Mining", the classification becomes
                    // "Legends Craft|Mining|Stations".
                    if (myConfig.ReOrg == "TRUE")
                    {
                        if (comboboxTradeSkills.Text != "")
                        {
                            newPlaceable.Classification = "Legends Craft|" + comboboxTradeSkills.Text + "|Stations";
                        }
                        else
                        {
                            newPlaceable.Classification = "Legends Craft|Stations";
                        }
                    }
                }
            }

            // The form closes only after all writes are done; each early return above keeps it
            // open for correction.
            Hide();
            Close();
        }

        /// <summary>
        /// Double-clicking loads the chosen station into the creation panel. bNewStation stays
        /// false, so Finish updates this placeable instead of creating one.
        /// </summary>
        private void datagridEditTradeStations_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Get the right data from the datagrid
            string myRef = datagridEditTradeStations.Rows[datagridEditTradeStations.CurrentCell.RowIndex].Cells["TableEditStationResRef"].Value.ToString();
            //get the blueprint
            INWN2Blueprint myPlaceableBlueprint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Placeable, new OEIResRef(myRef));

            // If no placeable matches the row's resref, nothing changes and the edit list stays on
            // screen.
            if(myPlaceableBlueprint != null)
            {
                NWN2PlaceableBlueprint tradePlaceable = (NWN2PlaceableBlueprint)myPlaceableBlueprint;
                textboxStationName.Text = Utility.StripQuotes(tradePlaceable.LocalizedName.ToString());
                string refForTools = BlueprintVars.GetBluePrintVariable(tradePlaceable, "LEG_CRAFT_Skill_Tool", "String", "Placeable");
                string refForSound = BlueprintVars.GetBluePrintVariable(tradePlaceable, "LEG_CRAFT_Sounds", "String", "Placeable");
                // If the tool's item blueprint cannot be found, the tool fields keep what they
                // held.
                if(refForTools != "")
                {
                    INWN2Blueprint myToolItemBlueprint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, new OEIResRef(refForTools));

                    if (myToolItemBlueprint != null)
                    {
                        NWN2ItemBlueprint myToolItem = (NWN2ItemBlueprint)myToolItemBlueprint;
                        comboboxTool.Text = Utility.StripQuotes(myToolItem.LocalizedName.ToString());
                        // Setting comboboxTool.Text just above may select an entry and raise
                        // SelectedIndexChanged. Assigning the label afterwards keeps the resref
                        // stored on the station.
                        labelToolResRef.Text = refForTools;
                    }
                }
                if(refForSound != "")
                {
                    // Shows the stored sound; Finish reads it only if it matches a list entry and
                    // so sets SelectedIndex.
                    comboBoxSounds.Text = refForSound;
                }
                MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
                try
                {
                    // The skill ID comes back as a string and is passed as a parameter to find the
                    // skill's name.
                    string sSkillID = BlueprintVars.GetBluePrintVariable(tradePlaceable, "LEG_CRAFT_Skill", "Integer", "Placeable");

                    string sSQL = "SELECT `SkillName` FROM `" + myConfig.CraftDBPrefix + "_skills`"
                                                            + " WHERE `SkillID` = @SkillID;";

                    MySqlCommand cmd = new MySqlCommand(sSQL, conn);
                    cmd.Parameters.AddWithValue("@SkillID", sSkillID);
                    conn.Open();
                    MySqlDataReader myReader = cmd.ExecuteReader();

                    myReader.Read();
                    // Setting Text selects the matching list entry, which lets Finish's tradeskill
                    // check pass.
                    comboboxTradeSkills.Text = myReader.GetString(0);
                    myReader.Close();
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

                panelTradeStation.Show();
                panelEditTradeStation.Hide();
                // Switches to the creation panel at 600x294, slightly smaller than the 605x305
                // that Load uses for page 1.
                this.Size = new System.Drawing.Size(600, 294);
                this.CenterToScreen();
            }
        }

        /// <summary>
        /// Closes from the edit list without writing anything.
        /// </summary>
        private void buttonEditStationCancel_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }
        #endregion
        #region Tool Button Events
        /// <summary>
        /// Both tool buttons call the same routine; only the boolean differs, true here and false
        /// for Use Existing.
        /// </summary>
        private void buttonToolItemNew_Click(object sender, EventArgs e)
        {
            Craft.Recipe_RefreshFields(textboxTool, true, textboxToolResRef, comboboxTool, labelToolResRef);
        }

        private void buttonToolItemUseExisting_Click(object sender, EventArgs e)
        {
            Craft.Recipe_RefreshFields(textboxTool, false, textboxToolResRef, comboboxTool, labelToolResRef);
        }

        private void comboboxTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finish reads labelToolResRef, the label passed here, as the resref of an existing
            // tool.
            Craft.RefreshItemDetail(comboboxTool, labelToolResRef, true);
        }
        #endregion
    }
}
