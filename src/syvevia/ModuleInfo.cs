/*
 * Returns the name of the module open in the toolset, passed through Utility.GetCleanTagString, as
 * its tag.
 */
using System.Reflection;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset;

namespace syvevia
{
    public class ModuleInfo
    {
        public static string GetModuleTag()
        {
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
            string sTag = Utility.GetCleanTagString(myModule.Name);
            return sTag;
        }
    }
}
