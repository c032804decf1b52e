/*
 * Loads the quest settings into seven read-only string properties when the object is constructed.
 * It finds the file the same way as the crafting reader: the module directory first, then a file
 * named after the module tag relative to the working directory. Each line is split at '=' into a
 * key and a value, and the key is matched case-insensitively against seven known names. Lines with
 * any other key, including blanks and comments, are skipped. The order of lines in the file does
 * not matter, and when a key appears more than once, the last line wins.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;

namespace syvevia
{
    /// <summary>
    /// Reads the module's leg_quest.ini. Nothing in this plugin writes that file, so each value is
    /// found by its key, and only the text after the last '=' is kept.
    /// </summary>
    public class QuestConfig
    {
        /// <summary>
        /// Backing fields; each stays null until a line with its key is read.
        /// </summary>
        private string _questdbprefix;
        private string _organizeblueprints;
        private string _questidonblueprints;
        private string _organizeexistingblueprints;
        private string _questidonexistingblueprints;
        private string _questicons;
        private string _questitemsnodrop;
        public QuestConfig()
        {
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
            // The file in the module directory is preferred; otherwise leg_quest_<moduletag>.ini
            // is looked up relative to the working directory.
            string sConfigFile = Path.Combine(myModule.Repository.DirectoryName, "leg_quest.ini");
            if (!File.Exists(sConfigFile))
            {
                if (File.Exists("leg_quest_" + ModuleInfo.GetModuleTag() + ".ini"))
                {
                    sConfigFile = "leg_quest_" + ModuleInfo.GetModuleTag() + ".ini";
                }
                else
                {
                    sConfigFile = "";
                }
            }
            // When no file is found, or a key is missing, the property stays null.
            if (sConfigFile != "")
            {
                // ReadAllLines loads the whole file and closes it before any line is examined; a
                // blank line yields an empty key that matches no case.
                foreach (string sLine in File.ReadAllLines(sConfigFile))
                {
                    // Everything through the last '=' is removed and nothing is trimmed, so
                    // 'QuestIcons = 1' stores ' 1', and 'a=b=c' stores 'c'.
                    string sValue = Regex.Replace(sLine, ".*=", "");
                    // The key is everything before the first '=', trimmed and upper-cased, so
                    // 'questIcons = 1' matches QUESTICONS. A line with no '=' uses its whole text
                    // as both key and value, so a bare 'QuestIcons' line sets QuestIcons to
                    // 'QuestIcons'.
                    switch (Regex.Replace(sLine, "=.*", "").Trim().ToUpper())
                    {
                        // The file key here is DBQUESTPREFIX, which is not the property's own
                        // name.
                        case "DBQUESTPREFIX":
                            this.QuestDBPrefix = sValue;
                            break;
                        case "ORGANIZEBLUEPRINTS":
                            this.OrganizeBlueprints = sValue;
                            break;
                        case "QUESTIDONBLUEPRINTS":
                            this.QuestIDOnBluePrints = sValue;
                            break;
                        case "ORGANIZEEXISTINGBLUEPRINTS":
                            this.OrganizeExistingBlueprints = sValue;
                            break;
                        case "QUESTIDONEXISTINGBLUEPRINTS":
                            this.QuestIDOnExistingBluePrints = sValue;
                            break;
                        case "QUESTICONS":
                            this.QuestIcons = sValue;
                            break;
                        case "QUESTITEMSNODROP":
                            this.QuestItemsNoDrop = sValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Values are stored as raw text, and only the constructor can set them.
        /// </summary>
        public string QuestDBPrefix
        {
            get
            {
                return this._questdbprefix;
            }
            private set
            {
                this._questdbprefix = value;
            }
        }

        public string OrganizeBlueprints
        {
            get
            {
                return this._organizeblueprints;
            }
            private set
            {
                this._organizeblueprints = value;
            }
        }

        public string QuestIDOnBluePrints
        {
            get
            {
                return this._questidonblueprints;
            }
            private set
            {
                this._questidonblueprints = value;
            }
        }

        public string OrganizeExistingBlueprints
        {
            get
            {
                return this._organizeexistingblueprints;
            }
            private set
            {
                this._organizeexistingblueprints = value;
            }
        }

        public string QuestIDOnExistingBluePrints
        {
            get
            {
                return this._questidonexistingblueprints;
            }
            private set
            {
                this._questidonexistingblueprints = value;
            }
        }

        public string QuestIcons
        {
            get
            {
                return this._questicons;
            }
            private set
            {
                this._questicons = value;
            }
        }

        public string QuestItemsNoDrop
        {
            get
            {
                return this._questitemsnodrop;
            }
            private set
            {
                this._questitemsnodrop = value;
            }
        }
    }
}
