/*
 * Drives the recipe forms through a TestModule and checks what each form writes to the craft
 * tables and to the module's blueprints. Each test runs inside UI.Run on a fresh module and calls
 * Setup first, so that a Smithing skill row and an Iron Sword item blueprint exist for the forms
 * to find by name. Recipe is opened by page number: 1 for a new recipe, 2 to edit and 3 to delete.
 * Each later step reads back the rows or blueprint variables that the previous form saved.
 * Messages the forms show are read from UI.Messages, and confirmation dialogs are answered ahead
 * of time through UI.Answers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;
using Xunit;

namespace ZaldeVio.Tests
{
    public class RecipeTests
    {
        /// <summary>Configures the module with a Smithing skill (ID 3, not a harvest skill) and adds an item blueprint.</summary>
        static NWN2ItemBlueprint Setup(TestModule module, string name, string resref, int iconRow)
        {
            module.Configure();
            module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName, HarvestSkill) VALUES ('3', 'Smithing', '0')");
            // Resource points the blueprint at a .uti file named after the resref, inside the test
            // module's own folder.
            var item = new NWN2ItemBlueprint { Tag = resref, TemplateResRef = new OEIResRef(resref), ResourceName = new OEIResRef(resref),
                Icon = new TwoDAReference("nwn2_icons", "ICON", false, iconRow),
                Resource = new DirectoryResourceEntry(resref + ".uti", new DirectoryResourceRepository(module.Folder)) };
            // The forms match this display name when a result is picked by text, but they save the
            // resref. So choosing "Iron Sword" stores "iron_sword" as ResultRef.
            item.LocalizedName.SetString(name, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
            module.Host.Module.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Shows the form straight away, so its controls are loaded before the test reads or sets
        /// them.
        /// </summary>
        static Recipe Open(int page)
        {
            var form = new Recipe(page);
            form.Show();
            return form;
        }

        [Fact]
        public void RecipeNewEditDelete() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                Setup(module, "Iron Sword", "iron_sword", 228);
                var form = Open(1);
                // The new page shows the next recipe ID before anything is typed. With an empty
                // table, that ID is 1.
                Assert.Equal("1", UI.Get<Label>(form, "labelRecipeID").Text);
                UI.Click(UI.Get<Button>(form, "buttonRecipeFinish"));
                // Finish with no name must stop at this message and write no row.
                Assert.Equal("You have not entered a Recipe Name.", UI.Messages.Single());
                Assert.Empty(module.Rows("SELECT * FROM leg_craft_recipes"));

                UI.Get<TextBox>(form, "textboxRecipeName").Text = "Sword";
                UI.Get<ComboBox>(form, "comboboxRecipeSkill").Text = "Smithing";
                UI.Get<MaskedTextBox>(form, "textboxMinSkill").Text = "5";
                UI.Get<TextBox>(form, "textboxIngredient1Name").Text = "Iron Ingot";
                UI.Get<TextBox>(form, "textboxIngredient1Tag").Text = "iron_ingot";
                UI.Get<MaskedTextBox>(form, "textboxIngredient1Qty").Text = "3";
                UI.Get<TextBox>(form, "textboxIngredient2Tag").Text = "leather";
                UI.Get<MaskedTextBox>(form, "textboxIngredient2Qty").Text = "1";
                UI.Get<ComboBox>(form, "comboboxResult").Text = "Iron Sword";
                UI.Get<MaskedTextBox>(form, "textboxMinQty").Text = "1";
                UI.Get<ComboBox>(form, "comboboxSpell").Text = "Magic Missile";
                // Ingredient 2 gets a tag and quantity but no name, and ingredient 3 gets nothing,
                // to check how blank fields are saved.
                UI.Click(UI.Get<Button>(form, "buttonRecipeFinish"));

                var row = module.Rows("SELECT RecipeID, RecipeName, SkillID, MinSkill, Ingredient1Name, Ingredient1, Ingredient1Qty, Ingredient2Name, " +
                    "Ingredient2, Ingredient2Qty, Ingredient3, ResultRef, Icon, MinQty, SpellID, SpellName, SpellID2 FROM leg_craft_recipes").Single();
                // Traced from the inputs: the skill picked by name is stored as its SkillID 3, and
                // blank fields are stored as empty strings. "Magic Missile" is saved as ID 4 with
                // the name "Magic_Missile", and SpellID2 is -1 because no second spell was set.
                // Icon holds it_book_craft.tga, not anything taken from the blueprint's icon row.
                Assert.Equal(new[] { "1", "Sword", "3", "5", "Iron Ingot", "iron_ingot", "3", "", "leather", "1", "", "iron_sword",
                    "it_book_craft.tga", "1", "4", "Magic_Missile", "-1" }, row);
                // A successful Finish hides the form.
                Assert.False(form.Visible);

                form = Open(2);
                var grid = UI.Get<DataGridView>(form, "datagridEditRecipes");
                // The edit grid lists the saved recipe, with its name in the second column.
                Assert.Equal("Sword", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                // Edit loads the row back into the controls and turns the stored IDs back into the
                // names shown in the combo boxes.
                UI.Click(UI.Get<Button>(form, "buttonEdit"));
                Assert.Equal("Iron Sword", UI.Get<ComboBox>(form, "comboboxResult").Text);
                Assert.Equal("Magic Missile", UI.Get<ComboBox>(form, "comboboxSpell").Text);
                Assert.Equal("Smithing", UI.Get<ComboBox>(form, "comboboxRecipeSkill").Text);
                UI.Get<TextBox>(form, "textboxRecipeName").Text = "Long Sword";
                UI.Get<MaskedTextBox>(form, "textboxIngredient1Qty").Text = "4";
                UI.Click(UI.Get<Button>(form, "buttonRecipeFinish"));
                // Edit updates the same row in place: RecipeID stays 1, and fields that were not
                // changed keep their values.
                Assert.Equal(new[] { "1", "Long Sword", "4", "iron_sword", "it_book_craft.tga", "4" },
                    module.Rows("SELECT RecipeID, RecipeName, Ingredient1Qty, ResultRef, Icon, SpellID FROM leg_craft_recipes").Single());

                form = Open(3);
                UI.Answers.Enqueue(DialogResult.Yes);
                UI.Click(UI.Get<Button>(form, "buttonDelete"));
                // Deleting renames the row to DELETED rather than removing it.
                Assert.Equal("DELETED", module.Rows("SELECT RecipeName FROM leg_craft_recipes WHERE RecipeID = '1'").Single()[0]);
                var items = new Recipe_Items(true);
                items.Show();
                // A recipe named DELETED is left out of the list offered when making a recipe
                // item.
                Assert.Empty(UI.Get<ComboBox>(items, "comboBoxRecipes").Items);
                // Nor is it offered under its tradeskill.
                var placeable = new Recipe_Placeable(true);
                placeable.Show();
                // Picking the first tradeskill fills the grid with that skill's recipes.
                UI.Get<ComboBox>(placeable, "comboBoxTradeskills").SelectedIndex = 0;
                Assert.Empty(UI.Get<DataGridView>(placeable, "dataGridRecipes").Rows);
            }
        });

        [Fact]
        public void UpdateIconsSetsEachLiveRecipesIcon() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                Setup(module, "Iron Sword", "iron_sword", 228);
                // The three rows cover three cases: a live recipe whose ResultRef names an
                // existing blueprint, a DELETED one, and one whose ResultRef matches no blueprint.
                module.Exec("INSERT INTO leg_craft_recipes (RecipeID, RecipeName, ResultRef, Icon) VALUES ('1', 'Sword', 'iron_sword', ''), " +
                    "('2', 'DELETED', 'iron_sword', 'old.tga'), ('3', 'Lost', 'no_such_item', 'old.tga')");
                var form = new Update_Icons();
                form.Show();
                UI.Click(UI.Get<Button>(form, "buttonUpdateIconsUpdate"));
                Assert.Empty(UI.Messages);
                // Only the live recipe with a known result gets the new icon. Both other rows keep
                // old.tga, and the unmatched item raises no message.
                Assert.Equal(new[] { "it_book_craft.tga", "old.tga", "old.tga" },
                    module.Rows("SELECT Icon FROM leg_craft_recipes ORDER BY RecipeID").Select(r => r[0]));
            }
        });

        [Fact]
        public void RecipeItemNewAndEdit() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                Setup(module, "Iron Sword", "iron_sword", 228);
                // Both recipes belong to skill 3, so the skill variable stays 3 when the item is
                // switched from Sword to Shield later.
                module.Exec("INSERT INTO leg_craft_recipes (RecipeID, RecipeName, SkillID) VALUES ('1', 'Sword', '3'), ('2', 'Shield', '3')");

                var edit = new Recipe_Items(false);
                // In edit mode with no blueprint selected, the form shows its message and closes
                // itself.
                UI.Modal(edit.Show);
                Assert.Equal("Select an Existing Recipe Item from the Blueprints List", UI.Messages.Single());
                Assert.False(edit.Visible);

                var form = new Recipe_Items(true);
                form.Show();
                UI.Get<TextBox>(form, "textBoxItemName").Text = "Sword Recipe";
                UI.Get<ComboBox>(form, "comboBoxRecipes").Text = "Sword";
                UI.Click(UI.Get<Button>(form, "buttonRecipeItemsFinish"));
                // The tag is the typed name in lower case with the space removed, so "Sword
                // Recipe" becomes swordrecipe.
                var item = module.Host.Module.Items.Single(i => i.Tag == "swordrecipe");
                // The recipe variable takes the chosen recipe's ID, and the skill variable takes
                // that recipe's SkillID.
                Assert.Equal(1, item.Variables.GetVariable("LEG_CRAFT_Recipe").ValueInt);
                Assert.Equal(3, item.Variables.GetVariable("LEG_CRAFT_Skill").ValueInt);
                Assert.Equal("it_recipe_scroll", item.Icon.ToString());
                Assert.Equal("Cast_Spell", item.Properties.Single().PropertyName.ToString());
                // The item is written as swordrecipe.uti in the module folder, with a
                // Classification line built from the skill name.
                Assert.Contains("Classification=Legends Craft|Smithing|Recipe Items", File.ReadAllLines(Path.Combine(module.Folder, "swordrecipe.uti")));

                module.Host.BlueprintView.RefreshList();
                // Edit mode works on the blueprint selected in the blueprint view, so the list is
                // refreshed first to include the new item.
                module.Host.BlueprintView.SetSelected(module.Host.BlueprintView.Items.IndexOf(item), true);
                form = new Recipe_Items(false);
                form.Show();
                // The combo box is filled from the item's LEG_CRAFT_Recipe value, turned back into
                // the recipe name.
                Assert.Equal("Sword", UI.Get<ComboBox>(form, "comboBoxRecipes").Text);
                UI.Get<ComboBox>(form, "comboBoxRecipes").Text = "Shield";
                UI.Click(UI.Get<Button>(form, "buttonRecipeItemsFinish"));
                Assert.Equal(2, item.Variables.GetVariable("LEG_CRAFT_Recipe").ValueInt);

                // A recipe name that names no row stops Finish: the form stays open and the IDs stay.
                form = new Recipe_Items(false);
                form.Show();
                UI.Get<ComboBox>(form, "comboBoxRecipes").Text = "Helmet";
                UI.Click(UI.Get<Button>(form, "buttonRecipeItemsFinish"));
                Assert.Equal("You have not selected an existing Recipe.", UI.Messages.Last());
                Assert.True(form.Visible);
                // Both variables keep the values from the previous successful edit.
                Assert.Equal(2, item.Variables.GetVariable("LEG_CRAFT_Recipe").ValueInt);
                Assert.Equal(3, item.Variables.GetVariable("LEG_CRAFT_Skill").ValueInt);
            }
        });
    }
}
