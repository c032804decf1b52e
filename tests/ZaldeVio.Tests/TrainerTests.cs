/*
 * Drives the trainer and creature-harvest editor forms through their controls against a freshly
 * configured test module, then checks the blueprints, variables and files they leave behind. Each
 * test builds its module through Module, which adds one skill row with ID 3 named Smithing, so the
 * skill combo boxes can offer Smithing and the written skill variables read "3". Tests run inside
 * UI.Run and read the shown message texts, in order, from UI.Messages. Trainer forms built with
 * true create a new NPC, while those built with false edit the blueprint picked through Select, so
 * Select must run before such a form is shown. Each test also covers the refusal shown when
 * nothing usable is selected.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;
using Xunit;

namespace ZaldeVio.Tests
{
    public class TrainerTests
    {
        /// <summary>
        /// The configured module starts with exactly one creature, which the first test's early
        /// Single check and the third test's wolf both rely on; each test disposes it through a
        /// using block.
        /// </summary>
        static TestModule Module()
        {
            var module = new TestModule();
            module.Configure();
            module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName) VALUES ('3', 'Smithing')");
            return module;
        }

        /// <summary>A variable's value as text (string or integer), null when absent.</summary>
        static string Var(NWN2CreatureBlueprint creature, string name)
        {
            var v = creature.Variables.GetVariable(name);
            // An empty ValueString falls through to ValueInt, so an integer set to 0 reads "0", as
            // the unticked TrainerLevel3 does, and a string variable holding "" also reads as its
            // integer.
            return v == null ? null : v.ValueString != "" ? v.ValueString : v.ValueInt.ToString();
        }

        static void Select(TestModule module, object blueprint)
        {
            // RefreshList comes first so a blueprint created earlier in the test is in Items
            // before IndexOf looks up its row.
            module.Host.BlueprintView.RefreshList();
            module.Host.BlueprintView.SetSelected(module.Host.BlueprintView.Items.IndexOf(blueprint), true);
        }

        [Fact]
        public void BasicTrainerNewWritesTrainerAndBookAndEditReloadsIt() => UI.Run(() =>
        {
            using (var module = Module())
            {
                var form = new Basic_Trainer(true);
                form.Show();
                UI.Get<TextBox>(form, "textBoxTrainerName").Text = "Old Smith";
                UI.Get<ComboBox>(form, "comboBoxSkill").SelectedItem = "Smithing";
                UI.Get<MaskedTextBox>(form, "textBoxPrice").Text = "25";
                // Finishing without a new book is refused: a message pointing at Training Books is
                // shown and the creature count stays at the single seeded creature.
                UI.Click(UI.Get<Button>(form, "buttonBasicTrainerFinish"));
                Assert.StartsWith("You have selected Training Books", UI.Messages.Single());
                Assert.Single(module.Host.Module.Creatures);

                // The book named here is saved with resref smithingbasics, just as the trainer
                // name "Old Smith" gives oldsmith.utc, as the checks below show.
                UI.Click(UI.Get<Button>(form, "buttonBookNew"));
                UI.Get<TextBox>(form, "textBoxBookName").Text = "Smithing Basics";
                UI.Click(UI.Get<Button>(form, "buttonBasicTrainerFinish"));
                var trainer = module.Host.Module.Creatures.Last();
                Assert.Equal("Commoner", trainer.Classes.Single().Class.ToString());
                // Skill holds SkillID 3 from the seeded row, SkillTrain holds its name, and the
                // price text is stored as given.
                Assert.Equal(new[] { "3", "Smithing", "smithingbasics", "25" },
                    new[] { "LEG_CRAFT_Skill", "LEG_CRAFT_SkillTrain", "LEG_CRAFT_TrainingBook", "LEG_CRAFT_TrainingPrice" }.Select(v => Var(trainer, v)));
                Assert.Equal("leg_craft_basictraining", trainer.Conversation.ToString());
                Assert.Contains("(Basic Smithing Trainer)", trainer.LastName.ToString());
                // Both blueprints are saved to the module folder, each carrying a Classification
                // line of the form Legends Craft|skill|category.
                Assert.Contains("Classification=Legends Craft|Smithing|Basic Skill Trainers", File.ReadAllLines(Path.Combine(module.Folder, "oldsmith.utc")));
                Assert.Contains("Classification=Legends Craft|Smithing|Training Books", File.ReadAllLines(Path.Combine(module.Folder, "smithingbasics.uti")));

                // With nothing selected in the blueprint view yet, an edit form refuses to open:
                // it shows the message and stays hidden.
                var none = new Basic_Trainer(false);
                UI.Modal(none.Show);
                Assert.Equal("Select an Existing NPC from the Blueprints List", UI.Messages.Last());
                Assert.False(none.Visible);

                // Selecting the new trainer lets the edit form load its name and book back from
                // the blueprint.
                Select(module, trainer);
                var edit = new Basic_Trainer(false);
                edit.Show();
                Assert.Equal("Old Smith", UI.Get<TextBox>(edit, "textBoxTrainerName").Text);
                Assert.Equal("Smithing Basics", UI.Get<ComboBox>(edit, "comboBoxBookName").Text);
                UI.Get<MaskedTextBox>(edit, "textBoxPrice").Text = "40";
                UI.Click(UI.Get<Button>(edit, "buttonBasicTrainerFinish"));
                Assert.Equal("40", Var(trainer, "LEG_CRAFT_TrainingPrice"));
                Assert.Equal("smithingbasics", Var(trainer, "LEG_CRAFT_TrainingBook"));
                // The edit rewrites the existing trainer in place: the price becomes 40, the book
                // resref is kept and no item is added, so Items still counts 2.
                Assert.Equal(2, module.Host.Module.Items.Count);

                // This form opens while the table still exists, so its fields load; the table is
                // dropped only afterwards, so the failure happens on Finish.
                var broken = new Basic_Trainer(false);
                broken.Show();
                module.Exec("DROP TABLE leg_craft_skills");
                UI.Get<MaskedTextBox>(broken, "textBoxPrice").Text = "55";
                UI.Click(UI.Get<Button>(broken, "buttonBasicTrainerFinish"));
                // The database error is shown and the form stays open, and the trainer's variables
                // keep their earlier values, so a failed save leaves the blueprint unchanged.
                Assert.StartsWith("Error 1146", UI.Messages.Last());
                Assert.True(broken.Visible);
                Assert.Equal(new[] { "3", "40" }, new[] { "LEG_CRAFT_Skill", "LEG_CRAFT_TrainingPrice" }.Select(v => Var(trainer, v)));
                // Nor is a new trainer or its new book made.
                var fresh = new Basic_Trainer(true);
                // With the table gone, even a new-trainer form raises a message when shown; Finish
                // then adds no creature and no book, leaving both counts at 2.
                UI.Modal(fresh.Show);
                UI.Click(UI.Get<Button>(fresh, "buttonBookNew"));
                UI.Get<TextBox>(fresh, "textBoxBookName").Text = "Other Book";
                UI.Click(UI.Get<Button>(fresh, "buttonBasicTrainerFinish"));
                Assert.Equal(new[] { 2, 2 }, new[] { module.Host.Module.Creatures.Count, module.Host.Module.Items.Count });
            }
        });

        /// <summary>
        /// Follows the basic trainer flow for the advanced form, which records one variable per
        /// level checkbox.
        /// </summary>
        [Fact]
        public void AdvanceTrainerNewWritesTickedLevelsAndEditReloadsThem() => UI.Run(() =>
        {
            using (var module = Module())
            {
                var form = new Advance_Trainer(true);
                form.Show();
                UI.Get<TextBox>(form, "textBoxTrainerName").Text = "Master Smith";
                UI.Get<ComboBox>(form, "comboBoxSkill").SelectedItem = "Smithing";
                UI.Get<MaskedTextBox>(form, "textBoxPrice").Text = "100";
                // Only levels 2 and 10 are ticked; level 3 is left clear to show that an unticked
                // level stores zero.
                UI.Get<CheckBox>(form, "checkBoxLevel2").Checked = true;
                UI.Get<CheckBox>(form, "checkBoxLevel10").Checked = true;
                UI.Click(UI.Get<Button>(form, "buttonAdvanceTrainerFinish"));
                var trainer = module.Host.Module.Creatures.Last();
                // AdvanceSkill reads 1, ticked levels 2 and 10 get 20 and 294, and unticked level
                // 3 reads "0" through Var's integer fallback.
                Assert.Equal(new[] { "3", "1", "Smithing", "100", "20", "0", "294" },
                    new[] { "Skill", "AdvanceSkill", "SkillTrain", "TrainingPrice", "TrainerLevel2", "TrainerLevel3", "TrainerLevel10" }.Select(v => Var(trainer, "LEG_CRAFT_" + v)));
                Assert.Equal("leg_craft_advancetraining", trainer.Conversation.ToString());
                Assert.Contains("(Advanced Smithing Trainer)", trainer.LastName.ToString());
                // Here the classification is checked on the blueprint property rather than in the
                // saved file.
                Assert.Equal("Legends Craft|Smithing|Advanced Skill Trainers", trainer.Classification);
                Assert.True(File.Exists(Path.Combine(module.Folder, "mastersmith.utc")));

                var none = new Advance_Trainer(false);
                UI.Modal(none.Show);
                // Single holds because creating the advanced trainer showed no message.
                Assert.Equal("Select an Existing NPC from the Blueprints List", UI.Messages.Single());
                Assert.False(none.Visible);

                Select(module, trainer);
                var edit = new Advance_Trainer(false);
                edit.Show();
                Assert.Equal("Master Smith", UI.Get<TextBox>(edit, "textBoxTrainerName").Text);
                Assert.Equal("Smithing", UI.Get<ComboBox>(edit, "comboBoxSkill").Text);
                Assert.True(UI.Get<CheckBox>(edit, "checkBoxLevel10").Checked);
                Assert.False(UI.Get<CheckBox>(edit, "checkBoxLevel3").Checked);
                // Unticking level 2 on edit resets its variable to "0" while level 10 keeps 294.
                UI.Get<CheckBox>(edit, "checkBoxLevel2").Checked = false;
                UI.Click(UI.Get<Button>(edit, "buttonAdvanceTrainerFinish"));
                Assert.Equal("0", Var(trainer, "LEG_CRAFT_TrainerLevel2"));
                Assert.Equal("294", Var(trainer, "LEG_CRAFT_TrainerLevel10"));
            }
        });

        [Fact]
        public void CreatureBlueprintBecomesSkinnableHarvestCreature() => UI.Run(() =>
        {
            using (var module = Module())
            {
                // A Creature form with no selected blueprint shows a message and stays hidden.
                var none = new Creature();
                UI.Modal(none.Show);
                Assert.Equal("You must select a Creature Blueprint first.", UI.Messages.Single());
                Assert.False(none.Visible);

                // The seeded module's only creature and only placeable serve as the harvest
                // creature and its corpse.
                var wolf = module.Host.Module.Creatures.Single();
                var corpse = module.Host.Module.Placeables.Single();
                Select(module, wolf);

                var form = new Creature();
                form.Show();
                Assert.Equal("Wolf", UI.Get<TextBox>(form, "textboxResourceName").Text);
                UI.Get<ComboBox>(form, "comboboxTradeSkills").SelectedItem = "Smithing";
                UI.Get<ComboBox>(form, "comboboxAnimation").SelectedItem = "Bend";
                UI.Get<MaskedTextBox>(form, "textboxMinSkill").Text = "5";
                UI.Get<MaskedTextBox>(form, "textboxMaxSkill").Text = "50";
                // A new tool is entered here; its name and resref produce skinknife.uti, classed
                // under Tools.
                UI.Click(UI.Get<Button>(form, "buttonToolItemNew"));
                UI.Get<TextBox>(form, "textboxTool").Text = "Skinning Knife";
                UI.Get<TextBox>(form, "textboxToolResRef").Text = "skinknife";
                UI.Get<ComboBox>(form, "comboboxProduct").SelectedItem = "Wolf Pelt";
                UI.Click(UI.Get<Button>(form, "buttonHarvestResourceFinish"));

                // Skip(1) drops the earlier no-selection message, so Finish itself must have shown
                // nothing.
                Assert.Empty(UI.Messages.Skip(1));
                // The product Wolf Pelt is stored by resref wolfpelt, HarvestMin and HarvestMax
                // both read 1 though never entered, and Timer reads 60.
                Assert.Equal(new[] { "3", "Bend", "skinknife", "5", "50", "wolfpelt", "1", "1", "leg_craft_sskinnablecorpse", "60" },
                    new[] { "Skill", "Skill_Method", "Skill_Tool", "MinSkill", "MaxSkill", "Harvest", "HarvestMin", "HarvestMax", "ResourceRef", "Timer" }.Select(v => Var(wolf, "LEG_CRAFT_" + v)));
                Assert.Equal("leg_craft_useresource", Var(wolf, "LEG_INFO_ProgBarCallScript"));
                // DecayTime is 60000, a thousand times the Timer value of 60.
                Assert.Equal(60000, wolf.DecayTime);
                // The OnDeath script lg_dth_wolf_death is written as a .nss file whose body runs
                // leg_all_masterdeath on the dying creature.
                Assert.Equal("lg_dth_wolf_death", wolf.OnDeath.ToString());
                Assert.Contains("\tExecuteScript(\"leg_all_masterdeath\", OBJECT_SELF);", File.ReadAllLines(Path.Combine(module.Folder, "lg_dth_wolf_death.nss")));
                // Finishing also sets the corpse placeable's OnUsed, so the harvest change touches
                // a blueprint other than the selected one.
                Assert.Equal("leg_craft_resource", corpse.OnUsed.ToString());
                Assert.Contains("Classification=Legends Craft|Smithing|Tools", File.ReadAllLines(Path.Combine(module.Folder, "skinknife.uti")));
            }
        });
    }
}
