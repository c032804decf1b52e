/*
 * Offers the same add, remove, replace and read operations for variables on an area and on module
 * information, called directly with the target object instead of through a kind switch. Area
 * variables handle Integer, String and Float. Module variables handle only Integer and String.
 * Update again adds the new variable first and then removes the one found beforehand.
 */
using NWN2Toolset.NWN2.Data;

namespace syvevia
{
    public class ModAreaVars
    {
        /// <summary>
        /// There is no empty check here. "" with Integer or Float throws FormatException, while ""
        /// with String is stored as an empty string.
        /// </summary>
        public static void AddAreaVariable(NWN2GameArea myArea, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
            myScriptVar.Name = sVar;
            switch (sType)
            {
                case "Integer":
                    myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                    break;
                case "String":
                    myScriptVar.ValueString = sValue;
                    break;
                case "Float":
                    myScriptVar.ValueFloat = (float)System.Convert.ToDouble(sValue);
                    break;
            }
            myArea.Variables.Add(myScriptVar);
        }
        /// <summary>
        /// sType is unused, and removal is by name alone.
        /// </summary>
        public static void RemoveAreaVariable(NWN2GameArea myArea, string sVar, string sType)
        {
            NWN2ScriptVariable myScriptVar = myArea.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myArea.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// An empty or null value only removes the current variable. A value that fails to parse
        /// throws before the removal, so the old variable stays.
        /// </summary>
        public static void UpdateAreaVariable(NWN2GameArea myArea, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myArea.Variables.GetVariable(sVar);
            if (sValue != "" && sValue != null)
            {
                ModAreaVars.AddAreaVariable(myArea, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myArea.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Integer and Float values are formatted with the current culture. An unknown sType
        /// returns "".
        /// </summary>
        public static string GetAreaVariable(NWN2GameArea myArea, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myArea.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                    case "Float":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueFloat);
                        break;
                }
            }
            return mReturnValue;
        }

        /// <summary>
        /// Only Integer and String are converted. "Float" or any other type adds a variable with
        /// only its name set.
        /// </summary>
        public static void AddModuleVariable(NWN2ModuleInformation myModuleInfo, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = new NWN2ScriptVariable();
            myScriptVar.Name = sVar;
            switch (sType)
            {
                case "Integer":
                    myScriptVar.ValueInt = System.Convert.ToInt32(sValue);
                    break;
                case "String":
                    myScriptVar.ValueString = sValue;
                    break;
            }
            myModuleInfo.Variables.Add(myScriptVar);
        }
        /// <summary>
        /// sType and sValue are unused, and removal is by name.
        /// </summary>
        public static void RemoveModuleVariable(NWN2ModuleInformation myModuleInfo, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myModuleInfo.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                myModuleInfo.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// The update follows the same order as the area update: capture the old variable, add the
        /// new one, then remove the captured one.
        /// </summary>
        public static void UpdateModuleVariable(NWN2ModuleInformation myModuleInfo, string sVar, string sType, string sValue)
        {
            NWN2ScriptVariable myScriptVar = myModuleInfo.Variables.GetVariable(sVar);
            if (sValue != "" && sValue != null)
            {
                ModAreaVars.AddModuleVariable(myModuleInfo, sVar, sType, sValue);
            }
            if (myScriptVar != null)
            {
                myModuleInfo.Variables.Remove(myScriptVar);
            }
        }
        /// <summary>
        /// Float is not read here, so a Float request returns "". With "Integer", any variable of
        /// that name gives a non-empty number string.
        /// </summary>
        public static string GetModuleVariable(NWN2ModuleInformation myModuleInfo, string sVar, string sType)
        {
            string mReturnValue = "";
            NWN2ScriptVariable myScriptVar = myModuleInfo.Variables.GetVariable(sVar);
            if (myScriptVar != null)
            {
                switch (sType)
                {
                    case "String":
                        mReturnValue = myScriptVar.ValueString;
                        break;
                    case "Integer":
                        mReturnValue = System.Convert.ToString(myScriptVar.ValueInt);
                        break;
                }
            }
            return mReturnValue;
        }
    }
}
