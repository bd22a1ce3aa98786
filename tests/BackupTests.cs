using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class BackupTests : Ui
    {
        /// <summary>
        /// Date folders and timestamped names are matched against today's date in this eight-digit
        /// year, month, day form.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// Returns the caption and text of each message window the click raised; an empty list is
        /// how these tests recognise a backup that no check stopped.
        /// </summary>
        List<string> Backup(Mainform main)
        {
            return Modal(() => Get<ToolStripButton>(main, "toolStripButtonBackup").PerformClick());
        }

        [Test]
        public void LocalRepositoryDumpLoadsBack()
        {
            Start().Close();
            AddProfile("local", Repo("repo"));
            var main = Selected("local");
            CollectionAssert.IsEmpty(Backup(main));
            // Repo commits two revisions and the second puts os-release into a.txt, so a complete
            // dump restores as "2:" followed by that file's text.
            Assert.AreEqual("2:" + File.ReadAllText("/etc/os-release"), Restore(Path.Combine(Settings.Default.BackupDir, "local.dump")));
        }

        [Test]
        public void RemoteRepositoryIsDumpedWithUserAndPassword()
        {
            string repo = Repo("remote");
            int port = FreePort();
            string conf = Path.Combine(Dir, "apache.conf");
            // The password contains a space, so the dump only succeeds if it reaches the server as
            // one value.
            Run("htpasswd", "-bc " + Dir + "/htpasswd carol 's3cret pass'");
            // A minimal Apache setup: prefork plus the auth and DAV modules, serving the
            // repository at /svn/remote on the free loopback port to any user in the password
            // file; the empty last item ends the file with a newline.
            File.WriteAllText(conf, string.Join("\n",
                "ServerRoot " + Dir, "PidFile " + Dir + "/apache.pid", "ErrorLog " + Dir + "/error.log",
                "Listen 127.0.0.1:" + port, "ServerName 127.0.0.1", "User www-data", "Group www-data",
                string.Join("\n", new[] { "mpm_prefork", "authz_core", "authn_core", "auth_basic", "authn_file", "authz_user", "dav", "dav_svn" }
                    .Select(m => "LoadModule " + m + "_module /usr/lib/apache2/modules/mod_" + m + ".so")),
                "<Location /svn/remote>", "DAV svn", "SVNPath " + repo, "AuthType Basic", "AuthName svn",
                "AuthUserFile " + Dir + "/htpasswd", "Require valid-user", "</Location>", ""));
            // Apache detaches into the background, so the finally block stops it even when an
            // assertion fails.
            Run("apache2", "-f " + conf + " -k start");
            try
            {
                Start().Close();
                AddProfile("remote", "http://127.0.0.1:" + port + "/svn/remote", "carol", "s3cret pass");
                var main = Selected("remote");
                CollectionAssert.IsEmpty(Backup(main));
                Assert.AreEqual("2:" + File.ReadAllText("/etc/os-release"), Restore(Path.Combine(Settings.Default.BackupDir, "remote.dump")));
            }
            finally
            {
                Run("apache2", "-f " + conf + " -k stop");
            }
        }

        [Test]
        public void SvnProtocolRepositoryIsDumpedWithSvnrdump()
        {
            Repo("plain");
            int port = FreePort();
            // -r Dir makes the repository reachable as /plain; Serve returns once the port
            // accepts, and TearDown kills the server.
            Serve("svnserve", "-d --foreground --listen-host 127.0.0.1 --listen-port " + port + " -r " + Dir, port);
            Start().Close();
            AddProfile("plain", "svn://127.0.0.1:" + port + "/plain");
            CollectionAssert.IsEmpty(Backup(Selected("plain")));
            Assert.AreEqual("2:" + File.ReadAllText("/etc/os-release"), Restore(Path.Combine(Settings.Default.BackupDir, "plain.dump")));
        }

        [Test]
        public void ProgressFillingTheErrorPipeDoesNotStopTheBackup()
        {
            Start().Close();
            AddProfile("local", Repo("repo"));
            var main = Selected("local");
            // svnadmin reports each dumped revision on standard error; this one reports 100 kB first.
            Settings.Default.PathToSVNAdmin = Path.Combine(Dir, "svnadmin");
            // The svnadmin script writes 100000 bytes of progress lines to standard error before
            // it execs the real svnadmin with the same arguments. That is more than a pipe buffer
            // usually holds, so the script would block before the dump began if nothing drained
            // standard error.
            File.WriteAllText(Settings.Default.PathToSVNAdmin, "#!/bin/sh\nyes '* Dumped revision.' | head -c 100000 >&2\nexec svnadmin \"$@\"\n");
            Run("chmod", "+x " + Settings.Default.PathToSVNAdmin);
            Backup(main);
            StringAssert.StartsWith("2:", Restore(Path.Combine(Settings.Default.BackupDir, "local.dump")));
        }

        [Test]
        public void NamingOptionsPlaceEachSelectedProfilesDump()
        {
            Start().Close();
            string repo = Repo("repo");
            AddProfile("one", repo);
            AddProfile("two", repo);
            var main = Selected("one", "two");
            string dir = Settings.Default.BackupDir;

            // With the default overwrite option the second run replaces each file, so two runs
            // still leave only one.dump and two.dump.
            Backup(main);
            Backup(main);
            CollectionAssert.AreEquivalent(new[] { "one.dump", "two.dump" }, Directory.GetFiles(dir).Select(Path.GetFileName));

            // With overwrite off and timestamps on, a run adds one file per profile named like
            // one_<date>_...dump; the "one_*" filter leaves out one.dump, so one match means one
            // new file from this run.
            Settings.Default.BOOverwriteFiles = false;
            Settings.Default.BOAddTimestamp = true;
            Backup(main);
            string[] stamped = Directory.GetFiles(dir, "one_*").Select(Path.GetFileName).ToArray();
            Assert.AreEqual(1, stamped.Length);
            StringAssert.StartsWith("one_" + Today + "_", stamped[0]);
            StringAssert.EndsWith(".dump", stamped[0]);

            // Timestamps are turned off before the date folder is turned on, so the dumps land
            // under BackupDir/<date> with their plain names.
            Settings.Default.BOAddTimestamp = false;
            Settings.Default.BOCreateDateDir = true;
            Backup(main);
            CollectionAssert.AreEquivalent(new[] { "one.dump", "two.dump" }, Directory.GetFiles(Path.Combine(dir, Today)).Select(Path.GetFileName));
        }

        [Test]
        public void ChecksStopTheBackupWithTheirMessage()
        {
            Start().Close();
            AddProfile("local", Repo("repo"));
            var main = Selected("local");
            string dir = Settings.Default.BackupDir;

            // Each setting is broken alone and restored before the next, so each backup raises
            // exactly one window, starting with that check's resource text and a colon; Single
            // fails on a second window.
            Settings.Default.PathToSVNAdmin = "/nonexistent/svnadmin";
            StringAssert.StartsWith(Resources.Could_not_find_svnadmin_exe + ":", Backup(main).Single());
            Settings.Default.PathToSVNAdmin = "/usr/bin/svnadmin";
            Settings.Default.PathToSVNrdump = "/nonexistent/svnrdump";
            StringAssert.StartsWith(Resources.Could_not_find_svnrdump_exe + ":", Backup(main).Single());
            Settings.Default.PathToSVNrdump = "/usr/bin/svnrdump";
            Settings.Default.BackupDir = Path.Combine(Dir, "missing");
            StringAssert.StartsWith(Resources.Backup_directory + ":", Backup(main).Single());
            Settings.Default.BackupDir = dir;
            // With no profile selected, the handler's own check reports it; Call invokes the
            // handler with a null sender and empty event arguments.
            Get<ListBox>(main, "listBoxProfiles").ClearSelected();
            // The Backup button is disabled without a selection, so its handler is called directly.
            StringAssert.StartsWith(Resources.Selected_repository + ":", Modal(() => Call(main, "ToolStripButtonBackupClick")).Single());
            // None of the stopped backups leaves a file or folder behind.
            CollectionAssert.IsEmpty(Directory.GetFileSystemEntries(dir));
        }

        [Test]
        public void DumpErrorsAreShownAndNoDumpWritten()
        {
            Start().Close();
            // "gone" is a path with no repository, so svnadmin fails; "unreachable" is an http
            // address on a port nobody listens on, so svnrdump fails.
            AddProfile("gone", Path.Combine(Dir, "no-repo"));
            AddProfile("unreachable", "http://127.0.0.1:" + FreePort() + "/svn/none");
            var main = Selected("gone", "unreachable");
            Backup(main);
            // Both errors go to the output box, not to message windows, in profile order:
            // svnadmin's error line first and svnrdump's later.
            StringAssert.IsMatch("^svnadmin: E.*\n(.*\n)*svnrdump: E", Get<TextBox>(main, "textBoxOutput").Text);
            CollectionAssert.IsEmpty(Directory.GetFiles(Settings.Default.BackupDir));
        }
    }
}
