/*
 * Lets the user edit the crafting plugin's settings in a form. On Finish it writes them to a
 * NAME=value settings file in the module folder and to a generated NWScript constants include,
 * then creates or upgrades the crafting tables in MySQL. Configuration_Load fills the controls
 * from the CraftConfig instance when a settings file is found, and from built-in defaults when
 * none is. It also fixes the path the settings will be written to. buttonConfigurationFinish_Click
 * writes both files before it touches the database, so the files are saved even when the database
 * step fails; TableExists decides whether tables are created fresh or renamed and altered.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using OEIShared.IO;
using OEIShared.Utils;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Campaign;
using syvevia;
using MySql.Data.MySqlClient;

namespace ZaldeVio
{
	public partial class Configuration : Form
	{
        /// <summary>
        /// Supplies only the connection string for TableExists; every other statement goes through
        /// the static SQLConnect.SQLExecDirect instead.
        /// </summary>
        private SQLConnect mysConnect = new SQLConnect();
        /// <summary>
        /// Gives the schema name queried by TableExists and the CampaignLevel flag that, together
        /// with an open campaign, decides where the constants script is stored.
        /// </summary>
        private MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// Holds the previously saved settings. Load copies from it into the controls, and Finish
        /// compares its CraftDBPrefix with the text box to decide on renaming tables and reuses its
        /// Version string.
        /// </summary>
        private CraftConfig myConfig = new CraftConfig();
        /// <summary>
        /// Set in Load. An empty string means no settings file was found and the defaults are
        /// shown; the path itself is only tested for emptiness.
        /// </summary>
        string sReadConfigFile = "";
        /// <summary>
        /// Set in Load to the module folder's leg_craft.ini, even when the settings were read from
        /// the fallback file.
        /// </summary>
        string sWriteConfigFile = "";

        /// <summary>
        /// Counts the rows in information_schema.tables that match the configured schema and the
        /// given table name, both passed as parameters. It returns true only when the count is
        /// exactly 1, so a count of 0 gives false. Each call opens its own connection. A
        /// MySqlException from opening or executing propagates to the caller; in Finish, that lands
        /// in the catch at the end.
        /// </summary>
        private bool TableExists(string sTableName)
        {
            string sSQLQuery;
            sSQLQuery = "SELECT count(*) FROM information_schema.tables WHERE table_schema = @schema AND table_name = @table";

            using (var sqlConnection = new MySql.Data.MySqlClient.MySqlConnection(mysConnect.ConString))
            {
                using (var sqlCommand = new MySql.Data.MySqlClient.MySqlCommand(sSQLQuery, sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@schema", myMasterConfig.Database);
                    sqlCommand.Parameters.AddWithValue("@table", sTableName);
                    sqlConnection.Open();
                    // count(*) comes back boxed as an object, and Convert.ToInt32 unboxes it for
                    // the comparison.
                    if (System.Convert.ToInt32(sqlCommand.ExecuteScalar()) == 1)
                        return true;
                    else return false;
                }
            }
        }

        /// <summary>
        /// Only builds the controls. Their values are filled in by Configuration_Load, which
        /// InitializeComponent wires to the form's Load event.
        /// </summary>
        public Configuration()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Writes no file and runs no statement, so the settings on disk and the database stay
		/// exactly as they were.
		/// </summary>
		private void buttonConfigurationCancel_Click(object sender, EventArgs e)
		{
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Chooses where saved settings would come from, then shows either the values from myConfig
        /// or a fixed set of defaults.
        /// </summary>
        private void Configuration_Load(object sender, EventArgs e)
        {
            // Both paths are built from the repository folder of the module currently open in the
            // toolset.
            NWN2GameModule module = NWN2Toolset.NWN2ToolsetMainForm.App.Module;
            sReadConfigFile = Path.Combine(module.Repository.DirectoryName, "leg_craft.ini");
            sWriteConfigFile = Path.Combine(module.Repository.DirectoryName, "leg_craft.ini");
            // When the module folder has no leg_craft.ini, a file named from the module tag is
            // tried as a relative path, so it is looked up in the process's current directory. For
            // example, tag mymod gives leg_craft_mymod.ini.
            if(!File.Exists(sReadConfigFile))
            {
                if (File.Exists("leg_craft_" + ModuleInfo.GetModuleTag() + ".ini"))
                {
                    sReadConfigFile = "leg_craft_" + ModuleInfo.GetModuleTag() + ".ini";
                }
                else
                {
                    // Only the read path is cleared; sWriteConfigFile still points at the module
                    // folder, so Finish creates the file there.
                    sReadConfigFile = "";
                    
                }
            }
            // The controls are filled from myConfig's properties, not by parsing sReadConfigFile
            // here; the path only decides between saved and default values.
            if (sReadConfigFile != "")
            {
                textboxTablePrefix.Text = myConfig.CraftDBPrefix;
                textboxMinLearnChance.Text = myConfig.MinLearnChance;
                textboxMaxLearnChance.Text = myConfig.MaxLearnChance;
                textboxFailLearnChance.Text = myConfig.FailLearnChance;
                textboxMaxSkills.Text = myConfig.SkillCountPerPC;
                textboxStartingPoints.Text = myConfig.SkillStartPoints;
                textBoxMaxSkillLevels.Text = myConfig.MaxSkillLevels;
                textBoxMaxSuccess.Text = myConfig.MaxSuccess;
                // An empty saved exceptional limit falls back to 30, the same value the defaults
                // branch uses.
                if (myConfig.ExcepLimit == "")
                {
                    textBoxExceptionalLimit.Text = "30";
                }
                else
                {
                    textBoxExceptionalLimit.Text = myConfig.ExcepLimit;
                }
                // A box is ticked only when the stored string is exactly "TRUE" in upper case. Any
                // other value, including "true" or an empty string, leaves the box as
                // InitializeComponent created it, unchecked.
                if (myConfig.CheckAllClasses == "TRUE")
                {
                    checkboxCheckAllClasses.Checked = true;
                }
                if (myConfig.DestroyCorpse == "TRUE")
                {
                    checkboxDestroyCorpse.Checked = true;
                }
                if (myConfig.SkillHarvestCount == "TRUE")
                {
                    checkboxHarvestSkillCounts.Checked = true;
                }
                if (myConfig.TrainingBooks == "TRUE")
                {
                    checkboxTrainingBooks.Checked = true;
                }
                if (myConfig.CampaignBlue == "TRUE")
                {
                    checkBoxCampaignBlue.Checked = true;
                }
                if (myConfig.ReOrg == "TRUE")
                {
                    checkBoxReOrg.Checked = true;
                }                                    
            }
            else
            {
                // Defaults used when no settings file exists. The campaign blueprint and
                // reorganize boxes are not set here, so they stay unchecked.
                textboxMinLearnChance.Text = "10";
                textboxMaxLearnChance.Text = "40";
                textboxFailLearnChance.Text = "3";
                textboxMaxSkills.Text = "2";
                textboxStartingPoints.Text = "5";
                textBoxMaxSkillLevels.Text = "20";
                textBoxMaxSuccess.Text = "100";
                textBoxExceptionalLimit.Text = "30";
                checkboxCheckAllClasses.Checked = true;
                checkboxDestroyCorpse.Checked = true;
                checkboxHarvestSkillCounts.Checked = false;
                checkboxTrainingBooks.Checked = true;
                // The default prefix is the base name that the five table names below are built
                // from, for example leg_craft_recipes.
                textboxTablePrefix.Text = "leg_craft";
            }
        }

        /// <summary>
        /// Steps run in a fixed order. First the constants resource is registered, then the
        /// constants and settings files are written. Next the script is added to the palette, and
        /// only then is the database created or upgraded. Every path through the handler ends by
        /// closing the form, except an exception other than MySqlException.
        /// </summary>
        private void buttonConfigurationFinish_Click(object sender, EventArgs e)
        {   
            // The constants script's file name and resref share one base name, so the file written
            // below is the one the resource and the palette lookup refer to.
            string outFileConst = "leg_craft_constants.nss";
            string outResRefConst = "leg_craft_constants";
            OEIResRef resRefConst = new OEIResRef(outResRefConst);
            // The resource type is looked up from the nss extension rather than hard-coded.
            ushort iScriptType = BWResourceTypes.GetResourceType("nss");
            // The settings file is opened only after the constants file below, so a failure
            // before that leaves it untouched and no writer open.
            TextWriter writeConfig = null;
            NWN2GameModule module = NWN2Toolset.NWN2ToolsetMainForm.App.Module;
            string pathConst = "";
            TextWriter writeConst = null;

            // At campaign level, with a campaign open, the constants script goes into the campaign's
            // folder, so every module in it sees one copy. The settings file still goes to the module
            // folder.
            if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
            {
                // With a campaign open at campaign level, the resource is registered in the
                // campaign repository and the file path points into the campaign folder.
                NWN2Campaign campaign = NWN2CampaignManager.Instance.ActiveCampaign;
                campaign.Repository.CreateResource(resRefConst, iScriptType);
                pathConst = Path.Combine(campaign.Repository.DirectoryName, outFileConst);
            }
            else
            {
                pathConst = Path.Combine(module.Repository.DirectoryName, outFileConst);
                // Otherwise both the resource and the file go into the open module's repository
                // folder.
                module.Repository.CreateResource(resRefConst, iScriptType);
            }

            // An empty max success or exceptional limit box becomes "0", so the generated lines
            // read "= 0;" rather than "= ;". The other numeric boxes are written exactly as typed.
            if(textBoxMaxSuccess.Text == "" || textBoxMaxSuccess == null)
            {
                textBoxMaxSuccess.Text = "0";
            }
            if (textBoxExceptionalLimit.Text == "" || textBoxExceptionalLimit == null)
            {
                textBoxExceptionalLimit.Text = "0";
            }

            // Both writers overwrite any existing file at their path instead of appending to it.
            writeConst = new StreamWriter(pathConst);
            writeConfig = new StreamWriter(sWriteConfigFile);

            string version = "";

            // The written VERSION always ends up equal to the plugin's major.minor version. A null
            // value or one not starting with a digit takes the plugin version directly. A saved
            // 1.2 against a plugin 1.3 takes the first case and writes 1.3, and the default case
            // is reached only when the two are already equal.
            if (myConfig.Version != null)
            {               
                if(Regex.Match(myConfig.Version, "^[0-9]").Success)
                {
                    switch (myConfig.Version)
                    {
                        // A pattern guard inside the switch: this case matches any saved version
                        // that differs from the plugin's.
                        case var control when control != PluginInfo.GetPluginVersionMajMin():
                            version = PluginInfo.GetPluginVersionMajMin();
                            writeConfig.WriteLine("VERSION=" + version);
                            break;
                        default:
                            version = myConfig.Version;
                            writeConfig.WriteLine("VERSION=" + version);
                            break;
                    }
                }
                else
                {
                    version = PluginInfo.GetPluginVersionMajMin();
                    writeConfig.WriteLine("VERSION=" + version);
                }
            }
            else
            {
                version = PluginInfo.GetPluginVersionMajMin();
                writeConfig.WriteLine("VERSION=" + version);
            }
            // Each setting is written in one pass to both files. The settings file gets
            // NAME=value, and the constants file gets an NWScript const declaration with the same
            // name and value.
            writeConfig.WriteLine("DBCRAFTPREFIX=" + textboxTablePrefix.Text);
            writeConfig.WriteLine("MINLEARNCHANCE=" + textboxMinLearnChance.Text);
            // The header line carries the same version string that was just written to the
            // settings file.
            writeConst.WriteLine("// Plugin Generated CONSTANTS FILE");
            writeConst.WriteLine("// Plugin Version: " + version);
            writeConst.WriteLine("const int MINLEARNCHANCE = " + textboxMinLearnChance.Text + ";\t\t\t\t\t\t\t// A PC always has this chance to learn on successes.");
            writeConfig.WriteLine("MAXLEARNCHANCE=" + textboxMaxLearnChance.Text);
            writeConst.WriteLine("const int MAXLEARNCHANCE = " + textboxMaxLearnChance.Text + ";\t\t\t\t\t\t\t// The PC can never have a greater chance to learn than this.");
            writeConfig.WriteLine("FAILLEARNCHANCE=" + textboxFailLearnChance.Text);
            writeConst.WriteLine("const int FAILLEARNCHANCE = " + textboxFailLearnChance.Text + ";\t\t\t\t\t\t\t// Chance a PC can learn even on failures.");
            // Check boxes are written as the words TRUE or FALSE in both files, which is the exact
            // spelling Load tests for.
            if (checkboxCheckAllClasses.Checked)
            {
                writeConfig.WriteLine("CHECKALLCLASSES=TRUE");
                writeConst.WriteLine("const int CHECKALLCLASSES = TRUE;\t\t\t\t\t\t// Check all 3 classes for skill bonus or just first class?");
            }
            else
            {
                writeConfig.WriteLine("CHECKALLCLASSES=FALSE");
                writeConst.WriteLine("const int CHECKALLCLASSES = FALSE;\t\t\t\t\t\t// Check all 3 classes for skill bonus or just first class?");
            }
            writeConfig.WriteLine("SKILLCOUNTPERPC=" + textboxMaxSkills.Text);
            writeConst.WriteLine("const int SKILLCOUNTPERPC = " + textboxMaxSkills.Text + ";\t\t\t\t\t\t\t// Number of skills PC is allowed to have.");
            writeConfig.WriteLine("SKILLSTARTPOINTS=" + textboxStartingPoints.Text);
            writeConst.WriteLine("const int SKILLSTARTPOINTS = " + textboxStartingPoints.Text + ";\t\t\t\t\t\t\t// Points to start a PC at.  1 is not kind at all.");
            if (checkboxTrainingBooks.Checked)
            {
                writeConfig.WriteLine("TRAININGBOOKS=TRUE");
                writeConst.WriteLine("const int TRAININGBOOKS = TRUE;\t\t\t\t\t\t\t// If the Basic Trainers should hand out books about training.");
            }
            else
            {
                writeConfig.WriteLine("TRAININGBOOKS=FALSE");
                writeConst.WriteLine("const int TRAININGBOOKS = FALSE;\t\t\t\t\t\t\t// If the Basic Trainers should hand out books about training.");
            }
            if (checkboxDestroyCorpse.Checked)
            {
                writeConfig.WriteLine("DESTROYCORPSE=TRUE");
                writeConst.WriteLine("const int DESTROYCORPSE = TRUE;\t\t\t\t\t\t\t// Do we destroy animal corpses after skinning?");
            }
            else
            {
                writeConfig.WriteLine("DESTROYCORPSE=FALSE");
                writeConst.WriteLine("const int DESTROYCORPSE = FALSE;\t\t\t\t\t\t\t// Do we destroy animal corpses after skinning?");
            }
            if (checkboxHarvestSkillCounts.Checked)
            {
                writeConfig.WriteLine("HARVESTSKILLCOUNT=TRUE");
                writeConst.WriteLine("const int HARVESTSKILLCOUNT = TRUE;\t\t\t\t\t// If Harvesting skills are counted against total skills allowed.");
            }
            else
            {
                writeConfig.WriteLine("HARVESTSKILLCOUNT=FALSE");
                writeConst.WriteLine("const int HARVESTSKILLCOUNT = FALSE;\t\t\t\t\t// If Harvesting skills are counted against total skills allowed.");
            }
            writeConfig.WriteLine("MAXSKILLLEVELS=" + textBoxMaxSkillLevels.Text);
            writeConst.WriteLine("const int MAXSKILLLEVELS = " + textBoxMaxSkillLevels.Text + ";\t\t\t\t\t\t\t// Number of skills PC is allowed to have.");
            writeConfig.WriteLine("MAXSUCCESS=" + textBoxMaxSuccess.Text);
            writeConst.WriteLine("const int MAXSUCCESS = " + textBoxMaxSuccess.Text + ";\t\t\t\t\t\t\t// Number of skills PC is allowed to have.");
            writeConfig.WriteLine("EXCEPLIMIT=" + textBoxExceptionalLimit.Text);
            writeConst.WriteLine("const int EXCEPLIMIT = " + textBoxExceptionalLimit.Text + ";\t\t\t\t\t\t\t// Maximum Percent PC can create exceptional items.");
            // CAMPAIGNBLUE and REORG are written only to the settings file; the constants file
            // gets no line for either.
            if (checkBoxCampaignBlue.Checked)
            {
                writeConfig.WriteLine("CAMPAIGNBLUE=TRUE");
            }
            else
            {
                writeConfig.WriteLine("CAMPAIGNBLUE=FALSE");
            }
            if (checkBoxReOrg.Checked)
            {
                writeConfig.WriteLine("REORG=TRUE");
            }
            else
            {
                writeConfig.WriteLine("REORG=FALSE");
            }
            // The settings writer closes before the last constants line. The table prefix is the
            // only string constant, so it is written inside double quotes.
            writeConfig.Close();
            writeConst.WriteLine("const string CRAFTTABLEPREFIX = \"" + textboxTablePrefix.Text + "\";\t\t\t// Table prefix for Crafting Plugin");
            writeConst.Close();

            // The script is looked up after its file is closed. It is added to the campaign's or
            // the module's script list only when the palette lacks it, using the same campaign
            // test as the resource step so both land in the same place.
            NWN2GameScript gameScriptInc = Scripts.GetGameScript(outResRefConst);
            if (!Scripts.ScriptExistsInPallete(outResRefConst))
            {
                if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                {
                    NWN2Campaign campaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    campaign.Scripts.Add(gameScriptInc);
                }
                else
                {
                    module = NWN2Toolset.NWN2ToolsetMainForm.App.Module;
                    module.Scripts.Add(gameScriptInc);
                }
            }

            try
            {

                // Existence is checked under the saved prefix rather than the text box's, because
                // any existing tables carry the old name until they are renamed below.
                bool bTableExists = TableExists(this.myConfig.CraftDBPrefix + "_classbonuses");
                // Backticks are doubled so each prefix stays inside the quoted identifiers, and
                // null is treated as empty. For example, a`b becomes a``b.
                string sPrefix = (textboxTablePrefix.Text ?? "").Replace("`", "``");
                string sOldPrefix = (this.myConfig.CraftDBPrefix ?? "").Replace("`", "``");

                // When no class bonus table exists under the saved prefix, all five tables are
                // created under the new prefix; IF NOT EXISTS makes any already present table a
                // no-op.
                if (!bTableExists)
                {
                    // These column lists include every column that the upgrade branch adds, in the
                    // same order, so new and upgraded tables end up with the same layout.
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + sPrefix + "_classbonuses` (`SkillID` varchar(3) NOT NULL, `SkillClassBonus` varchar(5) NOT NULL, `SkillClassBonusValue` varchar(2) NOT NULL) ENGINE=InnoDB DEFAULT CHARSET=utf8;", 0);
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + sPrefix + "_racebonuses` (`SkillID` varchar(3) NOT NULL, `SkillRaceBonus` varchar(5) NOT NULL, `SkillRaceBonusValue` varchar(2) NOT NULL) ENGINE=InnoDB DEFAULT CHARSET=utf8;", 0);
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + sPrefix + "_featbonuses` (`SkillID` varchar(3) NOT NULL, `SkillFeatBonus` varchar(5) NOT NULL, `SkillFeatBonusValue` varchar(2) NOT NULL) ENGINE=InnoDB DEFAULT CHARSET=utf8;", 0);
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + sPrefix + "_recipes` (`RecipeID` varchar(4) NOT NULL," +
                        "`RecipeName` varchar(32) DEFAULT NULL," +
                        "`SkillID` varchar(3) DEFAULT NULL," +
                        "`MinSkill` varchar(3) DEFAULT NULL," +
                        "`MaxSkill` varchar(3) DEFAULT NULL," +
                        "`Ingredient1Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient1` varchar(32) DEFAULT NULL," +
                        "`Ingredient1Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient2Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient2` varchar(32) DEFAULT NULL," +
                        "`Ingredient2Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient3Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient3` varchar(32) DEFAULT NULL," +
                        "`Ingredient3Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient4Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient4` varchar(32) DEFAULT NULL," +
                        "`Ingredient4Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient5Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient5` varchar(32) DEFAULT NULL," +
                        "`Ingredient5Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient6Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient6` varchar(32) DEFAULT NULL," +
                        "`Ingredient6Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient7Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient7` varchar(32) DEFAULT NULL," +
                        "`Ingredient7Qty` varchar(2) DEFAULT NULL," +
                        "`Ingredient8Name` varchar(32) DEFAULT NULL," +
                        "`Ingredient8` varchar(32) DEFAULT NULL," +
                        "`Ingredient8Qty` varchar(2) DEFAULT NULL," +
                        "`MinQty` varchar(2) DEFAULT NULL," +
                        "`MaxQty` varchar(2) DEFAULT NULL," +
                        "`ResultRef` varchar(32) DEFAULT NULL," +
                        "`Icon` varchar(32) DEFAULT NULL," +
                        "`FailMinQty` varchar(2) DEFAULT NULL," +
                        "`FailMaxQty` varchar(2) DEFAULT NULL," +
                        "`FailItem` varchar(32) DEFAULT NULL," +
                        "`FailChance` varchar(3) DEFAULT NULL," +
                        "`ExceptionalMinQty` varchar(2) DEFAULT NULL," +
                        "`ExceptionalMaxQty` varchar(2) DEFAULT NULL," +
                        "`ExceptionalItem` varchar(32) DEFAULT NULL," +
                        "`ExceptionalChance` varchar(3) DEFAULT NULL," +
                        "`ExceptionalBonus` varchar(1) DEFAULT NULL," +
                        "`Cost` varchar(5) DEFAULT NULL, " +
                        "`Gold` varchar(5) DEFAULT NULL, " +
                        "`SpellID` varchar(5) DEFAULT NULL, " +
                        "`SpellName` varchar(32) DEFAULT NULL, " +
                        "`SpellID2` varchar(5) DEFAULT NULL, " +
                        "`SpellName2` varchar(32) DEFAULT NULL, " +
                        "`SpellGate` varchar(3) DEFAULT NULL " +
                        ") ENGINE=InnoDB DEFAULT CHARSET=utf8;", 0);
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + sPrefix + "_skills` (`SkillID` varchar(3) DEFAULT NULL," +
                      "`SkillName` varchar(16) DEFAULT NULL," +
                      "`SkillMap` varchar(3) DEFAULT NULL," +
                      "`SkillAbility` varchar(3) DEFAULT NULL," +
                      "`Harvestskill` varchar(1) DEFAULT NULL" +
                    ") ENGINE=InnoDB DEFAULT CHARSET=utf8;", 0);
                }
                else if (bTableExists)
                {
                    // When the saved prefix and the text box differ, all five tables are renamed
                    // from the saved prefix to the new one first, so the upgrade statements below
                    // find them under the new prefix.
                    if (this.myConfig.CraftDBPrefix != this.textboxTablePrefix.Text)
                    {
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + sOldPrefix + "_classbonuses` TO `" + sPrefix + "_classbonuses`;", 0);
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + sOldPrefix + "_racebonuses` TO `" + sPrefix + "_racebonuses`;", 0);
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + sOldPrefix + "_featbonuses` TO `" + sPrefix + "_featbonuses`;", 0);
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + sOldPrefix + "_recipes` TO `" + sPrefix + "_recipes`;", 0);
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + sOldPrefix + "_skills` TO `" + sPrefix + "_skills`;", 0);
                    }
                    // The upgrade runs on every Finish. Each ADD COLUMN passes 1060 as the second
                    // argument, and every other statement passes 0. The AFTER clauses chain, with
                    // ExceptionalMaxQty after ExceptionalMinQty and so on, so these statements
                    // must stay in this order.
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_classbonuses` MODIFY SkillClassBonus VARCHAR(5) NOT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_racebonuses` MODIFY SkillRaceBonus VARCHAR(5) NOT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_featbonuses` MODIFY SkillFeatBonus VARCHAR(5) NOT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `ExceptionalMinQty` VARCHAR(2) DEFAULT NULL AFTER `FailChance`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `ExceptionalMaxQty` VARCHAR(2) DEFAULT NULL AFTER `ExceptionalMinQty`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `ExceptionalItem` VARCHAR(32) DEFAULT NULL AFTER `ExceptionalMaxQty`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `ExceptionalChance` VARCHAR(3) DEFAULT NULL AFTER `ExceptionalItem`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `ExceptionalBonus` VARCHAR(1) DEFAULT NULL AFTER `ExceptionalChance`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient6Name` VARCHAR(32) DEFAULT NULL AFTER `Ingredient5Qty`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient6` VARCHAR(32) DEFAULT NULL AFTER `Ingredient6Name`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient6Qty` VARCHAR(2) DEFAULT NULL AFTER `Ingredient6`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient7Name` VARCHAR(32) DEFAULT NULL AFTER `Ingredient6Qty`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient7` VARCHAR(32) DEFAULT NULL AFTER `Ingredient7Name`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient7Qty` VARCHAR(2) DEFAULT NULL AFTER `Ingredient7`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient8Name` VARCHAR(32) DEFAULT NULL AFTER `Ingredient7Qty`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient8` VARCHAR(32) DEFAULT NULL AFTER `Ingredient8Name`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Ingredient8Qty` VARCHAR(2) DEFAULT NULL AFTER `Ingredient8`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `Gold` VARCHAR(5) DEFAULT NULL AFTER `Cost`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `SpellID2` VARCHAR(5) DEFAULT NULL AFTER `SpellName`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `SpellName2` VARCHAR(32) DEFAULT NULL AFTER `SpellID2`;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` ADD COLUMN `SpellGate` VARCHAR(3) DEFAULT NULL AFTER `SpellName2`;", 1060);
                    // These MODIFY statements restate the type and NULL default of each added
                    // column, whether it was just added or already present.
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient6Name` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient6` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient6Qty` VARCHAR(2) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient7Name` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient7` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient7Qty` VARCHAR(2) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient8Name` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient8` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Ingredient8Qty` VARCHAR(2) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `ExceptionalMinQty` VARCHAR(2) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `ExceptionalMaxQty` VARCHAR(2) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `ExceptionalItem` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `ExceptionalChance` VARCHAR(3) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `ExceptionalBonus` VARCHAR(1) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `Gold` VARCHAR(5) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `SpellID2` VARCHAR(5) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `SpellName2` VARCHAR(32) DEFAULT NULL;", 0);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + sPrefix + "_recipes` MODIFY `SpellGate` VARCHAR(3) DEFAULT NULL;", 0);
                    // Rows whose Ingredient6Name is NULL get an empty string in every newer
                    // column; this includes rows that got NULL when the columns were added. Once a
                    // row has been set this way, the WHERE no longer matches it on later runs.
                    SQLConnect.SQLExecDirect("UPDATE `" + sPrefix + "_recipes` SET Ingredient6Name = \"\", Ingredient6 = \"\", Ingredient6Qty = \"\", Ingredient7Name = \"\", Ingredient7 = \"\", Ingredient7Qty = \"\", Ingredient8 = \"\", Ingredient8Qty = \"\", ExceptionalMinQty = \"\", ExceptionalMaxQty = \"\", ExceptionalItem = \"\", ExceptionalChance = \"\", ExceptionalBonus = \"\", Gold = \"\", SpellID2 = \"\", SpellName2 = \"\", SpellGate = \"\", Ingredient8Name = \"\" WHERE Ingredient6Name IS NULL;", 0);
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {      
                // Error numbers 0 and 1042 lead to the note that no database is configured. Both
                // files were already written at this point; clicking Finish again rewrites them
                // and retries this database step.
                if (ex.Number == 0 || ex.Number == 1042)
                {
                    MessageBox.Show("NOTE: A database has not been configured in the master configurator.  This legends plugin REQUIRES a mySQL backend database.\r\n\r\nIMPORTANT: If you add a database later you will need to come back here and click FINISH to complete THIS configuration to setup the database.");
                }
                else
                {
                    // Any other MySQL error is shown with its number and message, and the form
                    // still closes below.
                    MessageBox.Show("Error Out" + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached after success or a handled MySqlException. Other exceptions propagate out of
            // the handler and never reach this line.
            this.Hide();
            this.Close();
        }
    }
}
