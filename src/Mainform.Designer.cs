namespace mibeTro
{
    using System;
    
    
    public partial class Mainform : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton toolStripButtonBackup;

        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;

        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;

        private System.Windows.Forms.ToolStripButton toolStripButtonSupport;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.ListBox listBoxProfiles;

        private System.Windows.Forms.Label labelProfiles;

        private System.Windows.Forms.Button buttonRepositoriesSelect;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.TextBox textBoxCurrentRepo;

        private System.Windows.Forms.Label labelCurrentRepo;

        private System.Windows.Forms.TextBox textBoxOutput;

        private System.Windows.Forms.Label labelOutput;

        private System.Windows.Forms.TextBox textBoxCurrentStep;

        private System.Windows.Forms.Label labelCurrentStep;

        private System.Windows.Forms.CheckBox checkBoxFTPTransfer;

        private System.Windows.Forms.ToolStripButton toolStripButtonUpdate;

        private System.Windows.Forms.GroupBox groupBoxSchedule;

        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.DateTimePicker dateTimePickerRunTime;

        private System.Windows.Forms.Button buttonStartStop;

        private System.Windows.Forms.Label labelMinutesOr;

        private System.Windows.Forms.TextBox textBoxFrequency;

        private System.Windows.Forms.Label labelRunEvery;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelNextRun;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCountdown;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUpdate;

        private System.Windows.Forms.Button buttonAddProfile;

        private System.Windows.Forms.Button buttonRemoveProfile;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSupport;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelHomepage;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDonate;

        private System.Windows.Forms.ToolStripButton toolStripButtonDocumentation;

        private System.Windows.Forms.Button buttonEditProfile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonBackup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSupport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDocumentation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelNextRun = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCountdown = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelUpdate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSupport = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelHomepage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDonate = new System.Windows.Forms.ToolStripStatusLabel();
            this.listBoxProfiles = new System.Windows.Forms.ListBox();
            this.labelProfiles = new System.Windows.Forms.Label();
            this.buttonRepositoriesSelect = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxCurrentStep = new System.Windows.Forms.TextBox();
            this.labelCurrentStep = new System.Windows.Forms.Label();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.labelOutput = new System.Windows.Forms.Label();
            this.textBoxCurrentRepo = new System.Windows.Forms.TextBox();
            this.labelCurrentRepo = new System.Windows.Forms.Label();
            this.groupBoxSchedule = new System.Windows.Forms.GroupBox();
            this.labelMinutesOr = new System.Windows.Forms.Label();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.labelRunEvery = new System.Windows.Forms.Label();
            this.buttonStartStop = new System.Windows.Forms.Button();
            this.dateTimePickerRunTime = new System.Windows.Forms.DateTimePicker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxFTPTransfer = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonAddProfile = new System.Windows.Forms.Button();
            this.buttonRemoveProfile = new System.Windows.Forms.Button();
            this.buttonEditProfile = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonBackup,
            this.toolStripButtonSettings,
            this.toolStripButtonSupport,
            this.toolStripButtonUpdate,
            this.toolStripButtonDocumentation,
            this.toolStripButtonAbout});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonBackup
            // 
            resources.ApplyResources(this.toolStripButtonBackup, "toolStripButtonBackup");
            this.toolStripButtonBackup.Image = global::mibeTro.Properties.Resources.data_backup;
            this.toolStripButtonBackup.Name = "toolStripButtonBackup";
            this.toolStripButtonBackup.Click += new System.EventHandler(this.ToolStripButtonBackupClick);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.Image = global::mibeTro.Properties.Resources.settings;
            resources.ApplyResources(this.toolStripButtonSettings, "toolStripButtonSettings");
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.ToolStripButtonSettingsClick);
            // 
            // toolStripButtonSupport
            // 
            this.toolStripButtonSupport.Image = global::mibeTro.Properties.Resources.bug;
            resources.ApplyResources(this.toolStripButtonSupport, "toolStripButtonSupport");
            this.toolStripButtonSupport.Name = "toolStripButtonSupport";
            this.toolStripButtonSupport.Click += new System.EventHandler(this.ToolStripButtonSupportClick);
            // 
            // toolStripButtonUpdate
            // 
            this.toolStripButtonUpdate.Image = global::mibeTro.Properties.Resources.globe;
            resources.ApplyResources(this.toolStripButtonUpdate, "toolStripButtonUpdate");
            this.toolStripButtonUpdate.Name = "toolStripButtonUpdate";
            this.toolStripButtonUpdate.Click += new System.EventHandler(this.ToolStripButtonUpdateClick);
            // 
            // toolStripButtonDocumentation
            // 
            this.toolStripButtonDocumentation.Image = global::mibeTro.Properties.Resources.book_32;
            resources.ApplyResources(this.toolStripButtonDocumentation, "toolStripButtonDocumentation");
            this.toolStripButtonDocumentation.Name = "toolStripButtonDocumentation";
            this.toolStripButtonDocumentation.Click += new System.EventHandler(this.ToolStripButtonDocumentationClick);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.Image = global::mibeTro.Properties.Resources.info;
            resources.ApplyResources(this.toolStripButtonAbout, "toolStripButtonAbout");
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.ToolStripButtonAboutClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelNextRun,
            this.toolStripStatusLabelCountdown,
            this.toolStripStatusLabelUpdate,
            this.toolStripStatusLabelSupport,
            this.toolStripStatusLabelHomepage,
            this.toolStripStatusLabelDonate});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabelNextRun
            // 
            this.toolStripStatusLabelNextRun.Name = "toolStripStatusLabelNextRun";
            resources.ApplyResources(this.toolStripStatusLabelNextRun, "toolStripStatusLabelNextRun");
            // 
            // toolStripStatusLabelCountdown
            // 
            this.toolStripStatusLabelCountdown.Name = "toolStripStatusLabelCountdown";
            resources.ApplyResources(this.toolStripStatusLabelCountdown, "toolStripStatusLabelCountdown");
            // 
            // toolStripStatusLabelUpdate
            // 
            this.toolStripStatusLabelUpdate.Name = "toolStripStatusLabelUpdate";
            resources.ApplyResources(this.toolStripStatusLabelUpdate, "toolStripStatusLabelUpdate");
            this.toolStripStatusLabelUpdate.Spring = true;
            this.toolStripStatusLabelUpdate.Click += new System.EventHandler(this.ToolStripStatusLabelUpdateClick);
            // 
            // toolStripStatusLabelSupport
            // 
            this.toolStripStatusLabelSupport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelSupport.IsLink = true;
            this.toolStripStatusLabelSupport.Name = "toolStripStatusLabelSupport";
            resources.ApplyResources(this.toolStripStatusLabelSupport, "toolStripStatusLabelSupport");
            this.toolStripStatusLabelSupport.Click += new System.EventHandler(this.ToolStripStatusLabelSupportClick);
            // 
            // toolStripStatusLabelHomepage
            // 
            this.toolStripStatusLabelHomepage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelHomepage.IsLink = true;
            this.toolStripStatusLabelHomepage.Name = "toolStripStatusLabelHomepage";
            resources.ApplyResources(this.toolStripStatusLabelHomepage, "toolStripStatusLabelHomepage");
            this.toolStripStatusLabelHomepage.Click += new System.EventHandler(this.ToolStripStatusLabelHomepageClick);
            // 
            // toolStripStatusLabelDonate
            // 
            this.toolStripStatusLabelDonate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelDonate.IsLink = true;
            this.toolStripStatusLabelDonate.Name = "toolStripStatusLabelDonate";
            resources.ApplyResources(this.toolStripStatusLabelDonate, "toolStripStatusLabelDonate");
            this.toolStripStatusLabelDonate.Click += new System.EventHandler(this.ToolStripStatusLabelDonateClick);
            // 
            // listBoxProfiles
            // 
            this.listBoxProfiles.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxProfiles, "listBoxProfiles");
            this.listBoxProfiles.Name = "listBoxProfiles";
            this.listBoxProfiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxProfiles.SelectedIndexChanged += new System.EventHandler(this.ListBoxProfilesSelectedIndexChanged);
            // 
            // labelProfiles
            // 
            resources.ApplyResources(this.labelProfiles, "labelProfiles");
            this.labelProfiles.Name = "labelProfiles";
            // 
            // buttonRepositoriesSelect
            // 
            resources.ApplyResources(this.buttonRepositoriesSelect, "buttonRepositoriesSelect");
            this.buttonRepositoriesSelect.Name = "buttonRepositoriesSelect";
            this.buttonRepositoriesSelect.UseVisualStyleBackColor = true;
            this.buttonRepositoriesSelect.Click += new System.EventHandler(this.ButtonRepositoriesSelectClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxCurrentStep);
            this.groupBox1.Controls.Add(this.labelCurrentStep);
            this.groupBox1.Controls.Add(this.textBoxOutput);
            this.groupBox1.Controls.Add(this.labelOutput);
            this.groupBox1.Controls.Add(this.textBoxCurrentRepo);
            this.groupBox1.Controls.Add(this.labelCurrentRepo);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxCurrentStep
            // 
            resources.ApplyResources(this.textBoxCurrentStep, "textBoxCurrentStep");
            this.textBoxCurrentStep.Name = "textBoxCurrentStep";
            // 
            // labelCurrentStep
            // 
            resources.ApplyResources(this.labelCurrentStep, "labelCurrentStep");
            this.labelCurrentStep.Name = "labelCurrentStep";
            // 
            // textBoxOutput
            // 
            resources.ApplyResources(this.textBoxOutput, "textBoxOutput");
            this.textBoxOutput.Name = "textBoxOutput";
            // 
            // labelOutput
            // 
            resources.ApplyResources(this.labelOutput, "labelOutput");
            this.labelOutput.Name = "labelOutput";
            // 
            // textBoxCurrentRepo
            // 
            resources.ApplyResources(this.textBoxCurrentRepo, "textBoxCurrentRepo");
            this.textBoxCurrentRepo.Name = "textBoxCurrentRepo";
            // 
            // labelCurrentRepo
            // 
            resources.ApplyResources(this.labelCurrentRepo, "labelCurrentRepo");
            this.labelCurrentRepo.Name = "labelCurrentRepo";
            // 
            // groupBoxSchedule
            // 
            this.groupBoxSchedule.Controls.Add(this.labelMinutesOr);
            this.groupBoxSchedule.Controls.Add(this.textBoxFrequency);
            this.groupBoxSchedule.Controls.Add(this.labelRunEvery);
            this.groupBoxSchedule.Controls.Add(this.buttonStartStop);
            this.groupBoxSchedule.Controls.Add(this.dateTimePickerRunTime);
            resources.ApplyResources(this.groupBoxSchedule, "groupBoxSchedule");
            this.groupBoxSchedule.Name = "groupBoxSchedule";
            this.groupBoxSchedule.TabStop = false;
            // 
            // labelMinutesOr
            // 
            resources.ApplyResources(this.labelMinutesOr, "labelMinutesOr");
            this.labelMinutesOr.Name = "labelMinutesOr";
            // 
            // textBoxFrequency
            // 
            resources.ApplyResources(this.textBoxFrequency, "textBoxFrequency");
            this.textBoxFrequency.Name = "textBoxFrequency";
            // 
            // labelRunEvery
            // 
            resources.ApplyResources(this.labelRunEvery, "labelRunEvery");
            this.labelRunEvery.Name = "labelRunEvery";
            // 
            // buttonStartStop
            // 
            resources.ApplyResources(this.buttonStartStop, "buttonStartStop");
            this.buttonStartStop.Name = "buttonStartStop";
            this.buttonStartStop.UseVisualStyleBackColor = true;
            this.buttonStartStop.Click += new System.EventHandler(this.ButtonStartStopClick);
            // 
            // dateTimePickerRunTime
            // 
            this.dateTimePickerRunTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dateTimePickerRunTime, "dateTimePickerRunTime");
            this.dateTimePickerRunTime.Name = "dateTimePickerRunTime";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // checkBoxFTPTransfer
            // 
            resources.ApplyResources(this.checkBoxFTPTransfer, "checkBoxFTPTransfer");
            this.checkBoxFTPTransfer.Checked = global::mibeTro.Properties.Settings.Default.FTPTransfer;
            this.checkBoxFTPTransfer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::mibeTro.Properties.Settings.Default, "FTPTransfer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxFTPTransfer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::mibeTro.Properties.Settings.Default, "FTPDataAvailable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxFTPTransfer.Enabled = global::mibeTro.Properties.Settings.Default.FTPDataAvailable;
            this.checkBoxFTPTransfer.Name = "checkBoxFTPTransfer";
            this.checkBoxFTPTransfer.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
            // 
            // buttonAddProfile
            // 
            resources.ApplyResources(this.buttonAddProfile, "buttonAddProfile");
            this.buttonAddProfile.Name = "buttonAddProfile";
            this.buttonAddProfile.UseVisualStyleBackColor = true;
            this.buttonAddProfile.Click += new System.EventHandler(this.ButtonAddProfileClick);
            // 
            // buttonRemoveProfile
            // 
            resources.ApplyResources(this.buttonRemoveProfile, "buttonRemoveProfile");
            this.buttonRemoveProfile.Name = "buttonRemoveProfile";
            this.buttonRemoveProfile.UseVisualStyleBackColor = true;
            this.buttonRemoveProfile.Click += new System.EventHandler(this.ButtonRemoveProfileClick);
            // 
            // buttonEditProfile
            // 
            resources.ApplyResources(this.buttonEditProfile, "buttonEditProfile");
            this.buttonEditProfile.Name = "buttonEditProfile";
            this.buttonEditProfile.UseVisualStyleBackColor = true;
            this.buttonEditProfile.Click += new System.EventHandler(this.ButtonEditProfileClick);
            // 
            // Mainform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEditProfile);
            this.Controls.Add(this.buttonRemoveProfile);
            this.Controls.Add(this.buttonAddProfile);
            this.Controls.Add(this.groupBoxSchedule);
            this.Controls.Add(this.checkBoxFTPTransfer);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRepositoriesSelect);
            this.Controls.Add(this.labelProfiles);
            this.Controls.Add(this.listBoxProfiles);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Mainform";
            this.Load += new System.EventHandler(this.MainformLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxSchedule.ResumeLayout(false);
            this.groupBoxSchedule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
