/*
 * Runs a writable pyftpdlib server on a free loopback port for each test, rooted at Dir/ftp, and
 * drives the program's FTP features against it. EnterLogin fills the login in the Settings window,
 * clicks its connection test inside a nested Modal and saves. The tests check the connection
 * test's messages, that saving enables the transfer box, that uploads match the local dump byte
 * for byte (date folders included), and that a failed upload is reported while the backup goes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class FtpTests : Ui
    {
        string root, server;

        /// <summary>
        /// NUnit runs the base class's FreshSettings before this method, so Dir already points at
        /// the test's fresh folder.
        /// </summary>
        [SetUp]
        public void StartFtpServer()
        {
            root = Path.Combine(Dir, "ftp");
            Directory.CreateDirectory(root);
            int port = FreePort();
            server = "ftp://127.0.0.1:" + port;
            // -w gives the login write access, which the uploads need.
            Serve("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -u dave -P secret -d " + root + " -w", port);
        }

        /// <summary>Enters the FTP login in Settings, tests the connection, then saves.</summary>
        List<string> EnterLogin(Mainform main, string password)
        {
            var seen = new List<string>();
            Modal(() => Get<ToolStripButton>(main, "toolStripButtonSettings").PerformClick(), f =>
            {
                Get<TextBox>(f, "textBoxFTPServer").Text = server;
                Get<TextBox>(f, "textBoxFTPUsername").Text = "dave";
                Get<MaskedTextBox>(f, "maskedTextBoxFTPPassword").Text = password;
                // The inner Modal catches the connection test's message while the outer one is
                // still answering the Settings window; seen is set before the outer call returns
                // because this handler runs inside the outer call's modal loop.
                seen = Modal(() => Get<Button>(f, "buttonFTPTest").PerformClick());
                Get<Button>(f, "buttonSave").PerformClick();
            });
            return seen;
        }

        [Test]
        public void ConnectionTestSaysOkOrTheServersError()
        {
            var main = Start();
            CollectionAssert.AreEqual(new[] { Resources.FTP_test_connection + ": " + Resources.Test_Connection_result + "OK" }, EnterLogin(main, "secret"));
            // A wrong password makes the server answer with FTP reply code 530, which the message
            // includes.
            StringAssert.Contains("530", EnterLogin(main, "wrong")[0]);
            // Each line of /proc/net/tcp holds hex addresses followed by a state, and 01 means
            // established. ":" plus the server port in four uppercase hex digits, then " 01 ",
            // therefore marks a client socket still connected to the server.
            Assert.IsFalse(File.ReadAllText("/proc/net/tcp").Contains(":" + new Uri(server).Port.ToString("X4") + " 01 "), "a test left its connection open");
            server = "";
            // An empty server address still yields the result message, followed by whatever error
            // arises.
            StringAssert.StartsWith(Resources.FTP_test_connection + ": " + Resources.Test_Connection_result, EnterLogin(main, "secret")[0]);
        }

        string UploadedDump()
        {
            Start().Close();
            AddProfile("one", Repo("repo"));
            var main = Selected("one");
            var transfer = Get<CheckBox>(main, "checkBoxFTPTransfer");
            // The transfer box stays disabled until saved login data sets FTPDataAvailable.
            Assert.IsFalse(transfer.Enabled);
            EnterLogin(main, "secret");
            Assert.IsTrue(transfer.Enabled && Settings.Default.FTPDataAvailable);
            transfer.Checked = true;
            CollectionAssert.IsEmpty(Modal(() => Get<ToolStripButton>(main, "toolStripButtonBackup").PerformClick()));
            // An empty output box means no upload error was logged.
            Assert.AreEqual("", Get<TextBox>(main, "textBoxOutput").Text);
            return Settings.Default.BackupDir;
        }

        [Test]
        public void UploadArrivesWithTheDumpsBytes()
        {
            string dir = UploadedDump();
            CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(dir, "one.dump")), File.ReadAllBytes(Path.Combine(root, "one.dump")));
        }

        [Test]
        public void UploadGoesIntoTheDatedFolder()
        {
            // With overwrite off and a date folder on, the upload must create the same dated
            // folder on the server.
            Settings.Default.BOOverwriteFiles = false;
            Settings.Default.BOCreateDateDir = true;
            string today = DateTime.Now.ToString("yyyyMMdd");
            string dir = UploadedDump();
            CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(dir, today, "one.dump")), File.ReadAllBytes(Path.Combine(root, today, "one.dump")));
        }

        [Test]
        public void UploadErrorIsShownAndTheBackupGoesOn()
        {
            Start().Close();
            string repo = Repo("repo");
            AddProfile("one", repo);
            AddProfile("two", repo);
            // These settings are set directly, and the server address is a free port with nothing
            // listening rather than the fixture's server.
            Settings.Default.FTPServer = "ftp://127.0.0.1:" + FreePort();
            Settings.Default.FTPDataAvailable = Settings.Default.FTPTransfer = true;
            var main = Selected("one", "two");
            CollectionAssert.IsEmpty(Modal(() => Get<ToolStripButton>(main, "toolStripButtonBackup").PerformClick()));
            // The error text follows the file name directly, and both local dumps are still
            // written, so one failed upload does not stop the backup.
            StringAssert.Contains("two.dump" + "Unable to connect", Get<TextBox>(main, "textBoxOutput").Text);
            Assert.AreEqual(2, Directory.GetFiles(Settings.Default.BackupDir).Length);
            // A server address that is not an FTP address is reported the same way.
            Settings.Default.FTPServer = "http://127.0.0.1";
            Get<TextBox>(main, "textBoxOutput").Text = "";
            CollectionAssert.IsEmpty(Modal(() => Get<ToolStripButton>(main, "toolStripButtonBackup").PerformClick()));
            // The reported address is the server address, a slash and the file name.
            StringAssert.Contains("http://127.0.0.1/two.dump", Get<TextBox>(main, "textBoxOutput").Text);
        }
    }
}
