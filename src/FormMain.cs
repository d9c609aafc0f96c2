/*
 * A full-screen kiosk launcher: each image panel starts an external tool, the network control
 * panel or a modal support dialog, and most of them first clear TopMost so the launched window can
 * come in front. On Load, PopulateLanguageValues loads the language texts and culture, relabels
 * the form and builds the language combo box and menu. Picking a language in either control saves
 * the setting and runs it again. The welcome screen's scheduled task, named by welcomeAppTaskName,
 * is added or removed through WinAPIHelper from the checkbox and from the settings menu, whose
 * item text is refreshed from the scheduler each time the menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using NORLETEC.PC.utils;

namespace JalriVia 
{
	/// <summary>
	/// Provides logic for the main form.
	/// </summary>
	public partial class FormMain : Form 
	{

		/// <summary>
		/// Task name for stopping MideDex Welcome screen from appearing on every restart.
		/// </summary>
		private string welcomeAppTaskName = "NORLETEC\\MideDex Welcome";

		/// <summary>
		/// Actual instance of form to manipulate it.
		/// </summary>
		public FormMain() 
		{
			// Init components
			InitializeComponent();             
		}

		private void FormMain_Load(object sender, EventArgs e) 
		{
            // Runs before the form is first shown, so the labels and menus appear in the saved
            // language from the start.
            PopulateLanguageValues();
		}

		private void FormMain_Shown(object sender, EventArgs e) 
		{
			// Make it full screen
			this.WindowState = FormWindowState.Maximized;			
			// Each launcher handler except customer support sets this back to false, and nothing
			// in this class raises it again after a launch.
			this.TopMost = true;
		}

		private void FormMain_Resize(object sender, EventArgs e) 
		{
		}

		#region Logic For Button 

		// task scheduler for disabling midedex welcome screen
		private void checkBoxEnable_CheckedChanged(object sender, EventArgs e) {

			// The designer sets Checked before it attaches this handler, so no task is added at
			// startup; only a user toggle adds the task for "kioskuser" or removes it.
			if (checkBoxEnable.Checked)
				NORLETEC.PC.utils.WinAPIHelper.AddTask2WinScheduler(welcomeAppTaskName, "kioskuser" );
			else
				NORLETEC.PC.utils.WinAPIHelper.RemoveTask4WinScheduler(welcomeAppTaskName);
		}

		/// <summary>
		/// Launches the wi-fi dialog.
		/// </summary>
		private void panelWiFi_Click(object sender, EventArgs e) 
		{
			// Lets the wait form and the network window appear above this maximized form.
			this.TopMost = false;

            // Create the WaitForm instance
            WaitForm waitForm = new WaitForm();
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            // The wait form stays open only while BringExplorerBack(true) runs and is closed
            // before the network control panel opens.
            waitForm.Show();

			// Start our own explorer.exe
			NORLETEC.PC.utils.WinAPIHelper.BringExplorerBack(true);

            waitForm.Close();

			// Launch Wi-Fi control panel
			NORLETEC.PC.utils.WinAPIHelper.NetworkControlShow();
		}

		/// <summary>
		/// Starts up Team Viewer.
		/// </summary>
		private void panelTeamViewer_Click(object sender, EventArgs e) 
		{
			this.TopMost = false;
			NORLETEC.PC.utils.WinAPIHelper.StartupTeamViewer();
		}

		/// <summary>
		/// Runs the automation script and starts up MideDex.
		/// </summary>
		private void panelMideDex_Click(object sender, EventArgs e) 
		{
			this.TopMost = false;
			const string automationbat = @"C:\MideDex Support\Tools\Automation.bat";
			// Order matters here: the batch file runs first, then the shell is killed, and last
			// the form closes.
			NORLETEC.PC.utils.WinAPIHelper.ExternalAppAction(automationbat,true);

			NORLETEC.PC.utils.WinAPIHelper.KillExplorer();

			// Close form
			this.Close();
		}

		/// <summary>
		/// Launches the support modal dialog.
		/// </summary>
		private void panelCustomerSupport_Click(object sender, EventArgs e) 
		{
			// ShowDialog blocks until the support form closes, so this form keeps TopMost and owns
			// the dialog.
			FormCustomerSupport formDlg = new FormCustomerSupport();
			formDlg.ShowDialog(this);
			// Forms shown with ShowDialog are not disposed when they close, so it is disposed
			// here.
			formDlg.Dispose();
		}

		/// <summary>
		/// Launches the validation tool.
		/// </summary>
		private void panelValidation_Click(object sender, EventArgs e) 
		{
			const string validationApp = @"C:\MideDex Support\MideDexIIValidation\MideDexBoxII.exe";

			this.TopMost = false;
			NORLETEC.PC.utils.WinAPIHelper.ExternalAppAction(validationApp,true);
		}

		/// <summary>
		/// Launches the Monitor Calibration dialog.
		/// </summary>
		private void panelMonitorCalibration_Click(object sender, EventArgs e) 
		{
			const string calibrationApp   = @"C:\Program Files\UPDD\TBCALIB.EXE";

			this.TopMost = false;
			NORLETEC.PC.utils.WinAPIHelper.ExternalAppAction(calibrationApp,true);
		}
		#endregion

		#region Context Menu Logic

		private void contextMenuStrip_Settings_Opening(object sender, CancelEventArgs e) 
		{
			UpdateContextMenuText();
		}

		/// <summary>
		/// The text follows the scheduler's current state: "Disable" while the task is enabled,
		/// "Enable" otherwise. tsmiDisableWelcomeScreen_Click depends on that prefix to decide what
		/// to do.
		/// </summary>
		private void UpdateContextMenuText() {
			if (NORLETEC.PC.utils.WinAPIHelper.IsTask4WinEnabled(welcomeAppTaskName))
				tsmiDisableWelcomeScreen.Text = LanguageText.textDisableWelcomeScreen; //"Disable Welcome Screen";
			else
				tsmiDisableWelcomeScreen.Text = LanguageText.textEnableWelcomeScreen;  //"Enable Welcome Screen";
		
		}

		private void contextMenuStrip_Settings_Opened(object sender, EventArgs e) 
		{
		}
		
		private void panelSettings_Click(object sender, EventArgs e) 
		{
            Point point = Cursor.Position;

            // Keeps the menu from running past the right edge. For example, with a form width of
            // 1024, a menu width of 247 and a click at X 900, the sum 1147 is at least 1024, so X
            // becomes 777.
            if((point.X + this.contextMenuStrip_Settings.Width) >= this.Width)
            {
                point.X = (this.Width - this.contextMenuStrip_Settings.Width);            
            }

            this.contextMenuStrip_Settings.Show(point);

		}

		#endregion

        
        protected override void OnClosing(CancelEventArgs e) 
        {
            base.OnClosing(e);
        }

        private void PopulateLanguageValues()
        {
            try
            {
                // Texts and LanguageHelper.currentCulture must be loaded before the culture and
                // labels below read them.
                LanguageText.GetSelectedLanguageTexts();

                InitLanguageList();

                Thread.CurrentThread.CurrentCulture = LanguageHelper.currentCulture;

                // A right-to-left culture mirrors both the text direction and the control layout;
                // other cultures reset both.
                RightToLeft = LanguageHelper.currentCulture.TextInfo.IsRightToLeft ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
                RightToLeftLayout = LanguageHelper.currentCulture.TextInfo.IsRightToLeft;

                // Any exception anywhere in this block is swallowed, so a failure leaves the
                // remaining labels in their previous language.
                labelLanguage.Text        = LanguageText.textLanguage;
                labelValidationTool.Text  = LanguageText.textTool;
                labelCalibration.Text     = LanguageText.textCalib;
                labelConnectWifi.Text     = LanguageText.textWifi;
                labelCustomSupport.Text   = LanguageText.textSupport;
                labelTeamViewer.Text      = LanguageText.textTeamViewer;
                labelOpenMideDex.Text     = LanguageText.textOpenMideDex;

                // Indexes 0 and 1 are the Language and Options items as added in the designer;
                // reordering the menu breaks this.
                contextMenuStrip_Settings.Items[0].Text = LanguageText.textLanguage;
                contextMenuStrip_Settings.Items[1].Text = LanguageText.textOptions;

            }
            catch (Exception)
            {
            }
        }

        private void InitLanguageList()
        {
            try
            {
                // Skips the rebuild when the combo box already holds as many entries as there are
                // language files, so a language switch does not duplicate menu entries; the switch
                // only moves the menu's check mark and the combo box to the saved language.
                if (comboBoxLanguageList.Items.Count == LanguageHelper.LanguageFiles.Count)
                {
                    foreach (ToolStripMenuItem language in tsmiLanguage.DropDownItems)
                        language.Checked = (language.Text == JalriVia.Properties.Settings.Default.defaultLanguage);
                    comboBoxLanguageList.Text = JalriVia.Properties.Settings.Default.defaultLanguage;
                    return;
                }

                // The saved name is matched by exact string against the LanguageFiles keys. For
                // keys "English" and "Espanol" with "Espanol" saved, the second menu item is
                // checked and the combo box shows Espanol.
                string selectedLanguage = JalriVia.Properties.Settings.Default.defaultLanguage;
            
                comboBoxLanguageList.Items.Clear();
                tsmiLanguage.DropDownItems.Clear();
            
                if (LanguageHelper.LanguageFiles.Count > 0)
                {
                    foreach (KeyValuePair<String, LanguageFileInfo> element in LanguageHelper.LanguageFiles)
                    {
                        ToolStripItem item = tsmiLanguage.DropDownItems.Add(element.Key);
                        // Each rebuilt menu item gets the click handler here; the items added in
                        // the designer are cleared just above.
                        item.Click += LanguageSelection_Click;
                        comboBoxLanguageList.Items.Add(element.Key);

                        if (element.Key == selectedLanguage)
                        {
                            ((ToolStripMenuItem) item).Checked = true;
                        }
                    }
                
                    comboBoxLanguageList.Text = selectedLanguage;
                }
                else
                {
                    // With no language files, the combo box still shows the saved language name as
                    // its single entry.
                    comboBoxLanguageList.Items.Add(selectedLanguage);
                    comboBoxLanguageList.Text = selectedLanguage;
                }

                // The combo box can only be changed when there are at least two languages to
                // choose from.
                comboBoxLanguageList.Enabled = (LanguageHelper.LanguageFiles.Count > 1);
            }
            catch (Exception )
            {
            }
        }

        private void comboBoxLanguageList_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Setting comboBoxLanguageList.Text in InitLanguageList can raise this event. At that
            // point the text already equals the saved setting, so the comparison stops a recursive
            // reload.
            if (JalriVia.Properties.Settings.Default.defaultLanguage != comboBoxLanguageList.Text)
            {    
                JalriVia.Properties.Settings.Default.defaultLanguage = comboBoxLanguageList.Text;
                JalriVia.Properties.Settings.Default.Save();

                PopulateLanguageValues();
            }
        }

        private void LanguageSelection_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;

            // Choosing the language that is already saved does nothing; any other choice is saved
            // before PopulateLanguageValues rereads it.
            if (JalriVia.Properties.Settings.Default.defaultLanguage != item.Text)
            {
                JalriVia.Properties.Settings.Default.defaultLanguage = item.Text;
                JalriVia.Properties.Settings.Default.Save();

                PopulateLanguageValues();
            }
        }

        private void KillExplorer()
        {
            NORLETEC.PC.utils.WinAPIHelper.KillExplorer();
        }

        private void BringExplorerBack()
        {
            // Passes false, whereas panelWiFi_Click calls the same helper with true.
            NORLETEC.PC.utils.WinAPIHelper.BringExplorerBack(false);
        }

        private void tsmiDisableWelcomeScreen_CheckStateChanged(object sender, EventArgs e)
        {
            // Sync check mark with task

            if (tsmiDisableWelcomeScreen.Checked)
                NORLETEC.PC.utils.WinAPIHelper.RemoveTask4WinScheduler(welcomeAppTaskName);
            else
                NORLETEC.PC.utils.WinAPIHelper.AddTask2WinScheduler(welcomeAppTaskName,"kioskuser");
        }

        private void tsmiDisableWelcomeScreen_Click(object sender, EventArgs e)
        {
            // Sync check mark with task

            if (tsmiDisableWelcomeScreen.Text.StartsWith(LanguageText.textEnable))
                NORLETEC.PC.utils.WinAPIHelper.AddTask2WinScheduler(welcomeAppTaskName,"kioskuser");
            else
                NORLETEC.PC.utils.WinAPIHelper.RemoveTask4WinScheduler(welcomeAppTaskName);

            UpdateContextMenuText();
        }

    }
}
