/*
 * Looks up toolset blueprints for items, placeables, triggers and creatures through
 * NWN2GlobalBlueprintManager. The resref lookups hand the search to FindBlueprint with their three
 * flags passed straight through. They return the hit cast to the concrete blueprint type, or null.
 * The tag and name lookups instead walk every item blueprint in enumeration order and stop at the
 * first whose text matches exactly, so with duplicates the earliest one wins. Nothing is cached,
 * so each call repeats the whole search.
 */
using MySql.Data.MySqlClient;
using OEIShared.UI;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Templates;

namespace syvevia
{
    public class BlueprintSearch
    {
        /// <summary>
        /// Compares the Tag, after Utility.StripQuotes, with sTag using case-sensitive ==, so a
        /// blueprint tagged "Sword" does not match "sword". Returns null when no item matches.
        /// </summary>
        public static NWN2ItemBlueprint FindItemBlueprintByTag(string sTag)
        {
            foreach (NWN2ItemBlueprint myBluePrint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {

                if (Utility.StripQuotes(myBluePrint.Tag.ToString()) == sTag)
                {
                    return myBluePrint;
                }

            }
            return null;

        }
        public static NWN2ItemBlueprint FindItemBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            // The three flags are forwarded unchanged to FindBlueprint. The direct cast below
            // throws InvalidCastException if what comes back is not an item blueprint.
            INWN2Blueprint myBluePrint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIShared.Utils.OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (myBluePrint != null)
            {
                return (NWN2ItemBlueprint)myBluePrint;
            }
            else
            {
                return null;
            }
        }

        public static NWN2PlaceableBlueprint FindPlaceableBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint myBluePrint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Placeable, new OEIShared.Utils.OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (myBluePrint != null)
            {
                return (NWN2PlaceableBlueprint)myBluePrint;
            }
            else
            {
                return null;
            }
        }

        public static NWN2TriggerBlueprint FindTriggerBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint myBluePrint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Trigger, new OEIShared.Utils.OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (myBluePrint != null)
            {
                return (NWN2TriggerBlueprint)myBluePrint;
            }
            else
            {
                return null;
            }
        }

        public static NWN2CreatureBlueprint FindCreatureBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint myBluePrint = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Creature, new OEIShared.Utils.OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (myBluePrint != null)
            {
                return (NWN2CreatureBlueprint)myBluePrint;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Matches on LocalizedName rather than Tag and returns the matching blueprint's
        /// ResourceName as text. The empty string, not null, signals no match, so callers must test
        /// for "".
        /// </summary>
        public static string FindItemResRefByName (string sName)
        {
            foreach (NWN2ItemBlueprint myBluePrint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {

                if (Utility.StripQuotes(myBluePrint.LocalizedName.ToString()) == sName)
                {
                    return myBluePrint.ResourceName.ToString();
                }

            }
            return "";
        }
        /// <summary>
        /// Uses the same name match as FindItemResRefByName but returns the blueprint itself, or
        /// null when none matches.
        /// </summary>
        public static NWN2ItemBlueprint FindItemBlueprintByName(string sName)
        {
            foreach (NWN2ItemBlueprint myBluePrint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {

                if (Utility.StripQuotes(myBluePrint.LocalizedName.ToString()) == sName)
                {
                    return myBluePrint;
                }

            }
            return null;

        }   
    }
}
