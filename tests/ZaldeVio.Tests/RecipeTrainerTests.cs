/*
 * Checks the two recipe-trainer forms, one that writes placeable blueprints and one that writes
 * creature blueprints, each in new mode and then in an edit of what was just made. AddRecipes sets
 * up one skill with two recipes. Fill shows a form, types its name and ticks grid rows. Select
 * marks a blueprint in the blueprint view, so the edit-mode form opened next works on it. A saved
 * trainer is read back through its integer variables: LEG_CRAFT_Skill, one LEG_CRAFT_RecipeN per
 * ticked recipe, and LEG_CRAFT_RecipeCount.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using Xunit;

namespace ZaldeVio.Tests
{
    public class RecipeTrainerTests
    {
        /// <summary>Configure, then a crafting skill with two recipes (Dagger 1, Sword 2).</summary>
        static void AddRecipes(TestModule module)
        {
            module.Configure();
            module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName, SkillMap, SkillAbility, HarvestSkill) VALUES ('1', 'Smithing', '1', '0', '0')");
            module.Exec("INSERT INTO leg_craft_recipes (RecipeID, RecipeName, SkillID) VALUES ('1', 'Dagger', '1'), ('2', 'Sword', '1')");
        }

        /// <summary>Shows the form, picks the skill when asked and ticks the grid rows given.</summary>
        static DataGridView Fill(Form form, string nameBox, string name, bool pickSkill, params bool[] ticks)
        {
            // Show goes through UI.Modal because, in edit mode with nothing selected, showing the
            // form raises a message box.
            UI.Modal(form.Show);
            UI.Get<TextBox>(form, nameBox).Text = name;
            if (pickSkill) UI.Get<ComboBox>(form, "comboBoxTradeskills").SelectedIndex = 0;
            var grid = UI.Get<DataGridView>(form, "dataGridRecipes");
            // Only the first ticks.Length rows are set. Later rows keep whatever the form loaded,
            // and the edit steps rely on that.
            for (int i = 0; i < ticks.Length; i++) grid.Rows[i].Cells["RecipeTrain"].Value = ticks[i];
            return grid;
        }

        /// <summary>
        /// Returns null when the variable is absent, so a test can assert that a recipe slot was
        /// cleared.
        /// </summary>
        static string Var(NWN2BlueprintData blueprint, string name) => blueprint.Variables.GetVariable(name)?.ValueInt.ToString();

        static void Select(TestModule module, object blueprint)
        {
            module.Host.BlueprintView.RefreshList();
            module.Host.BlueprintView.SetSelected(module.Host.BlueprintView.Items.IndexOf(blueprint), true);
        }

        [Fact]
        public void RecipePlaceableNewThenEditKeepsTickedRecipes() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                AddRecipes(module);
                var form = new Recipe_Placeable(true);
                // New mode: the skill is picked and both rows are ticked.
                Fill(form, "textBoxPlaceableName", "Smith Book", true, true, true);
                UI.Click(UI.Get<Button>(form, "buttonRecipePlaceableFinish"));

                var placeable = module.Host.Module.Placeables.Last();
                // The resource name is the typed name in lower case with the space removed.
                Assert.Equal("smithbook", placeable.ResourceName.ToString());
                Assert.Equal(new[] { "1", "1", "2", "2" }, new[] { "LEG_CRAFT_Skill", "LEG_CRAFT_Recipe1", "LEG_CRAFT_Recipe2", "LEG_CRAFT_RecipeCount" }.Select(v => Var(placeable, v)));

                Select(module, placeable);
                var edit = new Recipe_Placeable(false);
                // Only row 0 (Dagger) is unticked, and row 1 (Sword) stays ticked as loaded. The
                // skill is not picked here because the form fills it in from LEG_CRAFT_Skill.
                var grid = Fill(edit, "textBoxPlaceableName", "Sword Book", false, false);
                Assert.Equal("Smithing", UI.Get<ComboBox>(edit, "comboBoxTradeskills").Text);
                Assert.True((bool)grid.Rows[1].Cells["RecipeTrain"].Value);
                UI.Click(UI.Get<Button>(edit, "buttonRecipePlaceableFinish"));

                Assert.Equal("Sword Book", placeable.LocalizedName.ToString());
                // With only Sword ticked, the slots are renumbered from 1: Recipe1 becomes 2,
                // Recipe2 is removed and the count drops to 1.
                Assert.Equal(new[] { "2", null, "1" }, new[] { "LEG_CRAFT_Recipe1", "LEG_CRAFT_Recipe2", "LEG_CRAFT_RecipeCount" }.Select(v => Var(placeable, v)));
                Assert.Empty(UI.Messages);
            }
        });

        // In campaign mode the craft scripts and conversations are the campaign's, not the module's.
        [Theory, InlineData(false), InlineData(true)]
        public void RecipeNPCNewWithGuiThenEditWithClassicConversation(bool campaign) => UI.Run(() =>
        {
            using (var module = new TestModule(campaign ? "leg_craft_*" : null))
            {
                AddRecipes(module);
                var none = new Recipe_NPC(false);
                UI.Modal(none.Show);
                Assert.Equal("Select an Existing NPC from the Blueprints List", UI.Messages.Single());
                // With no NPC selected, the form shows its message and disposes itself.
                Assert.True(none.IsDisposed);

                var form = new Recipe_NPC(true);
                Fill(form, "textBoxNPCName", "Old Smith", true, true, true);
                UI.Click(UI.Get<Button>(form, "buttonRecipeNPCFinish"));

                var npc = module.Host.Module.Creatures.Last();
                // A new NPC gets the GUI training conversation, since that option is the default.
                Assert.Equal("leg_craft_guirecipetrainer", npc.Conversation.ToString());
                Assert.Equal(new[] { "1", "1", "2", "2" }, new[] { "LEG_CRAFT_Skill", "LEG_CRAFT_Recipe1", "LEG_CRAFT_Recipe2", "LEG_CRAFT_RecipeCount" }.Select(v => Var(npc, v)));

                Select(module, npc);
                var edit = new Recipe_NPC(false);
                Fill(edit, "textBoxNPCName", "Old Smith", false, false);
                // Edit mode restores the GUI choice from the conversation assigned earlier.
                Assert.True(UI.Get<RadioButton>(edit, "radioButtonTrainingGUI").Checked);
                UI.Get<RadioButton>(edit, "radioButtonClassicConvo").Checked = true;
                UI.Click(UI.Get<Button>(edit, "buttonRecipeNPCFinish"));

                // The classic option writes a new .dlg named leg_craft_ plus the lowercased name
                // without spaces, and assigns it as the NPC's conversation.
                Assert.Equal("leg_craft_oldsmith", npc.Conversation.ToString());
                Assert.Equal(new[] { "2", null, "1" }, new[] { "LEG_CRAFT_Recipe1", "LEG_CRAFT_Recipe2", "LEG_CRAFT_RecipeCount" }.Select(v => Var(npc, v)));
                var dlg = File.ReadAllText(Path.Combine(module.Folder, "leg_craft_oldsmith.dlg"));
                Assert.StartsWith("PartyChat=False\nMultiplayerCutscene=False\nWell hello there.", dlg);
                Assert.Contains("  Yes I am.\n    I'm sorry, but you do not have any skill in the tradeskill recipies that I teach.\n      Condition: not leg_craft_convo_checkknownskill()", dlg);
                Assert.Contains("Condition: not leg_craft_convo_checkgold(25, 0)", dlg);
                // Only ticked recipes are offered: Sword's lines carry its ID 2, and the unticked
                // Dagger appears nowhere in the file.
                Assert.Contains("      I'd like to Learn Sword\n        Condition: not leg_craft_convo_checkknownrecipe(2)\n" +
                    "        Action: leg_craft_convo_giverecipe(2, 1)\n        Action: leg_craft_convo_takegold(25, 0)\n" +
                    "        Excellent, you are now trained to craft Sword\n          Thank you.\n      None right now.", dlg);
                Assert.DoesNotContain("Dagger", dlg);
            }
        });
    }
}
