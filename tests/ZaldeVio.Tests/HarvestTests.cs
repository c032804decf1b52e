/*
 * Exercises the HarvestResource and TradeStation forms on a module prepared with a Mining skill
 * and an Iron Ore item. Controls are filled by designer name, and Finish is clicked through
 * UI.Click so that message boxes are answered and recorded. Each test first clicks Finish on an
 * incomplete form to check its validation message, then completes the form. It reads the local
 * variables, scripts and Classification set on the new blueprint and in its saved .utp, .uti or
 * .utc file. An edit form is then opened on the same module to check that the fields load back and
 * that a changed value is written into the existing blueprint. UI.Messages is shared state, so a
 * count of one after a later Finish means only the first validation message appeared.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;
using Xunit;

namespace ZaldeVio.Tests
{
    public class HarvestTests
    {
        /// <summary>Configure with REORG=TRUE, a "Mining" skill (ID 7) and an existing item "Iron Ore" (tag ironore).</summary>
        static NWN2ItemBlueprint Prepare(TestModule module)
        {
            module.Configure();
            string ini = Path.Combine(module.Folder, "leg_craft.ini");
            // REORG is switched on by editing the ini that Configure just wrote, not through the
            // form.
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("REORG=FALSE", "REORG=TRUE"));
            // ID 7 is what later appears as LEG_CRAFT_Skill "7", while the combo boxes select the
            // skill by the name Mining.
            module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName) VALUES ('7', 'Mining')");
            // The tag and resref "ironore" are what the forms are expected to store when "Iron
            // Ore" is chosen by its name.
            var ore = new NWN2ItemBlueprint { Tag = "ironore", ResourceName = new OEIResRef("ironore") };
            ore.LocalizedName.SetString("Iron Ore", BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
            module.Host.Module.Items.Add(ore);
            return ore;
        }

        /// <summary>
        /// Returns null when the variable is missing, the string value when it is not empty, and
        /// otherwise the integer as text. An integer 50 therefore reads "50", and a string variable
        /// with an empty value reads as its integer.
        /// </summary>
        static string Var(NWN2BlueprintData blueprint, string name)
        {
            var v = blueprint.Variables.GetVariable(name);
            return v == null ? null : v.ValueString != "" ? v.ValueString : v.ValueInt.ToString();
        }

        static string Read(TestModule module, string name) => File.ReadAllText(Path.Combine(module.Folder, name));

        static void Fill(Form form, string name, string text)
        {
            var control = form.Controls.Find(name, true).Single();
            // Combo boxes are set through SelectedItem so that an item is actually selected rather
            // than text typed in; every other control just gets Text.
            if (control is ComboBox combo) combo.SelectedItem = text; else control.Text = text;
        }

        [Fact]
        public void NewPlaceableResourceThenEditLoadsAndSavesIt() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                var ore = Prepare(module);
                // Built with 1, the form creates a new placeable on Finish; the edit grid comes
                // later with 2.
                var form = new HarvestResource(1);
                form.Show();
                UI.Click(UI.Get<Button>(form, "buttonHarvestResourceFinish"));
                // Finish with nothing filled must show exactly this message and create nothing,
                // leaving only the sample module's single placeable.
                Assert.Equal("You have not entered a Resource Name.", UI.Messages.Single());
                Assert.Single(module.Host.Module.Placeables);

                Fill(form, "textboxResourceName", "Copper Vein");
                Fill(form, "comboboxTradeSkills", "Mining");
                Fill(form, "comboboxAnimation", "Bash");
                Fill(form, "textboxMinSkill", "5");
                Fill(form, "textboxMaxSkill", "50");
                // buttonToolItemNew switches the tool to a new item given by name and resref,
                // which Finish saves as pick.uti. The fail product below uses the same pattern and
                // becomes rubble.uti.
                UI.Click(UI.Get<Button>(form, "buttonToolItemNew"));
                Fill(form, "textboxTool", "Pick");
                Fill(form, "textboxToolResRef", "pick");
                Fill(form, "comboboxProduct", "Iron Ore");
                UI.Click(UI.Get<Button>(form, "buttonFailProductNew"));
                Fill(form, "textboxFailProduct", "Rubble");
                Fill(form, "textboxFailProductResRef", "rubble");
                Fill(form, "textboxMinFailQty", "1");
                Fill(form, "textboxMaxFailQty", "2");
                Fill(form, "textboxFailChance", "30");
                UI.Click(UI.Get<Button>(form, "buttonHarvestResourceFinish"));
                // The count stays at one, so the completed form passed validation without another
                // message.
                Assert.Single(UI.Messages);

                // Last() is the new blueprint, added after the sample placeable.
                var vein = module.Host.Module.Placeables.Last();
                // Values pair by position with the names below: MinSkill 5 and MaxSkill 50 are
                // stored as typed, tool and products by resref, the skill by its ID 7, and the
                // progress-bar title by the skill name.
                Assert.Equal(new[] { "1", "7", "Bash", "pick", "5", "50", "ironore", "rubble", "30", "Mining", "leg_craft_useresource" },
                    new[] { "LEG_CRAFT", "LEG_CRAFT_Skill", "LEG_CRAFT_Skill_Method", "LEG_CRAFT_Skill_Tool", "LEG_CRAFT_MinSkill", "LEG_CRAFT_MaxSkill",
                            "LEG_CRAFT_Harvest", "LEG_CRAFT_HarvestFail", "LEG_CRAFT_HarvestFailChance", "LEG_INFO_ProgBarTitle", "LEG_INFO_ProgBarCallScript" }
                    .Select(n => Var(vein, n)));
                Assert.Equal("leg_craft_resource", vein.OnUsed.ToString());
                string utp = Read(module, "coppervein.utp");
                // The classification is "Legends Craft", then the skill name, then a role:
                // Resource here, Tools and Failure Items for the new items, and Resource Item for
                // an existing item picked as the product.
                Assert.Contains("Classification=Legends Craft|Mining|Resource", utp);
                Assert.Contains("OnUsed=leg_craft_resource", utp);
                Assert.Contains("Classification=Legends Craft|Mining|Tools", Read(module, "pick.uti"));
                Assert.Contains("Classification=Legends Craft|Mining|Failure Items", Read(module, "rubble.uti"));
                // ore is the same object Prepare added, so the reclassification happened in place
                // on the existing blueprint.
                Assert.Equal("Legends Craft|Mining|Resource Item", ore.Classification);

                var edit = new HarvestResource(2);
                edit.Show();
                var grid = UI.Get<DataGridView>(edit, "datagridEditHarvestResources");
                // The first grid row shows the placeable's resref and its name.
                Assert.Equal("coppervein Copper Vein", grid.Rows[0].Cells[0].Value + " " + grid.Rows[0].Cells[1].Value);
                // Making the row's cell current is what selects the entry that buttonEdit loads.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(UI.Get<Button>(edit, "buttonEdit"));
                // Tool and fail product now read back through their combo boxes, under the names
                // typed into the new-item text boxes earlier.
                Assert.Equal(new[] { "Copper Vein", "Mining", "Bash", "5", "Pick", "Iron Ore", "Rubble", "30" },
                    new[] { "textboxResourceName", "comboboxTradeSkills", "comboboxAnimation", "textboxMinSkill", "comboboxTool", "comboboxProduct",
                            "comboboxFailProduct", "textboxFailChance" }.Select(n => edit.Controls.Find(n, true).Single().Text));
                Fill(edit, "textboxMaxSkill", "80");
                UI.Click(UI.Get<Button>(edit, "buttonHarvestResourceFinish"));
                Assert.Single(UI.Messages);
                // vein is the blueprint created earlier, so seeing 80 on it while the count stays
                // at 2 shows the edit rewrote it instead of adding one.
                Assert.Equal("80", Var(vein, "LEG_CRAFT_MaxSkill"));
                Assert.Equal("rubble", Var(vein, "LEG_CRAFT_HarvestFail"));
                Assert.Equal(2, module.Host.Module.Placeables.Count);
            }
        });

        /// <summary>The sample module has INFOACTIVE=TRUE and AIACTIVE=FALSE: the death script follows the AI flag.</summary>
        [Fact]
        public void NewCreatureResourceAndPreMadeCreatureFromSelection() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                Prepare(module);
                var form = new HarvestResource(1);
                form.Show();
                // With Creature chosen, Finish is expected to create a creature with the
                // leg_craft_ondeath death script plus timer and corpse-resref variables.
                UI.Get<RadioButton>(form, "radioButtonCreature").Checked = true;
                // Here an existing item is chosen as the tool through comboboxTool, unlike the
                // new-item path in the placeable test.
                foreach (var (name, text) in new[] { ("textboxResourceName", "Cave Bear"), ("comboboxTradeSkills", "Mining"), ("comboboxAnimation", "Bend"),
                    ("textboxMinSkill", "1"), ("textboxMaxSkill", "9"), ("comboboxTool", "Iron Ore"), ("comboboxProduct", "Iron Ore") }) Fill(form, name, text);
                UI.Click(UI.Get<Button>(form, "buttonHarvestResourceFinish"));
                var bear = module.Host.Module.Creatures.Last();
                Assert.Equal("leg_craft_ondeath", bear.OnDeath.ToString());
                Assert.Contains("OnDeath=leg_craft_ondeath", Read(module, "cavebear.utc"));
                Assert.Equal(new[] { "1", "ironore", "leg_craft_sskinnablecorpse", "120" },
                    new[] { "LEG_CRAFT", "LEG_CRAFT_Skill_Tool", "LEG_CRAFT_ResourceRef", "LEG_CRAFT_Timer" }.Select(n => Var(bear, n)));

                var none = new HarvestResource(4);
                // With no blueprint selected in the host's view, the form must show this message
                // and close itself during ShowDialog. Modal answers the box so ShowDialog can
                // return.
                UI.Modal(() => none.ShowDialog());
                Assert.Equal("Select an Existing Creature from the Blueprints List", UI.Messages.Single());
                Assert.DoesNotContain(none, Application.OpenForms.Cast<Form>());

                // Creatures[0] is the sample creature; selecting it in the refreshed blueprint
                // view is what makes the next form prefill its name "Wolf".
                var wolf = module.Host.Module.Creatures[0];
                module.Host.BlueprintView.RefreshList();
                module.Host.BlueprintView.SetSelected(module.Host.BlueprintView.Items.IndexOf(wolf), true);
                var premade = new HarvestResource(4);
                premade.Show();
                Assert.Equal("Wolf", UI.Get<TextBox>(premade, "textboxResourceName").Text);
                foreach (var (name, text) in new[] { ("comboboxTradeSkills", "Mining"), ("comboboxAnimation", "Bend"),
                    ("textboxMinSkill", "2"), ("textboxMaxSkill", "20"), ("comboboxTool", "Iron Ore"), ("comboboxProduct", "Iron Ore") }) Fill(premade, name, text);
                UI.Click(UI.Get<Button>(premade, "buttonHarvestResourceFinish"));
                Assert.Single(UI.Messages);
                // The count stays at 2 (sample creature and bear), so Finish wrote the variables
                // onto the selected wolf itself instead of adding a creature.
                Assert.Equal(2, module.Host.Module.Creatures.Count);
                Assert.Equal(new[] { "1", "7", "20", "leg_craft_sskinnablecorpse" },
                    new[] { "LEG_CRAFT", "LEG_CRAFT_Skill", "LEG_CRAFT_MaxSkill", "LEG_CRAFT_ResourceRef" }.Select(n => Var(wolf, n)));
            }
        });

        [Fact]
        public void NewTradeskillStationThenEditChangesToolAndSound() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                var ore = Prepare(module);
                var form = new TradeStation(1);
                form.Show();
                Fill(form, "textboxStationName", "Forge");
                UI.Click(UI.Get<Button>(form, "buttonTradeStationFinish"));
                // A name alone does not pass; Finish first requires a tradeskill.
                Assert.Equal("You have not selected a Tradeskill.", UI.Messages.Single());
                Fill(form, "comboboxTradeSkills", "Mining");
                UI.Click(UI.Get<Button>(form, "buttonToolItemNew"));
                Fill(form, "textboxTool", "Hammer");
                Fill(form, "textboxToolResRef", "hammer");
                Fill(form, "comboBoxSounds", "Blacksmithing");
                UI.Click(UI.Get<Button>(form, "buttonTradeStationFinish"));

                var forge = module.Host.Module.Placeables.Last();
                // The tool resref is stored twice, as the skill tool and as the progress-bar item,
                // and the sound is stored by its name.
                Assert.Equal(new[] { "1", "7", "hammer", "hammer", "Blacksmithing", "leg_craft_gocraft" },
                    new[] { "LEG_CRAFT_STATION", "LEG_CRAFT_Skill", "LEG_CRAFT_Skill_Tool", "LEG_INFO_ProgBarItem", "LEG_CRAFT_Sounds", "LEG_INFO_ProgBarCallScript" }
                    .Select(n => Var(forge, n)));
                string utp = Read(module, "forge.utp");
                Assert.Contains("OnUsed=leg_craft_openstation", utp);
                Assert.Contains("Classification=Legends Craft|Mining|Stations", utp);
                Assert.Contains("Classification=Legends Craft|Mining|Tools", Read(module, "hammer.uti"));

                var edit = new TradeStation(2);
                edit.Show();
                var grid = UI.Get<DataGridView>(edit, "datagridEditTradeStations");
                Assert.Equal("forge Forge", grid.Rows[0].Cells[0].Value + " " + grid.Rows[0].Cells[1].Value);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // The edit form is loaded by invoking the grid's double-click handler through
                // reflection with cell (0, 0), not through a button.
                typeof(TradeStation).GetMethod("datagridEditTradeStations_CellContentDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(edit, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal(new[] { "Forge", "Mining", "Hammer", "Blacksmithing" }, new[] { "textboxStationName", "comboboxTradeSkills", "comboboxTool", "comboBoxSounds" }
                    .Select(n => edit.Controls.Find(n, true).Single().Text));
                // Picking the existing ore as the tool must rewrite both tool variables and
                // classify the ore under Tools.
                Fill(edit, "comboboxTool", "Iron Ore");
                Fill(edit, "comboBoxSounds", "Smelting");
                UI.Click(UI.Get<Button>(edit, "buttonTradeStationFinish"));
                Assert.Single(UI.Messages);
                Assert.Equal(new[] { "ironore", "ironore", "Smelting" }, new[] { "LEG_CRAFT_Skill_Tool", "LEG_INFO_ProgBarItem", "LEG_CRAFT_Sounds" }.Select(n => Var(forge, n)));
                Assert.Equal("Legends Craft|Mining|Tools", ore.Classification);
                Assert.Equal(2, module.Host.Module.Placeables.Count);
            }
        });
    }
}
