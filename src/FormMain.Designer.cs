namespace JalriVia
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.checkBoxEnable = new System.Windows.Forms.CheckBox();
			this.labelCustomSupport = new System.Windows.Forms.Label();
			this.labelConnectWifi = new System.Windows.Forms.Label();
			this.labelTeamViewer = new System.Windows.Forms.Label();
			this.labelOpenMideDex = new System.Windows.Forms.Label();
			this.labelCalibration = new System.Windows.Forms.Label();
			this.labelValidationTool = new System.Windows.Forms.Label();
			this.comboBoxLanguageList = new System.Windows.Forms.ComboBox();
			this.labelLanguage = new System.Windows.Forms.Label();
			this.panelMonitorCalibration = new System.Windows.Forms.Panel();
			this.panelValidation = new System.Windows.Forms.Panel();
			this.panelMideDex = new System.Windows.Forms.Panel();
			this.panelTeamViewer = new System.Windows.Forms.Panel();
			this.panelWiFi = new System.Windows.Forms.Panel();
			this.panelCustomerSupport = new System.Windows.Forms.Panel();
			this.panelLogo = new System.Windows.Forms.Panel();
			this.panelSettings = new System.Windows.Forms.Panel();
			this.contextMenuStrip_Settings = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLanguageEspanol = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDisableWelcomeScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.panelLogo.SuspendLayout();
			this.contextMenuStrip_Settings.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxEnable
			// 
			this.checkBoxEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxEnable.Checked = true;
			this.checkBoxEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxEnable.Location = new System.Drawing.Point(954, 50);
			this.checkBoxEnable.Name = "checkBoxEnable";
			this.checkBoxEnable.Size = new System.Drawing.Size(78, 100);
			this.checkBoxEnable.TabIndex = 4;
			this.checkBoxEnable.Text = "Show Welcome Screen";
			this.checkBoxEnable.UseVisualStyleBackColor = true;
			this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
			// 
			// labelCustomSupport
			// 
			this.labelCustomSupport.AutoSize = true;
			this.labelCustomSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCustomSupport.Location = new System.Drawing.Point(74, 549);
			this.labelCustomSupport.Name = "labelCustomSupport";
			this.labelCustomSupport.Size = new System.Drawing.Size(251, 33);
			this.labelCustomSupport.TabIndex = 3;
			this.labelCustomSupport.Text = "Customer Support";
			// 
			// labelConnectWifi
			// 
			this.labelConnectWifi.AutoSize = true;
			this.labelConnectWifi.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelConnectWifi.Location = new System.Drawing.Point(707, 289);
			this.labelConnectWifi.Name = "labelConnectWifi";
			this.labelConnectWifi.Size = new System.Drawing.Size(232, 33);
			this.labelConnectWifi.TabIndex = 6;
			this.labelConnectWifi.Text = "Connect to Wi-Fi";
			// 
			// labelTeamViewer
			// 
			this.labelTeamViewer.AutoSize = true;
			this.labelTeamViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeamViewer.Location = new System.Drawing.Point(416, 549);
			this.labelTeamViewer.Name = "labelTeamViewer";
			this.labelTeamViewer.Size = new System.Drawing.Size(187, 33);
			this.labelTeamViewer.TabIndex = 8;
			this.labelTeamViewer.Text = "Team Viewer";
			// 
			// labelOpenMideDex
			// 
			this.labelOpenMideDex.AutoSize = true;
			this.labelOpenMideDex.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelOpenMideDex.Location = new System.Drawing.Point(720, 549);
			this.labelOpenMideDex.Name = "labelOpenMideDex";
			this.labelOpenMideDex.Size = new System.Drawing.Size(206, 33);
			this.labelOpenMideDex.TabIndex = 10;
			this.labelOpenMideDex.Text = "Open MideDex";
			// 
			// labelCalibration
			// 
			this.labelCalibration.AutoSize = true;
			this.labelCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCalibration.Location = new System.Drawing.Point(377, 289);
			this.labelCalibration.Name = "labelCalibration";
			this.labelCalibration.Size = new System.Drawing.Size(260, 33);
			this.labelCalibration.TabIndex = 13;
			this.labelCalibration.Text = "Monitor Calibration";
			// 
			// labelValidationTool
			// 
			this.labelValidationTool.AutoSize = true;
			this.labelValidationTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelValidationTool.Location = new System.Drawing.Point(100, 289);
			this.labelValidationTool.Name = "labelValidationTool";
			this.labelValidationTool.Size = new System.Drawing.Size(208, 33);
			this.labelValidationTool.TabIndex = 14;
			this.labelValidationTool.Text = "Validation Tool";
			// 
			// comboBoxLanguageList
			// 
			this.comboBoxLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLanguageList.Enabled = false;
			this.comboBoxLanguageList.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxLanguageList.FormattingEnabled = true;
			this.comboBoxLanguageList.Items.AddRange(new object[] {
            "English"});
			this.comboBoxLanguageList.Location = new System.Drawing.Point(55, 12);
			this.comboBoxLanguageList.Name = "comboBoxLanguageList";
			this.comboBoxLanguageList.Size = new System.Drawing.Size(271, 63);
			this.comboBoxLanguageList.TabIndex = 31;
			this.comboBoxLanguageList.Visible = false;
			this.comboBoxLanguageList.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguageList_SelectedIndexChanged);
			// 
			// labelLanguage
			// 
			this.labelLanguage.AutoSize = true;
			this.labelLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLanguage.Location = new System.Drawing.Point(-100, 23);
			this.labelLanguage.Name = "labelLanguage";
			this.labelLanguage.Size = new System.Drawing.Size(143, 33);
			this.labelLanguage.TabIndex = 32;
			this.labelLanguage.Text = "Language";
			this.labelLanguage.Visible = false;
			// 
			// panelMonitorCalibration
			// 
			this.panelMonitorCalibration.BackgroundImage = global::JalriVia.Properties.Resources.MonCalx256;
			this.panelMonitorCalibration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelMonitorCalibration.Location = new System.Drawing.Point(412, 86);
			this.panelMonitorCalibration.Name = "panelMonitorCalibration";
			this.panelMonitorCalibration.Size = new System.Drawing.Size(200, 200);
			this.panelMonitorCalibration.TabIndex = 12;
			this.panelMonitorCalibration.Click += new System.EventHandler(this.panelMonitorCalibration_Click);
			// 
			// panelValidation
			// 
			this.panelValidation.BackgroundImage = global::JalriVia.Properties.Resources.ValToolx256;
			this.panelValidation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelValidation.ForeColor = System.Drawing.Color.Transparent;
			this.panelValidation.Location = new System.Drawing.Point(103, 86);
			this.panelValidation.Name = "panelValidation";
			this.panelValidation.Size = new System.Drawing.Size(200, 200);
			this.panelValidation.TabIndex = 11;
			this.panelValidation.Click += new System.EventHandler(this.panelValidation_Click);
			// 
			// panelMideDex
			// 
			this.panelMideDex.BackgroundImage = global::JalriVia.Properties.Resources.CT2x256;
			this.panelMideDex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelMideDex.ForeColor = System.Drawing.Color.Transparent;
			this.panelMideDex.Location = new System.Drawing.Point(721, 345);
			this.panelMideDex.Name = "panelMideDex";
			this.panelMideDex.Size = new System.Drawing.Size(200, 200);
			this.panelMideDex.TabIndex = 9;
			this.panelMideDex.Click += new System.EventHandler(this.panelMideDex_Click);
			// 
			// panelTeamViewer
			// 
			this.panelTeamViewer.BackgroundImage = global::JalriVia.Properties.Resources.TVx256;
			this.panelTeamViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTeamViewer.ForeColor = System.Drawing.Color.Transparent;
			this.panelTeamViewer.Location = new System.Drawing.Point(412, 341);
			this.panelTeamViewer.Name = "panelTeamViewer";
			this.panelTeamViewer.Size = new System.Drawing.Size(200, 200);
			this.panelTeamViewer.TabIndex = 7;
			this.panelTeamViewer.Click += new System.EventHandler(this.panelTeamViewer_Click);
			// 
			// panelWiFi
			// 
			this.panelWiFi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWiFi.BackgroundImage")));
			this.panelWiFi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelWiFi.ForeColor = System.Drawing.Color.Transparent;
			this.panelWiFi.Location = new System.Drawing.Point(721, 86);
			this.panelWiFi.Name = "panelWiFi";
			this.panelWiFi.Size = new System.Drawing.Size(200, 200);
			this.panelWiFi.TabIndex = 5;
			this.panelWiFi.Click += new System.EventHandler(this.panelWiFi_Click);
			// 
			// panelCustomerSupport
			// 
			this.panelCustomerSupport.BackgroundImage = global::JalriVia.Properties.Resources.CSDx256;
			this.panelCustomerSupport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelCustomerSupport.ForeColor = System.Drawing.Color.Transparent;
			this.panelCustomerSupport.Location = new System.Drawing.Point(103, 345);
			this.panelCustomerSupport.Name = "panelCustomerSupport";
			this.panelCustomerSupport.Size = new System.Drawing.Size(200, 200);
			this.panelCustomerSupport.TabIndex = 2;
			this.panelCustomerSupport.Click += new System.EventHandler(this.panelCustomerSupport_Click);
			// 
			// panelLogo
			// 
			this.panelLogo.BackgroundImage = global::JalriVia.Properties.Resources.MideDexIILogo;
			this.panelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelLogo.Controls.Add(this.comboBoxLanguageList);
			this.panelLogo.Controls.Add(this.labelLanguage);
			this.panelLogo.ForeColor = System.Drawing.Color.Transparent;
			this.panelLogo.Location = new System.Drawing.Point(106, 0);
			this.panelLogo.Name = "panelLogo";
			this.panelLogo.Size = new System.Drawing.Size(249, 84);
			this.panelLogo.TabIndex = 1;
			// 
			// panelSettings
			// 
			this.panelSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSettings.BackgroundImage")));
			this.panelSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panelSettings.ContextMenuStrip = this.contextMenuStrip_Settings;
			this.panelSettings.Location = new System.Drawing.Point(947, 5);
			this.panelSettings.Name = "panelSettings";
			this.panelSettings.Size = new System.Drawing.Size(60, 60);
			this.panelSettings.TabIndex = 33;
			this.panelSettings.Click += new System.EventHandler(this.panelSettings_Click);
			// 
			// contextMenuStrip_Settings
			// 
			this.contextMenuStrip_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
			this.contextMenuStrip_Settings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLanguage,
            this.tsmiOptions});
			this.contextMenuStrip_Settings.Name = "contextMenuStrip_Settings";
			this.contextMenuStrip_Settings.Size = new System.Drawing.Size(247, 114);
			this.contextMenuStrip_Settings.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Settings_Opening);
			this.contextMenuStrip_Settings.Opened += new System.EventHandler(this.contextMenuStrip_Settings_Opened);
			// 
			// tsmiLanguage
			// 
			this.tsmiLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLanguageEnglish,
            this.tsmiLanguageEspanol});
			this.tsmiLanguage.Name = "tsmiLanguage";
			this.tsmiLanguage.Size = new System.Drawing.Size(246, 44);
			this.tsmiLanguage.Text = "Language";
			// 
			// tsmiLanguageEnglish
			// 
			this.tsmiLanguageEnglish.Name = "tsmiLanguageEnglish";
			this.tsmiLanguageEnglish.Size = new System.Drawing.Size(218, 44);
			this.tsmiLanguageEnglish.Text = "English";
			// 
			// tsmiLanguageEspanol
			// 
			this.tsmiLanguageEspanol.Name = "tsmiLanguageEspanol";
			this.tsmiLanguageEspanol.Size = new System.Drawing.Size(218, 44);
			this.tsmiLanguageEspanol.Text = "Espanol";
			// 
			// tsmiOptions
			// 
			this.tsmiOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDisableWelcomeScreen});
			this.tsmiOptions.Name = "tsmiOptions";
			this.tsmiOptions.Size = new System.Drawing.Size(246, 44);
			this.tsmiOptions.Text = "Options";
			// 
			// tsmiDisableWelcomeScreen
			// 
			this.tsmiDisableWelcomeScreen.Name = "tsmiDisableWelcomeScreen";
			this.tsmiDisableWelcomeScreen.Size = new System.Drawing.Size(477, 44);
			this.tsmiDisableWelcomeScreen.Text = "Disable Welcome Screen";
			this.tsmiDisableWelcomeScreen.Click += new System.EventHandler(this.tsmiDisableWelcomeScreen_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ClientSize = new System.Drawing.Size(1024, 600);
			this.Controls.Add(this.panelSettings);
			this.Controls.Add(this.labelValidationTool);
			this.Controls.Add(this.labelCalibration);
			this.Controls.Add(this.panelMonitorCalibration);
			this.Controls.Add(this.panelValidation);
			this.Controls.Add(this.labelOpenMideDex);
			this.Controls.Add(this.panelMideDex);
			this.Controls.Add(this.labelTeamViewer);
			this.Controls.Add(this.panelTeamViewer);
			this.Controls.Add(this.labelConnectWifi);
			this.Controls.Add(this.panelWiFi);
			this.Controls.Add(this.labelCustomSupport);
			this.Controls.Add(this.panelCustomerSupport);
			this.Controls.Add(this.panelLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.panelLogo.ResumeLayout(false);
			this.panelLogo.PerformLayout();
			this.contextMenuStrip_Settings.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxEnable;
		private System.Windows.Forms.Panel panelLogo;
		private System.Windows.Forms.Panel panelCustomerSupport;
		private System.Windows.Forms.Label labelCustomSupport;
		private System.Windows.Forms.Panel panelWiFi;
		private System.Windows.Forms.Label labelConnectWifi;
		private System.Windows.Forms.Label labelTeamViewer;
		private System.Windows.Forms.Panel panelTeamViewer;
		private System.Windows.Forms.Label labelOpenMideDex;
		private System.Windows.Forms.Panel panelMideDex;
		private System.Windows.Forms.Panel panelValidation;
		private System.Windows.Forms.Panel panelMonitorCalibration;
		private System.Windows.Forms.Label labelCalibration;
		private System.Windows.Forms.Label labelValidationTool;
		private System.Windows.Forms.ComboBox comboBoxLanguageList;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.Panel panelSettings;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Settings;
		private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
		private System.Windows.Forms.ToolStripMenuItem tsmiLanguageEnglish;
		private System.Windows.Forms.ToolStripMenuItem tsmiLanguageEspanol;
		private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
		private System.Windows.Forms.ToolStripMenuItem tsmiDisableWelcomeScreen;
	}
}
