/*
 * Loads the module's configuration from an ini file whose lines must appear in a fixed order, and
 * exposes each value as a string property with a private setter, so only the constructor fills
 * them. The file is looked for in the open module's repository directory first, then under a name
 * built from the module tag. When neither exists every property stays null. The read order in the
 * constructor, not the field order, defines the file layout, and optional trailing groups are read
 * only when the file is long enough.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using OEIShared.UI;
using OEIShared.Utils;
using OEIShared.IO;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;

namespace syvevia
{
    /// <summary>
    /// Reads the module's leg_master.ini. Each line is taken by position, and only the text after
    /// the first '=' is kept.
    /// </summary>
    public class MasterConfig
    {
        /// <summary>
        /// Backing fields for the properties below; any field whose line is never read stays null.
        /// </summary>
        private string _sversion;
        private string _dbserver;
        private string _database;
        private string _dbport;
        private string _dbuser;
        private string _dbpass;
        private string _pctableprefix;
        private string _infoactive;
        private string _craftactive;
        private string _restactive;
        private string _miscactive;
        private string _questactive;
        private string _lootactive;
        private string _aiactive;
        private string _banteractive;
        private string _spawnactive;
        private string _teleportactive;
        private string _factionactive;
        private string _campaignlevel;
        private string _timeactive;
        private string _worldactive;
        private string _auctionsactive;
        private string _housingactive;
        private string _bankactive;
        private string _pre188;
        public MasterConfig()
        {
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
            string sConfigFile = Path.Combine(myModule.Repository.DirectoryName, "leg_master.ini");
            if (!File.Exists(sConfigFile))
            {
                // The fallback name is a relative path, so it resolves against the process's
                // current directory rather than the module folder.
                if (File.Exists("leg_master_" + ModuleInfo.GetModuleTag() + ".ini"))
                {
                    sConfigFile = "leg_master_" + ModuleInfo.GetModuleTag() + ".ini";
                }
                else
                {
                    // An empty path means no file was found; the read block is then skipped.
                    sConfigFile = "";
                }
            }            
            if (sConfigFile != "")
            {
                // The first 17 lines (16 without a version line) must exist: past the end ReadLine
                // returns null, and Regex.Replace throws ArgumentNullException on null input.
                TextReader myReader = new StreamReader(sConfigFile);
                string sLine = myReader.ReadLine();
                // "^[^=]*=" removes everything up to the first '=', so a value that itself
                // contains '=' is kept whole.
                this.Version = Regex.Replace(sLine, "^[^=]*=", "");
                // The version line is optional. If the first value starts with a digit, e.g.
                // "2.0", it is taken as the version and the server comes from the next line. A
                // value starting with a letter is taken as the server, and Version keeps the same
                // text.
                if (Regex.Match(this.Version, "^[0-9]").Success)
                {
                    sLine = myReader.ReadLine();
                    this.Server = Regex.Replace(sLine, "^[^=]*=", "");
                }
                else
                {
                    this.Server = this.Version;
                }
                // The port, database, user, password and table prefix follow the server line in
                // that order.
                sLine = myReader.ReadLine();
                this.Port = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.Database = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.Uid = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.Password = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.PCTablePrefix = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                // The switch lines are read in this order, which differs from the field order:
                // Info, Loot, Craft, AI, Banter, Quest, Rest, Misc, Spawn, Teleport.
                this.InfoActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.LootActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.CraftActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.AIActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.BanterActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.QuestActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.RestActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.MiscActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.SpawnActive = Regex.Replace(sLine, "^[^=]*=", "");
                sLine = myReader.ReadLine();
                this.TeleportActive = Regex.Replace(sLine, "^[^=]*=", "");
                // Optional trailing fields depend on the total line count, counted as with a version
                // line: e.g. 23 lines (22 without it) yield CampaignLevel, Time and the four
                // World/Auction/Housing/Faction values. A group cut short is not read.
                long lLines = Utility.CountLinesInFile(sConfigFile) + (Regex.Match(this.Version, "^[0-9]").Success ? 0 : 1);
                // With the version line counted, an 18-line file reads CampaignLevel only and 19
                // adds TimeActive. Files of 20 to 22 lines add nothing more, because the next
                // group needs all four of its lines.
                if (lLines > 17)
                {
                    sLine = myReader.ReadLine();
                    this.CampaignLevel = Regex.Replace(sLine, "^[^=]*=", "");
                }
                if (lLines > 18)
                {
                    sLine = myReader.ReadLine();
                    this.TimeActive = Regex.Replace(sLine, "^[^=]*=", "");
                }
                if (lLines > 22)
                {
                    sLine = myReader.ReadLine();
                    this.WorldActive = Regex.Replace(sLine, "^[^=]*=", "");
                    sLine = myReader.ReadLine();
                    this.AuctionsActive = Regex.Replace(sLine, "^[^=]*=", "");
                    sLine = myReader.ReadLine();
                    this.HousingActive = Regex.Replace(sLine, "^[^=]*=", "");
                    sLine = myReader.ReadLine();
                    this.FactionsActive = Regex.Replace(sLine, "^[^=]*=", "");
                }
                // 24 counted lines add BankActive and 25 add Pre188; any lines past the 25th are
                // never read.
                if (lLines > 23)
                {
                    sLine = myReader.ReadLine();
                    this.BankActive = Regex.Replace(sLine, "^[^=]*=", "");
                }
                if (lLines > 24)
                {
                    sLine = myReader.ReadLine();
                    this.Pre188 = Regex.Replace(sLine, "^[^=]*=", "");
                }
                // Closes the reader once the present lines are read; properties whose lines were
                // absent remain null.
                myReader.Close();
            }
        }

        /// <summary>
        /// Value of the first line when it starts with a digit; otherwise a copy of Server.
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
        /// <summary>
        /// Taken from the second line when a version line exists, else from the first.
        /// </summary>
        public string Server
        {
            get
            {
                return this._dbserver;
            }
            private set
            {
                this._dbserver = value;
            }
        }
        public string Database
        {
            get
            {
                return this._database;
            }
            private set
            {
                this._database = value;
            }
        }

        public string Port
        {
            get
            {
                return this._dbport;
            }
            private set
            {
                this._dbport = value;
            }
        }

        public string Uid
        {
            get
            {
                return this._dbuser;
            }
            private set
            {
                this._dbuser = value;
            }
        }

        public string Password
        {
            get
            {
                return this._dbpass;
            }
            private set
            {
                this._dbpass = value;
            }
        }

        public string PCTablePrefix
        {
            get
            {
                return this._pctableprefix;
            }
            private set
            {
                this._pctableprefix = value;
            }
        }

        public string InfoActive
        {
            get
            {
                return this._infoactive;
            }
            private set
            {
                this._infoactive = value;
            }
        }

        public string CraftActive
        {
            get
            {
                return this._craftactive;
            }
            private set
            {
                this._craftactive = value;
            }
        }

        public string RestActive
        {
            get
            {
                return this._restactive;
            }
            private set
            {
                this._restactive = value;
            }
        }

        public string MiscActive
        {
            get
            {
                return this._miscactive;
            }
            private set
            {
                this._miscactive = value;
            }
        }

        public string QuestActive
        {
            get
            {
                return this._questactive;
            }
            private set
            {
                this._questactive = value;
            }
        }

        public string LootActive
        {
            get
            {
                return this._lootactive;
            }
            private set
            {
                this._lootactive = value;
            }
        }

        public string AIActive
        {
            get
            {
                return this._aiactive;
            }
            private set
            {
                this._aiactive = value;
            }
        }

        public string BanterActive
        {
            get
            {
                return this._banteractive;
            }
            private set
            {
                this._banteractive = value;
            }
        }

        public string SpawnActive
        {
            get
            {
                return this._spawnactive;
            }
            private set
            {
                this._spawnactive = value;
            }
        }

        public string TeleportActive
        {
            get
            {
                return this._teleportactive;
            }
            private set
            {
                this._teleportactive = value;
            }
        }

        /// <summary>
        /// Last of the four-line group, read only when the counted lines exceed 22; null otherwise.
        /// </summary>
        public string FactionsActive
        {
            get
            {
                return this._factionactive;
            }
            private set
            {
                this._factionactive = value;
            }
        }

        /// <summary>
        /// Set only when the counted line total exceeds 17; otherwise null.
        /// </summary>
        public string CampaignLevel
        {
            get
            {
                return this._campaignlevel;
            }
            private set
            {
                this._campaignlevel = value;
            }
        }

        /// <summary>
        /// Set only when the counted line total exceeds 18; otherwise null.
        /// </summary>
        public string TimeActive
        {
            get
            {
                return this._timeactive;
            }
            private set
            {
                this._timeactive = value;
            }
        }

        /// <summary>
        /// First of the four-line group, which needs more than 22 counted lines.
        /// </summary>
        public string WorldActive
        {
            get
            {
                return this._worldactive;
            }
            private set
            {
                this._worldactive = value;
            }
        }

        public string AuctionsActive
        {
            get
            {
                return this._auctionsactive;
            }
            private set
            {
                this._auctionsactive = value;
            }
        }

        public string HousingActive
        {
            get
            {
                return this._housingactive;
            }
            private set
            {
                this._housingactive = value;
            }
        }

        /// <summary>
        /// Set only when the counted line total exceeds 23; otherwise null.
        /// </summary>
        public string BankActive
        {
            get
            {
                return this._bankactive;
            }
            private set
            {
                this._bankactive = value;
            }
        }

        /// <summary>
        /// Set only when the counted line total exceeds 24; otherwise null.
        /// </summary>
        public string Pre188
        {
            get
            {
                return this._pre188;
            }
            private set
            {
                this._pre188 = value;
            }
        }
    }
}
