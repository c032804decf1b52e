/*
 * Finds NWN2 script resources in the active campaign or module and wraps existing creature and
 * area event scripts so that they also run a Legends master script. MasterConfig.CampaignLevel
 * decides whether the campaign repository is searched before the module's; with no active
 * campaign, only the module is used. SetLegendsCreatureScript and AttachScriptToArea read an
 * event's current script. An empty slot gets the master script directly, while an existing script
 * is copied by CreateLegendsScript into a new "lg_" script that has an ExecuteScript call inserted
 * near the top of main. That script is then registered and assigned to the event.
 * CheckScriptPattern and CreateLegendsScript both stage the original as "tempscript.nss" in the
 * same repository directory, so each call overwrites that shared file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using MySql.Data;
using MySql.Data.MySqlClient;
using OEIShared.IO;
using OEIShared.UI;
using OEIShared.Utils;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;

using System.Text.RegularExpressions;


namespace syvevia
{
    public class Scripts
    {
        /// <summary>
        /// Exposes the stock scripts.zip archive. UpdateCreatureScripts looks up the stock x2_def_*
        /// scripts here rather than in the campaign or module.
        /// </summary>
        public static OEIShared.IO.ZIPResourceRepository NWN2ScriptsRepository
        {
            get
            {
                return Scripts.nwn2ScriptsRepository;
            }
        }
        /// <summary>
        /// These archives are resolved once, when the class is first used, from the Data folder of
        /// the ResourceManager base directory. The cast means that a repository of another type
        /// throws during type initialization, while a null lookup result stays null.
        /// </summary>
        private static ZIPResourceRepository nwn2ScriptsRepository = (OEIShared.IO.ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(Path.Combine(ResourceManager.Instance.BaseDirectory, "Data\\scripts.zip"));
        private static ZIPResourceRepository nwn2SoundsRepository = (OEIShared.IO.ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(Path.Combine(ResourceManager.Instance.BaseDirectory, "Data\\Sounds.zip"));
        private static ZIPResourceRepository nwn2SoundsRepositoryX1 = (OEIShared.IO.ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(Path.Combine(ResourceManager.Instance.BaseDirectory, "Data\\Sounds_X1.zip"));
        private static ZIPResourceRepository nwn2SoundsRepositoryX2 = (OEIShared.IO.ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(Path.Combine(ResourceManager.Instance.BaseDirectory, "Data\\Sounds_X2.zip"));

        /// <summary>
        /// Looks for the compiled ("ncs") form of the script, unlike the one-argument overload,
        /// which looks for "nss" source. Any exception is rethrown as an IOException naming the
        /// script, but a lookup that simply finds nothing returns whatever FindResource returns.
        /// </summary>
        public static IResourceEntry GetScriptResource(string name, IResourceRepository repository)
        {
            try
            {
                ushort id = BWResourceTypes.GetResourceType("ncs");
                OEIResRef resref = new OEIResRef(name);
                return repository.FindResource(resref, id);
            }
            catch (Exception ex)
            {
                throw new IOException("Was unable to retrieve script named '" + name + "'.", ex);
            }
        }

        /// <summary>
        /// Looks for script source ("nss") by name. With campaign mode on and an active campaign,
        /// the campaign repository is searched first and then the module's. Otherwise only the
        /// module's repository is searched. Returns null when the script is not found.
        /// </summary>
        public static IResourceEntry GetScriptResource(string sScriptName)
        {
            MasterConfig MyConfig = new MasterConfig();
            OEIResRef scriptresref = new OEIResRef(sScriptName);
            ushort id = BWResourceTypes.GetResourceType("nss");
            NWN2GameModule activeModule = NWN2ToolsetMainForm.App.Module;
            IResourceEntry objfind;
            // The comparison is exact, so a setting of "true" or "True" takes the module-only
            // path.
            if (MyConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                if (activeCampaign != null)
                {
                    objfind = activeCampaign.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        return objfind;
                    }
                    objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        return objfind;
                    }
                    return null;
                }
                else
                {
                    objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        return objfind;
                    }
                    return null;
                }
            }
            else
            {
                objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                if (objfind != null)
                {
                    return objfind;
                }
                return null;
            }
        }


        /// <summary>
        /// Reports whether any single line of the script matches sPattern, which is treated as a
        /// regular expression. A script name containing characters such as "." therefore matches
        /// more loosely than a literal search would.
        /// </summary>
        public static bool CheckScriptPattern(IResourceEntry OriginalScript, string sPattern)
        {
            MasterConfig MyConfig = new MasterConfig();
            OEIResRef tempresref = new OEIResRef("tempscript");
            ushort id = BWResourceTypes.GetResourceType("nss");
            TextReader ScriptReader = null;
            string FileName = "";
            // Any failure while staging the copy is reported as "no match" rather than thrown. With
            // campaign mode on but no active campaign, the copy is staged in the module.
            try
            {
                if (MyConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                {
                    NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    activeCampaign.Repository.CreateResource(tempresref, id);
                    activeCampaign.Repository.CopyResource(OriginalScript, tempresref);
                    FileName = System.IO.Path.Combine(activeCampaign.Repository.DirectoryName, "tempscript.nss");
                }
                else
                {
                    NWN2GameModule activeModule = NWN2ToolsetMainForm.App.Module;
                    activeModule.Repository.CreateResource(tempresref, id);
                    activeModule.Repository.CopyResource(OriginalScript, tempresref);
                    FileName = System.IO.Path.Combine(activeModule.Repository.DirectoryName, "tempscript.nss");
                }
            }
            catch
            {
                return false;
            }
            string Line = "";
            // Opening the staged file is outside the try, so a file missing from the repository
            // directory throws instead of returning false. The reader is closed on both the match
            // path and the end-of-file path.
            ScriptReader = new StreamReader(FileName);
            while ((Line = ScriptReader.ReadLine()) != null)
            {
                if (Regex.Match(Line, sPattern).Success)
                {
                    ScriptReader.Close();
                    return true;
                }
            }
            ScriptReader.Close();
            return false;
        }

        /// <summary>
        /// Builds the wrapper name from the string form of OriginalScript, which the other methods
        /// compare as the script name. For example, prefix "dth" and original "nw_c2_default7" give
        /// "lg_dth_nw_c2_default7". The method copies the original line by line into that new file,
        /// inserts the Legends call, registers the script and returns the new name.
        /// </summary>
        public static string CreateLegendsScript(IResourceEntry OriginalScript, string sLegScript, string sLegendsPrefix)
        {
            MasterConfig MyConfig = new MasterConfig();
            string sNewScript = "lg_" + sLegendsPrefix + "_" + OriginalScript;

            // Create the copy/new script resref
            OEIResRef newresref = new OEIResRef(sNewScript);

            // Create a temporary script resref
            OEIResRef tempresref = new OEIResRef("tempscript");

            // Create the Resource id for an nss file
            ushort id = BWResourceTypes.GetResourceType("nss");

            TextWriter ScriptWriter = null;
            TextReader ScriptReader = null;
            string TempFileName = "";
            string NewFileName = "";
            // With campaign mode on but no active campaign, the wrapper is created in the module,
            // as in CheckScriptPattern.
            if (MyConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
            {
                // Create the copy/new script in the campaign repository
                NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                // The new resource is created before its file is written, so the directory path
                // built below points at a file the repository knows about. The original is staged
                // as tempscript so that its text can be read from disk.
                activeCampaign.Repository.CreateResource(newresref, id);
                activeCampaign.Repository.CreateResource(tempresref, id);
                activeCampaign.Repository.CopyResource(OriginalScript, tempresref);
                TempFileName = System.IO.Path.Combine(activeCampaign.Repository.DirectoryName, "tempscript.nss");
                NewFileName = System.IO.Path.Combine(activeCampaign.Repository.DirectoryName, sNewScript + ".nss");
            }
            else
            {
                // Create the copy/new script in the module repository
                NWN2GameModule activeModule = NWN2ToolsetMainForm.App.Module;
                activeModule.Repository.CreateResource(newresref, id);
                activeModule.Repository.CreateResource(tempresref, id);
                activeModule.Repository.CopyResource(OriginalScript, tempresref);
                TempFileName = System.IO.Path.Combine(activeModule.Repository.DirectoryName, "tempscript.nss");
                NewFileName = System.IO.Path.Combine(activeModule.Repository.DirectoryName, sNewScript + ".nss");
            }
            // iLineCount stays 0 until a line matching "void main" is written, which sets it to 1.
            // The next line raises it to 2, and the inserted lines follow that line. For example,
            // with "void main()" followed by "{", the call goes right after the brace. Later lines
            // push the count past 2, so the insertion happens only once. If no line matches,
            // nothing is inserted. If the brace sits on the same line as "void main", the
            // insertion follows the first body line.
            int iLineCount = 0;
            string Line = "";
            ScriptReader = new StreamReader(TempFileName);
            ScriptWriter = new StreamWriter(NewFileName);
            while ((Line = ScriptReader.ReadLine()) != null)
            {
                if (iLineCount > 0)
                {
                    iLineCount = iLineCount + 1;
                }
                // This is a regex match anywhere in the line, so a comment containing "void main"
                // also starts the count.
                if (Regex.Match(Line, "void main").Success)
                {
                    ScriptWriter.WriteLine(Line);
                    iLineCount = iLineCount + 1;
                }
                else
                {
                    ScriptWriter.WriteLine(Line);
                }
                if (iLineCount == 2)
                {
                    // The three tab-indented lines are a marker with the plugin name and version,
                    // the ExecuteScript call that runs the master script on the same object, and a
                    // blank line.
                    ScriptWriter.WriteLine("	// Auto-Generated by " + PluginInfo.GetPluginName() + " " + PluginInfo.GetPluginVersionMajMin());
                    ScriptWriter.WriteLine("	ExecuteScript(\"" + sLegScript + "\", OBJECT_SELF);");
                    ScriptWriter.WriteLine("	");
                }
            }
            // Both files are closed before the toolset is asked to load the new script, so the
            // written text is flushed to disk first.
            ScriptReader.Close();
            ScriptWriter.Close();
            // This load script into the new campaign
            NWN2GameScript newScript = GetGameScript(sNewScript);
            if (!ScriptExistsInPallete(sNewScript))
            {
                if (MyConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
                {
                    NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    activeCampaign.Scripts.Add(newScript);
                }
                else
                {
                    NWN2GameModule activeModule = NWN2ToolsetMainForm.App.Module;
                    activeModule.Scripts.Add(newScript);
                }

            }
            // The new script is looked up again and also added to the module's script list. Any
            // exception from that add, for example when it is already present, is ignored.
            IResourceEntry newScriptResource = GetScriptResource(sNewScript);

            NWN2GameScript moduleScript = new NWN2GameScript(newScriptResource);
            try
            {
                NWN2ToolsetMainForm.App.Module.Scripts.Add(moduleScript);
            }
            catch (Exception)
            {
            }
            return sNewScript;
        }

        /// <summary>
        /// Reports whether the named script is already in the campaign's or the module's script
        /// list, depending on campaign mode; with no active campaign the module's list is used.
        /// </summary>
        public static bool ScriptExistsInPallete(string sScript)
        {
            MasterConfig MyConfig = new MasterConfig();
            OEIResRef scriptresref = new OEIResRef(sScript);
            ushort id = BWResourceTypes.GetResourceType("nss");
            // GetGameScript returns null when the script is in neither repository, and that null
            // is what is then searched for in the list.
            NWN2GameScript ScriptToCheck = GetGameScript(sScript);

            if (MyConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
            {
                NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                if (activeCampaign.Scripts.Contains(ScriptToCheck))
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (NWN2ToolsetMainForm.App.Module.Scripts.Contains(ScriptToCheck))
                {
                    return true;
                }
                return false;
            }

        }

        /// <summary>
        /// Uses the same search order as the one-argument GetScriptResource, but wraps the found
        /// source entry in a new NWN2GameScript. Returns null when nothing is found.
        /// </summary>
        public static NWN2GameScript GetGameScript(string sScriptName)
        {
            MasterConfig MyConfig = new MasterConfig();
            OEIResRef scriptresref = new OEIResRef(sScriptName);
            ushort id = BWResourceTypes.GetResourceType("nss");
            NWN2GameModule activeModule = NWN2ToolsetMainForm.App.Module;
            IResourceEntry objfind;
            if (MyConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                if (activeCampaign != null)
                {
                    objfind = activeCampaign.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        NWN2GameScript myObj = new NWN2GameScript(objfind);
                        return myObj;
                    }
                    objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        NWN2GameScript myObj = new NWN2GameScript(objfind);
                        return myObj;
                    }
                    return null;
                }
                else
                {
                    objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                    if (objfind != null)
                    {
                        NWN2GameScript myObj = new NWN2GameScript(objfind);
                        return myObj;
                    }
                    return null;
                }
            }
            else
            {
                objfind = NWN2ToolsetMainForm.App.Module.Repository.FindResource(scriptresref, id);
                if (objfind != null)
                {
                    NWN2GameScript myObj = new NWN2GameScript(objfind);
                    return myObj;
                }
                return null;
            }
        }


        /// <summary>
        /// Returns true only when the OnDeath entry's string form is exactly "leg_ai_ondeath". A
        /// null OnDeath or any other name gives false.
        /// </summary>
        public static bool CheckMobUsingLegendsAI(NWN2CreatureBlueprint myBluePrint)
        {
            if (myBluePrint.OnDeath != null)
            {
                if (myBluePrint.OnDeath.ToString() == "leg_ai_ondeath")
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// When AI is active and the leg_ai_ondeath source can be found, the blueprint gets the
        /// full event set and the method returns. Otherwise, or when that script is missing, the
        /// death, perception, heartbeat and spawn events are wrapped instead.
        /// </summary>
        public static void UpdateCreatureScripts(NWN2CreatureBlueprint myBluePrint)
        {
            if (myBluePrint == null)
            {
                return;
            }
            MasterConfig MyConfig = new MasterConfig();
            if (MyConfig.AIActive == "TRUE")
            {
                if (GetScriptResource("leg_ai_ondeath") != null)
                {
                    // The x2_def_* handlers come from the stock archive, and the leg_ai_* ones
                    // come from the campaign or module. Only leg_ai_ondeath is checked first, so
                    // any other leg_ai_* script that is missing is assigned as null.
                    myBluePrint.OnBlocked = GetScriptResource("x2_def_onblocked", NWN2ScriptsRepository);
                    myBluePrint.OnConversation = GetScriptResource("x2_def_onconv", NWN2ScriptsRepository);
                    myBluePrint.OnDamaged = GetScriptResource("leg_ai_ondamaged");
                    myBluePrint.OnDeath = GetScriptResource("leg_ai_ondeath");
                    myBluePrint.OnEndCombatRound = GetScriptResource("leg_ai_onendofround");
                    myBluePrint.OnHeartbeat = GetScriptResource("leg_ai_onheartbeat");
                    myBluePrint.OnInventoryDisturbed = GetScriptResource("x2_def_ondisturb", NWN2ScriptsRepository);
                    myBluePrint.OnPerception = GetScriptResource("leg_ai_onperception");
                    myBluePrint.OnPhysicalAttacked = GetScriptResource("leg_ai_onattacked");
                    myBluePrint.OnRested = GetScriptResource("x2_def_rested", NWN2ScriptsRepository);
                    myBluePrint.OnSpawnIn = GetScriptResource("leg_ai_onspawn");
                    myBluePrint.OnSpellCastAt = GetScriptResource("leg_ai_onspellcastat");
                    myBluePrint.OnUserDefined = GetScriptResource("x2_def_userdef", NWN2ScriptsRepository);
                    return;
                }
            }
            // Each prefix becomes part of the wrapper name. For example, an existing death script
            // "abc" becomes "lg_dth_abc".
            SetLegendsCreatureScript(myBluePrint, EventType.OnDeath, "leg_all_masterdeath", "dth");
            SetLegendsCreatureScript(myBluePrint, EventType.OnPerception, "leg_all_masterperception", "per");
            SetLegendsCreatureScript(myBluePrint, EventType.OnHeartBeat, "leg_all_masterheartbeat", "ohb");
            SetLegendsCreatureScript(myBluePrint, EventType.OnSpawn, "leg_all_masterspawn", "spn");

        }

        /// <summary>
        /// Handles only OnDeath, OnPerception, OnHeartBeat and OnSpawn. Any other event leaves
        /// myResource null and sScriptName empty, so none of the assignment cases match and the
        /// blueprint is unchanged.
        /// </summary>
        public static void SetLegendsCreatureScript(NWN2CreatureBlueprint myBluePrint, EventType myEvent, string sLegScript, string sPrefix)
        {
            if (myBluePrint == null) { return; }
            IResourceEntry myResource = null;
            switch (myEvent)
            {
                case EventType.OnDeath:
                    myResource = myBluePrint.OnDeath;
                    break;
                case EventType.OnPerception:
                    myResource = myBluePrint.OnPerception;
                    break;
                case EventType.OnHeartBeat:
                    myResource = myBluePrint.OnHeartbeat;
                    break;
                case EventType.OnSpawn:
                    myResource = myBluePrint.OnSpawnIn;
                    break;
            }
            string sScriptName = "";
            // The master script is looked up as source in the campaign or module, and may be null
            // when it is not found.
            IResourceEntry LegendsScript = GetScriptResource(sLegScript);
            IResourceEntry ThisLegendsScript = null;
            // The name is read only when the slot holds a script. An empty slot is treated the
            // same as one whose name is empty.
            if (myResource != null)
            {
                switch (myEvent)
                {
                    case EventType.OnDeath:
                        sScriptName = myBluePrint.OnDeath.ToString();
                        break;
                    case EventType.OnPerception:
                        sScriptName = myBluePrint.OnPerception.ToString();
                        break;
                    case EventType.OnHeartBeat:
                        sScriptName = myBluePrint.OnHeartbeat.ToString();
                        break;
                    case EventType.OnSpawn:
                        sScriptName = myBluePrint.OnSpawnIn.ToString();
                        break;
                }
            }
            // An empty slot gets the master script directly. A filled slot is wrapped only when
            // its name contains neither "lg_", the master script's name nor "leg_ai_", and its
            // text has no line matching the master name. Because of short-circuiting, the text
            // check, which stages a temporary copy, runs only after the first two name tests fail.
            // A slot that is already a wrapper or an AI script is left as it is.
            if (sScriptName == "")
            {
                switch (myEvent)
                {
                    case EventType.OnDeath:
                        myBluePrint.OnDeath = LegendsScript;
                        return;
                    case EventType.OnPerception:
                        myBluePrint.OnPerception = LegendsScript;
                        return;
                    case EventType.OnHeartBeat:
                        myBluePrint.OnHeartbeat = LegendsScript;
                        return;
                    case EventType.OnSpawn:
                        myBluePrint.OnSpawnIn = LegendsScript;
                        return;
                }
                return;
            }
            else if (!Regex.Match(sScriptName, "lg_").Success && !Regex.Match(sScriptName, sLegScript).Success && !CheckScriptPattern(myResource, sLegScript) && !Regex.Match(sScriptName, "leg_ai_").Success)
            {
                // The slot is pointed at the source entry of the newly created wrapper, which is
                // found by the same campaign-then-module search.
                string sNewScript = CreateLegendsScript(myResource, sLegScript, sPrefix);
                ThisLegendsScript = GetScriptResource(sNewScript);
                switch (myEvent)
                {
                    case EventType.OnDeath:
                        myBluePrint.OnDeath = ThisLegendsScript;
                        return;
                    case EventType.OnPerception:
                        myBluePrint.OnPerception = ThisLegendsScript;
                        return;
                    case EventType.OnHeartBeat:
                        myBluePrint.OnHeartbeat = ThisLegendsScript;
                        return;
                    case EventType.OnSpawn:
                        myBluePrint.OnSpawnIn = ThisLegendsScript;
                        return;
                }
            }
        }

        /// <summary>
        /// Opens the area in the toolset and updates its client-enter and exit scripts through
        /// reflection, using the same rules as SetLegendsCreatureScript. An empty slot gets the
        /// Legends script passed in, and a filled slot gets a "coe" or "cox" wrapper. The area
        /// viewer is then saved and closed.
        /// </summary>
        public static void AttachScriptToArea(NWN2GameArea area,
            NWN2GameScript LegendsEnterEventScript,
            NWN2GameScript LegendsExitEventScript)
        {
            NWN2ToolsetMainForm.App.ShowResource(area);

            PropertyInfo myinfo = typeof(NWN2GameArea).GetProperty("OnClientEnterScript");
            // Demand loads the script so that its Resource can be assigned below.
            if (!LegendsEnterEventScript.Loaded)
            {
                LegendsEnterEventScript.Demand();
            }
            NWN2GameScript wrapperScript = null;

            IResourceEntry TargetScript = null;


            string EnterScriptName = "";
            TargetScript = area.OnClientEnterScript;
            if (TargetScript != null)
            {
                EnterScriptName = area.OnClientEnterScript.ToString();
            }
            // A slot that already holds an "lg_coe" wrapper or the master enter script is left
            // unchanged.
            if (EnterScriptName == "")
            {
                myinfo.SetValue(area, LegendsEnterEventScript.Resource, null);
            }
            else if (!Regex.Match(EnterScriptName, "lg_coe").Success && !Regex.Match(EnterScriptName, "leg_all_masteronenter").Success)
            {
                string sNewScript = CreateLegendsScript(TargetScript, "leg_all_masteronenter", "coe");
                wrapperScript = GetGameScript(sNewScript);
                myinfo.SetValue(area, wrapperScript.Resource, null);
            }

            myinfo = typeof(NWN2GameArea).GetProperty("OnExitScript");
            if (!LegendsExitEventScript.Loaded)
            {
                LegendsExitEventScript.Demand();
            }
            wrapperScript = null;

            TargetScript = null;
            string ExitScriptName = "";
            TargetScript = area.OnExitScript;
            if (TargetScript != null)
            {
                ExitScriptName = area.OnExitScript.ToString();
            }
            // The exit slot follows the same rules, with the "cox" prefix and the master exit
            // script.
            if (ExitScriptName == "")
            {
                myinfo.SetValue(area, LegendsExitEventScript.Resource, null);
            }
            else if (!Regex.Match(ExitScriptName, "lg_cox").Success && !Regex.Match(ExitScriptName, "leg_all_masteronexit").Success)
            {
                string sNewScript = CreateLegendsScript(TargetScript, "leg_all_masteronexit", "cox");
                wrapperScript = GetGameScript(sNewScript);
                myinfo.SetValue(area, wrapperScript.Resource, null);
            }
            // The viewer is saved with a Yes answer to any prompt and then closed. If no viewer is
            // found, this method neither saves nor closes anything.
            INWN2Viewer viewer = NWN2ToolsetMainForm.App.GetViewerForResource(area);
            if (viewer != null)
            {
                viewer.SaveContents(true, OEIMessageBoxResult.Yes);
                NWN2ToolsetMainForm.App.CloseViewer(viewer, true);
            }
        }

        /// <summary>
        /// These three properties expose the sound archives from the Data folder that were resolved
        /// when the class was first used.
        /// </summary>
        public static OEIShared.IO.ZIPResourceRepository NWN2SoundsRepository
        {
            get
            {
                return Scripts.nwn2SoundsRepository;
            }
        }

        public static OEIShared.IO.ZIPResourceRepository NWN2SoundsRepositoryX1
        {
            get
            {
                return Scripts.nwn2SoundsRepositoryX1;
            }
        }

        public static OEIShared.IO.ZIPResourceRepository NWN2SoundsRepositoryX2
        {
            get
            {
                return Scripts.nwn2SoundsRepositoryX2;
            }
        }
    }
}
