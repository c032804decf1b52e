/*
 * Loads the crafting settings from an ini file into sixteen read-only string properties, and all
 * of that work happens in the constructor. The file in the module directory is tried first, then
 * one named after the module tag; when neither exists, every property stays null. Lines are read
 * strictly one after another, so the file must hold the values in exactly the order the
 * constructor assigns them. An optional version line at the top shifts all the others down by one.
 * No key is checked, so a line that is moved or renamed in the file lands in whichever property
 * sits at its position.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;

namespace syvevia
{
    /// <summary>
    /// Reads the module's leg_craft.ini as Configuration's Finish writes it. Each line is taken by
    /// position, and only the text after the last '=' is kept.
    /// </summary>
    public class CraftConfig
    {
        /// <summary>
        /// Backing fields for the properties below; each stays null unless the constructor finds
        /// and reads a config file.
        /// </summary>
        private string _sversion;
        private string _craftdbprefix;
        private string _minlearnchance;
        private string _maxlearnchance;
        private string _faillearnchance;
        private string _checkallclasses;
        private string _skillcountperpc;
        private string _skillstartpoints;
        private string _trainingbooks;
        private string _destroycorpse;
        private string _skillharvestcount;
        private string _maxskilllevels;
        private string _maxsuccess;
        private string _exceplimit;
        private string _campaignblue;
        private string _reorg;
        public CraftConfig()
        {
            // A module must be open in the toolset, since the preferred path is built from its
            // repository directory.
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
            // The file in the module directory is preferred; otherwise leg_craft_<moduletag>.ini
            // is looked up relative to the working directory.
            string sConfigFile = Path.Combine(myModule.Repository.DirectoryName, "leg_craft.ini");
            // File.Exists also returns false when it cannot check a path, so an unreadable module
            // file falls through to the tag-named file just as a missing one does.
            if (!File.Exists(sConfigFile))
            {
                if (File.Exists("leg_craft_" + ModuleInfo.GetModuleTag() + ".ini"))
                {
                    sConfigFile = "leg_craft_" + ModuleInfo.GetModuleTag() + ".ini";
                }
                else
                {
                    // The empty string marks that no file was found, and the whole read below is
                    // skipped.
                    sConfigFile = "";
                }
            }
            if (sConfigFile != "")
            {
                TextReader myReader = new StreamReader(sConfigFile);
                string sLine = myReader.ReadLine();
                // The greedy pattern removes everything up to and including the last '=', so
                // 'VERSION=2.1' gives '2.1' and 'a=b=c' gives 'c'; a line without '=' is kept
                // whole, and surrounding spaces are kept too.
                this.Version = Regex.Replace(sLine, ".*=", "");
                // A first value starting with a digit is the version line, and the prefix comes
                // from the next line. Otherwise the first line is the prefix.
                if (Regex.Match(this.Version, "^[0-9]").Success)
                {
                    // This extra read is why a file with a version line has one more line than one
                    // without.
                    sLine = myReader.ReadLine();
                    this.CraftDBPrefix = Regex.Replace(sLine, ".*=", "");
                }
                else
                {
                    // With no version line, Version and CraftDBPrefix both hold the first line's
                    // value, so in that case Version is not a version number.
                    this.CraftDBPrefix = this.Version;
                }
                // From here the lines map one-to-one onto fourteen properties in this fixed
                // sequence, and lines after the ReOrg line are never read. If the file ends early,
                // ReadLine returns null and Regex.Replace throws ArgumentNullException, so the
                // constructor fails instead of leaving the remaining properties null.
                sLine = myReader.ReadLine();
                this.MinLearnChance = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.MaxLearnChance = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.FailLearnChance = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.CheckAllClasses = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.SkillCountPerPC = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.SkillStartPoints = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.TrainingBooks = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.DestroyCorpse = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.SkillHarvestCount = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.MaxSkillLevels = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.MaxSuccess = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.ExcepLimit = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.CampaignBlue = Regex.Replace(sLine, ".*=", "");
                sLine = myReader.ReadLine();
                this.ReOrg = Regex.Replace(sLine, ".*=", "");
                myReader.Close();
            }
        }

        /// <summary>
        /// Every value is the raw text from the file, neither trimmed nor parsed; for example,
        /// 'MinLearnChance = 5' gives ' 5'. The private setters mean only the constructor assigns
        /// these.
        /// </summary>
        public string Version
        {
            get
            {
                return this._sversion;
            }
            private set
            {
                this._sversion = value;
            }
        }

        public string CraftDBPrefix
        {
            get
            {
                return this._craftdbprefix;
            }
            private set
            {
                this._craftdbprefix = value;
            }
        }

        public string MinLearnChance
        {
            get
            {
                return this._minlearnchance;
            }
            private set
            {
                this._minlearnchance = value;
            }
        }

        public string MaxLearnChance
        {
            get
            {
                return this._maxlearnchance;
            }
            private set
            {
                this._maxlearnchance = value;
            }
        }

        public string FailLearnChance
        {
            get
            {
                return this._faillearnchance;
            }
            private set
            {
                this._faillearnchance = value;
            }
        }

        public string CheckAllClasses
        {
            get
            {
                return this._checkallclasses;
            }
            private set
            {
                this._checkallclasses = value;
            }
        }

        public string SkillCountPerPC
        {
            get
            {
                return this._skillcountperpc;
            }
            private set
            {
                this._skillcountperpc = value;
            }
        }

        public string SkillStartPoints
        {
            get
            {
                return this._skillstartpoints;
            }
            private set
            {
                this._skillstartpoints = value;
            }
        }

        public string TrainingBooks
        {
            get
            {
                return this._trainingbooks;
            }
            private set
            {
                this._trainingbooks = value;
            }
        }

        public string DestroyCorpse
        {
            get
            {
                return this._destroycorpse;
            }
            private set
            {
                this._destroycorpse = value;
            }
        }

        public string SkillHarvestCount
        {
            get
            {
                return this._skillharvestcount;
            }
            private set
            {
                this._skillharvestcount = value;
            }
        }

        public string MaxSkillLevels
        {
            get
            {
                return this._maxskilllevels;
            }
            private set
            {
                this._maxskilllevels = value;
            }
        }

        public string MaxSuccess
        {
            get
            {
                return this._maxsuccess;
            }
            private set
            {
                this._maxsuccess = value;
            }
        }

        public string ExcepLimit
        {
            get
            {
                return this._exceplimit;
            }
            private set
            {
                this._exceplimit = value;
            }
        }

        public string CampaignBlue
        {
            get
            {
                return this._campaignblue;
            }
            private set
            {
                this._campaignblue = value;
            }
        }

        public string ReOrg
        {
            get
            {
                return this._reorg;
            }
            private set
            {
                this._reorg = value;
            }
        }
    }
}
