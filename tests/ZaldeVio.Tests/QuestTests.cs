/*
 * Tests the quest helpers against blueprints built in memory and against the module's own
 * leg_quest.ini and database. Blueprint loads LEG_QUEST_ variables from "name=value" strings, and
 * Vars turns them back into a sorted list, so each assertion compares the whole variable set and
 * catches leftovers as well as gaps. Quest variables are numbered per slot, such as QuestID_1 and
 * PCNeeds_2, with LEG_QUEST_TotalQuests as the count. Most tests check how removal, lookup and
 * copying keep that numbering consistent. QuestIni overwrites leg_quest.ini with only the given
 * lines before the calls that read it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.Utils;
using syvevia;
using Xunit;

namespace ZaldeVio.Tests
{
    public class QuestTests
    {
        /// <summary>Gives the blueprint a resref and "name=value" variables (a number is stored as an integer).</summary>
        static T Blueprint<T>(T blueprint, string resRef, params string[] vars) where T : NWN2BlueprintData
        {
            blueprint.ResourceName = new OEIResRef(resRef);
            foreach (var pair in vars.Select(v => v.Split('=')))
            {
                var variable = new NWN2ScriptVariable { Name = pair[0] };
                if (int.TryParse(pair[1], out int i)) variable.ValueInt = i; else variable.ValueString = pair[1];
                blueprint.Variables.Add(variable);
            }
            return blueprint;
        }

        /// <summary>
        /// An integer variable has an empty ValueString and is shown by ValueInt, so "PCNeeds_1=3"
        /// reads back exactly as it was written.
        /// </summary>
        static string[] Vars(NWN2BlueprintData blueprint) =>
            Sorted(blueprint.Variables.Select(v => v.Name + "=" + (v.ValueString != "" ? v.ValueString : v.ValueInt.ToString())));

        /// <summary>
        /// Ordinal order keeps the expected arrays in plain character order regardless of culture,
        /// e.g. "Item" before "NextNPC" and "QuestID" before "TotalQuests".
        /// </summary>
        static string[] Sorted(IEnumerable<string> lines) => lines.OrderBy(s => s, System.StringComparer.Ordinal).ToArray();

        static void QuestIni(TestModule module, params string[] lines) => File.WriteAllLines(Path.Combine(module.Folder, "leg_quest.ini"), lines);

        /// <summary>
        /// Two slots: Q1 is an objective needing 3, and Q2 a Kill starter needing 5. Slot 2's
        /// variables are the ones the removal tests expect to move into slot 1.
        /// </summary>
        static readonly string[] TwoQuests = { "LEG_QUEST_TotalQuests=2", "LEG_QUEST_QuestID_1=Q1", "LEG_QUEST_QuestID_2=Q2",
            "LEG_QUEST_PCNeeds_1=3", "LEG_QUEST_PCNeeds_2=5", "LEG_QUEST_IsObjective_1=1", "LEG_QUEST_Action_2=Kill", "LEG_QUEST_Starter_2=1" };

        // Job 16: a quest's slot on a blueprint, its removal with renumbering (every slot variable moved or removed), "ALL", and the death event.
        [Fact]
        public void RemovingAQuestMovesTheLaterOneIntoItsSlot() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // One SE_ variable in slot 1 and one NextNPC in slot 2; both must follow their
                // slot when the numbering changes.
                string[] slotVars = { "LEG_QUEST_SE_PartyOBJ_1=1", "LEG_QUEST_NextNPC_2=4" };
                // The npc also carries one SE event in slot 2: Death, chance 50, item key.
                var npc = Blueprint(new NWN2CreatureBlueprint(), "npc", TwoQuests.Concat(slotVars).Concat(new[] { "LEG_QUEST_SE_Events=2",
                    "LEG_QUEST_SE_MyEvent_2=Death", "LEG_QUEST_Chance_2=50", "LEG_QUEST_Item_2=key" }).ToArray());
                var gate = Blueprint(new NWN2TriggerBlueprint(), "gate", TwoQuests.Concat(slotVars).ToArray());
                var key = Blueprint(new NWN2ItemBlueprint(), "key", TwoQuests.Where(v => !v.Contains("Action")).Concat(slotVars).ToArray());
                var gate2 = Blueprint(new NWN2TriggerBlueprint(), "gate2", TwoQuests);
                module.Host.Module.Creatures.Add(npc);
                module.Host.Module.Triggers.Add(gate);
                module.Host.Module.Items.Add(key);
                module.Host.Module.Triggers.Add(gate2);
                // Q2 already sits in slot 2, and GetDeathFlagID reports slot "2", where the Death
                // event is.
                Assert.Equal(2, Quests.GetCreatureQuestPosition(npc, "Q2"));
                Assert.Equal("2", SE.GetDeathFlagID(npc));

                // Removing Q1 must drop slot 1's variables (PCNeeds 3, IsObjective,
                // SE_PartyOBJ_1), rename slot 2's to slot 1 and lower TotalQuests to 1.
                Quests.RemoveBluePrintQuestVars("npc", BluePrintType.Creature, "Q1", true, "", true);
                Quests.RemoveBluePrintQuestVars("gate", BluePrintType.Trigger, "Q1", true, "", true);
                // "ALL" removes every quest variable, TotalQuests included, so key and gate2 end
                // with none.
                Quests.RemoveBluePrintQuestVars("key", BluePrintType.Item, "ALL", true, "", false);
                Quests.RemoveBluePrintQuestVars("gate2", BluePrintType.Trigger, "ALL", true, "", false);

                // The SE_Events count is gone, while SE_MyEvent, Chance and Item moved from slot 2
                // to slot 1.
                Assert.Equal(new[] { "LEG_QUEST_Action_1=Kill", "LEG_QUEST_Chance_1=50", "LEG_QUEST_Item_1=key", "LEG_QUEST_NextNPC_1=4", "LEG_QUEST_PCNeeds_1=5",
                    "LEG_QUEST_QuestID_1=Q2", "LEG_QUEST_SE_MyEvent_1=Death", "LEG_QUEST_Starter_1=1", "LEG_QUEST_TotalQuests=1" }, Vars(npc));
                Assert.Equal(new[] { "LEG_QUEST_Action_1=Kill", "LEG_QUEST_NextNPC_1=4", "LEG_QUEST_PCNeeds_1=5", "LEG_QUEST_QuestID_1=Q2",
                    "LEG_QUEST_Starter_1=1", "LEG_QUEST_TotalQuests=1" }, Vars(gate));
                Assert.Empty(Vars(key).Concat(Vars(gate2)));
            }
        });

        // Job 17: the quest look-ups on the <QuestDBPrefix>_ tables.
        [Fact]
        public void QuestLookupsReadThePrefixedTables() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // The ini holds only the prefix, so the look-ups below must read
                // my_quest_mainquests.
                QuestIni(module, "DBQUESTPREFIX=my_quest");
                module.Exec("CREATE TABLE my_quest_mainquests (QuestID VARCHAR(10), Title VARCHAR(50), NPCID VARCHAR(10), ObjectiveID VARCHAR(10), Objective VARCHAR(50))");
                // Quest 7 has two objective rows and quest 9 an empty title; by title, Apples (3)
                // sorts before Wolves (7).
                module.Exec("INSERT INTO my_quest_mainquests VALUES ('7', 'Wolves', '1', '1', 'Hunt'), ('7', 'Wolves', '1', '2', 'Skin'), ('3', 'Apples', '2', '1', 'Pick'), ('9', '', '1', '1', 'None')");

                Assert.Equal("Apples", Quests.GetQuestName("3"));
                // An ID with no row gives "".
                Assert.Equal("", Quests.GetQuestName("4"));
                Assert.Equal("2", Quests.GetSQLDataField("mainquests", "NPCID", "QuestID", "3"));
                // Each extra column and value pair narrows the match: QuestID 7 with ObjectiveID 2
                // picks "Skin" out of quest 7's two rows.
                Assert.Equal("Skin", Quests.GetSQLDataField("mainquests", "Objective", "QuestID", "7", "ObjectiveID", "2"));
                Assert.Equal("Hunt", Quests.GetSQLDataField("mainquests", "Objective", "QuestID", "7", "ObjectiveID", "1", "NPCID", "1"));
                var combo = new ComboBox();
                var titles = new List<string>();
                var ids = new List<string>();
                Quests.PopulateQuestComboBox(combo, ref titles, ref ids);
                // Each title appears once: quest 7's two rows give one entry, and quest 9 with its
                // empty title gives none. titles and ids stay aligned, 3 with Apples and 7 with
                // Wolves.
                Assert.Equal(new[] { "Apples", "Wolves" }, combo.Items.Cast<string>());
                Assert.Equal(new[] { "Apples", "Wolves" }, titles);
                Assert.Equal(new[] { "3", "7" }, ids);
                Assert.Empty(UI.Messages);
            }
        });

        // Job 18: new quest blueprints follow leg_quest.ini.
        [Fact]
        public void NewQuestBlueprintsFollowQuestConfig() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // With these flags, new blueprints get a "Legends Quest|group|folder"
                // classification, a " {Quest}" suffix on the name and the quest scripts.
                QuestIni(module, "ORGANIZEBLUEPRINTS=TRUE", "QUESTIDONBLUEPRINTS=TRUE", "QUESTICONS=TRUE");
                var item = CreateBlueprint.CreateItem("Key", "q_key", 1, "Main", true, "Items", "Quest");
                var trigger = CreateBlueprint.CreateTrigger("Gate", "gate_t", "q_gate", "Main", "Triggers", "", "Quest");
                var chest = CreateBlueprint.CreatePlaceable("Chest", "q_chest", 2, "Main", "any", true, "Placeables", "Quest");
                var npc = CreateBlueprint.CreateCreature("Bob", "q_bob", 3, "Main", true, "NPCs", "Quest");
                CreateBlueprint.CreateCrierQueuePlaceable("Crier", "q_crier", 4);
                CreateBlueprint.CreateStaticCamera("Intro", "q_intro");

                Assert.Equal(new[] { "Legends Quest|Main|Items", "Legends Quest|Main|Triggers", "Legends Quest|Main|Placeables", "Legends Quest|Main|NPCs" },
                    new[] { item.Classification, trigger.Classification, chest.Classification, npc.Classification });
                Assert.Equal(new[] { "Key {Quest}", "Chest {Quest}", "Bob {Quest}" }, new[] { item.LocalizedName.ToString(), chest.LocalizedName.ToString(), npc.FirstName.ToString() });
                // The trigger gets its enter script, the chest both a use script and the
                // conversation, and the creature the conversation.
                Assert.Equal(new[] { "leg_quest_triggers", "leg_quest_openquestplaceable", "leg_quest_mainconvo", "leg_quest_mainconvo" },
                    new[] { trigger.OnEnter, chest.OnUsed, chest.Conversation, npc.Conversation }.Select(e => e.ToString()));
                Assert.Equal(CreatureBumpState.BS_NoCollision, npc.BumpState);
                // The new item carries exactly one property.
                Assert.Equal(1, item.Properties.Count);
                foreach (var file in new[] { "q_key.uti", "q_gate.utt", "q_chest.utp", "q_bob.utc", "q_crier.utp", "q_intro.usc" })
                    Assert.True(File.Exists(Path.Combine(module.Folder, file)), file);
                Assert.Contains("OnUsed=leg_quest_openquestplaceable", File.ReadAllLines(Path.Combine(module.Folder, "q_chest.utp")));
                Assert.Contains("LocalizedName=Key {Quest}", File.ReadAllLines(Path.Combine(module.Folder, "q_key.uti")));
                var gate = File.ReadAllLines(Path.Combine(module.Folder, "q_gate.utt"));
                Assert.Contains("OnEnter=leg_quest_triggers", gate);
                Assert.Contains("Classification=Legends Quest|Main|Triggers", gate);
                // The static camera's tag is its resref with "_x" appended.
                Assert.Contains("Tag=q_intro_x", File.ReadAllLines(Path.Combine(module.Folder, "q_intro.usc")));
            }
        });

        // A quest copy gets the next numbered resref (also its tag and template), the " {Quest}" name and no quest variables; the original keeps its two quests.
        [Fact]
        public void QuestCopiesDropEveryQuestVariable() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                QuestIni(module, "QUESTIDONBLUEPRINTS=TRUE");
                var key = Blueprint(new NWN2ItemBlueprint(), "key");
                var chest = Blueprint(new NWN2PlaceableBlueprint(), "chest", TwoQuests);
                var npc = Blueprint(new NWN2CreatureBlueprint(), "npc", TwoQuests);
                key.LocalizedName.SetString("Key", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                module.Host.Module.Items.Add(key);
                module.Host.Module.Placeables.Add(chest);
                module.Host.Module.Creatures.Add(npc);

                var keyCopy = CreateBlueprint.CreateItemCopy("key", "Main", "Items", "Quest");
                var chestCopy = CreateBlueprint.CreatePlaceableCopy("chest", "Main", "", false, "Placeables", "Quest");
                var npcCopy = CreateBlueprint.CreateCreatureCopy("npc", "Main", false, "NPCs", "Quest");

                // "0" is the first free number after the original resref, and the resref, tag and
                // template of each copy all take it.
                Assert.Equal(new[] { "key0 key0 key0", "chest0 chest0 chest0", "npc0 npc0 npc0" },
                    new[] { keyCopy, chestCopy, (NWN2BlueprintData)npcCopy }.Select(b => b.ResourceName + " " + b.Tag + " " + b.TemplateResRef));
                Assert.Equal("Key {Quest}", keyCopy.LocalizedName.ToString());
                Assert.Contains("LocalizedName=Key {Quest}", File.ReadAllLines(Path.Combine(module.Folder, "key0.uti")));
                Assert.True(File.Exists(Path.Combine(module.Folder, "chest0.utp")));
                Assert.Empty(Vars(chestCopy));
                Assert.Empty(Vars(npcCopy));
                // The originals keep all eight TwoQuests variables, so copying leaves them
                // untouched.
                Assert.Equal(Sorted(TwoQuests), Vars(chest));
                Assert.Equal(Sorted(TwoQuests), Vars(npc));
            }
        });

        // An existing quest is found at its slot; an unknown one gets the next slot, recorded only on a creature.
        [Fact]
        public void QuestPositionIsTheQuestsSlotOrTheNextOne() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                var item = Blueprint(new NWN2ItemBlueprint(), "item", TwoQuests);
                var chest = Blueprint(new NWN2PlaceableBlueprint(), "chest", TwoQuests);
                var gate = Blueprint(new NWN2TriggerBlueprint(), "gate", TwoQuests);
                var npc = Blueprint(new NWN2CreatureBlueprint(), "npc", TwoQuests);
                // Q2 is found in slot 2 on the item and the trigger. The unknown Q3 gets slot 3 on
                // the chest and the npc, and an empty creature gets slot 1.
                Assert.Equal(new[] { 2, 3, 2, 3, 1 }, new[] { Quests.GetItemQuestPosition(item, "Q2"), Quests.GetPlaceableQuestPosition(chest, "Q3"),
                    Quests.GetTriggerQuestPosition(gate, "Q2"), Quests.GetCreatureQuestPosition(npc, "Q3"), Quests.GetCreatureQuestPosition(new NWN2CreatureBlueprint(), "Q1") });
                // The chest is unchanged: the next slot is only reported.
                Assert.Equal(Sorted(TwoQuests), Vars(chest));
                // The creature records QuestID_3=Q3, and its TotalQuests rises to 3.
                Assert.Equal(Sorted(TwoQuests.Concat(new[] { "LEG_QUEST_QuestID_3=Q3" }).Select(v => v.Replace("TotalQuests=2", "TotalQuests=3"))), Vars(npc));
            }
        });

        // Each mode names its variable its own way; with a target, the full removal moves each to it, typed.
        [Fact]
        public void FullRemovalTransfersEachModesVariable() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // Besides slot variables, npc carries an Escort flag, an AI walk route, and
                // per-quest variables keyed by quest ID, such as Escort_1_Q1 and Spawn_2_Q1.
                module.Host.Module.Creatures.Add(Blueprint(new NWN2CreatureBlueprint(), "npc", "LEG_QUEST_TotalQuests=2", "LEG_QUEST_QuestID_1=Q1",
                    "LEG_QUEST_QuestID_2=Q2", "LEG_QUEST_PCNeeds_1=3", "LEG_QUEST_Action_1=Talk", "LEG_QUEST_IsObjective_1=1", "LEG_QUEST_Escort=1",
                    "LEG_AI_WalkRoute=road", "LEG_QUEST_Escort_1_Q1=4", "LEG_QUEST_Spawn_2_Q1=gate", "LEG_QUEST_Escort_1_Q2=6"));
                var target = Blueprint(new NWN2CreatureBlueprint(), "npc2");
                module.Host.Module.Creatures.Add(target);

                // Removing Q1 with npc2 as the target moves Q1's variables onto npc2 instead of
                // deleting them, while Q2's stay on npc.
                Quests.RemoveBluePrintQuestVars("npc", BluePrintType.Creature, "Q1", true, "npc2", false);

                // QuestID_2 keeps its number here, and PCNeeds_1 is dropped rather than moved.
                Assert.Equal(new[] { "LEG_QUEST_Escort_1_Q2=6", "LEG_QUEST_QuestID_2=Q2", "LEG_QUEST_TotalQuests=1" },
                    Vars(BlueprintSearch.FindCreatureBlueprintByResRef("npc")));
                Assert.Equal(new[] { "LEG_AI_WalkRoute=road", "LEG_QUEST_Action_1=Talk", "LEG_QUEST_Escort=1", "LEG_QUEST_Escort_1_Q1=4",
                    "LEG_QUEST_IsObjective_1=1", "LEG_QUEST_Spawn_2_Q1=gate" }, Vars(target));
                // Integer variables arrive on the target as integers: 1 and 4, not text.
                Assert.Equal(new[] { 1, 4 }, new[] { target.Variables.GetVariable("LEG_QUEST_Escort").ValueInt, target.Variables.GetVariable("LEG_QUEST_Escort_1_Q1").ValueInt });
            }
        });

        // Removing a middle quest moves every later slot down one, each variable keeping its type.
        [Fact]
        public void RenumberingMovesLaterSlotsDown() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // Three quests; only slot 3 has an Item variable.
                var chest = Blueprint(new NWN2PlaceableBlueprint(), "chest", "LEG_QUEST_TotalQuests=3", "LEG_QUEST_QuestID_1=Q1", "LEG_QUEST_QuestID_2=Q2",
                    "LEG_QUEST_QuestID_3=Q3", "LEG_QUEST_PCNeeds_1=1", "LEG_QUEST_PCNeeds_2=2", "LEG_QUEST_PCNeeds_3=3", "LEG_QUEST_Item_3=key");
                module.Host.Module.Placeables.Add(chest);

                // Removing Q2 with renumbering leaves slot 1 alone and moves slot 3 down, so
                // PCNeeds_2 becomes 3 and Item_2 becomes key.
                Quests.RemoveBluePrintQuestVars("chest", BluePrintType.Placeable, "Q2", false, "", true);

                Assert.Equal(new[] { "LEG_QUEST_Item_2=key", "LEG_QUEST_PCNeeds_1=1", "LEG_QUEST_PCNeeds_2=3", "LEG_QUEST_QuestID_1=Q1",
                    "LEG_QUEST_QuestID_2=Q3", "LEG_QUEST_TotalQuests=2" }, Vars(chest));
            }
        });

        // The "existing" flags of leg_quest.ini: classification, one " {Quest}" suffix, no-drop items, quest scripts.
        [Fact]
        public void ExistingBlueprintsFollowTheExistingFlags() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // These flags apply to existing blueprints handed to the UseExisting calls and to
                // UpdateItemClassificationAndName.
                QuestIni(module, "ORGANIZEEXISTINGBLUEPRINTS=TRUE", "QUESTIDONEXISTINGBLUEPRINTS=TRUE", "QUESTITEMSNODROP=TRUE");
                var key = Blueprint(new NWN2ItemBlueprint(), "key");
                var gem = Blueprint(new NWN2ItemBlueprint(), "gem");
                var chest = Blueprint(new NWN2PlaceableBlueprint(), "chest");
                var npc = Blueprint(new NWN2CreatureBlueprint(), "npc");
                key.LocalizedName.SetString("Key", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                gem.LocalizedName.SetString("Gem", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                chest.LocalizedName.SetString("Chest", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
                npc.LastName.SetString("Smith", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);

                CreateBlueprint.UseExistingItem(key, false, "Main", "Items", "Quest");
                // Called twice so that the name must still end in a single " {Quest}", not two.
                CreateBlueprint.UseExistingItem(key, false, "Main", "Items", "Quest");
                // The quest ID Q1 becomes the last classification part in place of a folder name.
                Quests.UpdateItemClassificationAndName(gem, "Main", "Q1");
                CreateBlueprint.UseExistingPlaceable(chest, false, "Main", "Placeables", "Quest");
                // On a creature the suffix goes on the last name.
                CreateBlueprint.UseExistingCreature(npc, true, "Main", "NPCs", "Quest");

                Assert.Equal(new[] { "Legends Quest|Main|Items", "Legends Quest|Main|Q1", "Legends Quest|Main|Placeables", "Legends Quest|Main|NPCs" },
                    new[] { key.Classification, gem.Classification, chest.Classification, npc.Classification });
                Assert.Equal(new[] { "Key {Quest}", "Gem {Quest}", "Chest {Quest}", "Smith {Quest}" },
                    new[] { key.LocalizedName.ToString(), gem.LocalizedName.ToString(), chest.LocalizedName.ToString(), npc.LastName.ToString() });
                // QUESTITEMSNODROP makes the item non-droppable and plot.
                Assert.False(key.Droppable);
                Assert.True(key.Plot);
                Assert.Equal("leg_quest_placeables", chest.OnUsed.ToString());
                Assert.Equal("leg_quest_mainconvo", npc.Conversation.ToString());
            }
        });

        // A look-up on a table that is missing shows the database error and gives "".
        [Fact]
        public void QuestLookupOnMissingTableShowsTheError() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // No none_ tables exist, so the look-up runs against a missing table.
                QuestIni(module, "DBQUESTPREFIX=none");
                string title = null;
                // Run under Modal so the error box is answered; 1146 is MySQL's error for a table
                // that does not exist.
                UI.Modal(() => title = Quests.GetQuestName("1"));
                Assert.Equal("", title);
                Assert.StartsWith("Error 1146 has occurred", UI.Messages.Single());
            }
        });
    }
}
