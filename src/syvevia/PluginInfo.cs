/*
 * Reports the running assembly's name and version, and switches a plugin on or off in the module
 * open in the toolset. Activation is recorded by an Integer module variable set to 1 and, when a
 * hak name is given, by adding that hak pak to the module's list. Deactivation removes both. Hak
 * paks are matched by FileName.
 */
using System.Reflection;
using System;
using System.Collections.Generic;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset;

namespace syvevia
{
    public class PluginInfo
    {
        public static string GetPluginVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
        }
        public static string GetPluginVersionMajMin()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." +
                Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
        }
        public static string GetPluginName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }
        public static void SetPluginActive(string sPluginVar, string sHakName, bool bActive)
        {
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
            if (bActive == false)
            {
                // A variable with this name reads as a non-empty number string whatever its stored
                // type, so any variable with that name counts as present.
                if (ModAreaVars.GetModuleVariable(myModule.ModuleInfo, sPluginVar, "Integer") != "")
                {
                    // RemoveModuleVariable ignores the "0" argument.
                    ModAreaVars.RemoveModuleVariable(myModule.ModuleInfo, sPluginVar, "Integer", "0");
                }
                if (sHakName != "")
                {
                    OEIShared.Utils.HakPak myHak = new OEIShared.Utils.HakPak();
                    myHak.FileName = sHakName;
                    myModule.ModuleInfo.LoadHakPaks();
                    foreach (OEIShared.Utils.HakPak  myItem in myModule.ModuleInfo.HakPaks)
                    {
                        if (myItem.FileName == myHak.FileName)
                        {
                            // The loop exits right after Remove, before it can continue over the
                            // changed list.
                            myModule.ModuleInfo.HakPaks.Remove(myItem);
                            break;
                        }
                    }
                }
                myModule.ModuleInfo.LoadHakPaks();
            }
            else
            {
                // The variable is added only when missing, so repeated activation does not stack
                // copies. An existing variable keeps its value even if that value is not 1.
                if (ModAreaVars.GetModuleVariable(myModule.ModuleInfo, sPluginVar, "Integer") == "")
                {
                    ModAreaVars.AddModuleVariable(myModule.ModuleInfo, sPluginVar, "Integer", "1");
                }
                if (sHakName != "")
                {
                    OEIShared.Utils.HakPak myHak = new OEIShared.Utils.HakPak();
                    myHak.FileName = sHakName;
                    bool bFound = false;
                    foreach (OEIShared.Utils.HakPak myItem in myModule.ModuleInfo.HakPaks)
                    {
                        if (myItem.FileName == myHak.FileName)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    // Adding only when no FileName matches means this path never lists the same
                    // hak twice.
                    if (!bFound)
                    {
                        myModule.ModuleInfo.HakPaks.Add(myHak);
                    }
                }
                myModule.ModuleInfo.LoadHakPaks();
            }
        }
    }
}
