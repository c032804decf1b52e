/*
 * Keeps quest data as numbered script variables on toolset blueprints of four kinds (creature,
 * placeable, item and trigger) and reads quest details from a MySQL database. Each blueprint holds
 * a count in LEG_QUEST_TotalQuests. For each slot N from 1 to that count it holds the quest's ID
 * in LEG_QUEST_QuestID_N and other LEG_QUEST_*_N settings, and the Get*QuestPosition methods map a
 * quest ID to its slot. Removing a quest goes through RemoveBluePrintQuestVars. It deletes each
 * per-slot variable through the Remove*QuestVariable methods, deletes the ID slot last while
 * lowering the count, and can then call a Renumber* method, which shifts higher slots down through
 * the Change*QuestVariable methods. The SQL helpers open a new connection on each call, bind
 * values as parameters, and show a message box when MySQL reports an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Text.RegularExpressions;
using NWN2Toolset.NWN2.Data.Blueprints;
using MySql.Data.MySqlClient;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.Utils;

namespace syvevia
{
    /// <summary>
    /// Has only static methods and no fields, so nothing is kept between calls; each method works
    /// on the blueprint object or database it is given at that moment.
    /// </summary>
    public class Quests
    {
        /// <summary>
        /// Finds the 1-based slot of sQuestID on a creature blueprint, and claims a new slot when
        /// the ID is not there. It scans LEG_QUEST_QuestID_1 through LEG_QUEST_QuestID_N, where N
        /// is the stored count; if nothing matches, it writes the count N+1 and stores the ID in
        /// slot N+1. Example: with count 2 and slots Q7 and Q9, asking for Q4 returns 3 and leaves
        /// count 3 with LEG_QUEST_QuestID_3 = Q4, while asking for Q9 returns 2 and writes nothing.
        /// </summary>
        public static int GetCreatureQuestPosition(NWN2CreatureBlueprint myBluePrint, string sQuestID)
        {
            
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","NPC");
            // When the count lookup yields an empty string, slot 1 is returned at once and nothing
            // is written, so neither the count nor LEG_QUEST_QuestID_1 is created by this method.
            if (sTotalQuests == "")
            { return 1; }
            // Convert.ToInt32 throws FormatException if the stored count text is not a whole
            // number, so the count variable must keep a numeric value.
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sQuestIDTemp = "";
            // Linear scan. On a match the break leaves iPos at the matching slot; otherwise the
            // loop ends with iPos at N+1, which the check below tests for.
            for(iPos=1; iPos <= iTotalQuests; iPos++)
            {
                sQuestIDTemp = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_"+iPos.ToString(), "String","NPC");
                // String == is an exact, case-sensitive comparison, so two IDs that differ only in
                // letter case get separate slots.
                if (sQuestIDTemp == sQuestID)
                {
                    break;
                }
            }
           
            // iPos past the count means no slot matched. The new quest takes the number right
            // after the last slot, which is also the value returned below, so the slots stay dense
            // from 1 upward.
            if(iPos > iTotalQuests)
            {
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", ((iTotalQuests + 1).ToString()), "NPC");
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + (iTotalQuests + 1).ToString(), "String", sQuestID, "NPC");
            }

            return iPos;
        }

        /// <summary>
        /// Uses the same scan as the creature version but never writes anything. An empty count
        /// gives 1, a match gives its slot, and an unknown ID gives count+1 while the count and ID
        /// slots stay as they were. Example: with count 3 and no match it returns 4, and
        /// LEG_QUEST_TotalQuests is still 3 afterwards.
        /// </summary>
        public static int GetPlaceableQuestPosition(NWN2PlaceableBlueprint myBluePrint, string sQuestID)
        {

            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", "Placeable");
            if (sTotalQuests == "")
            { return 1; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sQuestIDTemp = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestIDTemp = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","Placeable");
                if (sQuestIDTemp == sQuestID)
                {
                    break;
                }
            }

            return iPos;
        }

        /// <summary>
        /// Finds the slot on an item blueprint the same way as the placeable version: an empty
        /// count gives 1, a match gives its slot, and an unknown ID gives count+1 without writing
        /// anything.
        /// </summary>
        public static int GetItemQuestPosition(NWN2ItemBlueprint myBluePrint, string sQuestID)
        {

            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", "Item");
            if (sTotalQuests == "")
            { return 1; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sQuestIDTemp = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestIDTemp = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(), "String","Item");
                if (sQuestIDTemp == sQuestID)
                {
                    break;
                }
            }

            return iPos;
        }

        /// <summary>
        /// Finds the slot on a trigger blueprint with the same read-only rules: an empty count
        /// gives 1, a match gives its slot, and an unknown ID gives count+1 and leaves the
        /// blueprint unchanged.
        /// </summary>
        public static int GetTriggerQuestPosition(NWN2TriggerBlueprint myBluePrint, string sQuestID)
        {

            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", "Trigger");
            if (sTotalQuests == "")
            { return 1; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sQuestIDTemp = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestIDTemp = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(), "String", "Trigger");
                if (sQuestIDTemp == sQuestID)
                {
                    break;
                }
            }

            return iPos;
        }

        /// <summary>
        /// Removes one quest from the blueprint with resref sResRef of the given kind. When bFull
        /// is set, it first removes the extra per-quest variables, copying each one to the
        /// blueprint named by sTransferTarget when that is not empty. It then always calls the
        /// four-argument overload for the standard variables, the ID slot, the count and optional
        /// renumbering. The extra variables must go first, because each slot-based removal finds
        /// its slot by scanning LEG_QUEST_QuestID_N, and once the overload has deleted the ID slot
        /// that scan no longer finds the quest.
        /// </summary>
        public static void RemoveBluePrintQuestVars(string sResRef, BluePrintType myType, string sQuestID, bool bFull, string sTransferTarget, bool bRenumber)
        {
            
            // Without bFull only the standard variables are removed and sTransferTarget is not
            // used.
            if (bFull)
            {
                switch(myType)
                {
                    case BluePrintType.Creature:
                        // The blueprint is looked up by resref here, and the four-argument
                        // overload repeats the lookup, so both steps work on whatever object
                        // BlueprintSearch returns for the same resref.
                        NWN2CreatureBlueprint myCreature = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true);
                        // Mode "" makes each of these slot-based, so the variable is found as
                        // name_N where N is this quest's slot; a copy made to the transfer
                        // blueprint keeps that same N in its name.
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_IsObjective", false, sTransferTarget,"");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ObjectiveFor", false, sTransferTarget,"");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_OtherObjectivesDone", false, sTransferTarget,"");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_CompleteOldObjectives", false, sTransferTarget,"");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_SE_MyFlag", false, sTransferTarget,"");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_SE_PartyOBJ", false, sTransferTarget,"");
                        // The trailing "String" makes the copy to the transfer blueprint read
                        // ValueString; without it the default "Integer" is used and ValueInt is
                        // copied.
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_SE_MyEvent", false, sTransferTarget,"","String");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Action", false, sTransferTarget, "","String");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Item", false, sTransferTarget, "","String");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_AltMessage", false, sTransferTarget, "","String");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_DeedQty", false, sTransferTarget,"");
                        // NAI and NAS variables have no suffix: LEG_QUEST_SE_Events and the escort
                        // and walk-route names are read and removed by their bare name, as an
                        // integer for NAI or a string for NAS, and sQuestID plays no part in
                        // finding them.
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_SE_Events", false, sTransferTarget,"NAI");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Escort", false, sTransferTarget,"NAI");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_EscortLastWP", false, sTransferTarget,"NAI");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_AI_WalkRoute", false, sTransferTarget,"NAS");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_EscortFinishMsg", false, sTransferTarget,"NAS");
                        // POSTI and POSTS add the quest ID rather than the slot number. For quest
                        // ID Q4 this call targets LEG_QUEST_Escort_1_Q4, and the spawn calls below
                        // target LEG_QUEST_Spawn_1_Q4 through LEG_QUEST_Spawn_3_Q4; the _1, _2 and
                        // _3 belong to the names and are not slots.
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Escort_1", false, sTransferTarget,"POSTI");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Spawn_1", false, sTransferTarget,"POSTS");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Spawn_2", false, sTransferTarget,"POSTS");
                        RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Spawn_3", false, sTransferTarget,"POSTS");
                        break;
                    // The item set is shorter. LEG_QUEST_DestroyMe is its only unsuffixed variable
                    // and is handled as an integer.
                    case BluePrintType.Item:
                        NWN2ItemBlueprint myItem = BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true);
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_IsObjective", false, sTransferTarget,"");
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_ObjectiveFor", false, sTransferTarget,"");
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_SE_MyFlag", false, sTransferTarget,"");
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_SE_PartyOBJ", false, sTransferTarget,"");
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_AltMessage", false, sTransferTarget,"","String");
                        RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_DestroyMe", false, sTransferTarget,"NAI");
                        break;
                    // Placeable and trigger removal take no mode argument, so every variable here
                    // is slot-based; the optional last argument only decides whether a transferred
                    // copy is read as a string or an integer.
                    case BluePrintType.Placeable:
                        NWN2PlaceableBlueprint myPlaceable = BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_IsObjective", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ObjectiveFor", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_OtherObjectivesDone", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_CompleteOldObjectives", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Action", false, sTransferTarget, "String");
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Item", false, sTransferTarget, "String");
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_SE_MyFlag", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_SE_PartyOBJ", false, sTransferTarget);
                        RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_AltMessage", false, sTransferTarget, "String");
                        break;
                    // Trigger cleanup covers five slot-based variables, and LEG_QUEST_Action is
                    // the only one copied as a string.
                    case BluePrintType.Trigger:
                        NWN2TriggerBlueprint myTrigger = BlueprintSearch.FindTriggerBlueprintByResRef(sResRef, true, true, true);
                        RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_IsObjective", false, sTransferTarget);
                        RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_Action", false, sTransferTarget, "String");
                        RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_SE_MyFlag", false, sTransferTarget);
                        RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_SE_PartyOBJ", false, sTransferTarget);
                        RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_ObjectiveFor", false, sTransferTarget);
                        break;
                }
            }
            //remove quest specific vars
            RemoveBluePrintQuestVars(sResRef,myType, sQuestID, bRenumber);
        }

        /// <summary>
        /// Deletes the standard per-slot variables for sQuestID. It then deletes the ID slot itself
        /// with bDropQuestCount set, which lowers LEG_QUEST_TotalQuests by one, and finally
        /// renumbers when bRenumber is set. No transfer target is passed, so nothing is copied
        /// anywhere. The ID removal must stay last in each case, because every earlier call finds
        /// the quest's slot by scanning LEG_QUEST_QuestID_N.
        /// </summary>
        public static void RemoveBluePrintQuestVars(string sResRef, BluePrintType myType, string sQuestID, bool bRenumber)
        {
            switch(myType)
            {
                case BluePrintType.Creature:
                    // Names the blueprint lacks are skipped by the null checks in the remove
                    // method, so this list can include settings that a given quest never set.
                    NWN2CreatureBlueprint myCreature = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true);
                    
                    //Variable Stuff
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_PCNeeds", false,"","");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_MinQty", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_MaxQty", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Chance", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_NPCAdvance", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ObjectiveAdvance", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ItemToolEffect", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ItemToolTarget", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ItemToolTag", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_NPCID", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_NextNPC", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Requirement", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_QuestStarted", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Starter", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Finisher", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_LevelReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ClassReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_RaceReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_AlignReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_FeatReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_ItemReq", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Reluctant", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_Repeats", false, "", "");
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_RepeatMins", false, "", "");
                    // This is the last call: it removes LEG_QUEST_QuestID_N and drops the count.
                    // Example: with count 3 and the quest in slot 2, slot 2 is emptied and the
                    // count becomes 2, which leaves slot 3 filled above the gap.
                    RemoveCreatureQuestVariable(myCreature, sQuestID, "LEG_QUEST_QuestID", true, "","");
                    
                    // Renumbering reads the count after it has been lowered. If it is skipped, the
                    // gap stays, and a later position scan stops at the new count, so the quest in
                    // the highest slot is no longer found by ID.
                    if(bRenumber)
                    {
                        RenumberAllCreatureQuestVars(myCreature);
                    }

                    break;
                case BluePrintType.Item:
                    // Item removal uses the same pattern with mode "" on every call, so each
                    // variable is resolved through the quest's slot before it is deleted.
                    NWN2ItemBlueprint myItem = BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true);
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_ObjectiveFor", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_ObjectiveAdvance", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_IsObjective", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_PCNeeds", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_NPCAdvance", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_NPCID", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_NextNPC", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_Requirement", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_QuestStarted", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_Starter", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_Finisher", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_LevelReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_ClassReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_RaceReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_AlignReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_FeatReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_ItemReq", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_Repeats", false, "", "");
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_RepeatMins", false, "", "");
                    // As with creatures, the ID slot goes last and lowers the count, so the
                    // earlier calls could still find the slot.
                    RemoveItemQuestVariable(myItem, sQuestID, "LEG_QUEST_QuestID", true, "", "");
                    if (bRenumber)
                    {
                        RenumberAllItemQuestVars(myItem);
                    }
                    
                    break;
                case BluePrintType.Placeable:
                    // The placeable list adds LEG_QUEST_ExaminedMsg, LEG_QUEST_PlaceEffect and
                    // LEG_QUEST_FakePlaceable, which RenumberAllPlaceableQuestVars also shifts.
                    NWN2PlaceableBlueprint myPlaceable = BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true);

                    //Variable Stuff
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_PCNeeds", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_MinQty", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_MaxQty", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Chance", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_NPCAdvance", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ExaminedMsg", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_PlaceEffect", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_FakePlaceable", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ObjectiveAdvance", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ItemToolEffect", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ItemToolTarget", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ItemToolTag", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_NPCID", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_NextNPC", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Requirement", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_QuestStarted", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Starter", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Finisher", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_LevelReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ClassReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_RaceReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_AlignReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_FeatReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_ItemReq", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_Repeats", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_RepeatMins", false, "");
                    RemovePlaceableQuestVariable(myPlaceable, sQuestID, "LEG_QUEST_QuestID", true, "");
                    if (bRenumber)
                    {
                        RenumberAllPlaceableQuestVars(myPlaceable);
                    }
                    
                    break;
                case BluePrintType.Trigger:
                    // Trigger cleanup has no quantity, chance or item-tool entries; the ID slot
                    // still comes last, so every call above can find the slot number.
                    NWN2TriggerBlueprint myTrigger = BlueprintSearch.FindTriggerBlueprintByResRef(sResRef, true, true, true);

                    //Variable Stuff

                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_PCNeeds", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_NPCAdvance", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_NPCID", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_NextNPC", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_Requirement", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_QuestStarted", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_Starter", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_Finisher", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_LevelReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_ClassReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_RaceReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_AlignReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_FeatReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_ItemReq", false, "");
                    RemoveTriggerQuestVariable(myTrigger, sQuestID, "LEG_QUEST_QuestID", true, "");
                    if (bRenumber)
                    {
                        RenumberAllTriggerQuestVars(myTrigger);
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes one quest variable from a creature blueprint. If sTransfer is not empty, the
        /// value is first copied under the same name to the creature blueprint with that resref.
        /// sMode chooses the name pattern: "ALL", or "" with "ALL" as the quest ID, covers every _N
        /// slot; "NAI" and "NAS" use the bare name as an integer or string; "POSTI" and "POSTS" add
        /// "_" plus the quest ID; any other value uses the quest's slot number.
        /// </summary>
        public static void RemoveCreatureQuestVariable(NWN2CreatureBlueprint myBluePrint, string sQuestID, string sVarName, bool bDropQuestCount, string sTransfer, string sMode, string sType="Integer")
        {
            // With mode "" the slot lookup runs for every call. The transfer copy and the removal
            // both use the name built from that slot, so the transfer blueprint receives the value
            // under the source's slot number.
            NWN2ScriptVariable myVarTemp;
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","NPC");
            // When the count lookup yields an empty string, the method returns before touching
            // anything, including the unsuffixed NAI and NAS variables and the POSTI and POSTS
            // variables, because the count is read before the mode is checked.
            if (sTotalQuests == "")
            { return; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sCheck = "";
            // Wipe mode deletes name_1 through name_N no matter which quest owns each slot, and it
            // never copies anything to a transfer target.
            if (sMode == "ALL" || (sQuestID == "ALL" && sMode == ""))
            {
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                    if (myVarTemp != null)
                    {
                        // Slots that lack this variable are skipped by the null check, so a wipe
                        // over a partly filled range carries on to the end.
                        myBluePrint.Variables.Remove(myVarTemp);
                    }
                }
            }
            else if (sMode == "NAI")
            {
                // Looked up by its bare name; the quest ID and slot play no part in this branch.
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName);
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        // The transfer blueprint is looked up by resref just before the copy, and
                        // the value is passed as text in the type named by the branch: integers
                        // are turned into decimal text first.
                        NWN2CreatureBlueprint myTransferBP = BlueprintSearch.FindCreatureBlueprintByResRef(sTransfer, true, true, true);
                        BlueprintVars.UpdateBluePrintVariable(myTransferBP,sVarName, "Integer", myVarTemp.ValueInt.ToString(),"NPC");
                    }

                    // The source variable is removed whether or not a copy was made, so with an
                    // empty sTransfer this branch only deletes.
                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }
            else if (sMode == "NAS")
            {
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName);
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2CreatureBlueprint myTransferBP = BlueprintSearch.FindCreatureBlueprintByResRef(sTransfer, true, true, true);
                        BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName, "String", myVarTemp.ValueString,"NPC");
                    }

                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }
            else if (sMode == "POSTI")
            {
                // The suffix is the quest ID, not the slot, so these variables are not touched
                // when the Renumber methods shift slots down.
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + sQuestID);
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2CreatureBlueprint myTransferBP = BlueprintSearch.FindCreatureBlueprintByResRef(sTransfer, true, true, true);
                        BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + sQuestID, "Integer", myVarTemp.ValueInt.ToString(),"NPC");
                    }

                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }
            else if (sMode == "POSTS")
            {
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + sQuestID);
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2CreatureBlueprint myTransferBP = BlueprintSearch.FindCreatureBlueprintByResRef(sTransfer, true, true, true);
                        BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + sQuestID, "String", myVarTemp.ValueString,"NPC");
                    }

                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }
            else
            {
                // Finds the slot by scanning the ID variables. If sQuestID matches none of them,
                // the loop leaves iPos at N+1, and the lookup below targets name_(N+1).
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    sCheck = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","NPC");
                    if (sCheck == sQuestID)
                    {
                        break;
                    }
                }
               
                // Example: quest Q9 in slot 2 with sVarName LEG_QUEST_MinQty removes
                // LEG_QUEST_MinQty_2.
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2CreatureBlueprint myTransferBP = BlueprintSearch.FindCreatureBlueprintByResRef(sTransfer, true, true, true);
                        // sType decides which stored value is copied. A value other than "Integer"
                        // or "String" copies nothing, yet the source variable is still removed
                        // below.
                        switch (sType)
                        {
                            case "Integer":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueInt.ToString(),"NPC");
                                break;
                            case "String":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueString,"NPC");
                                break;
                        }
                        
                    }
                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }

            // Clamped at zero, so a count already at 0 stays 0 instead of going negative.
            if(bDropQuestCount == true)
            {
                iTotalQuests -= 1;
                if(iTotalQuests < 0)
                { iTotalQuests = 0; }
                // The count variable object is taken out of the collection, given the new value
                // and added back; if no such variable exists, the new count is not written at all.
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                if (myVarTemp != null)
                {
                    myBluePrint.Variables.Remove(myVarTemp);
                    myVarTemp.ValueInt = iTotalQuests;
                    myBluePrint.Variables.Add(myVarTemp);
                }
            }

            // "ALL" as the quest ID removes the count variable entirely, on the call that drops the
            // count (the last one), so the calls before it still find the count and their slots.
            if(sQuestID == "ALL" && bDropQuestCount)
            { 
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                myBluePrint.Variables.Remove(myVarTemp);
            }
        }

        /// <summary>
        /// Removes one slot-based quest variable from a placeable blueprint, and can first copy it,
        /// under the same name_N, to the placeable blueprint with resref sTransfer. Unlike the
        /// creature and item versions it has no mode. The quest ID "ALL" deletes name_1 through
        /// name_N, and any other ID is resolved to its slot by scanning LEG_QUEST_QuestID_N. With
        /// bDropQuestCount set it lowers the count, clamped at zero, and with "ALL" it then deletes
        /// the count variable.
        /// </summary>
        public static void RemovePlaceableQuestVariable(NWN2PlaceableBlueprint myBluePrint, string sQuestID, string sVarName, bool bDropQuestCount, string sTransfer, string sType="Integer")
        {
            NWN2ScriptVariable myVarTemp;
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","Placeable");
            if (sTotalQuests == "")
            { return; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sCheck = "";
            // Here "ALL" alone triggers the wipe, with no mode needed; the wipe never copies to a
            // transfer target.
            if (sQuestID == "ALL")
            {
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                    if (myVarTemp != null)
                    {
                        myBluePrint.Variables.Remove(myVarTemp);
                    }
                }
            }
            else
            {
                // An ID that matches no slot leaves iPos at N+1, so the lookup below targets
                // name_(N+1).
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    sCheck = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","Placeable");
                    if (sCheck == sQuestID)
                    {
                        break;
                    }
                }
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2PlaceableBlueprint myTransferBP = BlueprintSearch.FindPlaceableBlueprintByResRef(sTransfer, true, true, true);
                        // An sType that is neither "String" nor "Integer" copies nothing, but the
                        // source variable is still removed below.
                        switch (sType)
                        {
                            case "String":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), "String", myVarTemp.ValueString,"Placeable");
                                break;
                            case "Integer":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), "Integer", myVarTemp.ValueInt.ToString(),"Placeable");
                                break;
                        }
                        
                    }
                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }

            if (bDropQuestCount == true)
            {
                iTotalQuests -= 1;
                if (iTotalQuests < 0)
                { iTotalQuests = 0; }
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                if (myVarTemp != null)
                {
                    myBluePrint.Variables.Remove(myVarTemp);
                    myVarTemp.ValueInt = iTotalQuests;
                    myBluePrint.Variables.Add(myVarTemp);
                }
            }

            // Runs after the decrement above, so with "ALL" the count is first rewritten and then
            // removed outright.
            if (sQuestID == "ALL" && bDropQuestCount)
            {
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                myBluePrint.Variables.Remove(myVarTemp);
            }
        }

        /// <summary>
        /// Item version of the creature removal, with the same ALL and NAI modes but none of NAS,
        /// POSTI or POSTS. Any other mode, NAS included, falls through to the slot lookup. Copies
        /// go to the item blueprint with resref sTransfer, and the count handling matches the other
        /// versions.
        /// </summary>
        public static void RemoveItemQuestVariable(NWN2ItemBlueprint myBluePrint, string sQuestID, string sVarName, bool bDropQuestCount, string sTransfer, string sMode, string sType="Integer")
        {
            NWN2ScriptVariable myVarTemp;
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","Item");
            if (sTotalQuests == "")
            { return; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sCheck = "";
            // Wipe mode, as for creatures: mode "ALL", or the quest ID "ALL" with mode "", deletes
            // name_1 through name_N and copies nothing.
            if (sMode == "ALL" || (sQuestID == "ALL" && sMode == ""))
            {
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                    if (myVarTemp != null)
                    {
                        myBluePrint.Variables.Remove(myVarTemp);
                    }
                }
            }
            else if (sMode == "NAI")
            {
                // Bare-name integer variable; sQuestID is not used in this branch.
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName);
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2ItemBlueprint myTransferBP = BlueprintSearch.FindItemBlueprintByResRef(sTransfer, true, true, true);
                        BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName, "Integer", myVarTemp.ValueInt.ToString(),"Item");
                    }

                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }
            else
            {
                // Mode "" and every unrecognised mode end up here, and the variable is found as
                // name_N through the quest's slot.
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    sCheck = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","Item");
                    if (sCheck == sQuestID)
                    {
                        break;
                    }
                }
                // Example: quest Q4 in slot 1 with sVarName LEG_QUEST_Starter removes
                // LEG_QUEST_Starter_1.
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2ItemBlueprint myTransferBP = BlueprintSearch.FindItemBlueprintByResRef(sTransfer, true, true, true);
                        switch (sType)
                        {
                            case "Integer":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueInt.ToString(), "Item");
                                break;
                            case "String":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueString, "Item");
                                break;
                        }
                        
                    }
                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }

            // Lowers the count by one, never below zero. In RemoveBluePrintQuestVars this happens
            // only on the final ID removal.
            if (bDropQuestCount == true)
            {
                iTotalQuests -= 1;
                if (iTotalQuests < 0)
                { iTotalQuests = 0; }
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                if (myVarTemp != null)
                {
                    myBluePrint.Variables.Remove(myVarTemp);
                    myVarTemp.ValueInt = iTotalQuests;
                    myBluePrint.Variables.Add(myVarTemp);
                }
            }

            if (sQuestID == "ALL" && bDropQuestCount)
            {
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                myBluePrint.Variables.Remove(myVarTemp);
            }
        }

        /// <summary>
        /// Trigger version of the placeable removal. It has no mode argument, "ALL" as the quest ID
        /// wipes name_1 through name_N, and otherwise the matching slot variable is removed, after
        /// being copied to the trigger blueprint with resref sTransfer when that is given.
        /// </summary>
        public static void RemoveTriggerQuestVariable(NWN2TriggerBlueprint myBluePrint, string sQuestID, string sVarName, bool bDropQuestCount, string sTransfer, string sType="Integer")
        {
            NWN2ScriptVariable myVarTemp;
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","Trigger");
            if (sTotalQuests == "")
            { return; }
            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            int iPos;
            string sCheck = "";
            if (sQuestID == "ALL")
            {
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                    if (myVarTemp != null)
                    {
                        myBluePrint.Variables.Remove(myVarTemp);
                    }
                }
            }
            else
            {
                // Finds the slot through the trigger's ID variables; with no match the name built
                // below uses N+1.
                for (iPos = 1; iPos <= iTotalQuests; iPos++)
                {
                    sCheck = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(), "String", "Trigger");
                    if (sCheck == sQuestID)
                    {
                        break;
                    }
                }
                myVarTemp = myBluePrint.Variables.GetVariable(sVarName + "_" + iPos.ToString());
                if (myVarTemp != null)
                {
                    if (sTransfer != "")
                    {
                        NWN2TriggerBlueprint myTransferBP = BlueprintSearch.FindTriggerBlueprintByResRef(sTransfer, true, true, true);
                        switch (sType)
                        {
                            case "Integer":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueInt.ToString(), "Trigger");
                                break;
                            case "String":
                                BlueprintVars.UpdateBluePrintVariable(myTransferBP, sVarName + "_" + iPos.ToString(), sType, myVarTemp.ValueString, "Trigger");
                                break;
                        }
                        
                    }
                    myBluePrint.Variables.Remove(myVarTemp);
                }
            }

            // Count handling is the same as the other versions: minus one, clamped at zero, and
            // written only if the count variable exists.
            if (bDropQuestCount == true)
            {
                iTotalQuests -= 1;
                if (iTotalQuests < 0)
                { iTotalQuests = 0; }
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                if (myVarTemp != null)
                {
                    myBluePrint.Variables.Remove(myVarTemp);
                    myVarTemp.ValueInt = iTotalQuests;
                    myBluePrint.Variables.Add(myVarTemp);
                }
            }

            if (sQuestID == "ALL" && bDropQuestCount)
            {
                myVarTemp = myBluePrint.Variables.GetVariable("LEG_QUEST_TotalQuests");
                myBluePrint.Variables.Remove(myVarTemp);
            }
        }



        /// <summary>
        /// Closes the gap left by a removed quest. For each slot above the first empty
        /// LEG_QUEST_QuestID_N, it moves every listed variable from slot i to slot i-1. It expects
        /// the count to have been lowered already, as RemoveBluePrintQuestVars arranges, so the
        /// highest filled slot is the stored count plus one. Example: three quests with slot 2
        /// removed leave count 2; the scan finds slot 2 empty, and i=3 moves every _3 variable to
        /// _2.
        /// </summary>
        public static void RenumberAllCreatureQuestVars(NWN2CreatureBlueprint myBluePrint)
        {
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","NPC");
            // A count of "0" leaves no slots to shift, and an empty string means there is no count
            // variable to work from.
            if (sTotalQuests == "" || sTotalQuests == "0")
            { return; }

            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            // Gets back the old highest slot number, because the removal has already subtracted
            // one from the count.
            iTotalQuests += 1;
            int iPos;
            string sQuestID = "";
            // Finds the first slot whose ID is empty. If every slot through count+1 holds an ID,
            // iPos ends at count+2 and the check below moves nothing.
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestID = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","NPC");
                if (sQuestID == "")
                {
                    break;
                }
            }


            // If iPos equals the old top slot, the gap was already the last slot, so nothing sits
            // above it. Example: three quests with slot 3 removed leave iPos at 3, and 3 is not
            // below 3.
            if (iPos < iTotalQuests)
            {
                // Ascending order matters: slot i-1 was emptied by the removal or by the previous
                // pass before anything is written into it. Moving 3 to 2 and then 4 to 3 therefore
                // never overwrites a value that is still in use.
                for (int i = (iPos + 1); i <= iTotalQuests; i++)
                {
                    // Only the names listed here move. A slotted variable stored under any other
                    // name keeps its old number, and each VarType given decides how the value is
                    // read and rewritten.
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_PCNeeds_" + i.ToString(), "LEG_QUEST_PCNeeds_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Action_" + i.ToString(), "LEG_QUEST_Action_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_MinQty_" + i.ToString(), "LEG_QUEST_MinQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_MaxQty_" + i.ToString(), "LEG_QUEST_MaxQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Chance_" + i.ToString(), "LEG_QUEST_Chance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Item_" + i.ToString(), "LEG_QUEST_Item_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_NPCAdvance_" + i.ToString(), "LEG_QUEST_NPCAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveAdvance_" + i.ToString(), "LEG_QUEST_ObjectiveAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ItemToolEffect_" + i.ToString(), "LEG_QUEST_ItemToolEffect_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ItemToolTarget_" + i.ToString(), "LEG_QUEST_ItemToolTarget_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ItemToolTag_" + i.ToString(), "LEG_QUEST_ItemToolTag_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_NPCID_" + i.ToString(), "LEG_QUEST_NPCID_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_NextNPC_" + i.ToString(), "LEG_QUEST_NextNPC_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Requirement_" + i.ToString(), "LEG_QUEST_Requirement_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + i.ToString(), "LEG_QUEST_QuestStarted_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Starter_" + i.ToString(), "LEG_QUEST_Starter_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Finisher_" + i.ToString(), "LEG_QUEST_Finisher_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_LevelReq_" + i.ToString(), "LEG_QUEST_LevelReq_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ClassReq_" + i.ToString(), "LEG_QUEST_ClassReq_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_RaceReq_" + i.ToString(), "LEG_QUEST_RaceReq_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_FeatReq_" + i.ToString(), "LEG_QUEST_FeatReq_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_AlignReq_" + i.ToString(), "LEG_QUEST_AlignReq_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ItemReq_" + i.ToString(), "LEG_QUEST_ItemReq_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Reluctant_" + i.ToString(), "LEG_QUEST_Reluctant_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_Repeats_" + i.ToString(), "LEG_QUEST_Repeats_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_RepeatMins_" + i.ToString(), "LEG_QUEST_RepeatMins_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_SE_MyFlag_" + i.ToString(), "LEG_QUEST_SE_MyFlag_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_SE_PartyOBJ_" + i.ToString(), "LEG_QUEST_SE_PartyOBJ_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_AltMessage_" + i.ToString(), "LEG_QUEST_AltMessage_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_SE_MyEvent_" + i.ToString(), "LEG_QUEST_SE_MyEvent_" + (i - 1).ToString(), VarType.String);
                    // The ID moves together with the settings, so later scans over
                    // LEG_QUEST_QuestID_N find each quest at its new number.
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_QuestID_" + i.ToString(), "LEG_QUEST_QuestID_" + (i - 1).ToString(), VarType.String);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_IsObjective_" + i.ToString(), "LEG_QUEST_IsObjective_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveFor_" + i.ToString(), "LEG_QUEST_ObjectiveFor_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_OtherObjectivesDone_" + i.ToString(), "LEG_QUEST_OtherObjectivesDone_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_CompleteOldObjectives_" + i.ToString(), "LEG_QUEST_CompleteOldObjectives_" + (i - 1).ToString(), VarType.Integer);
                    ChangeCreatureQuestVariable(myBluePrint, "LEG_QUEST_DeedQty_" + i.ToString(), "LEG_QUEST_DeedQty_" + (i - 1).ToString(), VarType.Integer);

                }

            }

        }

        /// <summary>
        /// Placeable version of the gap-closing shift, with the same count+1 bound, first-empty-ID
        /// scan and ascending moves. Its list adds the placeable names LEG_QUEST_ExaminedMsg,
        /// LEG_QUEST_PlaceEffect and LEG_QUEST_FakePlaceable, and has no LEG_QUEST_DeedQty or
        /// LEG_QUEST_SE_MyEvent.
        /// </summary>
        public static void RenumberAllPlaceableQuestVars(NWN2PlaceableBlueprint myBluePrint)
        {
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","Placeable");
            if (sTotalQuests == "" || sTotalQuests == "0")
            { return; }

            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            iTotalQuests += 1;
            int iPos;
            string sQuestID = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestID = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(), "String","Placeable");
                if (sQuestID == "")
                {
                    break;
                }
            }


            // Nothing moves when the empty slot is the old top slot or when no empty slot was
            // found.
            if (iPos < iTotalQuests)
            {
                for (int i = (iPos + 1); i <= iTotalQuests; i++)
                {
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_PCNeeds_" + i.ToString(), "LEG_QUEST_PCNeeds_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Action_" + i.ToString(), "LEG_QUEST_Action_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_MinQty_" + i.ToString(), "LEG_QUEST_MinQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_MaxQty_" + i.ToString(), "LEG_QUEST_MaxQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Chance_" + i.ToString(), "LEG_QUEST_Chance_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Item_" + i.ToString(), "LEG_QUEST_Item_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_NPCAdvance_" + i.ToString(), "LEG_QUEST_NPCAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ExaminedMsg_" + i.ToString(), "LEG_QUEST_ExaminedMsg_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_PlaceEffect_" + i.ToString(), "LEG_QUEST_PlaceEffect_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_FakePlaceable_" + i.ToString(), "LEG_QUEST_FakePlaceable_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveAdvance_" + i.ToString(), "LEG_QUEST_ObjectiveAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ItemToolEffect_" + i.ToString(), "LEG_QUEST_ItemToolEffect_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ItemToolTarget_" + i.ToString(), "LEG_QUEST_ItemToolTarget_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ItemToolTag_" + i.ToString(), "LEG_QUEST_ItemToolTag_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_NPCID_" + i.ToString(), "LEG_QUEST_NPCID_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_NextNPC_" + i.ToString(), "LEG_QUEST_NextNPC_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Requirement_" + i.ToString(), "LEG_QUEST_Requirement_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + i.ToString(), "LEG_QUEST_QuestStarted_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Starter_" + i.ToString(), "LEG_QUEST_Starter_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Finisher_" + i.ToString(), "LEG_QUEST_Finisher_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_LevelReq_" + i.ToString(), "LEG_QUEST_LevelReq_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ClassReq_" + i.ToString(), "LEG_QUEST_ClassReq_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_RaceReq_" + i.ToString(), "LEG_QUEST_RaceReq_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_FeatReq_" + i.ToString(), "LEG_QUEST_FeatReq_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_AlignReq_" + i.ToString(), "LEG_QUEST_AlignReq_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ItemReq_" + i.ToString(), "LEG_QUEST_ItemReq_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Reluctant_" + i.ToString(), "LEG_QUEST_Reluctant_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_Repeats_" + i.ToString(), "LEG_QUEST_Repeats_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_RepeatMins_" + i.ToString(), "LEG_QUEST_RepeatMins_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_SE_MyFlag_" + i.ToString(), "LEG_QUEST_SE_MyFlag_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_SE_PartyOBJ_" + i.ToString(), "LEG_QUEST_SE_PartyOBJ_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_AltMessage_" + i.ToString(), "LEG_QUEST_AltMessage_" + (i - 1).ToString(), VarType.String);
                    // The ID slot is moved here too, so a position lookup on the placeable finds
                    // the shifted quests at their new numbers.
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_QuestID_" + i.ToString(), "LEG_QUEST_QuestID_" + (i - 1).ToString(), VarType.String);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_IsObjective_" + i.ToString(), "LEG_QUEST_IsObjective_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveFor_" + i.ToString(), "LEG_QUEST_ObjectiveFor_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_OtherObjectivesDone_" + i.ToString(), "LEG_QUEST_OtherObjectivesDone_" + (i - 1).ToString(), VarType.Integer);
                    ChangePlaceableQuestVariable(myBluePrint, "LEG_QUEST_CompleteOldObjectives_" + i.ToString(), "LEG_QUEST_CompleteOldObjectives_" + (i - 1).ToString(), VarType.Integer);

                }

            }

        }

        /// <summary>
        /// Item version of the shift, with the shortest list of the four: it has no quantity,
        /// chance, action, item, item-tool or reluctance names. Example: with two item quests and
        /// slot 1 removed, the count is 1, the scan finds slot 1 empty, and i=2 moves the _2
        /// variables to _1.
        /// </summary>
        public static void RenumberAllItemQuestVars(NWN2ItemBlueprint myBluePrint)
        {
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer","Item");
            if (sTotalQuests == "" || sTotalQuests == "0")
            { return; }

            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            iTotalQuests += 1;
            int iPos;
            string sQuestID = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestID = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(),"String","Item");
                if (sQuestID == "")
                {
                    break;
                }
            }


            // If the gap is already at the old top slot, or no gap was found, nothing is moved.
            if (iPos < iTotalQuests)
            {
                for (int i = (iPos + 1); i <= iTotalQuests; i++)
                {
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_PCNeeds_" + i.ToString(), "LEG_QUEST_PCNeeds_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_NextNPC_" + i.ToString(), "LEG_QUEST_NextNPC_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_NPCAdvance_" + i.ToString(), "LEG_QUEST_NPCAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveAdvance_" + i.ToString(), "LEG_QUEST_ObjectiveAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_NPCID_" + i.ToString(), "LEG_QUEST_NPCID_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_Requirement_" + i.ToString(), "LEG_QUEST_Requirement_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + i.ToString(), "LEG_QUEST_QuestStarted_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_Starter_" + i.ToString(), "LEG_QUEST_Starter_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_Finisher_" + i.ToString(), "LEG_QUEST_Finisher_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_LevelReq_" + i.ToString(), "LEG_QUEST_LevelReq_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_ClassReq_" + i.ToString(), "LEG_QUEST_ClassReq_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_RaceReq_" + i.ToString(), "LEG_QUEST_RaceReq_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_FeatReq_" + i.ToString(), "LEG_QUEST_FeatReq_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_AlignReq_" + i.ToString(), "LEG_QUEST_AlignReq_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_ItemReq_" + i.ToString(), "LEG_QUEST_ItemReq_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_Repeats_" + i.ToString(), "LEG_QUEST_Repeats_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_RepeatMins_" + i.ToString(), "LEG_QUEST_RepeatMins_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_SE_MyFlag_" + i.ToString(), "LEG_QUEST_SE_MyFlag_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_SE_PartyOBJ_" + i.ToString(), "LEG_QUEST_SE_PartyOBJ_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_AltMessage_" + i.ToString(), "LEG_QUEST_AltMessage_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_QuestID_" + i.ToString(), "LEG_QUEST_QuestID_" + (i - 1).ToString(), VarType.String);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_IsObjective_" + i.ToString(), "LEG_QUEST_IsObjective_" + (i - 1).ToString(), VarType.Integer);
                    ChangeItemQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveFor_" + i.ToString(), "LEG_QUEST_ObjectiveFor_" + (i - 1).ToString(), VarType.Integer);

                }

            }

        }

        /// <summary>
        /// Trigger version of the shift. It moves much the same list as the creature version but
        /// leaves out the chance, item, item-tool, alternate-message and event names.
        /// </summary>
        public static void RenumberAllTriggerQuestVars(NWN2TriggerBlueprint myBluePrint)
        {
            string sTotalQuests = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", "Trigger");
            if (sTotalQuests == "" || sTotalQuests == "0")
            { return; }

            int iTotalQuests = Convert.ToInt32(sTotalQuests);
            iTotalQuests += 1;
            int iPos;
            string sQuestID = "";
            for (iPos = 1; iPos <= iTotalQuests; iPos++)
            {
                sQuestID = BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iPos.ToString(), "String", "Trigger");
                if (sQuestID == "")
                {
                    break;
                }
            }


            // Only slots above the first empty ID slot are moved, one step down each, in ascending
            // order.
            if (iPos < iTotalQuests)
            {
                for (int i = (iPos + 1); i <= iTotalQuests; i++)
                {
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_PCNeeds_" + i.ToString(), "LEG_QUEST_PCNeeds_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Action_" + i.ToString(), "LEG_QUEST_Action_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_MinQty_" + i.ToString(), "LEG_QUEST_MinQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_MaxQty_" + i.ToString(), "LEG_QUEST_MaxQty_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_NPCAdvance_" + i.ToString(), "LEG_QUEST_NPCAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveAdvance_" + i.ToString(), "LEG_QUEST_ObjectiveAdvance_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_NPCID_" + i.ToString(), "LEG_QUEST_NPCID_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_NextNPC_" + i.ToString(), "LEG_QUEST_NextNPC_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Requirement_" + i.ToString(), "LEG_QUEST_Requirement_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + i.ToString(), "LEG_QUEST_QuestStarted_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Starter_" + i.ToString(), "LEG_QUEST_Starter_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Finisher_" + i.ToString(), "LEG_QUEST_Finisher_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_LevelReq_" + i.ToString(), "LEG_QUEST_LevelReq_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_ClassReq_" + i.ToString(), "LEG_QUEST_ClassReq_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_RaceReq_" + i.ToString(), "LEG_QUEST_RaceReq_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_FeatReq_" + i.ToString(), "LEG_QUEST_FeatReq_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_AlignReq_" + i.ToString(), "LEG_QUEST_AlignReq_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_ItemReq_" + i.ToString(), "LEG_QUEST_ItemReq_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Reluctant_" + i.ToString(), "LEG_QUEST_Reluctant_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_Repeats_" + i.ToString(), "LEG_QUEST_Repeats_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_RepeatMins_" + i.ToString(), "LEG_QUEST_RepeatMins_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_SE_MyFlag_" + i.ToString(), "LEG_QUEST_SE_MyFlag_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_SE_PartyOBJ_" + i.ToString(), "LEG_QUEST_SE_PartyOBJ_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_QuestID_" + i.ToString(), "LEG_QUEST_QuestID_" + (i - 1).ToString(), VarType.String);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_IsObjective_" + i.ToString(), "LEG_QUEST_IsObjective_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_ObjectiveFor_" + i.ToString(), "LEG_QUEST_ObjectiveFor_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_OtherObjectivesDone_" + i.ToString(), "LEG_QUEST_OtherObjectivesDone_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_CompleteOldObjectives_" + i.ToString(), "LEG_QUEST_CompleteOldObjectives_" + (i - 1).ToString(), VarType.Integer);
                    ChangeTriggerQuestVariable(myBluePrint, "LEG_QUEST_DeedQty_" + i.ToString(), "LEG_QUEST_DeedQty_" + (i - 1).ToString(), VarType.Integer);

                }

            }

        }



        /// <summary>
        /// Moves one variable on a creature blueprint from sOldVar to sNewVar: the value is read as
        /// the given type, written under the new name, and the old name is removed. A read that
        /// yields an empty string leaves both names as they are, so the target is never touched
        /// when there is nothing to move. Example: LEG_QUEST_MinQty_3 holding 5 becomes
        /// LEG_QUEST_MinQty_2 holding 5, and LEG_QUEST_MinQty_3 is gone.
        /// </summary>
        public static void ChangeCreatureQuestVariable(NWN2CreatureBlueprint myBluePrint,string sOldVar, string sNewVar, VarType myVarType)
        {

            string sOldVal = "";
            switch (myVarType)
            {
                case VarType.String:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "String","NPC");
                    break;
                case VarType.Integer:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "Integer","NPC");
                    break;
            }
            
            // Moving only on a non-empty read means that, for string variables, a stored empty
            // string stays under its old name.
            if (sOldVal != "" || sOldVal == "0")
            {
                switch (myVarType)
                {
                    case VarType.String:
                        // The new name is written before the old one is removed, and the value has
                        // already been read into sOldVal, so the variable exists under at least
                        // one of the two names at every step.
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "String", sOldVal,"NPC");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "String","NPC");
                        break;
                    case VarType.Integer:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "Integer", sOldVal,"NPC");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "Integer","NPC");
                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Placeable version of the move: it reads by type, writes under the new name, removes the
        /// old name, and does nothing when the read yields an empty string.
        /// </summary>
        public static void ChangePlaceableQuestVariable(NWN2PlaceableBlueprint myBluePrint, string sOldVar, string sNewVar, VarType myVarType)
        {

            string sOldVal = "";
            switch (myVarType)
            {
                case VarType.String:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "String","Placeable");
                    break;
                case VarType.Integer:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "Integer","Placeable");
                    break;
            }
            
            if (sOldVal != "")
            {
                switch (myVarType)
                {
                    case VarType.String:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "String", sOldVal,"Placeable");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "String","Placeable");
                        break;
                    case VarType.Integer:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "Integer", sOldVal,"Placeable");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "Integer","Placeable");
                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Item version of the move, with the same rule: it changes nothing when the old name reads
        /// as an empty string.
        /// </summary>
        public static void ChangeItemQuestVariable(NWN2ItemBlueprint myBluePrint, string sOldVar, string sNewVar, VarType myVarType)
        {

            string sOldVal = "";
            switch (myVarType)
            {
                case VarType.String:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "String","Item");
                    break;
                case VarType.Integer:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "Integer","Item");
                    break;
            }
            
            if (sOldVal != "")
            {
                switch (myVarType)
                {
                    case VarType.String:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "String", sOldVal, "Item");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "String", "Item");
                        break;
                    case VarType.Integer:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "Integer", sOldVal, "Item");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "Integer", "Item");
                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Trigger version of the move: it reads by type, writes the new name first, then removes
        /// the old one, and skips both steps on an empty read.
        /// </summary>
        public static void ChangeTriggerQuestVariable(NWN2TriggerBlueprint myBluePrint, string sOldVar, string sNewVar, VarType myVarType)
        {

            string sOldVal = "";
            switch (myVarType)
            {
                case VarType.String:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "String", "Trigger");
                    break;
                case VarType.Integer:
                    sOldVal = BlueprintVars.GetBluePrintVariable(myBluePrint, sOldVar, "Integer", "Trigger");
                    break;
            }
            
            if (sOldVal != "")
            {
                switch (myVarType)
                {
                    case VarType.String:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "String", sOldVal, "Trigger");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "String", "Trigger");
                        break;
                    case VarType.Integer:
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, sNewVar, "Integer", sOldVal, "Trigger");
                        BlueprintVars.RemoveBluePrintVariable(myBluePrint, sOldVar, "Integer", "Trigger");
                        break;
                }
            }

            return;
        }



        /// <summary>
        /// Applies two optional edits to an item blueprint. Each runs only when its QuestConfig
        /// setting is exactly the text "TRUE". The classification is replaced by a pipe-separated
        /// path under Legends Quest; for example, class Keys with quest Q4 gives "Legends
        /// Quest|Keys|Q4". The localized name gains " {Quest}" unless it already contains Quest.
        /// </summary>
        public static void UpdateItemClassificationAndName(NWN2ItemBlueprint myItemBluePrint,string sClassification, string sQuestID)
        {
            QuestConfig myConfig = new QuestConfig();

            if (myConfig.OrganizeExistingBlueprints == "TRUE")
            {
                // The incoming sClassification is overwritten, so any earlier classification on
                // the blueprint is replaced rather than extended.
                sClassification = "Legends Quest|" + sClassification + "|" + sQuestID;
                myItemBluePrint.Classification = sClassification;
            }

            if (myConfig.QuestIDOnExistingBluePrints == "TRUE")
            {
                string sLocName = Utility.StripQuotes(myItemBluePrint.LocalizedName.ToString());
                // Regex.Match with the plain pattern Quest is a case-sensitive substring test:
                // "Questing Blade" is left alone, while "quest key" becomes "quest key {Quest}".
                if (!Regex.Match(sLocName, "Quest").Success)
                {
                    sLocName += " {Quest}";
                    // The new name is stored for the current language under the male form, after
                    // going through Utility.RemoveSlashesString.
                    myItemBluePrint.LocalizedName.SetString(Utility.RemoveSlashesString(sLocName), OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male);
                }
            }
        }

        /// <summary>
        /// Returns the Title of the quest with the given ID from the table named by
        /// QuestConfig.QuestDBPrefix followed by _mainquests. The ID is bound as a parameter, with
        /// null sent as an empty string. If several rows match, the last one read wins; no matching
        /// row, or a MySQL error shown in a message box, gives an empty string.
        /// </summary>
        public static string GetQuestName(string sQuestID)
        {
            SQLConnect myConn = new SQLConnect();
            QuestConfig myQuestConfig = new QuestConfig();
            string sReturn = "";
            string strScript = "";
            strScript = @"SELECT `Title` FROM `" + myQuestConfig.QuestDBPrefix + @"_mainquests` WHERE `QuestID` = @QuestID;";
            // A new connection is made from the connection string SQLConnect supplies on each
            // call; nothing is kept open between calls.
            MySql.Data.MySqlClient.MySqlConnection myCon = new MySqlConnection(myConn.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(strScript, myCon);
                // Binding the ID as @QuestID keeps quotes or other characters in it from changing
                // the statement; ?? turns null into an empty string.
                cmd.Parameters.AddWithValue("@QuestID", sQuestID ?? "");
                myCon.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Each row overwrites sReturn, so only the last row read is returned.
                    sReturn = rdr.GetString(0);
                }
                rdr.Close();
                myCon.Close();
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is caught here. The error is shown to the user and
                // swallowed, so the caller gets an empty string and cannot tell a failure from a
                // missing row; other exceptions leave the method after the finally block runs.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block closes the connection on every path, including when Open or
                // the query throws; on success the Close inside the try has already run.
                myCon.Close();
            }

            return sReturn;
        }

        /// <summary>
        /// Prepares a name for use between backquotes in a MySQL statement by doubling every
        /// backquote, which MySQL reads as one literal backquote inside a quoted identifier. Null
        /// becomes an empty name. Example: ab`c becomes ab``c. Table, column and field names cannot
        /// be bound as parameters, so they go through this instead.
        /// </summary>
        private static string QuoteIdentifier(string sName)
        {
            return (sName ?? "").Replace("`", "``");
        }

        public static string GetSQLDataField(string sTable, string sFieldName, string Parameter1, string Parameter1Value)
        {
            SQLConnect myConn = new SQLConnect();
            QuestConfig myQuestConfig = new QuestConfig();
            string sReturn = "";
            string strScript = "";
            // QuoteIdentifier is applied to sTable only, and the QuestConfig prefix is joined in
            // front of it, so the table reads as a single backquoted identifier of the form
            // prefix_table.
            strScript = @"SELECT `" + QuoteIdentifier(sFieldName) + @"` FROM `" + myQuestConfig.QuestDBPrefix + @"_" + QuoteIdentifier(sTable) + @"` WHERE `" + QuoteIdentifier(Parameter1) + @"` = @Value1;";
            MySql.Data.MySqlClient.MySqlConnection myCon = new MySqlConnection(myConn.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(strScript, myCon);
                cmd.Parameters.AddWithValue("@Value1", Parameter1Value ?? "");
                myCon.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // GetString(0) reads the one selected column, and the loop keeps only the
                    // value from the last row.
                    sReturn = rdr.GetString(0);
                }
                rdr.Close();
                myCon.Close();
            }
            catch (MySqlException ex)
            {
                // A MySQL error is shown in a message box and the method goes on to return an
                // empty string.
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myCon.Close();
            }

            return sReturn;
        }

        public static string GetSQLDataField(string sTable, string sFieldName, string Parameter1, string Parameter1Value, string Parameter2, string Parameter2Value)
        {
            SQLConnect myConn = new SQLConnect();
            QuestConfig myQuestConfig = new QuestConfig();
            string sReturn = "";
            string strScript = "";
            // Every name in the statement passes through QuoteIdentifier; only the values are sent
            // as parameters.
            strScript = @"SELECT `" + QuoteIdentifier(sFieldName) + @"` FROM `" + myQuestConfig.QuestDBPrefix + @"_" + QuoteIdentifier(sTable) + @"` WHERE `" + QuoteIdentifier(Parameter1) + @"` = @Value1 AND `" + QuoteIdentifier(Parameter2) + @"` = @Value2;";
            MySql.Data.MySqlClient.MySqlConnection myCon = new MySqlConnection(myConn.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(strScript, myCon);
                cmd.Parameters.AddWithValue("@Value1", Parameter1Value ?? "");
                cmd.Parameters.AddWithValue("@Value2", Parameter2Value ?? "");
                myCon.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    sReturn = rdr.GetString(0);
                }
                rdr.Close();
                myCon.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myCon.Close();
            }

            return sReturn;
        }

        /// <summary>
        /// Three-column form: all three conditions must hold. Each value is bound as its own
        /// parameter and each column name goes through QuoteIdentifier, as in the shorter
        /// overloads.
        /// </summary>
        public static string GetSQLDataField(string sTable, string sFieldName, string Parameter1, string Parameter1Value, string Parameter2, string Parameter2Value, string Parameter3, string Parameter3Value)
        {
            SQLConnect myConn = new SQLConnect();
            QuestConfig myQuestConfig = new QuestConfig();
            string sReturn = "";
            string strScript = "";
            strScript = @"SELECT `" + QuoteIdentifier(sFieldName) + @"` FROM `" + myQuestConfig.QuestDBPrefix + @"_" + QuoteIdentifier(sTable) + @"` WHERE `" + QuoteIdentifier(Parameter1) + @"` = @Value1 AND `" + QuoteIdentifier(Parameter2) + @"` = @Value2 AND `" + QuoteIdentifier(Parameter3) + @"` = @Value3;";
            MySql.Data.MySqlClient.MySqlConnection myCon = new MySqlConnection(myConn.ConString);
            try
            {
                MySqlCommand cmd = new MySqlCommand(strScript, myCon);
                cmd.Parameters.AddWithValue("@Value1", Parameter1Value ?? "");
                cmd.Parameters.AddWithValue("@Value2", Parameter2Value ?? "");
                cmd.Parameters.AddWithValue("@Value3", Parameter3Value ?? "");
                myCon.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    sReturn = rdr.GetString(0);
                }
                rdr.Close();
                myCon.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myCon.Close();
            }

            return sReturn;
        }

        /// <summary>
        /// Fills myCombo with quest titles from the prefix_mainquests table and adds each title and
        /// its ID to the two lists in the same order, so index i in the lists matches the i-th item
        /// added to the combo. Nothing is cleared first, so the indexes line up only if the combo
        /// and both lists start empty or already in step. MySQL errors are shown in a message box,
        /// and any rows added before the error stay in place.
        /// </summary>
        public static void PopulateQuestComboBox(ComboBox myCombo, ref List<string> myQuestList, ref List<string> myQuestIDList)
        {
            QuestConfig myConfig = new QuestConfig();
            SQLConnect myConn = new SQLConnect();

            // return a list of quests
            MySql.Data.MySqlClient.MySqlConnection myCon = new MySqlConnection(myConn.ConString);
            try
            {
                // GROUP BY QuestID gives one row per quest ID, and ORDER BY Title lists them in
                // title order. No parameters are needed, because only the configured prefix is
                // joined into the statement.
                string strScript = @"SELECT QuestID, Title FROM `" + myConfig.QuestDBPrefix + @"_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
                MySqlCommand cmd = new MySqlCommand(strScript, myCon);
                myCon.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    string sQuestID = rdr.GetString(0);
                    // GetValue(1).ToString() turns a database NULL title into an empty string,
                    // which the check below skips, so quests without a title are left out of all
                    // three collections.
                    string sTitle = rdr.GetValue(1).ToString();
                    if (sTitle != "")
                    {
                        myQuestList.Add(sTitle);
                        myQuestIDList.Add(sQuestID);
                        // The combo item is added last, after both lists, so for each row the
                        // three collections gain an entry together.
                        myCombo.Items.Add(sTitle);
                    }
                }
                rdr.Close();
                myCon.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed on every path, whether or not the query succeeded.
                myCon.Close();
            }
        }
    }
}
