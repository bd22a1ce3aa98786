/*
 * Edits the profiles kept in the XML file named by the ProfileFile setting, each row holding a
 * profile name, path, user name and password. Every handler builds a fresh table through
 * StartUp.DefineProfiles and reads the file again, so the form keeps no table between events and
 * sees the latest save. Loading fills the profile list, picking a profile fills the fields, and
 * saving replaces that profile's rows and writes the whole table back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using mibeTro.special;

namespace mibeTro.settings
{
	public partial class ProfileEdit : Form
	{
		
		/// <summary>
		/// Profile name put into the box when the form loads; set it before showing the form, as
		/// null or empty leaves the box blank.
		/// </summary>
		internal string Selectedprofile;
		
		public ProfileEdit()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void ButtonSaveClick(object sender, EventArgs e)
		{
			// Saving needs a name, because the name is the key used to find and replace the
			// profile's rows.
			if (comboBoxProfile.Text == "") {
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_,Properties.Resources.Error,
				                MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			DataTable dt = StartUp.DefineProfiles();
			dt.ReadXml(Properties.Settings.Default.ProfileFile);
			// Single quotes are doubled for the filter expression, so O'Neil becomes
			// profile='O''Neil'. Deleting every match before adding turns the save into a replace,
			// leaving one row per name.
			DataRow[]ro=dt.Select("profile='"+comboBoxProfile.Text.Replace("'", "''")+"'");
			foreach (var row in ro) {
				row.Delete();
			}
			
			// Values are added by position, so this order must follow the column order
			// DefineProfiles creates.
			object[] obj={comboBoxProfile.Text, textBoxPath.Text, textBoxSVNUser.Text, maskedTextBoxSVNPassword.Text};
			
			dt.Rows.Add(obj);
			
			dt.WriteXml(Properties.Settings.Default.ProfileFile);

			DialogResult result=MessageBox.Show(Properties.Resources.Profile_saved__Would_you_like_to_add_another_profile_
			                                    ,Properties.Resources.Profile_added,
			                                    MessageBoxButtons.YesNo,MessageBoxIcon.Information);
			if (result == DialogResult.No)
			{
				this.Close();
				return;
			}
			// Answering Yes keeps the form open with cleared fields for the next profile.
			comboBoxProfile.Text="";
			textBoxPath.Text="";
			textBoxSVNUser.Text="";
			maskedTextBoxSVNPassword.Text="";
		}
		
		void ButtonCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void ButtonCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void ProfileEditLoad(object sender, EventArgs e)
		{
			comboBoxProfile.Items.Clear();
			DataTable dt = StartUp.DefineProfiles();
			dt.ReadXml(Properties.Settings.Default.ProfileFile);
			foreach (DataRow row in dt.Rows) {
				// Several rows can share a name, so each name is listed once.
				if (!comboBoxProfile.Items.Contains(row["profile"])){
					comboBoxProfile.Items.Add(row["profile"]);
				}		
			}
			comboBoxProfile.Text=Selectedprofile;
		}
		
		void ComboBoxProfileSelectedIndexChanged(object sender, EventArgs e)
		{
			DataTable dt = StartUp.DefineProfiles();
			dt.ReadXml(Properties.Settings.Default.ProfileFile);
			// With several matching rows the last one wins; with none, the fields keep their old
			// text.
			DataRow[]ro=dt.Select("profile='"+comboBoxProfile.Text.Replace("'", "''")+"'");
			foreach (DataRow row in ro) {
				textBoxPath.Text=row["path"].ToString();
				textBoxSVNUser.Text=row["username"].ToString();
				maskedTextBoxSVNPassword.Text=row["password"].ToString();
			}
		}
	}
}
