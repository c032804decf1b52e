/*
 * Fills Windows Forms combo boxes and Name-sorted data views from toolset blueprints, 2DA tables
 * and resource repositories, and maps between displayed text and 2DA row numbers. For each file
 * name they handle, the 2DA populate methods hide blank, padding and deleted rows from the box.
 * They still return a list with one entry per row, putting "EMPTY_" plus the row number in place
 * of each skipped row, so a list index equals the 2DA row. The lookup methods turn a selected text
 * back into a row number by searching that list. Get2DARow turns a row number back into display
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;

namespace syvevia
{
    
    /// <summary>
    /// Holds only static members; each call fetches its table, blueprints or resources anew, and
    /// nothing is kept in the class between calls.
    /// </summary>
    public class ComboBoxes
    {
        /// <summary>
        /// Populates the creature data view.
        /// </summary>
        /// <param name="bGlobal">if set to <c>true</c> [b global].</param>
        /// <param name="bModule">if set to <c>true</c> [b module].</param>
        /// <param name="bCamp">if set to <c>true</c> [b camp].</param>
        /// <returns></returns>
        public static DataView PopulateCreatureDataView(bool bGlobal, bool bModule, bool bCamp)
        {
            // Two string columns: ResRef receives the blueprint's resource name and Name its
            // localized name, both passed through Utility.StripQuotes.
            DataTable Creatures = new DataTable();
            Creatures.Columns.Add("ResRef", typeof(string));
            Creatures.Columns.Add("Name", typeof(string));
            // The three flags go straight to GetBlueprintsOfType, and each creature blueprint it
            // yields becomes one row, duplicates included.
            foreach (NWN2CreatureBlueprint creature in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Creature, bGlobal, bModule, bCamp))
            {
                Creatures.Rows.Add(
                Utility.StripQuotes(creature.ResourceName.ToString()),
                Utility.StripQuotes(creature.LocalizedName.ToString()));
            }
            // Setting Sort on DefaultView orders what the view shows ascending by Name without
            // reordering the table itself. The view returned is that same DefaultView, so its
            // Table property still reaches every row.
            Creatures.DefaultView.Sort = "Name";
            DataView view = Creatures.DefaultView;
            return view;
        }
        /// <summary>
        /// Populates the placeable data view.
        /// </summary>
        /// <param name="bGlobal">if set to <c>true</c> [b global].</param>
        /// <param name="bModule">if set to <c>true</c> [b module].</param>
        /// <param name="bCamp">if set to <c>true</c> [b camp].</param>
        /// <returns></returns>
        public static DataView PopulatePlaceableDataView(bool bGlobal, bool bModule, bool bCamp)
        {
            // The table keeps the same ResRef/Name layout as the creature view.
            DataTable Placeables = new DataTable();
            Placeables.Columns.Add("ResRef", typeof(string));
            Placeables.Columns.Add("Name", typeof(string));
            // Same flow as the creature view, but the blueprints are asked for as placeables and
            // cast to NWN2PlaceableBlueprint.
            foreach (NWN2PlaceableBlueprint placeable in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Placeable, bGlobal, bModule, bCamp))
            {
                Placeables.Rows.Add(
                Utility.StripQuotes(placeable.ResourceName.ToString()),
                Utility.StripQuotes(placeable.LocalizedName.ToString()));
            }
            Placeables.DefaultView.Sort = "Name";
            DataView view = Placeables.DefaultView;
            return view;
        }
        /// <summary>
        /// Populates the item data view.
        /// </summary>
        /// <param name="bGlobal">if set to <c>true</c> [b global].</param>
        /// <param name="bModule">if set to <c>true</c> [b module].</param>
        /// <param name="bCamp">if set to <c>true</c> [b camp].</param>
        /// <param name="bGlobals">if set to <c>true</c> [b globals].</param>
        /// <param name="myGlobalItems">My global items.</param>
        /// <returns></returns>
        public static DataView PopulateItemDataView(bool bGlobal, bool bModule, bool bCamp, bool bGlobals, List<GlobalPrints> myGlobalItems)
        {
            DataTable Items = new DataTable();
            Items.Columns.Add("ResRef", typeof(string));
            Items.Columns.Add("Name", typeof(string));
           
            // Toolset item blueprints are added first, with quotes stripped like the other views.
            foreach (NWN2ItemBlueprint itemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item, bGlobal, bModule, bCamp))
            {
                Items.Rows.Add(
                Utility.StripQuotes(itemBlueprint.ResourceName.ToString()),
                Utility.StripQuotes(itemBlueprint.LocalizedName.ToString()));
            }
            // myGlobalItems is only read when bGlobals is true, so it may be null otherwise. Its
            // ResRef and Name go in unchanged, without StripQuotes, and end up mixed with the
            // blueprint rows in the one Name-sorted view; a name present in both sources appears
            // twice.
            if (bGlobals)
            {
                foreach (GlobalPrints item in myGlobalItems)
                {
                    Items.Rows.Add(item.ResRef, item.Name);
                }
            }
            Items.DefaultView.Sort = "Name";
            DataView view = Items.DefaultView;
            return view;
        }
       
        /// <summary>
        /// Adds to2 da combo box.
        /// </summary>
        /// <param name="combobox">The combobox.</param>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="sList">The s list.</param>
        /// <returns></returns>
        public static List<string> AddTo2DAComboBox(ComboBox combobox, string s2DAFile, List<string> sList)
        {
            // Appends to the caller's sList and returns that same instance, so entries line up
            // with 2DA rows only when sList starts empty; with three earlier entries, row 0 lands
            // at index 3. Only "sj_sef_browser" is handled: for any other name the loop runs but
            // adds nothing.
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            string sName = "";
            for (int i = 0; i < twoDA.RowCount; i++)
            {
                switch (s2DAFile)
                {
                    case "sj_sef_browser":
                        sName = twoDA["NAME"][i].ToString();
                        // A NAME cell is shown unless it is blank, a
                        // padding/removed/deleted/reserved marker or starts with "**"; kept names
                        // only get underscores turned into spaces, e.g. "fx_fire_big" becomes "fx
                        // fire big".
                        if (sName != "" && sName != "padding" && sName.Substring(0, 2) != "**" && sName != "REMOVED" && sName != "DELETED" && sName != "PADDING" && sName != "RESERVED")
                        {
                            sName = sName.Replace("_", " ");
                            combobox.Items.Add(sName);
                            sList.Add(sName);
                        }
                        else
                        {
                            // A hidden row still takes one list slot, e.g. row 7 is recorded as
                            // "EMPTY_7", so the next kept name stays at its own row index.
                            sList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;     
                }
            }
            return sList;
        }
        /// <summary>
        /// Populates the2 da combo box.
        /// </summary>
        /// <param name="combobox">The combobox.</param>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="sLabel">The s label.</param>
        /// <returns></returns>
        public static List<string> Populate2DAComboBox(ComboBox combobox, string s2DAFile, string sLabel = "LABEL")
        {
            // Builds a fresh list, with the sLabel column (default "LABEL") supplying the text in
            // every case. Only the file names in the switch below add anything, so another name
            // returns an empty list and leaves the combo box untouched.
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            string sName = "";
            string sLine;
            int iCount = twoDA.RowCount;
            List<string> myList = new List<string>();
            for (int i = 0; i < iCount; i++)
            {
                sName = twoDA[sLabel][i].ToString();
                switch (s2DAFile)
                {
                    case "feat":
                        sLine = sName;
                        
                        // Feat labels starting with "DEL" are hidden; others lose the "FEAT_"
                        // prefix and underscores, e.g. "FEAT_POWER_ATTACK" becomes "POWER ATTACK"
                        // and then "Power Attack".
                        if (sLine != "" && sLine.Substring(0, 3) != "DEL")
                        {                           
                            var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                            sLine = sLine.Replace("FEAT_", "");
                            sLine = sLine.Replace("_", " ");
                            // Lowering first is needed because TextInfo.ToTitleCase leaves words
                            // that are entirely upper case unchanged; the current thread's culture
                            // decides the casing rules.
                            sLine = ti.ToTitleCase(sLine.ToLower());
                            combobox.Items.Add(Utility.StripQuotes(sLine));
                            myList.Add(sLine);
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "nwn2_animstan":
                        sLine = sName;
                        // Animation stance labels are shown exactly as stored; only blank cells
                        // are hidden.
                        if (sLine != "")
                        {
                            combobox.Items.Add(Utility.StripQuotes(sLine));
                            myList.Add(sLine);
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "spells":
                        if (sName != "")
                        {
                            // Spell labels starting with "DEL", or with "pad" in any letter case,
                            // are hidden; the rest are title-cased like feats, e.g. "ACID_FOG" to
                            // "ACID FOG" to "Acid Fog".
                            if (sName.Substring(0, 3) != "DEL" && sName.Substring(0, 3).ToLower() != "pad")
                            {
                                var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                                sName = sName.Replace("_", " ");
                                sName = ti.ToTitleCase(sName.ToLower());
                                combobox.Items.Add(sName);
                                myList.Add(sName);
                            }
                            else
                            {
                                myList.Add("EMPTY_" + Convert.ToString(i));
                            }
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "visualeffects":
                        // Uses the same filter as sj_sef_browser and only swaps underscores for
                        // spaces, so the stored letter case is kept.
                        if (sName != "" && sName != "padding" && sName.Substring(0, 2) != "**" && sName != "REMOVED" && sName != "DELETED" && sName != "PADDING" && sName != "RESERVED")
                        {
                            sName = sName.Replace("_", " ");
                            combobox.Items.Add(sName);
                            myList.Add(sName);
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "racialtypes":
                    case "racialsubtypes":
                    case "classes":
                    case "skills":
                        // These four files share one filter: blank, "padding", "**"-prefixed,
                        // "DEL"-prefixed and "INVALID_RACE" labels are hidden, and kept labels
                        // only get underscores turned into spaces.
                        if (sName != "" && sName != "padding" && sName.Substring(0, 2) != "**" && sName.Substring(0, 3) != "DEL" && sName != "INVALID_RACE")
                        {
                            sName = sName.Replace("_", " ");
                            combobox.Items.Add(sName);
                            myList.Add(sName);
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "appearance":
                        // Appearance labels are hidden when blank, exactly "****" or starting with
                        // lower-case "pad"; the rest are title-cased the same way as spells.
                        if(sName != "")
                        {
                            if (sName != "****")
                            {
                                if (sName.Substring(0, 3) != "pad")
                                {
                                    var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                                    sName = sName.Replace("_", " ");
                                    sName = ti.ToTitleCase(sName.ToLower());
                                    myList.Add(sName);
                                    combobox.Items.Add(sName);
                                }
                                else
                                {
                                    myList.Add("EMPTY_" + Convert.ToString(i));
                                }
                            }
                            else
                            {
                                myList.Add("EMPTY_" + Convert.ToString(i));
                            }
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                }
            }
            return myList;
        }
        /// <summary>
        /// Populates the2 da combo box.
        /// </summary>
        /// <param name="combobox">The combobox.</param>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="iExtras">The i extras.</param>
        /// <returns></returns>
        public static List<string> Populate2DAComboBox(ComboBox combobox, string s2DAFile, int iExtras)
        {
            // Reads both the LABEL and Constant cells of every row: feats take their text from
            // Constant, the other files from LABEL. Each shown item gets iExtras appended in
            // parentheses while the list keeps the bare text, e.g. with iExtras 2 the box shows
            // "Power Attack (2)" but the list holds "Power Attack".
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            string sName = "";
            string sConstant;
            int iCount = twoDA.RowCount;
            List<string> myList = new List<string>();            
            for (int i = 0; i < iCount; i++)
            {
                sName = twoDA["LABEL"][i].ToString();
                sConstant = twoDA["Constant"][i].ToString();

                // Only the cases below are handled here; any other file name adds nothing to
                // either the box or the list.
                switch (s2DAFile)
                {
                    case "feat":
                        if (sConstant != "" )
                        {
                            if (sConstant.Substring(0, 3) != "DEL")
                            {                               
                                var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                                sConstant = sConstant.Replace("FEAT_", "");
                                sConstant = sConstant.Replace("_", " ");
                                sConstant = ti.ToTitleCase(sConstant.ToLower());
                                myList.Add(sConstant);
                                combobox.Items.Add(sConstant + " (" + iExtras.ToString() + ")");
                            }
                            else
                            {
                                myList.Add("EMPTY_" + Convert.ToString(i));
                            }
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "racialsubtypes":
                    case "classes":
                    case "skills":
                        if (sName != "" && sName != "padding" && sName.Substring(0, 2) != "**" && sName.Substring(0, 3) != "DEL" && sName != "INVALID_RACE")
                        {
                            sName = sName.Replace("_", " ");
                            myList.Add(sName);
                            combobox.Items.Add(sName + " (" + iExtras.ToString() + ")");
                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                }

            }
            return myList;
        }
        /// <summary>
        /// Populates the2 da combo box exceptions.
        /// </summary>
        /// <param name="combobox">The combobox.</param>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="sSkillID">The s skill identifier.</param>
        /// <param name="sTable">The s table.</param>
        /// <param name="sList">The s list.</param>
        /// <returns></returns>
        public static List<string> Populate2DAComboBoxExceptions(ComboBox combobox, string s2DAFile, string sSkillID, string sTable, string[] sList)
        {
            // Filters and formats like the iExtras overload but adds no suffix. A row whose index
            // appears in sList stays out of the combo box, yet its text still goes into the
            // returned list, so list indexes keep matching 2DA rows; e.g. sList {"3"} hides row 3
            // from the box only.
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            string sName = "";
            string sConstant;
            int iCount = twoDA.RowCount;
            List<string> myList = new List<string>();
            for (int i = 0; i < iCount; i++)
            {
                sName = twoDA["LABEL"][i].ToString();
                sConstant = twoDA["Constant"][i].ToString();
                switch (s2DAFile)
                {
                    case "feat":
                        if (sConstant != "")
                        {
                            if (sConstant.Substring(0, 3) != "DEL")
                            {                                
                                var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                                sConstant = sConstant.Replace("FEAT_", "");
                                sConstant = sConstant.Replace("_", " ");
                                sConstant = ti.ToTitleCase(sConstant.ToLower());

                                // The index is compared as a decimal string with Contains, so
                                // sList entries must be plain row numbers such as "12"; "012"
                                // would not match.
                                if (!sList.Contains(Convert.ToString(i)))
                                {   
                                    combobox.Items.Add(sConstant);
                                }
                                myList.Add(sConstant);
                            }
                            else
                            { 
                                myList.Add("EMPTY_" + Convert.ToString(i));
                            }
                        }
                        else
                        {                            
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;
                    case "racialsubtypes":
                    case "classes":
                    case "skills":
                        if (sName != "" && sName != "padding" && sName.Substring(0, 2) != "**" && sName.Substring(0, 3) != "DEL" && sName != "INVALID_RACE")
                        {
                            sName = sName.Replace("_", " ");
                            if (!sList.Contains(Convert.ToString(i)))
                            {
                                combobox.Items.Add(sName);
                            }
                            myList.Add(sName);

                        }
                        else
                        {
                            myList.Add("EMPTY_" + Convert.ToString(i));
                        }
                        break;

                }

            }
            return myList;
        }
        /// <summary>
        /// Removes the dupes combo box.
        /// </summary>
        /// <param name="comboBox">The combo box.</param>
        public static void RemoveDupesComboBox(ComboBox comboBox)
        {
            // Items are compared by their ToString text against every other item. When any match
            // exists, the item at i is removed and i steps back, so the item that shifted into
            // slot i is checked next. The last occurrence of each text survives, e.g.
            // ["a","b","a"] becomes ["b","a"]. The work grows with the square of the item count.
            for (int i = 0; i<comboBox.Items.Count; i++)
            {
                for (int j = 0; j<comboBox.Items.Count; j++)
                {
                    if (j != i && comboBox.Items[i].ToString() == comboBox.Items[j].ToString())
                    {
                        comboBox.Items.RemoveAt(i);
                        i--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// myList and myValues are parallel: the index of the first item equal to sSearch in myList
        /// selects the entry at the same index in myValues. For example, myList ["Fire","Cold"]
        /// with myValues ["10","11"] and "Cold" gives "11". A miss returns "", and myValues must be
        /// at least as long as the matched index.
        /// </summary>
        public static string GetValueFromList(List<string> myList, List<string> myValues, string sSearch)
        {
            int i = 0;
            foreach (string item in myList)
            {
                if (item == sSearch)
                {
                    return myValues[i];
                }
                i++;
            }
            return "";
        }
        /// <summary>
        /// Returns the position of the first exact, case-sensitive match as an int, or -1; for a
        /// list returned by the populate methods that position is the 2DA row.
        /// </summary>
        public static int Get2DARowFromArray(List<string> myList, string sSearch)
        {
            int i = 0;
            foreach (string item in myList)
            {
                if (item == sSearch)
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Gets the2 da row from array.
        /// </summary>
        /// <param name="sComboValue">The s combo value.</param>
        /// <param name="sList">The s list.</param>
        /// <returns></returns>
        public static string Get2DARowFromArray(string sComboValue, List<string> sList)
        {
            // Same search as the int overload, but the index comes back as a decimal string and a
            // miss as "-1".
            int i = 0;
            foreach (string item in sList)
            {
                if (sComboValue == item)
                {
                    return Convert.ToString(i);
                }
                i++;
            }
            return "-1";
        }

        /// <summary>
        /// Gets the2 da row.
        /// </summary>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="sLabel">The s label.</param>
        /// <param name="iRow">The i row.</param>
        /// <returns></returns>
        public static string Get2DARow(string s2DAFile, string sLabel, int iRow)
        {
            // A negative row, such as the -1 the lookups return on a miss, gives "" without
            // fetching the 2DA.
            if (iRow >= 0)
            {
                TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
                string sName = "";
                sName = twoDA[sLabel][iRow].ToString();
                // For feat and the underscore-only files this rebuilds the display text the
                // populate methods produce, e.g. a "FEAT_POWER_ATTACK" cell returns "Power
                // Attack". Spells, appearance and other files come back as stored, without
                // title-casing.
                switch (s2DAFile)
                {
                    case "feat":
                        var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
                        sName = sName.Replace("FEAT_", "");
                        sName = sName.Replace("_", " ");
                        sName = ti.ToTitleCase(sName.ToLower());
                        break;
                    case "visualeffects":
                    case "sj_sef_browser":
                    case "racialtypes":
                    case "racialsubtypes":
                    case "classes":
                    case "skills":
                        sName = sName.Replace("_", " ");
                        break;
                }
                return sName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Gets the2 da row index.
        /// </summary>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <param name="sLabel">The s label.</param>
        /// <param name="sValue">The s value.</param>
        /// <returns></returns>
        public static string Get2DARowIndex(string s2DAFile, string sLabel, string sValue)
        {
            // Compares sValue with the raw cell text of the sLabel column, not the display text,
            // and returns the first matching row as a string or "-1"; "Power Attack" does not
            // match a cell holding "FEAT_POWER_ATTACK".
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            string sName = "";
            int iCount = twoDA.RowCount;
            for (int i = 0; i < iCount; i++)
            {
                sName = twoDA[sLabel][i].ToString();
                if (sName == sValue)
                {
                    return Convert.ToString(i);
                }
            }
            return "-1";
        }
        /// <summary>
        /// Populates the sound combo box.
        /// </summary>
        /// <param name="myCombo">My combo.</param>
        public static void PopulateSoundComboBox(ComboBox myCombo)
        {
            // Appends the wav resources from the three sound repositories in turn, without
            // clearing the box first, so a name found in more than one repository can appear more
            // than once.
            OEIGenericCollectionWithEvents<IResourceEntry> myRes = new OEIGenericCollectionWithEvents<IResourceEntry>();
            ushort type = BWResourceTypes.GetResourceType("wav");
            myRes = Scripts.NWN2SoundsRepository.FindResourcesByType(type);
            foreach (IResourceEntry item in myRes)
            {
                myCombo.Items.Add(item.ToString());
            }

            myRes = Scripts.NWN2SoundsRepositoryX1.FindResourcesByType(type);
            foreach (IResourceEntry item in myRes)
            {
                myCombo.Items.Add(item.ToString());
            }

            myRes = Scripts.NWN2SoundsRepositoryX2.FindResourcesByType(type);
            foreach (IResourceEntry item in myRes)
            {
                myCombo.Items.Add(item.ToString());
            }
        }

        /// <summary>
        /// Populates the script combo box.
        /// </summary>
        /// <param name="myCombo">My combo.</param>
        /// <param name="Globals">if set to <c>true</c> [globals].</param>
        /// <param name="Module">if set to <c>true</c> [module].</param>
        /// <param name="Campaign">if set to <c>true</c> [campaign].</param>
        public static void PopulateScriptComboBox(ComboBox myCombo, bool Globals, bool Module, bool Campaign)
        {
            // Appends nss resources from the module, then the active campaign, then the global
            // scripts, each only when its flag is set; nothing is cleared or de-duplicated.
            ushort type = BWResourceTypes.GetResourceType("nss");
            OEIGenericCollectionWithEvents<IResourceEntry> myRes = new OEIGenericCollectionWithEvents<IResourceEntry>();
            if (Module)
            {
                myRes = NWN2Toolset.NWN2ToolsetMainForm.App.Module.Repository.FindResourcesByType(type);
                foreach (IResourceEntry item in myRes)
                {
                    myCombo.Items.Add(item.ToString());
                }
            }

            NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign campaign = new NWN2Toolset.NWN2.Data.Campaign.NWN2Campaign();
            campaign = NWN2Toolset.NWN2.Data.Campaign.NWN2CampaignManager.Instance.ActiveCampaign;
            // A campaign is listed only when asked for and one is active.
            if (Campaign && campaign != null)
            {
                myRes = campaign.Repository.FindResourcesByType(type);
                foreach (IResourceEntry item in myRes)
                {
                    myCombo.Items.Add(item.ToString());
                }
            }

            if (Globals)
            {
                myRes = Scripts.NWN2ScriptsRepository.FindResourcesByType(type);
                foreach (IResourceEntry item in myRes)
                {
                    myCombo.Items.Add(item.ToString());
                }
            }

        }
        /// <summary>
        /// Gets the name of the list item from value.
        /// </summary>
        /// <param name="myList">My list.</param>
        /// <param name="myValues">My values.</param>
        /// <param name="sSearch">The s search.</param>
        /// <returns></returns>
        public static string GetListItemFromValue(List<string> myList, List<string> myValues, string sSearch)
        {
            // Reverse of GetValueFromList: finds sSearch in myValues and returns the myList entry
            // at that index, or "" when absent; with the lists above, "11" gives "Cold".
            int i = 0;
            foreach (string item in myValues)
            {
                if (item == sSearch)
                {
                    return myList[i];
                }
                i++;
            }
            return "";
        }
        /// <summary>
        /// Gets the2 da row from list.
        /// </summary>
        /// <param name="sComboValue">The s combo value.</param>
        /// <param name="sList">The s list.</param>
        /// <returns></returns>
        public static string Get2DARowFromList(string sComboValue, List<string> sList)
        {
            // Performs the same search as the string overload of Get2DARowFromArray: the first
            // exact match index as a string, "-1" on a miss.
            int i = 0;
            foreach (string item in sList)
            {
                if (sComboValue == item)
                {
                    return Convert.ToString(i);
                }
                i++;
            }
            return "-1";
        }

        /// <summary>
        /// Gets the2 da row count.
        /// </summary>
        /// <param name="s2DAFile">The s2 da file.</param>
        /// <returns></returns>
        public static int Get2DARowCount(string s2DAFile)
        {
            // Counts every row, including the padding and deleted rows the populate methods hide,
            // so for the file names they handle it equals the length of their returned lists.
            TwoDAFile twoDA = TwoDAManager.Instance.Get(s2DAFile);
            return twoDA.RowCount;
        }

    }
    
}
