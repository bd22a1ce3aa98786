/*
 * Backs up Subversion repositories from a Windows Forms window. Profiles, each with a name, path
 * and optional credentials, are read from an XML file into the list. Each selected profile is
 * dumped with svnadmin for local paths or svnrdump for remote ones, written to the backup
 * directory with an optional date folder and timestamp, and optionally uploaded over FTP. A dump
 * starts from the toolbar or from a one-second timer, either every N minutes or once a day. Update
 * checks report through Settings flags, and every handler re-reads the profile file rather than
 * caching it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Net;
using mibeTro.Properties;
using System.ComponentModel;
using mibeTro.settings;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace mibeTro
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Seconds counted toward the next run in every-N-minutes mode. Timer1Tick increments it,
        /// and it is reset after each run and when the timer is stopped; daily mode never changes
        /// it.
        /// </summary>
        private int _elapsedSeconds;
        /// <summary>
        /// Time of the last tick, or of the start; a daily run is due once its time of day has
        /// passed since then.
        /// </summary>
        private DateTime _lastTick = DateTime.Now;
        /// <summary>
        /// Error lines collected from the running dump process by ProcDataReceived.
        /// </summary>
        private string _errorOutput;

        public Mainform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the schedule labels, starts the background update check if enabled, sets up the
        /// profile file on first use, fills the list, and warns about missing tools. The warnings
        /// only inform; the form stays usable without the tools.
        /// </summary>
        private void MainformLoad(object sender, EventArgs e)
        {
            toolStripStatusLabelNextRun.Text = "";
            toolStripStatusLabelCountdown.Text = "";
            if (Settings.Default.UpdateCheckonStartup) backgroundWorker1.RunWorkerAsync();

            // The default profile location is the user's application data folder, then the
            // executing module's file name as a folder, then profiles.xml.
            string profilepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + Assembly.GetExecutingAssembly().ManifestModule.Name + @"\profiles.xml";

            // An empty ProfileFile setting marks first use. The folder is created, the path is
            // stored in the setting, the XML files are generated only if none exist at that path,
            // and the settings are saved after that.
            if (Settings.Default.ProfileFile == "")
            {
                var appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + Assembly.GetExecutingAssembly().ManifestModule.Name + @"\";
                if (!Directory.Exists(appDir)) Directory.CreateDirectory(appDir);
                Settings.Default.ProfileFile = profilepath;
                if (!System.IO.File.Exists(profilepath)) special.StartUp.GenerateXmlFiles();
                Settings.Default.Save();
            }

            LoadProfiles();

            // File.Exists already returns false for an empty path, so either test alone shows this
            // message when no path is configured.
            if ((!System.IO.File.Exists(Settings.Default.PathToSVNAdmin) || Settings.Default.PathToSVNAdmin == ""))
            {
                MessageBox.Show(Resources.svnadmin_exe_could_not_be_found, Resources.Could_not_find_svnadmin_exe,MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if ((!System.IO.File.Exists(Settings.Default.PathToSVNrdump) || Settings.Default.PathToSVNrdump == ""))
            {
                MessageBox.Show(Resources.svnrdump_exe_could_not_be_found, Resources.Could_not_find_svnrdump_exe, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the list from the profile file. Rows are shaped by the table from
        /// DefineProfiles, and a name that appears in several rows is listed once. Clearing the
        /// items drops any selection the user had.
        /// </summary>
        private void LoadProfiles()
        {
            listBoxProfiles.Items.Clear();

            DataTable data = special.StartUp.DefineProfiles();
            data.ReadXml(Settings.Default.ProfileFile);

            foreach (DataRow row in data.Rows)
            {
                if (!listBoxProfiles.Items.Contains(row["profile"]))
                {
                    listBoxProfiles.Items.Add(row["profile"]);
                }
            }
        }

        /// <summary>
        /// Shows the info dialog modally, so the main window waits until it closes.
        /// </summary>
        private void ToolStripButtonAboutClick(object sender, EventArgs e)
        {
            InfoDialog dialog = new InfoDialog();
            dialog.ShowDialog();            
        }

        /// <summary>
        /// Toggles selection. If anything is selected, every item is deselected; otherwise every
        /// item is selected. Each SetSelected raises SelectedIndexChanged, so the buttons that
        /// depend on the selection follow along.
        /// </summary>
        private void ButtonRepositoriesSelectClick(object sender, EventArgs e)
        {
            if (listBoxProfiles.SelectedItem != null)
            {
                for (int i = 0; i < listBoxProfiles.Items.Count; i++)
                {
                    listBoxProfiles.SetSelected(i, false);
                }
            }
            else
            {
                for (int i = 0; i < listBoxProfiles.Items.Count; i++)
                {
                    listBoxProfiles.SetSelected(i, true);
                }
            }
        }

        /// <summary>
        /// Opens the settings dialog modally and re-reads every binding to Settings.Default once it
        /// closes.
        /// </summary>
        private void ToolStripButtonSettingsClick(object sender, EventArgs e)
        {
            SettingsDialog dialog = new SettingsDialog();
            dialog.ShowDialog();
            // Mono's bindings do not follow the settings' PropertyChanged, so the FTP transfer box
            // reads FTPDataAvailable again here.
            foreach (Binding b in BindingContext[Settings.Default].Bindings) b.ReadValue();
        }

        /// <summary>
        /// Starts rundll32 with url.dll's FileProtocolHandler, which opens the address in the
        /// default handler. UseShellExecute is false because rundll32 itself is the program being
        /// started.
        /// </summary>
        private void ToolStripButtonSupportClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.Arguments = "url.dll,FileProtocolHandler https://bugs.svnbackup.example/describecomponents.cgi?product=SVNBackup";
            p.StartInfo.FileName = "rundll32";
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }

        /// <summary>
        /// Manual backup. It checks that both tool paths exist, whichever tool the selected
        /// profiles need, then checks for a selection and an existing backup directory. It stops
        /// with a message at the first check that fails. Timer-driven runs call DoBackup directly
        /// and skip these checks.
        /// </summary>
        private void ToolStripButtonBackupClick(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(Settings.Default.PathToSVNAdmin))
            {
                MessageBox.Show(Resources.svnadmin_exe_could_not_be_found, Resources.Could_not_find_svnadmin_exe, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } 

            if (!System.IO.File.Exists(Settings.Default.PathToSVNrdump))
            {
                MessageBox.Show(Resources.svnrdump_exe_could_not_be_found, Resources.Could_not_find_svnrdump_exe, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (listBoxProfiles.SelectedItem == null)
            {
                MessageBox.Show(Resources.Please_select_repositories, Resources.Selected_repository, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Directory.Exists(Settings.Default.BackupDir))
            {
                MessageBox.Show(Resources.backup_directory_does_not_exists, Resources.Backup_directory, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DoBackup();
        }

        /// <summary>
        /// Uses reflection to reach FtpWebRequest's private method-info type and its static
        /// KnownMethodInfo table, then ORs 0x100 into the private Flags field of each entry. If any
        /// of these private fields cannot be found, nothing is changed. The OR is repeated for each
        /// FTP backup, and repeating it sets no further bits.
        /// </summary>
        private static void SetMethodRequiresCwd()
        {
            var t = typeof(FtpWebRequest);
            var fieldInfo = t.GetField("m_MethodInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fieldInfo != null)
            {
                var type = fieldInfo.FieldType;
                var field = type.GetField("KnownMethodInfo", BindingFlags.NonPublic | BindingFlags.Static);
                if (field != null)
                {
                    var arr = (Array)field.GetValue(null);
                    var methodFlags = type.GetField("Flags", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (var value in arr)
                    {
                        if (methodFlags != null)
                        {
                            var flags = (int)methodFlags.GetValue(value);
                            flags |= 0x100;
                            methodFlags.SetValue(value, flags);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backup, start/stop, edit and remove are enabled only while at least one profile is
        /// selected.
        /// </summary>
        private void ListBoxProfilesSelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripButtonBackup.Enabled = !(listBoxProfiles.SelectedItem == null);
            buttonStartStop.Enabled = !(listBoxProfiles.SelectedItem == null);
            buttonEditProfile.Enabled = !(listBoxProfiles.SelectedItem == null);
            buttonRemoveProfile.Enabled = !(listBoxProfiles.SelectedItem == null);
        }

        /// <summary>
        /// Toggles the schedule. Stopping resets the second counter and clears the status labels.
        /// Starting records the start time in _lastTick, so a daily run fires only for a time of
        /// day reached after the start. The frequency and time inputs stay locked while the timer
        /// runs, so the mode cannot change mid-count.
        /// </summary>
        private void ButtonStartStopClick(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                timer1.Stop();
                _elapsedSeconds = 0;
                textBoxFrequency.Enabled = true;
                dateTimePickerRunTime.Enabled = true;
                toolStripStatusLabelCountdown.Text = "";
                toolStripStatusLabelNextRun.Text = "";
            }
            else
            {
                _lastTick = DateTime.Now;
                timer1.Start();
                textBoxFrequency.Enabled = false;
                dateTimePickerRunTime.Enabled = false;
            }
        }

        private void Timer1Tick(object sender, EventArgs e)
        {
            // Empty or non-numeric text gives 0, the daily run.
            int frequency;
            Int32.TryParse(textBoxFrequency.Text, out frequency);
            if (frequency > 0)
            {
                // The timer interval is 1000 ms, so each tick is one second. Integer division
                // rounds the countdown down, then 1 is added. With frequency 5: at 0 s it shows
                // (300-0)/60+1 = 6, at 60 s 5, and at 299 s 1.
                toolStripStatusLabelCountdown.Text = ((frequency * 60 - _elapsedSeconds) / 60 + 1).ToString(CultureInfo.InvariantCulture) + Resources._minutes;
                toolStripStatusLabelNextRun.Text = Resources.Next_run_in_;
                _elapsedSeconds++;
                // _elapsedSeconds is reset only after DoBackup returns. DoBackup runs on the UI
                // thread and blocks ticks, so the next interval counts from the end of the backup.
                if (_elapsedSeconds >= frequency * 60)
                {
                    DoBackup();
                    _elapsedSeconds = 0;
                }
            }
            else
            {
                // Daily mode. Only times of day are compared. With a run time of 02:00 and a
                // current time of 23:30, diff is -1290 minutes, which wraps to 1440 - 1290 = 150
                // minutes.
                TimeSpan now = DateTime.Now.TimeOfDay;
                TimeSpan scheduled = dateTimePickerRunTime.Value.TimeOfDay;
                TimeSpan diff = scheduled.Subtract(now);
                double minutes = diff.TotalMinutes;

                if (minutes < 0)
                    minutes = 1440 + minutes;

                // _elapsedSeconds stays 0 in this mode, so this is minutes-to-run + 1. 150.5
                // minutes gives 9030/60+1 = 151.
                toolStripStatusLabelCountdown.Text = ((int)(minutes * 60 - _elapsedSeconds) / 60 + 1).ToString(CultureInfo.InvariantCulture) + Resources._minutes;
                toolStripStatusLabelNextRun.Text = Resources.Next_run_in_;

                // The run fires on the first tick after its time of day, so a late tick that skips
                // that second still runs it, and only once.
                DateTime due = _lastTick.Date + scheduled;
                if (due <= _lastTick)
                    due = due.AddDays(1);
                _lastTick = DateTime.Now;
                if (due <= _lastTick)
                {
                    DoBackup();
                }
            }
        }

        /// <summary>
        /// Runs one dump for each selected index in list order, synchronously on the UI thread, so
        /// the window does not respond until every repository is done. A failed dump only adds its
        /// error text to the output and moves on to the next profile.
        /// </summary>
        private void DoBackup()
        {
            // Do backup

            foreach (int i in listBoxProfiles.SelectedIndices)
            {
                // The profile file is re-read for every repository, so edits saved between runs
                // are picked up.
                DataTable data = special.StartUp.DefineProfiles();
                data.ReadXml(Settings.Default.ProfileFile);
                string path = null, username = null, password = null;
                // Single quotes in the name are doubled for the DataTable filter; a name a'b
                // becomes 'a''b'. If several rows match, the last one's values win. If none match,
                // path stays null, the dump goes to the svnadmin branch, and the path quotes are
                // empty.
                var info = data.Select("profile='" + listBoxProfiles.Items[i].ToString().Replace("'", "''") + "'");
                foreach (DataRow row in info)
                {
                    path = row["path"].ToString();
                    username = row["username"].ToString();
                    password = row["password"].ToString();
                    // Empty credentials stay empty strings and add nothing to the arguments. Other
                    // values gain the option name and surrounding quotes, with inner double quotes
                    // escaped by a backslash.
                    if (username != "")
                        username = " --username \"" + username.Replace("\"", "\\\"") + "\"";
                    if (password != "")
                        password = " --password \"" + password.Replace("\"", "\\\"") + "\"";
                }
                if (checkBoxFTPTransfer.Checked)
                    SetMethodRequiresCwd();
                string tstamp = null;

                // The timestamp is "_", the year, the two-digit month and day, "_", then the
                // culture's short time with colons removed. A time shown as 14:05 becomes 1405.
                if (Settings.Default.BOAddTimestamp)
                    tstamp = @"_" + DateTime.Now.Year + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + @"_" + DateTime.Now.ToShortTimeString().Replace(":", "");

                // backupdir always starts and ends with a backslash. It is either just "\" or "\"
                // plus the year, two-digit month and two-digit day plus "\". The same string, with
                // slashes instead of backslashes, forms the FTP path.
                string backupdir = @"\";
                if (Settings.Default.BOCreateDateDir)
                {
                    backupdir = @"\" + DateTime.Now.Year + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + @"\";
                    if (!Directory.Exists(Settings.Default.BackupDir + backupdir))
                        Directory.CreateDirectory(Settings.Default.BackupDir + backupdir);
                }

                // The file name comes from the profile name, not the repository path, so two
                // profiles dumped in the same minute never share a file unless their names match.
                string reponame = listBoxProfiles.Items[i].ToString();

                string backupfilename = reponame + tstamp + ".dump";

                string cmd, args;

                // Paths containing http, svn:// or svn+ are treated as remote and dumped with svnrdump.
                // --non-interactive stops it from prompting, since no window or input is
                // available. Anything else goes to svnadmin as a local path.
                if (path != null && (path.Contains("http") || path.Contains("svn://") || path.Contains("svn+")))
                {
                    cmd = Settings.Default.PathToSVNrdump;
                    args = " dump \"" + path + "\"" + username + password + " --non-interactive";
                }
                else
                {
                    cmd = Settings.Default.PathToSVNAdmin;
                    args = " dump \"" + path + "\"";
                }
                // Both streams are redirected and no window is created, so the tool runs unseen
                // while its output is captured here. Default encoding is applied to both streams.
                var proc = new Process
                {
                    StartInfo =
                    {
                        FileName = cmd,
                        CreateNoWindow = true,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        Arguments = args,
                        StandardOutputEncoding = Encoding.Default,
                        StandardErrorEncoding = Encoding.Default
                    }
                };
                // Only the error stream is read line by line below. Standard output is read
                // directly as bytes, so ProcDataReceived receives error lines.
                proc.ErrorDataReceived += ProcDataReceived;
                proc.OutputDataReceived += ProcDataReceived;
                proc.EnableRaisingEvents = true;

                textBoxCurrentRepo.Text = reponame;

                textBoxCurrentStep.Text = Resources.getting_backup;
                // Cleared before each start, so the text appended on failure belongs to this
                // repository alone.
                _errorOutput = "";
                proc.Start();
                // The dump is copied as bytes: svnrdump writes binary deltas that text lines
                // would corrupt. Error output is collected line by line in _errorOutput.
                proc.BeginErrorReadLine();
                var dump = new MemoryStream();
                proc.StandardOutput.BaseStream.CopyTo(dump);
                // The parameterless WaitForExit also waits for the asynchronous error reader to
                // reach end of stream, so _errorOutput is complete once this returns.
                proc.WaitForExit();
                // A failed dump's error output is shown in the output box and no dump file is
                // written or uploaded.
                if (proc.ExitCode != 0)
                {
                    // The output box is appended to and never cleared, so errors build up across
                    // repositories and scheduled runs.
                    textBoxOutput.Text = textBoxOutput.Text + _errorOutput;
                }
                else
                {
                    // The whole dump is held in memory and written in one call. An existing file
                    // of the same name is replaced.
                    System.IO.File.WriteAllBytes(Settings.Default.BackupDir + backupdir + backupfilename, dump.ToArray());
                    textBoxCurrentStep.Text = Resources.writing_file_ + backupfilename;

                    if (checkBoxFTPTransfer.Checked)
                    {
                        textBoxCurrentStep.Text = Resources.transfering_to_FTP;
                        try
                        {
                            if (Settings.Default.BOCreateDateDir)
                            {
                                try
                                {
                                    // With a date folder, the target is the FTP server setting
                                    // plus "/yyyyMMdd/". Any failure here, including an existing
                                    // folder, is swallowed and the upload is still tried.
                                    var createPath = WebRequest.Create(Settings.Default.FTPServer + backupdir.Replace(@"\", @"/"));
                                    createPath.Method = WebRequestMethods.Ftp.MakeDirectory;
                                    createPath.Credentials = new NetworkCredential(Settings.Default.FTPUsername, Settings.Default.FTPPassword);
                                    var resp = createPath.GetResponse();
                                    resp.Close();

                                }
                                catch (Exception)
                                {
                                    // ignore exsiting dir
                                }
                            }
                            // The upload reads the local dump file back into one buffer and sends
                            // it in a single write, in passive mode with the configured
                            // credentials.
                            var request = (FtpWebRequest)WebRequest.Create(Settings.Default.FTPServer + backupdir.Replace(@"\", @"/") + backupfilename);
                            request.Credentials = new NetworkCredential(Settings.Default.FTPUsername, Settings.Default.FTPPassword);
                            request.KeepAlive = true;
                            request.UsePassive = true;
                            request.Method = WebRequestMethods.Ftp.UploadFile;
                            byte[] buffer;
                            using (var fs = System.IO.File.OpenRead(Settings.Default.BackupDir + backupdir + backupfilename))
                            {
                                buffer = new byte[fs.Length];
                                fs.Read(buffer, 0, buffer.Length);
                            }
                            using (var requestStream = request.GetRequestStream())
                                requestStream.Write(buffer, 0, buffer.Length);

                            request.Abort();
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the upload block adds the local source path, the
                            // target URL and the exception message to the output box. The local
                            // dump file stays on disk.
                            textBoxOutput.Text = textBoxOutput.Text + Resources.Sourcefile + Settings.Default.BackupDir + backupdir + backupfilename;
                            textBoxOutput.Text = textBoxOutput.Text + Settings.Default.FTPServer + backupdir.Replace(@"\", @"/") + backupfilename;
                            textBoxOutput.Text = textBoxOutput.Text + ex.Message;
                        }
                    }
                }

                // The repository and step boxes are cleared after each profile whether it
                // succeeded or not.
                textBoxCurrentRepo.Text = "";
                textBoxCurrentStep.Text = "";                
                proc.Close();
            }
        }

        /// <summary>
        /// Handler for redirected lines. A null Data marks the end of the stream and adds nothing;
        /// every other line is appended with a newline.
        /// </summary>
        private void ProcDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                _errorOutput = _errorOutput + e.Data + Environment.NewLine;
            }
        }

        /// <summary>
        /// Manual update check on the UI thread. CheckForUpdates2 runs only when the first check
        /// did not set Update_Available. The result is read back from that setting, and on Yes the
        /// Update_Url setting is opened through rundll32.
        /// </summary>
        private void ToolStripButtonUpdateClick(object sender, EventArgs e)
        {
            special.UpdateApi updapi = new special.UpdateApi();
            updapi.CheckForUpdates();
            if(!Settings.Default.Update_Available)
                updapi.CheckForUpdates2();

            if (Settings.Default.Update_Available)
            {
                DialogResult dr = MessageBox.Show(Resources.Update_VersionAvailable + System.Environment.NewLine + Resources.Update_Your_version + Assembly.GetExecutingAssembly().GetName().Version + System.Environment.NewLine + Resources.Update_New_version + Settings.Default.Update_NewVersion + System.Environment.NewLine + Resources.Update_OpenWeb, Resources.Update_Check, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes)
                {
                    Process p = new Process();
                    p.StartInfo.Arguments = "url.dll,FileProtocolHandler " + Settings.Default.Update_Url;
                    p.StartInfo.FileName = "rundll32";
                    p.StartInfo.UseShellExecute = false;
                    p.Start();
                }
            }
            else
            {
                MessageBox.Show(Resources.Update_VersionNotAvailable, Resources.Update_Check, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The label is made a link only by BackgroundWorker1RunWorkerCompleted when an update was
        /// found. Clicks at other times do nothing.
        /// </summary>
        private void ToolStripStatusLabelUpdateClick(object sender, EventArgs e)
        {
            if (toolStripStatusLabelUpdate.IsLink)
            {
                Process p = new Process();
                p.StartInfo.Arguments = "url.dll,FileProtocolHandler " + Settings.Default.Update_Url;
                p.StartInfo.FileName = "rundll32";
                p.StartInfo.UseShellExecute = false;
                p.Start();
            }
        }

        /// <summary>
        /// The same two-stage check as the toolbar button, run on the worker's thread when Load
        /// starts it. It touches no controls, and its result reaches RunWorkerCompleted only
        /// through Settings.
        /// </summary>
        private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            special.UpdateApi updapi = new special.UpdateApi();
            updapi.CheckForUpdates();
            if (!Settings.Default.Update_Available)
                updapi.CheckForUpdates2();
        }

        /// <summary>
        /// Runs after DoWork ends and sets the label text and link state from Update_Available. An
        /// exception in DoWork is not inspected here, so only the setting's current value decides
        /// the text.
        /// </summary>
        private void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Settings.Default.Update_Available)
            {
                toolStripStatusLabelUpdate.Text = Resources.Update_VersionAvailable;
                toolStripStatusLabelUpdate.IsLink = true;
                statusStrip1.Update();
            }
            else
            {
                toolStripStatusLabelUpdate.Text = Resources.Update_VersionNotAvailable;
                toolStripStatusLabelUpdate.IsLink = false;
                statusStrip1.Update();
            }
        }

        /// <summary>
        /// Opens the profile dialog without a preselected profile, then reloads the list whatever
        /// the dialog's result.
        /// </summary>
        private void ButtonAddProfileClick(object sender, EventArgs e)
        {
            ProfileEdit dialog = new ProfileEdit();
            dialog.ShowDialog();
            LoadProfiles();
        }

        /// <summary>
        /// SelectedIndex is the lowest selected index, so with several profiles selected only the
        /// first is passed to the dialog as Selectedprofile.
        /// </summary>
        private void ButtonEditProfileClick(object sender, EventArgs e)
        {
            if (listBoxProfiles.SelectedIndex < 0)
                return;

            ProfileEdit dialog = new ProfileEdit();
            if (listBoxProfiles.SelectedIndex >= 0)
                dialog.Selectedprofile = listBoxProfiles.Items[listBoxProfiles.SelectedIndex].ToString();
            dialog.ShowDialog();
            LoadProfiles();
        }

        /// <summary>
        /// Deletes only the first selected profile, after a Yes/No confirmation. Every row with
        /// that name is removed, the table is written back over the profile file, and the list is
        /// rebuilt.
        /// </summary>
        private void ButtonRemoveProfileClick(object sender, EventArgs e)
        {
            if (listBoxProfiles.SelectedIndex < 0)
                return;

            DialogResult dialogResult = MessageBox.Show(Resources.Would_you_really_like_to_delete_the_SVN_profile_ + System.Environment.NewLine + listBoxProfiles.Items[listBoxProfiles.SelectedIndex], Resources.Delete_profile, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                DataTable data = special.StartUp.DefineProfiles();
                data.ReadXml(Settings.Default.ProfileFile);
                var deleteProfile = data.Select("profile='" + listBoxProfiles.Items[listBoxProfiles.SelectedIndex].ToString().Replace("'", "''") + "'");
                foreach (DataRow row in deleteProfile)
                {
                    row.Delete();
                }
                data.WriteXml(Settings.Default.ProfileFile);
                LoadProfiles();
            }
        }

        private void ToolStripStatusLabelSupportClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.Arguments = "url.dll,FileProtocolHandler https://bugs.svnbackup.example/describecomponents.cgi?product=SVNBackup";
            p.StartInfo.FileName = "rundll32";
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }

        /// <summary>
        /// Opens a fixed address through rundll32 in the same way as the support handlers.
        /// </summary>
        private void ToolStripStatusLabelHomepageClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.Arguments = "url.dll,FileProtocolHandler https://www.svnbackup.example/software/svnbackup/";
            p.StartInfo.FileName = "rundll32";
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }

        /// <summary>
        /// Opens a fixed address through rundll32 in the same way as the support handlers.
        /// </summary>
        private void ToolStripStatusLabelDonateClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.Arguments = "url.dll,FileProtocolHandler https://www.svnbackup.example/donate/";
            p.StartInfo.FileName = "rundll32";
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }

        /// <summary>
        /// Opens the documentation address through rundll32 in the same way as the other link
        /// handlers.
        /// </summary>
        private void ToolStripButtonDocumentationClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.Arguments = "url.dll,FileProtocolHandler https://www.svnbackup.example/software/svnbackup/documentation";
            p.StartInfo.FileName = "rundll32";
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }
    }
}
