namespace mibeTro.settings
{
	partial class ProfileEdit
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox comboBoxProfile;
		private System.Windows.Forms.Label labelProfile;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBoxProfileInformation;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Label labelSVNPath;
		private System.Windows.Forms.MaskedTextBox maskedTextBoxSVNPassword;
		private System.Windows.Forms.TextBox textBoxSVNUser;
		private System.Windows.Forms.Label labelSVNPassword;
		private System.Windows.Forms.Label labelSVNUser;
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileEdit));
			this.comboBoxProfile = new System.Windows.Forms.ComboBox();
			this.labelProfile = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxProfileInformation = new System.Windows.Forms.GroupBox();
			this.maskedTextBoxSVNPassword = new System.Windows.Forms.MaskedTextBox();
			this.textBoxSVNUser = new System.Windows.Forms.TextBox();
			this.labelSVNPassword = new System.Windows.Forms.Label();
			this.labelSVNUser = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.labelSVNPath = new System.Windows.Forms.Label();
			this.groupBoxProfileInformation.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxProfile
			// 
			resources.ApplyResources(this.comboBoxProfile, "comboBoxProfile");
			this.comboBoxProfile.FormattingEnabled = true;
			this.comboBoxProfile.Name = "comboBoxProfile";
			this.comboBoxProfile.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProfileSelectedIndexChanged);
			// 
			// labelProfile
			// 
			resources.ApplyResources(this.labelProfile, "labelProfile");
			this.labelProfile.Name = "labelProfile";
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// buttonClose
			// 
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			// 
			// groupBoxProfileInformation
			// 
			resources.ApplyResources(this.groupBoxProfileInformation, "groupBoxProfileInformation");
			this.groupBoxProfileInformation.Controls.Add(this.maskedTextBoxSVNPassword);
			this.groupBoxProfileInformation.Controls.Add(this.textBoxSVNUser);
			this.groupBoxProfileInformation.Controls.Add(this.labelSVNPassword);
			this.groupBoxProfileInformation.Controls.Add(this.labelSVNUser);
			this.groupBoxProfileInformation.Controls.Add(this.textBoxPath);
			this.groupBoxProfileInformation.Controls.Add(this.labelSVNPath);
			this.groupBoxProfileInformation.Name = "groupBoxProfileInformation";
			this.groupBoxProfileInformation.TabStop = false;
			// 
			// maskedTextBoxSVNPassword
			// 
			resources.ApplyResources(this.maskedTextBoxSVNPassword, "maskedTextBoxSVNPassword");
			this.maskedTextBoxSVNPassword.Name = "maskedTextBoxSVNPassword";
			this.maskedTextBoxSVNPassword.PasswordChar = '*';
			// 
			// textBoxSVNUser
			// 
			resources.ApplyResources(this.textBoxSVNUser, "textBoxSVNUser");
			this.textBoxSVNUser.Name = "textBoxSVNUser";
			// 
			// labelSVNPassword
			// 
			resources.ApplyResources(this.labelSVNPassword, "labelSVNPassword");
			this.labelSVNPassword.Name = "labelSVNPassword";
			// 
			// labelSVNUser
			// 
			resources.ApplyResources(this.labelSVNUser, "labelSVNUser");
			this.labelSVNUser.Name = "labelSVNUser";
			// 
			// textBoxPath
			// 
			resources.ApplyResources(this.textBoxPath, "textBoxPath");
			this.textBoxPath.Name = "textBoxPath";
			// 
			// labelSVNPath
			// 
			resources.ApplyResources(this.labelSVNPath, "labelSVNPath");
			this.labelSVNPath.Name = "labelSVNPath";
			// 
			// ProfileEdit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxProfileInformation);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.labelProfile);
			this.Controls.Add(this.comboBoxProfile);
			this.Name = "ProfileEdit";
			this.Load += new System.EventHandler(this.ProfileEditLoad);
			this.groupBoxProfileInformation.ResumeLayout(false);
			this.groupBoxProfileInformation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
