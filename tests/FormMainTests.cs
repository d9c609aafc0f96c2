/*
 * Tests the launcher window end to end by opening a real FormMain, finding its controls by name
 * and raising clicks through Control's protected OnClick instead of mouse input. The helpers are
 * internal and static so LanguageTests can import them, and the constructor saves English as the
 * language before each test so the labels start in English. The assembly attribute turns off
 * parallel runs because the tests share Settings.Default, Application.OpenForms and the
 * Application.Idle event. The Customer Support helper hooks Idle before its click because the
 * dialog is modal and the click only returns once the dialog is closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalriVia.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalriVia.Tests
{
    /// <summary>
    /// Drives FormMain as the program joins it: the designer's panels, the gear's menu and the
    /// forms they open. Runs under mono and Xvfb.
    /// </summary>
    public class FormMainTests
    {
        /// <summary>
        /// Returns a form whose Shown handler has already run, so tests see the window as a user
        /// would; the caller must dispose it unless a click closes the form.
        /// </summary>
        internal static FormMain OpenMainForm()
        {
            FormMain form = new FormMain();
            form.Show();
            // FormMain_Shown runs from the message queue.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The search takes in nested controls, and Single throws when the name matches no control
        /// or more than one, so a renamed or duplicated designer name fails the test here.
        /// </summary>
        internal static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        internal static void ClickOn(Control control)
        {
            // OnClick is protected on Control, so reflection raises the Click event directly; this
            // reaches panels and labels, which have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The gear's menu is the ContextMenuStrip attached to panelSettings, not a separate
        /// control.
        /// </summary>
        internal static ToolStripItemCollection GearMenu(Form form)
        {
            return Find(form, "panelSettings").ContextMenuStrip.Items;
        }

        /// <summary>
        /// Clicks the Customer Support tile and reads the modal dialog before closing it: its title,
        /// Exit button and column headers are returned, its list in rows.
        /// </summary>
        internal static string[] OpenSupportDialog(FormMain form, out string[] rows)
        {
            FormCustomerSupport dialog = null;
            string[] seen = null;
            string[] texts = null;
            // Idle comes from the dialog's modal loop, once its Load has read the whole file.
            EventHandler readAndClose = (sender, e) =>
            {
                // Idle fires again and again; once seen is set, later calls, including those after
                // the dialog has closed, do nothing.
                if (seen != null)
                    return;
                // Idle can fire before the dialog is open; finding none, the handler waits for a
                // later call.
                dialog = Application.OpenForms.OfType<FormCustomerSupport>().FirstOrDefault();
                if (dialog == null)
                    return;
                ListView list = (ListView)Find(dialog, "listViewSupport");
                // Each row joins the first two columns, for example "Ann Lee|555-0101";
                // SubItems[1] needs every item to have a second column.
                seen = list.Items.Cast<ListViewItem>().Select(item => item.Text + "|" + item.SubItems[1].Text).ToArray();
                // The order is title, Exit button, then each column header, so a two-column list
                // gives four strings.
                texts = new[] { dialog.Text, Find(dialog, "buttonExit").Text }
                    .Concat(list.Columns.Cast<ColumnHeader>().Select(column => column.Text)).ToArray();
                // Closing the dialog ends its modal loop, which lets the blocked click below
                // return.
                dialog.Close();
            };
            // Hooked before the click, because the click does not return while the dialog is open.
            Application.Idle += readAndClose;
            try
            {
                ClickOn(Find(form, "panelCustomerSupport"));
            }
            finally
            {
                // Unhooked even if the click throws, so the handler cannot fire during later
                // tests.
                Application.Idle -= readAndClose;
            }
            // Both results stay null if the dialog was never found.
            rows = seen;
            return texts;
        }

        public FormMainTests()
        {
            // The setting is saved, so a language stored by an earlier test would otherwise carry
            // over into this one.
            Settings.Default.defaultLanguage = "English";
            Settings.Default.Save();
        }

        [Fact]
        public void MainWindowShowsLogoGearAndSixLabelledTiles()
        {
            using (FormMain form = OpenMainForm())
            {
                Assert.True(form.TopMost);
                Assert.Equal("Validation Tool", Find(form, "labelValidationTool").Text);
                Assert.Equal("Monitor Calibration", Find(form, "labelCalibration").Text);
                Assert.Equal("Connect to Wi-Fi", Find(form, "labelConnectWifi").Text);
                Assert.Equal("Customer Support", Find(form, "labelCustomSupport").Text);
                Assert.Equal("Team Viewer", Find(form, "labelTeamViewer").Text);
                Assert.Equal("Open MideDex", Find(form, "labelOpenMideDex").Text);
                foreach (string panel in new[] { "panelLogo", "panelSettings", "panelValidation", "panelMonitorCalibration",
                    "panelWiFi", "panelCustomerSupport", "panelTeamViewer", "panelMideDex" })
                {
                    Assert.NotNull(Find(form, panel).BackgroundImage);
                }
                // The gear menu must hold exactly these two top-level items, in this order.
                Assert.Equal(new[] { "Language", "Options" }, GearMenu(form).Cast<ToolStripItem>().Select(item => item.Text));
            }
        }

        /// <summary>
        /// The programs these tiles start live at Windows paths, so here each click only lets go
        /// of TopMost and leaves the launcher open.
        /// </summary>
        [Theory]
        [InlineData("panelValidation")]
        [InlineData("panelMonitorCalibration")]
        [InlineData("panelTeamViewer")]
        public void ProgramTileLetsOtherWindowsAboveAndKeepsLauncherOpen(string panel)
        {
            using (FormMain form = OpenMainForm())
            {
                ClickOn(Find(form, panel));

                Assert.False(form.TopMost);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void WiFiTileClosesItsWaitFormAfterTryingExplorer()
        {
            using (FormMain form = OpenMainForm())
            {
                ClickOn(Find(form, "panelWiFi"));

                Assert.False(form.TopMost);
                Assert.Empty(Application.OpenForms.OfType<WaitForm>());
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void OpenMideDexClosesTheLauncher()
        {
            // No using block: the click closes and disposes the form itself, which the assertion
            // checks.
            FormMain form = OpenMainForm();

            ClickOn(Find(form, "panelMideDex"));

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CustomerSupportListsNamePhoneLinesAndSkipsSingleFields()
        {
            // The data file sits beside the entry assembly with .txt in place of .exe, and is
            // written before the form opens so the dialog can read it.
            string dataFile = Assembly.GetEntryAssembly().Location.Replace(".exe", ".txt");
            // "no phone here" has a single field and is skipped; the third line has three fields,
            // and only the first two are shown.
            File.WriteAllLines(dataFile, new[] { "Ann Lee,555-0101", "no phone here", "Bob Roe,555-0102,ext 7" });
            try
            {
                using (FormMain form = OpenMainForm())
                {
                    string[] rows;
                    string[] texts = OpenSupportDialog(form, out rows);

                    Assert.Equal("Customer Support", texts[0]);
                    Assert.Equal(new[] { "Ann Lee|555-0101", "Bob Roe|555-0102" }, rows);
                }
            }
            finally
            {
                // Deleted even on failure, so later tests never read this data.
                File.Delete(dataFile);
            }
        }

        [Fact]
        public void OptionsOffersToEnableWelcomeScreenWithNoTaskRegistered()
        {
            using (FormMain form = OpenMainForm())
            {
                ContextMenuStrip menu = Find(form, "panelSettings").ContextMenuStrip;

                // Clicking the gear pops up its menu; it is closed before the Options drop-down is
                // read.
                ClickOn(Find(form, "panelSettings"));
                Assert.True(menu.Visible);
                menu.Close();

                // Item 1 is Options; its first entry offers to enable because no task is
                // registered in this environment.
                ToolStripItem welcome = ((ToolStripMenuItem)menu.Items[1]).DropDownItems[0];
                Assert.Equal("Enable Welcome Screen", welcome.Text);
            }
        }
    }
}
