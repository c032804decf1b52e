/*
 * Creates, edits and deletes tradeskill rows in MySQL tables whose names start with the craft
 * config prefix, showing one of three docked panels chosen by the page number given to the
 * constructor. On page 1, Load takes the next free SkillID by inserting a bare row, then fills the
 * class, race and feat lists for it. On pages 2 and 3, Load lists every skill in two grids, and a
 * double-click either loads one skill into the edit panel or deletes it along with its bonus rows.
 * Preferred lists hold entries as "label (bonus)" text, which Finish parses back into row values
 * through the lists that PopulateComboBoxes saved. Every close runs a cleanup that removes skill
 * rows whose name is empty or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using syvevia;

using MySql.Data.MySqlClient;

namespace ZaldeVio
{
    public partial class Tradeskills : Form
    {
        /// <summary>
        /// Page selector read by Load and by the Cancel handler: 1 means a new tradeskill, 2 the
        /// edit grid, 3 the delete grid. The parameterless constructor leaves it at 0, so no panel
        /// is hidden and Load takes the grid-filling branch.
        /// </summary>
        private int myPanelPage;
        /// <summary>
        /// SkillID as text, bound into every query. It is set by Load on page 1, overwritten by the
        /// grid loop on other pages, and replaced by whichever double-click handler runs. It starts
        /// empty.
        /// </summary>
        private string sTradeskillID = "";

        /// <summary>
        /// Gives ConString to every connection opened here, including those inside
        /// ExecWithParameters.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// CraftDBPrefix is placed in front of "_skills", "_classbonuses", "_racebonuses" and
        /// "_featbonuses" in every table name built here.
        /// </summary>
        CraftConfig myConfig = new CraftConfig();

        /// <summary>
        /// These three lists hold what Populate2DAComboBoxExceptions returns. Finish passes them to
        /// Get2DARowFromArray to turn a Preferred label back into a stored value, so
        /// PopulateComboBoxes must run before Finish.
        /// </summary>
        private List<string> sClassList = new List<string>();
        private List<string> sRaceList = new List<string>();
        private List<string> sFeatList = new List<string>();

        /// <summary>
        /// Leaves myPanelPage at 0.
        /// </summary>
        public Tradeskills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the page so that Load, which runs later, can pick the panel and decide whether to
        /// reserve a new ID.
        /// </summary>
        public Tradeskills(int iPanelPage)
        {
            InitializeComponent();
            myPanelPage = iPanelPage;
        }

        /// <summary>
        /// Runs the same steps for classes, races and feats. It reads this skill's bonus rows, adds
        /// "label (value)" text to the Preferred list, and records the row numbers it read. It then
        /// fills the Available list by passing those numbers to Populate2DAComboBoxExceptions. It
        /// only adds items, so callers must clear the lists first.
        /// </summary>
        public void PopulateComboBoxes()
        {
            // Collects the class row numbers read below, in read order. Slots past the last row
            // read stay null.
            string[] sTempNumberList = new string[250];
            // Only the table name is concatenated into the query. The SkillID is bound as the
            // @SkillID parameter.
            string query1 = "SELECT `SkillClassBonus`, `SkillClassBonusValue` FROM `" + myConfig.CraftDBPrefix + "_classbonuses` WHERE `SkillID` = @SkillID;";

            MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
            MySqlCommand cmd1 = new MySqlCommand(query1, connection);
            cmd1.Parameters.AddWithValue("@SkillID", sTradeskillID);

            try
            {
                connection.Open();
                MySqlDataReader Reader1 = cmd1.ExecuteReader();

                int i = 0;
                string sTempNumber = "";
                string sClassBonus = "";
                while (Reader1.Read())
                {
                    // Column 0 is the 2DA row number and column 1 the bonus. For example, a row of
                    // ("4", "2") adds the Label of classes row 4 followed by " (2)".
                    sTempNumber = Reader1.GetString(0);
                    sClassBonus = Reader1.GetString(1);
                    sTempNumberList[i] = sTempNumber;
                    comboboxTradeSkillPreferClasses.Items.Add(ComboBoxes.Get2DARow("classes", "Label", System.Convert.ToInt32(sTempNumber)) + " (" + sClassBonus + ")");
                    i++;
                }

                Reader1.Close();
                connection.Close();
            }
            catch (MySqlException ex)
            {
                // After a database error the method still goes on to fill the Available lists,
                // using whatever row numbers were collected before the failure.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
            finally
            {
                connection.Close();
            }

            //populate the Available Classes
            ComboBoxes.Populate2DAComboBox(comboboxTradeSkillMap, "skills", "LABEL");

            // Receives the row numbers already shown as Preferred, along with the ID and the bonus
            // table suffix. Its return value is kept for Finish.
            sClassList = ComboBoxes.Populate2DAComboBoxExceptions(comboboxTradeSkillAvailClasses, "classes", sTradeskillID, "classbonuses", sTempNumberList);

            string[] sTempRaceList = new string[250];
            string query2 = "SELECT `SkillRaceBonus`, `SkillRaceBonusValue` FROM `" + myConfig.CraftDBPrefix + "_racebonuses` WHERE `SkillID` = @SkillID;";

            MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
            MySqlCommand cmd2 = new MySqlCommand(query2, connection2);
            cmd2.Parameters.AddWithValue("@SkillID", sTradeskillID);

            try
            {
                connection2.Open();
                MySqlDataReader Reader2 = cmd2.ExecuteReader();

                int i = 0;
                string sTempNumber = "";
                string sRaceBonus = "";
                while (Reader2.Read())
                {
                    sTempNumber = Reader2.GetString(0);
                    sRaceBonus = Reader2.GetString(1);
                    sTempRaceList[i] = sTempNumber;
                    // Race labels come from the racialsubtypes table's Label column, which is the
                    // same table Finish's race lookups and the race buttons use.
                    comboboxTradeSkillPreferRaces.Items.Add(ComboBoxes.Get2DARow("racialsubtypes", "Label", System.Convert.ToInt32(sTempNumber)) + " (" + sRaceBonus + ")");
                    i++;
                }

                Reader2.Close();
                connection2.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
            finally
            {
                connection2.Close();
            }

            sRaceList = ComboBoxes.Populate2DAComboBoxExceptions(comboboxTradeSkillAvailRaces, "racialsubtypes", sTradeskillID, "racebonuses", sTempRaceList);

            string[] sTempFeatList = new string[250];
            string query3 = "SELECT `SkillFeatBonus`, `SkillFeatBonusValue` FROM `" + myConfig.CraftDBPrefix + "_featbonuses` WHERE `SkillID` = @SkillID;";

            MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
            MySqlCommand cmd3 = new MySqlCommand(query3, connection3);
            cmd3.Parameters.AddWithValue("@SkillID", sTradeskillID);

            try
            {
                connection3.Open();
                MySqlDataReader Reader3 = cmd3.ExecuteReader();

                int i = 0;
                string sTempNumber = "";
                string sFeatBonus = "";
                while (Reader3.Read())
                {
                    sTempNumber = Reader3.GetString(0);
                    sFeatBonus = Reader3.GetString(1);
                    sTempFeatList[i] = sTempNumber;
                    // Feat names come from the Constant column rather than Label. The feat
                    // remove-all button refills Available from that same column, so the names
                    // match.
                    comboBoxTradeSkillPreferFeats.Items.Add(ComboBoxes.Get2DARow("feat", "Constant", System.Convert.ToInt32(sTempNumber)) + " (" + sFeatBonus + ")");
                    i++;
                }

                Reader3.Close();
                connection3.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                connection3.Close();
            }

            sFeatList = ComboBoxes.Populate2DAComboBoxExceptions(comboBoxTradeSkillAvailFeats, "feat", sTradeskillID, "featbonuses", sTempFeatList);
            // Duplicate removal is applied only to the Available feats list, not to classes or
            // races.
            ComboBoxes.RemoveDupesComboBox(comboBoxTradeSkillAvailFeats);
        }

        private void Tradeskills_Load(object sender, EventArgs e)
        {
            // Each page shows exactly one of the three full-size panels and hides the other two.
            if (myPanelPage == 1)
            {
                panelTradeSkill.Show();
                panelEditTradeskill.Hide();
                panelDeleteTradeskill.Hide();
            }
            if (myPanelPage == 2)
            {
                panelTradeSkill.Hide();
                panelEditTradeskill.Show();
                panelDeleteTradeskill.Hide();
            }
            if (myPanelPage == 3)
            {
                panelTradeSkill.Hide();
                panelEditTradeskill.Hide();
                panelDeleteTradeskill.Show();
            }

            // A new tradeskill needs its ID before the bonus lists can be queried, so the ID is
            // reserved before PopulateComboBoxes runs.
            if (myPanelPage == 1)
            {
                //Determine the next free tradeskill ID to assign to this tradeskill.
                MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
                try
                {
                    // SkillID is cast to a number so that the maximum is numeric. With IDs "99"
                    // and "100", a text MAX would return "99", while this returns 100, giving a
                    // next ID of 101.
                    string query = "SELECT MAX(CAST(`SkillID` AS DECIMAL(5))) FROM `" + myConfig.CraftDBPrefix + "_skills`";
                    MySqlCommand cmd = new MySqlCommand(query, connection);
                    connection.Open();

                    MySqlDataReader Reader = cmd.ExecuteReader();

                    while (Reader.Read())
                    {
                        object oMaxID = Reader.GetValue(0);

                        // MAX over an empty table returns a single NULL row, so the first
                        // tradeskill gets ID "100".
                        if (oMaxID != null && oMaxID != DBNull.Value)
                        {
                            // DECIMAL(5) has no fractional digits, so ToString gives plain digits
                            // that int.Parse accepts.
                            int iTradeskillID = int.Parse(oMaxID.ToString()) + 1;
                            sTradeskillID = iTradeskillID.ToString();
                        }
                        else
                        {
                            sTradeskillID = "100";
                        }
                    }
                    Reader.Close();
                    connection.Close();

                    labelTradeSkillID.Text = sTradeskillID;
                    // Inserts a row holding only the ID so that the number is taken at once.
                    // Finish later updates this row, Cancel deletes it, and any other close leaves
                    // it to FormClosing's cleanup because its name is still empty.
                    SQLConnect.SQLExecDirect("INSERT INTO `" + myConfig.CraftDBPrefix + "_skills` (`SkillID`) VALUES ('" + sTradeskillID + "');", 0);

                }
                catch (MySqlException ex)
                {
                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    connection.Close();
                }
                // Runs even if the ID query failed, in which case sTradeskillID keeps its previous
                // value.
                PopulateComboBoxes();
            }
            else
            {
                //Setup DataGrids

                datagridEditTradeskills.Columns["TableEditTradeskillID"].HeaderText = "Tradeskill ID";
                // Columns are looked up by their Name property. For the ID column that Name is
                // "TableEditTradeskillID", which differs in case from the field name
                // TableEditTradeSkillID.
                datagridEditTradeskills.Columns["TableEditTradeskillID"].Width = 100;
                datagridEditTradeskills.Columns["TableEditTradeskillID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditTradeskills.Columns["TableEditTradeskillID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridEditTradeskills.Columns["TableEditTradeskillName"].HeaderText = "Tradeskill Name";
                datagridEditTradeskills.Columns["TableEditTradeskillName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillID"].HeaderText = "Tradeskill ID";
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillID"].Width = 100;
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillName"].HeaderText = "Tradeskill Name";
                datagridDeleteTradeskills.Columns["TableDeleteTradeskillName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                MySqlConnection connection1 = new MySqlConnection(mysConnect.ConString);
                try
                {
                    // Sorted numerically for the same reason as the MAX query above, so "100" is
                    // listed after "99".
                    string query1 = "SELECT SkillID, SkillName FROM `" + myConfig.CraftDBPrefix + "_skills` ORDER BY CAST(`SkillID` AS DECIMAL(5));";
                    MySqlCommand cmd1 = new MySqlCommand(query1, connection1);
                    connection1.Open();
                    MySqlDataReader Reader1 = cmd1.ExecuteReader();

                    // Both grids are filled on page 2 and on page 3, even though only one of them
                    // is visible.
                    while (Reader1.Read())
                    {
                            //Get the tradeskill ID
                            object obj = Reader1.GetValue(0);

                            //Check to see if the DB read returned any results before adding.
                            if (obj != null && obj != DBNull.Value)
                            {
                                // The parse round trip normalizes the ID text. For example, "007"
                                // is shown as "7", and that shown value is what the double-click
                                // handlers later bind.
                                int iTradeskillsID = int.Parse(obj.ToString());
                                // After the loop ends, this still holds the last listed ID until a
                                // double-click replaces it.
                                sTradeskillID = iTradeskillsID.ToString();
                                
                                //Add the tradeskill to both tables
                                datagridEditTradeskills.Rows.Add(sTradeskillID, Reader1.GetString(1));
                                datagridDeleteTradeskills.Rows.Add(sTradeskillID, Reader1.GetString(1));
                            }
                    }
                    Reader1.Close();
                    connection1.Close();
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    connection1.Close();
                }
            }
        }

        private void buttonTradeskillsCancel_Click(object sender, EventArgs e)
        {
            // Only page 1 reserved a row, so only that page deletes it here. An edited skill keeps
            // its row because myPanelPage stays 2 after the switch to the tradeskill panel.
            if (myPanelPage == 1)
            {
                SQLConnect.SQLExecDirect("DELETE FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID` = '" + sTradeskillID + "';", 0);
            }
            // Close raises FormClosing, so the empty-name cleanup also runs after this.
            this.Hide();
            Close();
        }

        /// <summary>
        /// Runs on every close, whichever path caused it. It removes any skill row with an empty or
        /// null name, including rows not created by this form instance.
        /// </summary>
        private void Tradeskills_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Clean-Up Empty Skills
            SQLConnect.SQLExecDirect("DELETE FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE (`SkillName` = '') OR (ISNULL(`SkillName`));", 0);
        }

        private void buttonAddOneClass_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailClasses -- comboboxTradeSkillPreferClasses
            string sBonus = "1";

            // The bonus text is added exactly as typed. If the box is cancelled, nothing moves.
            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Classes:", ref sBonus) == DialogResult.OK)
            {
                // Text is captured before Remove, because removing the selected item changes what
                // the box shows.
                string sClass = comboboxTradeSkillAvailClasses.Text;
                comboboxTradeSkillAvailClasses.Items.Remove(comboboxTradeSkillAvailClasses.SelectedItem);
                comboboxTradeSkillPreferClasses.Items.Add(sClass + " (" + sBonus + ")");
            }
        }
        private void buttonAddMultiClass_Click(object sender, EventArgs e)
        {
            string sBonus = "1";
            short iBonus;

            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Classes:", ref sBonus) == DialogResult.OK)
            {
                // A bonus that is not a whole number from -32768 to 32767 is refused before any
                // list changes. The single-item add buttons keep the text as typed.
                if (!short.TryParse(sBonus, out iBonus))
                {
                    MessageBox.Show("The bonus must be a whole number from -32768 to 32767.", "Invalid Bonus", MessageBoxButtons.OK);
                    return;
                }
                // Empties both lists and rebuilds Preferred through the overload that takes the
                // parsed bonus, which leaves Available empty.
                comboboxTradeSkillAvailClasses.Items.Clear();
                comboboxTradeSkillPreferClasses.Items.Clear();
                ComboBoxes.Populate2DAComboBox(comboboxTradeSkillPreferClasses, "classes", iBonus);
            }
        }
        private void buttonRemoveMultiClass_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailClasses -- comboboxTradeSkillPreferClasses
            comboboxTradeSkillPreferClasses.Items.Clear();
            comboboxTradeSkillAvailClasses.Items.Clear();
            // Refills Available with the full classes list through the plain populate method.
            // sClassList is not rebuilt here.
            ComboBoxes.Populate2DAComboBox(comboboxTradeSkillAvailClasses, "classes", "LABEL");
        }
        private void buttonAddMultiRaces_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailRaces -- comboboxTradeSkillPreferRaces
            string sBonus = "1";
            short iBonus;
            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Races:", ref sBonus) == DialogResult.OK)
            {
                if (!short.TryParse(sBonus, out iBonus))
                {
                    MessageBox.Show("The bonus must be a whole number from -32768 to 32767.", "Invalid Bonus", MessageBoxButtons.OK);
                    return;
                }
                comboboxTradeSkillAvailRaces.Items.Clear();
                comboboxTradeSkillPreferRaces.Items.Clear();
                // Same rebuild as the class add-all button, applied to the racialsubtypes table.
                ComboBoxes.Populate2DAComboBox(comboboxTradeSkillPreferRaces, "racialsubtypes", iBonus);
            }
        }
        private void buttonRemoveMultiRaces_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailRaces -- comboboxTradeSkillPreferRaces
            comboboxTradeSkillPreferRaces.Items.Clear();
            comboboxTradeSkillAvailRaces.Items.Clear();
            // Resets races to the full list, with Preferred left empty.
            ComboBoxes.Populate2DAComboBox(comboboxTradeSkillAvailRaces, "racialsubtypes", "LABEL");
        }
        private void buttonAddOneRace_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailRaces -- comboboxTradeSkillPreferRaces
            string sBonus = "1";

            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Races:", ref sBonus) == DialogResult.OK)
            {
                // Captured before Remove for the same reason as in the class add-one button.
                string sRace = comboboxTradeSkillAvailRaces.Text;
                comboboxTradeSkillAvailRaces.Items.Remove(comboboxTradeSkillAvailRaces.SelectedItem);
                comboboxTradeSkillPreferRaces.Items.Add(sRace + " (" + sBonus + ")");
            }
        }
        private void buttonAddOneFeat_Click(object sender, EventArgs e)
        {
            //comboBoxTradeSkillAvailFeats -- comboBoxTradeSkillPreferFeats
            string sBonus = "1";
            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Feat:", ref sBonus) == DialogResult.OK)
            {
                // The feat name is read from Text before the selected item is removed.
                string sBonusFeatLabel = (comboBoxTradeSkillAvailFeats.Text);
                comboBoxTradeSkillAvailFeats.Items.Remove(comboBoxTradeSkillAvailFeats.SelectedItem);
                comboBoxTradeSkillPreferFeats.Items.Add(sBonusFeatLabel + " (" + sBonus + ")");
            }
        }
        private void buttonAddMultiFeats_Click(object sender, EventArgs e)
        {
            //comboBoxTradeSkillAvailFeats -- comboBoxTradeSkillPreferFeats
            string sBonus = "1";
            short iBonus;
            if (PluginForm.InputBox("Choose Bonus", "Enter the Value To Offer as a Bonus for the Selected Feats:", ref sBonus) == DialogResult.OK)
            {
                if (!short.TryParse(sBonus, out iBonus))
                {
                    MessageBox.Show("The bonus must be a whole number from -32768 to 32767.", "Invalid Bonus", MessageBoxButtons.OK);
                    return;
                }
                comboBoxTradeSkillAvailFeats.Items.Clear();
                comboBoxTradeSkillPreferFeats.Items.Clear();
                // Feats are rebuilt from the "feat" table by the bonus overload, just as classes
                // and races are.
                ComboBoxes.Populate2DAComboBox(comboBoxTradeSkillPreferFeats, "feat", iBonus);
            }

        }
        private void buttonRemoveOneFeat_Click(object sender, EventArgs e)
        {
            //comboBoxTradeSkillAvailFeats --comboBoxTradeSkillPreferFeats
            string sFeat = (comboBoxTradeSkillPreferFeats.Text);
            // Cuts from the first " (" to the end, so "Label (3)" becomes "Label". A label that
            // itself contains " (" would be cut at that point too.
            sFeat = Regex.Replace(sFeat, @" \(.*", "");
            comboBoxTradeSkillPreferFeats.Items.Remove(comboBoxTradeSkillPreferFeats.SelectedItem);
            comboBoxTradeSkillAvailFeats.Items.Add(sFeat);
        }
        private void buttonRemoveMultiFeats_Click(object sender, EventArgs e)
        {
            //comboBoxTradeSkillAvailFeats --comboBoxTradeSkillPreferFeats
            comboBoxTradeSkillPreferFeats.Items.Clear();
            comboBoxTradeSkillAvailFeats.Items.Clear();
            // Resets Available to every feat Constant. This list does not go through the duplicate
            // removal that PopulateComboBoxes applies.
            ComboBoxes.Populate2DAComboBox(comboBoxTradeSkillAvailFeats, "feat", "Constant");
        }
        private void buttonRemoveOneClass_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailClasses -- comboboxTradeSkillPreferClasses
            string sClass = comboboxTradeSkillPreferClasses.Text;
            // Strips the bonus suffix before returning the class to Available, so it can be added
            // again with a new bonus.
            sClass = Regex.Replace(sClass, @" \(.*", "");
            comboboxTradeSkillPreferClasses.Items.Remove(comboboxTradeSkillPreferClasses.SelectedItem);
            comboboxTradeSkillAvailClasses.Items.Add(sClass);
        }
        private void buttonRemoveOneRace_Click(object sender, EventArgs e)
        {
            //comboboxTradeSkillAvailRaces -- comboboxTradeSkillPreferRaces
            string sRaceEntry = comboboxTradeSkillPreferRaces.Text;
            // Same suffix strip as for classes and feats.
            string sRace = Regex.Replace(sRaceEntry, @" \(.*", "");
            comboboxTradeSkillPreferRaces.Items.Remove(comboboxTradeSkillPreferRaces.SelectedItem);
            comboboxTradeSkillAvailRaces.Items.Add(sRace);
        }
        /// <summary>
        /// Validates the name, turns the form fields into stored codes, and updates the skill row.
        /// It then replaces the class, race and feat bonus rows. The form closes only if every
        /// statement succeeds.
        /// </summary>
        private void buttonRecipeFinish_Click(object sender, EventArgs e)
        {
            //Error check section
            if (textboxTradeSkillName.Text == "")
            {
                MessageBox.Show("You have not entered a Tradeskill Name.", "No Skill Name", MessageBoxButtons.OK);
                return;
            }

            string sSkillName = textboxTradeSkillName.Text;

            //Get Tradeskill NWN 2 Attribute
            string sCraftAbility;
            string sCraftCheckAttribute = comboboxTradeSkillAttribute.Text;
            // Maps the attribute name to its stored code, so "Intelligence" becomes "3". Any
            // unmatched text, including an empty selection, stores "-1". The edit handler's switch
            // performs the reverse mapping.
            switch (sCraftCheckAttribute)
            {
                case "Strength":
                    sCraftAbility = "0";
                    break;
                case "Intelligence":
                    sCraftAbility = "3";
                    break;
                case "Wisdom":
                    sCraftAbility = "4";
                    break;
                case "Dexterity":
                    sCraftAbility = "1";
                    break;
                case "Constitution":
                    sCraftAbility = "2";
                    break;
                case "Charisma":
                    sCraftAbility = "5";
                    break;
                default:
                    sCraftAbility = "-1";
                    break;
            }

            string sSkillMapDescriptor = comboboxTradeSkillMap.Text;
            // Spaces become underscores before the lookup, so a shown name "A B" is looked up as
            // "A_B" in the skills Label column.
            sSkillMapDescriptor = sSkillMapDescriptor.Replace(" ","_");
            string sSkillMapNumber = ComboBoxes.Get2DARowIndex("skills", "Label", sSkillMapDescriptor);
            string sHarvestSkill = "0";

            // The harvest flag is stored as the text "1" or "0". The edit handler checks it
            // against "1".
            if (checkBoxHarvestSkill.Checked == true)
            {
                sHarvestSkill = "1";
            }
            else
            {
                sHarvestSkill = "0";
            }

            // Targets either the row reserved in Load or the row chosen for editing. If this
            // fails, no bonus rows are touched.
            if (!ExecWithParameters("UPDATE `" + myConfig.CraftDBPrefix + "_skills` SET `SkillName` = @p0, `SkillMap` = @p1, `SkillAbility` = @p2, `Harvestskill` = @p3 WHERE `SkillID` = @p4;", sSkillName, sSkillMapNumber, sCraftAbility, sHarvestSkill, sTradeskillID)) { return; }

            //Store the Class Bonuses
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_classbonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }

            // Bonus rows are replaced wholesale: every row for this ID is deleted, then one is
            // inserted per Preferred entry, so an empty list clears them. Each statement uses its
            // own connection with no transaction. A failed statement shows its error and stops
            // here with the form open, so Finish can be pressed again to write them all anew.
            string sPrefClassesBonus = "";
            string sPrefClassesBonusValue = "";

            foreach (var item in comboboxTradeSkillPreferClasses.Items)
            {
                // "Label (3)" yields "Label" here. Get2DARowFromArray then turns that label into
                // the stored class value using sClassList.
                sPrefClassesBonus = Regex.Replace(item.ToString(), @" \(.*", "");
                sPrefClassesBonus = Convert.ToString(ComboBoxes.Get2DARowFromArray(sClassList, sPrefClassesBonus));
                sPrefClassesBonusValue = Regex.Replace(item.ToString(), @".*\(", "");
                // The first pattern removes everything through the last "(", and this one removes
                // everything from the first ")". So "Label (3)" yields "3".
                sPrefClassesBonusValue = Regex.Replace(sPrefClassesBonusValue, @"\).*", "");

                if (!ExecWithParameters("INSERT INTO `" + myConfig.CraftDBPrefix + "_classbonuses` (`SkillID`, `SkillClassBonus`, `SkillClassBonusValue`) VALUES (@p0, @p1, @p2);", sTradeskillID, sPrefClassesBonus, sPrefClassesBonusValue)) { return; }
            }

            //Store the Race Bonuses
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_racebonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }

            string sPrefRacesBonus = "";
            string sPrefRacesBonusValue = "";

            foreach (var item in comboboxTradeSkillPreferRaces.Items)
            {
                sPrefRacesBonus = Regex.Replace(item.ToString(), @" \(.*", "");
                // Race labels are resolved against sRaceList, using the same parsing as for
                // classes.
                sPrefRacesBonus = Convert.ToString(ComboBoxes.Get2DARowFromArray(sRaceList, sPrefRacesBonus));
                sPrefRacesBonusValue = Regex.Replace(item.ToString(), @".*\(", "");
                sPrefRacesBonusValue = Regex.Replace(sPrefRacesBonusValue, @"\).*", "");

                if (!ExecWithParameters("INSERT INTO `" + myConfig.CraftDBPrefix + "_racebonuses` (`SkillID`, `SkillRaceBonus`, `SkillRaceBonusValue`) VALUES (@p0, @p1, @p2);", sTradeskillID, sPrefRacesBonus, sPrefRacesBonusValue)) { return; }
            }

            //Store the Feat Bonuses

            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_featbonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }

            string sPrefFeatBonus = "";
            string sPrefFeatBonusValue = "";

            foreach (var item in comboBoxTradeSkillPreferFeats.Items)
            {
                sPrefFeatBonus = Regex.Replace(item.ToString(), @" \(.*", "");
                // Feat names are resolved against sFeatList, using the same parsing.
                sPrefFeatBonus = Convert.ToString(ComboBoxes.Get2DARowFromArray(sFeatList, sPrefFeatBonus));
                sPrefFeatBonusValue = Regex.Replace(item.ToString(), @".*\(", "");
                sPrefFeatBonusValue = Regex.Replace(sPrefFeatBonusValue, @"\).*", "");

                if (!ExecWithParameters("INSERT INTO `" + myConfig.CraftDBPrefix + "_featbonuses` (`SkillID`, `SkillFeatBonus`, `SkillFeatBonusValue`) VALUES (@p0, @p1, @p2);", sTradeskillID, sPrefFeatBonus, sPrefFeatBonusValue)) { return; }
            }
            //New Item Process is complete go back to Crafting main form
            this.Hide();
            // Reached only after every update, delete and insert has succeeded. FormClosing then
            // runs its cleanup.
            Close();
        }

        /// <summary>
        /// This page reserved no row, so closing does no deleting beyond FormClosing's empty-name
        /// cleanup.
        /// </summary>
        private void buttonEditTradeskillCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void datagridEditTradeskills_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from CurrentCell rather than from the event arguments, which lets
            // buttonEdit call this handler with null arguments.
            sTradeskillID = datagridEditTradeskills.Rows[datagridEditTradeskills.CurrentCell.RowIndex].Cells["TableEditTradeskillID"].Value.ToString();
            labelTradeSkillID.Text = sTradeskillID;

            //Grab Reference ID Content from Item DB
            MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
            try
            {
                // SELECT * is read by column position: 1 is the name, 2 the skill map row, 3 the
                // ability code and 4 the harvest flag. Any change to the table's column order
                // would shift these reads.
                string query3 = "SELECT * FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID` = @SkillID;";
                MySqlCommand cmd3 = new MySqlCommand(query3, connection3);
                cmd3.Parameters.AddWithValue("@SkillID", sTradeskillID);
                connection3.Open();

                MySqlDataReader Reader3 = cmd3.ExecuteReader();

                while (Reader3.Read())
                {

                    textboxTradeSkillName.Text = Reader3.GetString(1);
                    if (Reader3.GetString(4) == "1") { checkBoxHarvestSkill.Checked = true; } else { checkBoxHarvestSkill.Checked = false; }
                    // The stored map row number is turned back into its skills Label and passed
                    // with the box to Craft.TradeskillRefreshComboBox.
                    Craft.TradeskillRefreshComboBox(comboboxTradeSkillMap, ComboBoxes.Get2DARow("skills", "Label", System.Convert.ToInt32(Reader3.GetString(2))));

                    //Setup the attribute of the skill
                    switch (Reader3.GetString(3))
                    {
                        // Reverses Finish's attribute codes. "-1" or any other code leaves the
                        // attribute box as it was.
                        case "0":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Strength");
                            break;
                        case "3":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Intelligence");
                            break;
                        case "4":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Wisdom");
                            break;
                        case "1":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Dexterity");
                            break;
                        case "2":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Constitution");
                            break;
                        case "5":
                            Craft.TradeskillRefreshComboBox(comboboxTradeSkillAttribute, "Charisma");
                            break;
                        default:
                            break;
                    }
                }
            }

            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                connection3.Close();
            }

            // All six lists are emptied because PopulateComboBoxes only adds items, and an earlier
            // edit may have filled them.
            comboboxTradeSkillAvailClasses.Items.Clear();
            comboBoxTradeSkillAvailFeats.Items.Clear();
            comboboxTradeSkillAvailRaces.Items.Clear();
            comboboxTradeSkillPreferClasses.Items.Clear();
            comboBoxTradeSkillPreferFeats.Items.Clear();
            comboboxTradeSkillPreferRaces.Items.Clear();

            // Rebuilds the lists for the chosen ID, so Preferred shows that skill's stored
            // bonuses.
            PopulateComboBoxes();
            // myPanelPage stays 2 after this switch, so Finish updates the existing row and Cancel
            // leaves it in place.
            panelTradeSkill.Show();
            panelEditTradeskill.Hide();
        }

        private void datagridDeleteTradeskills_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Like the edit handler, this reads the highlighted row through CurrentCell so that
            // buttonDelete can call it.
            sTradeskillID = datagridDeleteTradeskills.Rows[datagridDeleteTradeskills.CurrentCell.RowIndex].Cells["TableDeleteTradeskillID"].Value.ToString();
            string sTradeSkillName = datagridDeleteTradeskills.Rows[datagridDeleteTradeskills.CurrentCell.RowIndex].Cells["TableDeleteTradeskillName"].Value.ToString();

            // The default button is the second one (No), so pressing Enter cancels. Only an
            // explicit Yes continues.
            DialogResult myResult = MessageBox.Show("Are you sure you wish to delete the " + sTradeSkillName + " tradeskill?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            if (myResult == DialogResult.No) { return; }

            // Each delete is a separate statement. The first failure stops the sequence, and any
            // tables after it keep their rows for this ID.
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_skills` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_classbonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_racebonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }
            if (!ExecWithParameters("DELETE FROM `" + myConfig.CraftDBPrefix + "_featbonuses` WHERE `SkillID` = @p0;", sTradeskillID)) { return; }

            // FormClosing's cleanup still runs after the deletes.
            this.Hide();
            Close();
        }

        /// <summary>
        /// Closes the form the same way the other Cancel handlers do.
        /// </summary>
        private void buttonDeleteRecipeCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        /// <summary>
        /// Close triggers FormClosing's empty-name cleanup.
        /// </summary>
        private void buttonDeleteTradeskillCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        /// <summary>
        /// Acts on whichever grid row is highlighted, with the same confirmation as a double-click.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            datagridDeleteTradeskills_CellContentDoubleClick(null, null);
        }

        /// <summary>
        /// Loads the highlighted grid row into the tradeskill panel, exactly as a double-click
        /// does.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            datagridEditTradeskills_CellContentDoubleClick(null, null);
        }

        /// <summary>
        /// Each call opens its own connection and disposes it through using. Only MySqlException is
        /// caught, so other exceptions reach the caller.
        /// </summary>
        private bool ExecWithParameters(string query, params string[] values)
        {
            try
            {
                // Values bind in order as @p0, @p1 and so on, and null binds as an empty string.
                // MySQL errors are shown and false is returned, so a caller can stop there.
                using (MySqlConnection connection = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand cmd = new MySqlCommand(query, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        // The parameter names must match the placeholders in the query text. For
                        // example, values (name, id) bind @p0 to name and @p1 to id.
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                    }
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                // Returns true even when no row matched, for example an UPDATE for an ID whose row
                // was already deleted.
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
