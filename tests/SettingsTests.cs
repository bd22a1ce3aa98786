/*
 * Drives the Settings window from the main toolbar. One test saves edited paths, the backup
 * folder, a naming option and the startup check, then reads them back through a new Settings
 * instance. Another checks that Reset restores the last saved values on screen and in
 * Settings.Default; the last clicks the homepage link and checks the address handed to rundll32.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mibeTro.Properties;
using mibeTro.settings;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class SettingsTests : Ui
    {
        static void InSettings(Mainform main, Action<Form> act)
        {
            // The window is closed here if the action left it open, because Modal does not answer
            // again a window it has already handed to a handler.
            Modal(() => Get<ToolStripButton>(main, "toolStripButtonSettings").PerformClick(), f => { act(f); if (f.Visible) f.Close(); });
        }

        [Test]
        public void SaveStoresTheSettingsForTheNextStart()
        {
            var main = Start();
            InSettings(main, f =>
            {
                Get<TextBox>(f, "textBoxPathToSVNAdmin").Text = "/opt/svnadmin";
                Get<TextBox>(f, "textBoxPathToSVNrdump").Text = "/opt/svnrdump";
                Get<TextBox>(f, "textBoxBackupDir").Text = "/srv/backup";
                Get<RadioButton>(f, "radioButtonBOCreateDateDir").PerformClick();
                Get<CheckBox>(f, "checkBoxUpdateOnStartup").Checked = true;
                Get<Button>(f, "buttonSave").PerformClick();
            });
            // A new instance reads the persisted values, so a match shows that Save wrote them
            // rather than only changing Settings.Default.
            var fresh = new Settings();
            // Choosing the date-folder option clears the overwrite and timestamp options.
            Assert.AreEqual("/opt/svnadmin|/opt/svnrdump|/srv/backup|False|False|True|True",
                string.Join("|", fresh.PathToSVNAdmin, fresh.PathToSVNrdump, fresh.BackupDir, fresh.BOOverwriteFiles, fresh.BOAddTimestamp, fresh.BOCreateDateDir, fresh.UpdateCheckonStartup));
        }

        [Test]
        public void ResetDiscardsUnsavedChangesOnScreenToo()
        {
            Settings.Default.BackupDir = "/srv/saved";
            Settings.Default.Save();
            var main = Start();
            string shown = null;
            InSettings(main, f =>
            {
                var dir = Get<TextBox>(f, "textBoxBackupDir");
                dir.Text = "/srv/unsaved";
                Get<RadioButton>(f, "radioButtonBOAddTimestamp").PerformClick();
                Get<Button>(f, "buttonReset").PerformClick();
                shown = dir.Text + "|" + Get<RadioButton>(f, "radioButtonBOOverwrite").Checked;
            });
            // Reset puts back the saved folder and selects overwrite, the saved naming option,
            // again.
            Assert.AreEqual("/srv/saved|True", shown);
            Assert.AreEqual("/srv/saved|True|False", Settings.Default.BackupDir + "|" + Settings.Default.BOOverwriteFiles + "|" + Settings.Default.BOAddTimestamp);
        }

        [Test]
        public void HomepageLinkHandsItsAddressToRundll32()
        {
            string log = Path.Combine(Dir, "rundll32.log");
            Environment.SetEnvironmentVariable("RUNDLL32_LOG", log);
            // The stubs folder, three levels above the working directory, goes first on PATH so
            // its rundll32 is found, and RUNDLL32_LOG names the file where the test expects the
            // address.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath("../../../stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Get<ToolStripStatusLabel>(Start(), "toolStripStatusLabelHomepage").PerformClick();
            // The launched program runs on its own, so the log is polled for up to five seconds:
            // 100 waits of 50 ms.
            for (int i = 0; i < 100 && !File.Exists(log); i++) System.Threading.Thread.Sleep(50);
            Assert.AreEqual("https://www.svnbackup.example/software/svnbackup/\n", File.ReadAllText(log));
        }
    }
}
