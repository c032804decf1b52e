/*
 * Reads a creature blueprint's numbered special-event variables through BlueprintVars to find
 * which event is marked "Death".
 */
using System;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Xml.XPath;
using syvevia;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;

using OEIShared.IO;
using OEIShared.Utils;

namespace syvevia
{
    public class SE
    {
        // Returns the number of the special event flagged as "Death", or an empty string if there is none.
        public static string GetDeathFlagID(NWN2CreatureBlueprint oCreature)
        {
            int iEvent;
            int iEvents;
            string sValue = "";
            string sEventNumber;
            // The count is stored as text, and an empty string means the blueprint has no special
            // events.
            string sMyEventCount = BlueprintVars.GetBluePrintVariable(oCreature, "LEG_QUEST_SE_Events", "Integer", "NPC");
            if (sMyEventCount != "")
            {
                // Convert.ToInt32 throws if the count is not numeric. Events are numbered from 1
                // up to and including the count.
                iEvents = Convert.ToInt32(sMyEventCount);
                for (iEvent = 1; iEvent <= iEvents; iEvent++)
                {
                    sEventNumber = iEvent.ToString();
                    string sEvent = BlueprintVars.GetBluePrintVariable(oCreature, "LEG_QUEST_SE_MyEvent_" + sEventNumber, "String", "NPC");
                    // The match is exact and case-sensitive. With a count of "3" and event 2 set
                    // to "Death", the loop returns "2" without reading event 3.
                    if (sEvent == "Death")
                    {
                        return sEventNumber;
                    }
                }
            }
            return sValue;

        }
    }
}
