namespace mibeTro.settings
{
	partial class SettingsDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelPathToSVNAdmin;
		private System.Windows.Forms.TextBox textBoxPathToSVNAdmin;
		private System.Windows.Forms.Button buttonPathToSVNAdmin;
		private System.Windows.Forms.Button buttonBackupDir;
		private System.Windows.Forms.TextBox textBoxBackupDir;
		private System.Windows.Forms.Label labelBackupDir;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Label labelFTPServer;
		private System.Windows.Forms.Label labelFTPUsername;
		private System.Windows.Forms.Label labelFTPPassword;
		private System.Windows.Forms.MaskedTextBox maskedTextBoxFTPPassword;
		private System.Windows.Forms.TextBox textBoxFTPServer;
		private System.Windows.Forms.TextBox textBoxFTPUsername;
		private System.Windows.Forms.GroupBox groupBoxFTPsettings;
		private System.Windows.Forms.Button buttonFTPTest;
		private System.Windows.Forms.CheckBox checkBoxUpdateOnStartup;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonBOCreateDateDir;
		private System.Windows.Forms.RadioButton radioButtonBOAddTimestamp;
		private System.Windows.Forms.RadioButton radioButtonBOOverwrite;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonPathToSVNrdump;
		private System.Windows.Forms.TextBox textBoxPathToSVNrdump;
		private System.Windows.Forms.Label label2;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
			this.labelPathToSVNAdmin = new System.Windows.Forms.Label();
			this.labelBackupDir = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonBackupDir = new System.Windows.Forms.Button();
			this.buttonPathToSVNAdmin = new System.Windows.Forms.Button();
			this.labelFTPServer = new System.Windows.Forms.Label();
			this.labelFTPUsername = new System.Windows.Forms.Label();
			this.labelFTPPassword = new System.Windows.Forms.Label();
			this.groupBoxFTPsettings = new System.Windows.Forms.GroupBox();
			this.buttonFTPTest = new System.Windows.Forms.Button();
			this.textBoxFTPUsername = new System.Windows.Forms.TextBox();
			this.textBoxFTPServer = new System.Windows.Forms.TextBox();
			this.maskedTextBoxFTPPassword = new System.Windows.Forms.MaskedTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButtonBOCreateDateDir = new System.Windows.Forms.RadioButton();
			this.radioButtonBOAddTimestamp = new System.Windows.Forms.RadioButton();
			this.radioButtonBOOverwrite = new System.Windows.Forms.RadioButton();
			this.buttonPathToSVNrdump = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxPathToSVNrdump = new System.Windows.Forms.TextBox();
			this.checkBoxUpdateOnStartup = new System.Windows.Forms.CheckBox();
			this.textBoxBackupDir = new System.Windows.Forms.TextBox();
			this.textBoxPathToSVNAdmin = new System.Windows.Forms.TextBox();
			this.groupBoxFTPsettings.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPathToSVNAdmin
			// 
			resources.ApplyResources(this.labelPathToSVNAdmin, "labelPathToSVNAdmin");
			this.labelPathToSVNAdmin.Name = "labelPathToSVNAdmin";
			// 
			// labelBackupDir
			// 
			resources.ApplyResources(this.labelBackupDir, "labelBackupDir");
			this.labelBackupDir.Name = "labelBackupDir";
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
			// 
			// buttonReset
			// 
			resources.ApplyResources(this.buttonReset, "buttonReset");
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.ButtonResetClick);
			// 
			// buttonBackupDir
			// 
			this.buttonBackupDir.BackgroundImage = global::mibeTro.Properties.Resources.folder;
			resources.ApplyResources(this.buttonBackupDir, "buttonBackupDir");
			this.buttonBackupDir.Name = "buttonBackupDir";
			this.buttonBackupDir.UseVisualStyleBackColor = true;
			this.buttonBackupDir.Click += new System.EventHandler(this.ButtonBackupDirClick);
			// 
			// buttonPathToSVNAdmin
			// 
			this.buttonPathToSVNAdmin.BackgroundImage = global::mibeTro.Properties.Resources.folder;
			resources.ApplyResources(this.buttonPathToSVNAdmin, "buttonPathToSVNAdmin");
			this.buttonPathToSVNAdmin.Name = "buttonPathToSVNAdmin";
			this.buttonPathToSVNAdmin.UseVisualStyleBackColor = true;
			this.buttonPathToSVNAdmin.Click += new System.EventHandler(this.ButtonPathToSvnAdminClick);
			// 
			// labelFTPServer
			// 
			resources.ApplyResources(this.labelFTPServer, "labelFTPServer");
			this.labelFTPServer.Name = "labelFTPServer";
			// 
			// labelFTPUsername
			// 
			resources.ApplyResources(this.labelFTPUsername, "labelFTPUsername");
			this.labelFTPUsername.Name = "labelFTPUsername";
			// 
			// labelFTPPassword
			// 
			resources.ApplyResources(this.labelFTPPassword, "labelFTPPassword");
			this.labelFTPPassword.Name = "labelFTPPassword";
			// 
			// groupBoxFTPsettings
			// 
			this.groupBoxFTPsettings.Controls.Add(this.buttonFTPTest);
			this.groupBoxFTPsettings.Controls.Add(this.textBoxFTPUsername);
			this.groupBoxFTPsettings.Controls.Add(this.textBoxFTPServer);
			this.groupBoxFTPsettings.Controls.Add(this.maskedTextBoxFTPPassword);
			this.groupBoxFTPsettings.Controls.Add(this.labelFTPPassword);
			this.groupBoxFTPsettings.Controls.Add(this.labelFTPUsername);
			this.groupBoxFTPsettings.Controls.Add(this.labelFTPServer);
			resources.ApplyResources(this.groupBoxFTPsettings, "groupBoxFTPsettings");
			this.groupBoxFTPsettings.Name = "groupBoxFTPsettings";
			this.groupBoxFTPsettings.TabStop = false;
			// 
			// buttonFTPTest
			// 
			resources.ApplyResources(this.buttonFTPTest, "buttonFTPTest");
			this.buttonFTPTest.Name = "buttonFTPTest";
			this.buttonFTPTest.UseVisualStyleBackColor = true;
			this.buttonFTPTest.Click += new System.EventHandler(this.ButtonFtpTestClick);
			// 
			// textBoxFTPUsername
			// 
			this.textBoxFTPUsername.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "FTPUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.textBoxFTPUsername, "textBoxFTPUsername");
			this.textBoxFTPUsername.Name = "textBoxFTPUsername";
			this.textBoxFTPUsername.Text = global::mibeTro.Properties.Settings.Default.FTPUsername;
			// 
			// textBoxFTPServer
			// 
			this.textBoxFTPServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "FTPServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.textBoxFTPServer, "textBoxFTPServer");
			this.textBoxFTPServer.Name = "textBoxFTPServer";
			this.textBoxFTPServer.Text = global::mibeTro.Properties.Settings.Default.FTPServer;
			// 
			// maskedTextBoxFTPPassword
			// 
			this.maskedTextBoxFTPPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "FTPPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.maskedTextBoxFTPPassword, "maskedTextBoxFTPPassword");
			this.maskedTextBoxFTPPassword.Name = "maskedTextBoxFTPPassword";
			this.maskedTextBoxFTPPassword.PasswordChar = '*';
			this.maskedTextBoxFTPPassword.Text = global::mibeTro.Properties.Settings.Default.FTPPassword;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.radioButtonBOCreateDateDir);
			this.groupBox1.Controls.Add(this.radioButtonBOAddTimestamp);
			this.groupBox1.Controls.Add(this.radioButtonBOOverwrite);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// radioButtonBOCreateDateDir
			// 
			resources.ApplyResources(this.radioButtonBOCreateDateDir, "radioButtonBOCreateDateDir");
			this.radioButtonBOCreateDateDir.Checked = global::mibeTro.Properties.Settings.Default.BOCreateDateDir;
			this.radioButtonBOCreateDateDir.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::mibeTro.Properties.Settings.Default, "BOCreateDateDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.radioButtonBOCreateDateDir.Name = "radioButtonBOCreateDateDir";
			this.radioButtonBOCreateDateDir.TabStop = true;
			this.radioButtonBOCreateDateDir.UseVisualStyleBackColor = true;
			this.radioButtonBOCreateDateDir.Click += new System.EventHandler(this.RadioButtonBoCreateDateDirClick);
			// 
			// radioButtonBOAddTimestamp
			// 
			resources.ApplyResources(this.radioButtonBOAddTimestamp, "radioButtonBOAddTimestamp");
			this.radioButtonBOAddTimestamp.Checked = global::mibeTro.Properties.Settings.Default.BOAddTimestamp;
			this.radioButtonBOAddTimestamp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::mibeTro.Properties.Settings.Default, "BOAddTimestamp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.radioButtonBOAddTimestamp.Name = "radioButtonBOAddTimestamp";
			this.radioButtonBOAddTimestamp.TabStop = true;
			this.radioButtonBOAddTimestamp.UseVisualStyleBackColor = true;
			this.radioButtonBOAddTimestamp.Click += new System.EventHandler(this.RadioButtonBoAddTimestampClick);
			// 
			// radioButtonBOOverwrite
			// 
			resources.ApplyResources(this.radioButtonBOOverwrite, "radioButtonBOOverwrite");
			this.radioButtonBOOverwrite.Checked = global::mibeTro.Properties.Settings.Default.BOOverwriteFiles;
			this.radioButtonBOOverwrite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::mibeTro.Properties.Settings.Default, "BOOverwriteFiles", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.radioButtonBOOverwrite.Name = "radioButtonBOOverwrite";
			this.radioButtonBOOverwrite.TabStop = true;
			this.radioButtonBOOverwrite.UseVisualStyleBackColor = true;
			this.radioButtonBOOverwrite.Click += new System.EventHandler(this.RadioButtonBoOverwriteClick);
			// 
			// buttonPathToSVNrdump
			// 
			this.buttonPathToSVNrdump.BackgroundImage = global::mibeTro.Properties.Resources.folder;
			resources.ApplyResources(this.buttonPathToSVNrdump, "buttonPathToSVNrdump");
			this.buttonPathToSVNrdump.Name = "buttonPathToSVNrdump";
			this.buttonPathToSVNrdump.UseVisualStyleBackColor = true;
			this.buttonPathToSVNrdump.Click += new System.EventHandler(this.ButtonPathToSvnRdumpClick);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// textBoxPathToSVNrdump
			// 
			this.textBoxPathToSVNrdump.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "PathToSVNrdump", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.textBoxPathToSVNrdump, "textBoxPathToSVNrdump");
			this.textBoxPathToSVNrdump.Name = "textBoxPathToSVNrdump";
			this.textBoxPathToSVNrdump.Text = global::mibeTro.Properties.Settings.Default.PathToSVNrdump;
			// 
			// checkBoxUpdateOnStartup
			// 
			resources.ApplyResources(this.checkBoxUpdateOnStartup, "checkBoxUpdateOnStartup");
			this.checkBoxUpdateOnStartup.Checked = global::mibeTro.Properties.Settings.Default.UpdateCheckonStartup;
			this.checkBoxUpdateOnStartup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::mibeTro.Properties.Settings.Default, "UpdateCheckonStartup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxUpdateOnStartup.Name = "checkBoxUpdateOnStartup";
			this.checkBoxUpdateOnStartup.UseVisualStyleBackColor = true;
			// 
			// textBoxBackupDir
			// 
			this.textBoxBackupDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "BackupDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.textBoxBackupDir, "textBoxBackupDir");
			this.textBoxBackupDir.Name = "textBoxBackupDir";
			this.textBoxBackupDir.Text = global::mibeTro.Properties.Settings.Default.BackupDir;
			// 
			// textBoxPathToSVNAdmin
			// 
			this.textBoxPathToSVNAdmin.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mibeTro.Properties.Settings.Default, "PathToSVNAdmin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.textBoxPathToSVNAdmin, "textBoxPathToSVNAdmin");
			this.textBoxPathToSVNAdmin.Name = "textBoxPathToSVNAdmin";
			this.textBoxPathToSVNAdmin.Text = global::mibeTro.Properties.Settings.Default.PathToSVNAdmin;
			// 
			// SettingsDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonPathToSVNrdump);
			this.Controls.Add(this.textBoxPathToSVNrdump);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.checkBoxUpdateOnStartup);
			this.Controls.Add(this.groupBoxFTPsettings);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonBackupDir);
			this.Controls.Add(this.textBoxBackupDir);
			this.Controls.Add(this.labelBackupDir);
			this.Controls.Add(this.buttonPathToSVNAdmin);
			this.Controls.Add(this.textBoxPathToSVNAdmin);
			this.Controls.Add(this.labelPathToSVNAdmin);
			this.Name = "SettingsDialog";
			this.groupBoxFTPsettings.ResumeLayout(false);
			this.groupBoxFTPsettings.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
