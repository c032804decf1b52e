/*
 * Drives the Configuration form on the UI helper's single thread against a fresh TestModule, then
 * checks what Finish left behind: leg_craft.ini, the constants script and the prefixed tables in
 * the module's own database. Each test owns its module, so the files and tables it inspects start
 * from the sample copy.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaldeVio.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void FinishWritesSettingsScriptAndTables() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                var form = new Configuration();
                form.Show();
                UI.Get<MaskedTextBox>(form, "textboxMinLearnChance").Text = "12";
                // An empty maximum is expected to be saved as MAXSUCCESS=0 and shown back as "0".
                UI.Get<MaskedTextBox>(form, "textBoxMaxSuccess").Text = "";
                UI.Click(UI.Get<Button>(form, "buttonConfigurationFinish"));

                var ini = File.ReadAllLines(Path.Combine(module.Folder, "leg_craft.ini"));
                // Only the first three lines are checked in order; the rest are matched with
                // Contains, so their order may vary.
                Assert.Equal(new[] { "VERSION=1.0", "DBCRAFTPREFIX=leg_craft", "MINLEARNCHANCE=12" }, ini.Take(3));
                Assert.Contains("MAXSUCCESS=0", ini);
                Assert.Contains("const int MINLEARNCHANCE = 12;", File.ReadAllText(Path.Combine(module.Folder, "leg_craft_constants.nss")));
                Assert.NotNull(module.Host.Module.Scripts["leg_craft_constants"]);
                var tables = module.Rows("SHOW TABLES").Select(r => r[0]).OrderBy(t => t);
                Assert.Equal(new[] { "leg_craft_classbonuses", "leg_craft_featbonuses", "leg_craft_racebonuses", "leg_craft_recipes", "leg_craft_skills" }, tables);

                // A second form opened on the same module must load what the first one saved, so
                // the ini round-trips.
                var again = new Configuration();
                again.Show();
                Assert.Equal("12", UI.Get<MaskedTextBox>(again, "textboxMinLearnChance").Text);
                Assert.Equal("0", UI.Get<MaskedTextBox>(again, "textBoxMaxSuccess").Text);
            }
        });

        [Fact]
        public void PrefixChangeRenamesExistingTables() => UI.Run(() =>
        {
            using (var module = new TestModule())
            {
                // Configure creates the leg_craft_ tables first, so there is a row to carry across
                // the rename.
                module.Configure();
                module.Exec("INSERT INTO leg_craft_skills (SkillID, SkillName) VALUES ('1', 'Smithing')");
                var form = new Configuration();
                form.Show();
                UI.Get<TextBox>(form, "textboxTablePrefix").Text = "my_craft";
                UI.Click(UI.Get<Button>(form, "buttonConfigurationFinish"));

                // No message box may appear while the prefix changes.
                Assert.Empty(UI.Messages);
                Assert.Equal(5, module.Rows("SHOW TABLES LIKE 'my_craft%'").Count);
                Assert.Empty(module.Rows("SHOW TABLES LIKE 'leg_craft%'"));
                // The row inserted before the change must survive, so the tables are renamed and
                // not recreated empty.
                Assert.Equal("Smithing", module.Rows("SELECT SkillName FROM my_craft_skills")[0][0]);
            }
        });
    }
}
