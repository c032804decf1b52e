/*
 * Runs the Tradeskills form on its new (1), edit (2) and delete (3) pages and checks the rows it
 * writes to leg_craft_skills and the three bonus tables. Bonus clicks a button that asks for a
 * value and answers the input box, so each class, race or feat bonus is entered as a user would
 * enter it. Bonuses reads a bonus table back in a fixed order for comparison. The new test saves a
 * skill with bonuses of each kind. The edit test renames that skill and rebuilds its feats, then
 * deletes everything, and the last test checks that bad input is refused and that Cancel removes
 * the skill's row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaldeVio.Tests
{
    public class TradeskillsTests
    {
        /// <summary>Clicks a button that asks for a bonus in PluginForm.InputBox and answers it.</summary>
        static void Bonus(Form form, string button, string value)
        {
            // UI.Modal runs the click and passes the input box it opens to the callback. The
            // callback fills the box's only text box and presses OK.
            UI.Modal(UI.Get<Button>(form, button).PerformClick, box =>
            {
                box.Controls.OfType<TextBox>().Single().Text = value;
                box.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
        }

        static string[][] Bonuses(TestModule module, string table)
        {
            // The bonus column name comes from dropping the trailing "bonuses" (7 characters) from
            // the table name, so "featbonuses" sorts on SkillfeatBonus. Adding 0 makes the sort
            // numeric, so 10 comes after 8.
            return module.Rows("SELECT * FROM leg_craft_" + table + " ORDER BY SkillID, 0 + Skill" + table.Substring(0, table.Length - 7) + "Bonus").ToArray();
        }

        [Fact]
        public void NewSavesSkillWithClassRaceAndFeatBonuses() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                module.Configure();
                var form = new Tradeskills(1);
                form.Show();
                UI.Get<TextBox>(form, "textboxTradeSkillName").Text = "Smithing";
                UI.Get<ComboBox>(form, "comboboxTradeSkillMap").SelectedItem = "Craft Armor";
                UI.Get<ComboBox>(form, "comboboxTradeSkillAttribute").Text = "Strength";
                UI.Get<CheckBox>(form, "checkBoxHarvestSkill").Checked = true;
                UI.Get<ComboBox>(form, "comboboxTradeSkillAvailClasses").SelectedItem = "Battle Mage";
                Bonus(form, "buttonAddOneClass", "2");
                UI.Get<ComboBox>(form, "comboboxTradeSkillAvailRaces").SelectedItem = "Wood Elf";
                Bonus(form, "buttonAddOneRace", "3");
                // Add all after add one: each feat once, at the add-all bonus.
                UI.Get<ComboBox>(form, "comboBoxTradeSkillAvailFeats").SelectedItem = "Master Crafter";
                Bonus(form, "buttonAddOneFeat", "9");
                Bonus(form, "buttonAddMultiFeats", "5");
                UI.Click(UI.Get<Button>(form, "buttonRecipeFinish"));

                Assert.Empty(UI.Messages);
                // Traced from the choices: the first new skill gets ID 100, "Craft Armor" is
                // stored as map 3, Strength as ability 0 and the harvest tick as 1.
                Assert.Equal(new[] { "100", "Smithing", "3", "0", "1" }, module.Rows("SELECT SkillID, SkillName, SkillMap, SkillAbility, Harvestskill FROM leg_craft_skills").Single());
                // Battle Mage is stored as class 11 with the bonus 2 typed for it, and Wood Elf as
                // race 7 with bonus 3.
                Assert.Equal(new[] { "100", "11", "2" }, Bonuses(module, "classbonuses").Single());
                Assert.Equal(new[] { "100", "7", "3" }, Bonuses(module, "racebonuses").Single());
                // Eight feat rows, all at bonus 5. The 9 entered for Master Crafter does not
                // survive the add-all.
                Assert.Equal(new[] { "0", "1", "2", "4", "5", "6", "7", "8" }.Select(r => new[] { "100", r, "5" }), Bonuses(module, "featbonuses"));
            }
        });

        [Fact]
        public void EditRenamesAndKeepsBonusesThenDeleteRemovesAll() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                module.Configure();
                module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName, SkillMap, SkillAbility, Harvestskill) VALUES ('100', 'Smithing', '3', '0', '1')");
                module.Exec("INSERT INTO leg_craft_classbonuses VALUES ('100', '11', '2'); INSERT INTO leg_craft_racebonuses VALUES ('100', '7', '3');" +
                    " INSERT INTO leg_craft_featbonuses VALUES ('100', '4', '5')");
                var edit = new Tradeskills(2);
                edit.Show();
                var grid = UI.Get<DataGridView>(edit, "datagridEditTradeskills");
                // Setting the current cell selects the skill row that Edit will load.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(UI.Get<Button>(edit, "buttonEdit"));
                Assert.Equal("Smithing", UI.Get<TextBox>(edit, "textboxTradeSkillName").Text);
                UI.Get<TextBox>(edit, "textboxTradeSkillName").Text = "Smith's Lore";
                // All feats to Preferred and back to Available (refilled from their constants), then one by ">".
                Bonus(edit, "buttonAddMultiFeats", "1");
                // Remove-all must return the feats to the Available list, because the next step
                // picks one from there.
                UI.Click(UI.Get<Button>(edit, "buttonRemoveMultiFeats"));
                UI.Get<ComboBox>(edit, "comboBoxTradeSkillAvailFeats").SelectedItem = "Master Crafter";
                Bonus(edit, "buttonAddOneFeat", "4");
                UI.Click(UI.Get<Button>(edit, "buttonRecipeFinish"));

                Assert.Empty(UI.Messages);
                // The rename keeps SkillID 100 and leaves the map, ability and harvest fields
                // unchanged.
                Assert.Equal(new[] { "100", "Smith's Lore", "3", "0", "1" }, module.Rows("SELECT SkillID, SkillName, SkillMap, SkillAbility, Harvestskill FROM leg_craft_skills").Single());
                Assert.Equal(new[] { "100", "11", "2" }, Bonuses(module, "classbonuses").Single());
                Assert.Equal(new[] { "100", "7", "3" }, Bonuses(module, "racebonuses").Single());
                // Only Master Crafter, stored as feat 8, remains, at the new bonus 4. The
                // preloaded row for feat 4 is gone because the feat lists were rebuilt.
                Assert.Equal(new[] { "100", "8", "4" }, Bonuses(module, "featbonuses").Single());

                var delete = new Tradeskills(3);
                delete.Show();
                grid = UI.Get<DataGridView>(delete, "datagridDeleteTradeskills");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Answers.Enqueue(DialogResult.Yes);
                UI.Click(UI.Get<Button>(delete, "buttonDelete"));
                // The confirmation names the skill by its new name.
                Assert.Equal("Are you sure you wish to delete the Smith's Lore tradeskill?", UI.Messages.Single());
                // A confirmed delete removes the skill row and every bonus row for it.
                foreach (var table in new[] { "skills", "classbonuses", "racebonuses", "featbonuses" })
                    Assert.Empty(module.Rows("SELECT * FROM leg_craft_" + table));
            }
        });

        [Fact]
        public void EmptyNameAndBadBonusAreRefusedAndCancelLeavesNoRow() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                module.Configure();
                var form = new Tradeskills(1);
                form.Show();
                UI.Click(UI.Get<Button>(form, "buttonRecipeFinish"));
                Assert.Equal("You have not entered a Tradeskill Name.", UI.Messages.Single());
                // The form stays open so that a name can still be entered.
                Assert.True(form.Visible);
                // An add-all bonus that is no whole number, or too big, changes neither list.
                var avail = UI.Get<ComboBox>(form, "comboboxTradeSkillAvailClasses");
                int count = avail.Items.Count;
                Bonus(form, "buttonAddMultiClass", "two");
                Bonus(form, "buttonAddMultiRaces", "40000");
                // Three messages in all: one for the missing name and one for each refused bonus.
                Assert.Equal(3, UI.Messages.Count);
                Assert.Equal(count, avail.Items.Count);
                Assert.Empty(UI.Get<ComboBox>(form, "comboboxTradeSkillPreferClasses").Items);
                Assert.Empty(UI.Get<ComboBox>(form, "comboboxTradeSkillPreferRaces").Items);
                // While the new-mode form is open, a skills row already exists even though Finish
                // never succeeded, and Cancel has to delete it.
                Assert.Single(module.Rows("SELECT * FROM leg_craft_skills"));
                UI.Click(UI.Get<Button>(form, "buttonTradeskillsCancel"));
                Assert.Empty(module.Rows("SELECT * FROM leg_craft_skills"));
            }
        });
    }
}
