/*
 * Tests the language switch: both the gear's Language drop-down and the combo box list the
 * language display names, and a pick relabels the open launcher and stores the name in
 * Settings.Default. The tests expect GetSelectedLanguageTexts to turn the stored name into texts
 * and a culture, to fall back to English for an unknown name, and to keep English defaults for ids
 * a file lacks. The static import brings in FormMainTests' helpers, and the constructor saves
 * English first so each test starts from it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalriVia.Properties;
using Xunit;
using static JalriVia.Tests.FormMainTests;

namespace JalriVia.Tests
{
    /// <summary>
    /// The gear's Language items, built from the Localization files beside JalriVia.exe.
    /// </summary>
    public class LanguageTests
    {
        public LanguageTests()
        {
            Settings.Default.defaultLanguage = "English";
            Settings.Default.Save();
        }

        [Fact]
        public void PickingEspanolRelabelsTheLauncherAndIsKeptForTheNextStart()
        {
            using (FormMain form = OpenMainForm())
            {
                ToolStripItemCollection languages = ((ToolStripMenuItem)GearMenu(form)[0]).DropDownItems;
                // Sorting makes the check independent of the order in which the items arrive.
                Assert.Equal(new[] { "English", "Espanol" }, languages.Cast<ToolStripItem>().Select(item => item.Text).OrderBy(text => text));

                languages.Cast<ToolStripItem>().Single(item => item.Text == "Espanol").PerformClick();

                Assert.Equal("Validación", Find(form, "labelValidationTool").Text);
                Assert.Equal("Abrir MideDex", Find(form, "labelOpenMideDex").Text);
                Assert.Equal(new[] { "Idioma", "Opciones" }, GearMenu(form).Cast<ToolStripItem>().Select(item => item.Text));
                // Still two entries after the switch, so relabelling the menu does not add its
                // language items twice.
                Assert.Equal(2, ((ToolStripMenuItem)GearMenu(form)[0]).DropDownItems.Count);
            }

            // Reload rereads the saved settings, so the check proves the pick was saved and not
            // only set in memory.
            Settings.Default.Reload();
            Assert.Equal("Espanol", Settings.Default.defaultLanguage);
            // A second form stands in for the next start: it must open in Spanish with the thread
            // culture set to es-ES.
            using (FormMain form = OpenMainForm())
            {
                Assert.Equal("Conectar Wi-Fi", Find(form, "labelConnectWifi").Text);
                Assert.Equal("es-ES", System.Threading.Thread.CurrentThread.CurrentCulture.Name);
                // The gear is opened and closed before its Options drop-down is read, as in the
                // English test.
                ClickOn(Find(form, "panelSettings"));
                Find(form, "panelSettings").ContextMenuStrip.Close();
                Assert.Equal("Activar Pantalla de Bienvenida", ((ToolStripMenuItem)GearMenu(form)[1]).DropDownItems[0].Text);

                string[] rows;
                // Title, Exit button and both column headers all come from the Spanish texts.
                Assert.Equal(new[] { "Soporte Técnico", "Salir", "Ingeniero", "Teléfono" }, OpenSupportDialog(form, out rows));
            }
        }

        [Fact]
        public void LanguageComboBoxListsTheFilesAndAPickRelabelsTheLauncher()
        {
            using (FormMain form = OpenMainForm())
            {
                ComboBox languages = (ComboBox)Find(form, "comboBoxLanguageList");
                Assert.True(languages.Enabled);
                Assert.Equal(new[] { "English", "Espanol" }, languages.Items.Cast<string>().OrderBy(text => text));

                // Setting SelectedItem raises the selection change just as a user's pick would.
                languages.SelectedItem = "Espanol";

                Assert.Equal("Calibración", Find(form, "labelCalibration").Text);
                // No Reload here, so this checks only the value held in memory.
                Assert.Equal("Espanol", Settings.Default.defaultLanguage);
            }
        }

        [Fact]
        public void TextMissingFromALanguageFileKeepsItsEnglishDefault()
        {
            // Spanish is loaded first, so the English results below show that a missing id falls
            // back to its English default instead of keeping the previous language's text.
            Settings.Default.defaultLanguage = "Espanol";
            LanguageText.GetSelectedLanguageTexts();
            string partialFile = Path.GetTempFileName();
            File.WriteAllText(partialFile, "<Language><LangInfo displayName=\"Partial\" cultureName=\"es-ES\" />"
                + "<Item textID=\"stringLanguage\" string=\"Lengua\" /></Language>");
            // Registered straight into LanguageFiles under its display name, so no file has to sit
            // beside the program; it is removed again in finally.
            LanguageHelper.LanguageFiles.Add("Partial", new LanguageFileInfo { displayName = "Partial", cultureName = "es-ES", fileName = partialFile });
            try
            {
                Settings.Default.defaultLanguage = "Partial";
                LanguageText.GetSelectedLanguageTexts();

                // Only stringLanguage is in the file, so only this text changes.
                Assert.Equal("Lengua", LanguageText.textLanguage);
                Assert.Equal("Validation Tool", LanguageText.textTool);
                Assert.Equal("Exit", LanguageText.textExit);
            }
            finally
            {
                LanguageHelper.LanguageFiles.Remove("Partial");
                File.Delete(partialFile);
            }
        }

        [Fact]
        public void UnknownStoredLanguageFallsBackToEnglish()
        {
            // Saved so that the load reads the unknown name from stored settings.
            Settings.Default.defaultLanguage = "Klingon";
            Settings.Default.Save();

            LanguageText.GetSelectedLanguageTexts();

            Assert.Equal("en-US", LanguageHelper.currentCulture.Name);
            // After Reload the stored value reads English, so the fallback replaced the unknown
            // name in the saved settings too.
            Settings.Default.Reload();
            Assert.Equal("English", Settings.Default.defaultLanguage);
        }
    }
}
