/*
 * Shows the program's settings in controls bound two-way to Properties.Settings.Default, updating
 * on each property change, so every edit alters the in-memory settings at once. Save writes them
 * to storage and closes, while Reset reloads the stored values and discards the edits. The browse
 * buttons and radio handlers only change controls, and the bindings carry those changes into the
 * settings. The FTP test reads the settings rather than the text boxes, which the bindings keep
 * equal.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace mibeTro.settings
{
	/// <summary>
	/// Shows a dialog for settings.
	/// </summary>
	public partial class SettingsDialog : Form
	{
		/// <summary>
		/// Inits the window.
		/// </summary>
		public SettingsDialog()
		{
			InitializeComponent();
		}
		
		// events
		void ButtonResetClick(object sender, EventArgs e)
		{
			// Discards edits not yet saved and reads the stored values back. The bindings are
			// read again because Mono's do not follow the settings' PropertyChanged.
			Properties.Settings.Default.Reload();
			foreach (Binding b in BindingContext[Properties.Settings.Default].Bindings) b.ReadValue();
		}
		
		void ButtonSaveClick(object sender, EventArgs e)
		{
			// Derived flag: an empty server gives false and any other text gives true; it is set
			// just before Save so it is stored with the rest.
			Properties.Settings.Default.FTPDataAvailable=Properties.Settings.Default.FTPServer != "";
			Properties.Settings.Default.Save();
			this.Close();
		}
		
		void ButtonPathToSvnAdminClick(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			
			if (textBoxPathToSVNAdmin.Text==""){
				ofd.InitialDirectory="svnadmin.exe";
			}else{
				ofd.InitialDirectory = Path.GetDirectoryName(textBoxPathToSVNAdmin.Text);
			}
			// Prefills the file name, so a path of C:\svn\bin\svnadmin.exe offers svnadmin.exe in
			// the dialog.
			ofd.FileName=Path.GetFileName(textBoxPathToSVNAdmin.Text);
			ofd.Title=Properties.Resources.Path_to_svnadmin_exe;
			DialogResult res=ofd.ShowDialog();
			// Only a result other than Cancel replaces the path; the binding then copies it into
			// PathToSVNAdmin.
			if ( res != DialogResult.Cancel) textBoxPathToSVNAdmin.Text = ofd.FileName;
		}
		
		void ButtonPathToSvnRdumpClick(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			
			if (textBoxPathToSVNrdump.Text==""){
				ofd.InitialDirectory="svnrdump.exe";
			}else{
				ofd.InitialDirectory = Path.GetDirectoryName(textBoxPathToSVNrdump.Text);
			}
			
			// Same steps as the svnadmin browser, with the result reaching PathToSVNrdump through
			// its binding.
			ofd.FileName=Path.GetFileName(textBoxPathToSVNrdump.Text);
			ofd.Title=Properties.Resources.Path_to_svnrdump_exe;
			DialogResult res=ofd.ShowDialog();
			if ( res != DialogResult.Cancel) textBoxPathToSVNrdump.Text = ofd.FileName;	
		}
		
		void ButtonBackupDirClick(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			
			// Opens at the current backup directory; Cancel leaves it unchanged.
			fbd.SelectedPath=textBoxBackupDir.Text;
			DialogResult res = fbd.ShowDialog();
			if ( res != DialogResult.Cancel) textBoxBackupDir.Text = fbd.SelectedPath;				
		}
		
		void ButtonFtpTestClick(object sender, EventArgs e)
		{
			// The message is the result text followed by either OK or the error message from
			// isValidConnection.
			string s=Properties.Resources.Test_Connection_result+isValidConnection(
			                                                              Properties.Settings.Default.FTPServer,
			                                                              Properties.Settings.Default.FTPUsername,
			                                                              Properties.Settings.Default.FTPPassword);
			MessageBox.Show(s, Properties.Resources.FTP_test_connection);
		}
		
		//private functions
		string isValidConnection(string url, string user, string password)
		{
			// Returns "OK" or the error's message, also for a malformed URL or a non-FTP scheme.
			try
			{
				FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(url);
				// Listing a directory needs a successful login, so success shows the address and
				// credentials work.
				ftp.Method = WebRequestMethods.Ftp.ListDirectory;
				ftp.Credentials = new NetworkCredential(user, password);
				WebResponse response = ftp.GetResponse();
				// Closing the response releases the connection; the listing itself is never read.
				response.Close();
			}
			catch (Exception exception)
			{
				return exception.Message;
			}
			return "OK";
		}
		
		/// <summary>
		/// Sets Checked only if the click left the button unchecked, so the bound setting follows
		/// the clicked option.
		/// </summary>
		void RadioButtonBoOverwriteClick(object sender, EventArgs e)
		{
			if (!radioButtonBOOverwrite.Checked)
				radioButtonBOOverwrite.Checked=true;
		}
		
		void RadioButtonBoAddTimestampClick(object sender, EventArgs e)
		{
			if (!radioButtonBOAddTimestamp.Checked)
				radioButtonBOAddTimestamp.Checked=true;
		}
		
		/// <summary>
		/// Same pattern as the two handlers above, for the BOCreateDateDir setting.
		/// </summary>
		void RadioButtonBoCreateDateDirClick(object sender, EventArgs e)
		{
			if (!radioButtonBOCreateDateDir.Checked)
				radioButtonBOCreateDateDir.Checked=true;
		}
	}
}
