/*
 * Checks the update feature against a local Python HTTP server serving a version page and a
 * version text file from a test directory. Each test writes both files, points the two update URL
 * settings at them, then either clicks the update button and reads the single dialog text, or
 * starts the form and watches the update status label.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class UpdateTests : Ui
    {
        string root, url;

        [SetUp]
        public void StartWebServer()
        {
            root = Path.Combine(Dir, "www");
            Directory.CreateDirectory(root);
            int port = FreePort();
            url = "http://127.0.0.1:" + port + "/";
            Serve("/usr/bin/python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + root, port);
        }

        /// <summary>
        /// The page puts the version after the bold "Current version:" label, and the text file
        /// ends with a newline.
        /// </summary>
        void Publish(string page, string text)
        {
            File.WriteAllText(Path.Combine(root, "page.html"), "<html><body><span><strong>Current version:</strong> " + page + "</span></body></html>");
            File.WriteAllText(Path.Combine(root, "version.txt"), text + "\n");
            Settings.Default["Update_Url"] = url + "page.html";
            Settings.Default["Update_Url2"] = url + "version.txt";
        }

        static string Check(Mainform main)
        {
            // The click must produce exactly one dialog text, which is returned for the assertion.
            List<string> seen = Modal(() => Get<ToolStripButton>(main, "toolStripButtonUpdate").PerformClick());
            Assert.AreEqual(1, seen.Count);
            return seen[0];
        }

        [Test]
        public void NewerVersionOnThePage()
        {
            Publish("9.0.0.0", "1.0.0.0");
            StringAssert.Contains(Resources.Update_Your_version + "1.0.0.0\n" + Resources.Update_New_version + "9.0.0.0", Check(Start()));
        }

        [Test]
        public void NewerVersionOnlyInTheTextFile()
        {
            // Only the text file holds the newer version, so the message must still report
            // 1.0.1.0.
            Publish("1.0.0.0", "1.0.1.0");
            StringAssert.Contains(Resources.Update_New_version + "1.0.1.0", Check(Start()));
        }

        [Test]
        public void UnreachableOrMalformedMeansNoUpdate()
        {
            var main = Start();
            // Both published versions are malformed, so the check must report that no version is
            // available.
            Publish("9.0", "1.0.0.x");
            Assert.AreEqual(Resources.Update_Check + ": " + Resources.Update_VersionNotAvailable, Check(main));
            // The page URL now has no server behind it, and the text file holds only "2".
            Settings.Default["Update_Url"] = "http://127.0.0.1:9/";
            File.WriteAllText(Path.Combine(root, "version.txt"), "2");
            Assert.AreEqual(Resources.Update_Check + ": " + Resources.Update_VersionNotAvailable, Check(main));
        }

        [Test]
        public void StartUpCheckRunsOnlyWhenTicked()
        {
            Start().Close();
            Publish("9.0.0.0", "1.0.0.0");
            var status = Get<ToolStripStatusLabel>(Start(), "toolStripStatusLabelUpdate");
            // Pumps messages for about one second (20 × 50 ms) so that a startup check would have
            // time to set the label.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.AreEqual("", status.Text);

            Settings.Default.UpdateCheckonStartup = true;
            status = Get<ToolStripStatusLabel>(Start(), "toolStripStatusLabelUpdate");
            // Waits up to ten seconds for the label to change.
            for (int i = 0; i < 200 && status.Text == ""; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.AreEqual(Resources.Update_VersionAvailable, status.Text);
            Assert.IsTrue(status.IsLink);
        }
    }
}
