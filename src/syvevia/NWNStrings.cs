/*
 * Finds a resource reference for a new creature, placeable or item blueprint that no existing
 * blueprint of that kind uses. The name is cleaned and returned if it is free. Otherwise a counter
 * is appended to the raw name and cleaned again until the search finds nothing.
 */
using NWN2Toolset.NWN2;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Blueprints;

namespace syvevia
{
    public class NWNStrings
    {
        /// <summary>
        /// Any other BluePrintType skips the search and returns the cleaned name without a check.
        /// </summary>
        public static string GetUniqueResRef(string sName,  BluePrintType myType)
        {
            int iNum = 0;
            string sResRef = Utility.GetCleanTagString(sName);
            switch (myType)
            {
                case BluePrintType.Creature:
                    if (BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true) == null)
                    {
                        return sResRef;                        
                    }
                    else
                    {
                        // Numbering starts at 0. If "Guard" is taken, "Guard0" is tried next, then
                        // "Guard1", and so on. The suffix is added before cleaning.
                        sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        // The loop runs until a free name is found and has no upper bound on iNum.
                        while (BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true) != null)
                        {
                            iNum++;
                            sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        }
                        return sResRef;
                    }
                case BluePrintType.Placeable:
                    if (BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true) == null)
                    {
                        return sResRef;                    
                    }
                    else
                    {
                        sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        // Same numbering as for creatures, but checked against placeable
                        // blueprints only.
                        while (BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true) != null)
                        {
                            iNum++;
                            sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        }
                        return sResRef;
                    }
                case BluePrintType.Item:
                    if (BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true) == null)
                    {
                        return sResRef;
                    }
                    else
                    {
                        sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        // Item names are checked only against item blueprints, so an item can
                        // share a name with a creature.
                        while (BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true) != null)
                        {
                            iNum++;
                            sResRef = Utility.GetCleanTagString(sName + iNum.ToString());
                        }
                        return sResRef;
                    }
            }
            return sResRef;
        }
    }
}
