using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    /// <summary>
    /// The one helper the tests share: fresh settings and profile folder for each test, and
    /// clicks on the program's own forms, answering the modal windows they open.
    /// </summary>
    public abstract class Ui
    {
        protected string Dir;
        static int depth;
        System.Diagnostics.Process served;

        [SetUp]
        public void FreshSettings()
        {
            Dir = Path.Combine(Path.GetTempPath(), "mibeTro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            // The program keeps its profile store under the application data folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            foreach (SettingsProperty p in Settings.Default.Properties)
                Settings.Default[p.Name] = Convert.ChangeType(p.DefaultValue, p.PropertyType);
            Settings.Default.PathToSVNAdmin = "/usr/bin/svnadmin";
            Settings.Default.PathToSVNrdump = "/usr/bin/svnrdump";
            Settings.Default.UpdateCheckonStartup = false;
            Settings.Default["Update_Url"] = "http://127.0.0.1:9/";
            Settings.Default["Update_Url2"] = "http://127.0.0.1:9/";
        }

        [TearDown]
        public void CloseForms()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            if (served == null) return;
            served.Kill();
            served.WaitForExit();
            served = null;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Shows the main window, closing any message its start shows.</summary>
        protected static Mainform Start()
        {
            Mainform main = null;
            Modal(() => { main = new Mainform(); main.Show(); });
            return main;
        }

        /// <summary>
        /// Runs act; each modal window that opens meanwhile is handed to the next handler, or
        /// closed when none is left. Returns the caption and text of each such window.
        /// </summary>
        protected static List<string> Modal(Action act, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var queue = new Queue<Action<Form>>(answers);
            int level = ++depth;
            var timer = new Timer { Interval = 50 };
            DateTime started = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                // A window left open by a broken job is closed rather than hanging the run.
                if (DateTime.Now - started > TimeSpan.FromMinutes(2))
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                        open.Close();
                if (level != depth) return; // a nested call answers its own windows
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !handled.Contains(x));
                if (f == null) return;
                handled.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(f.Text + (text == null ? "" : ": " + text.GetValue(f)));
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (x => x.Close());
                f.BeginInvoke(answer, f);
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); depth--; }
            return seen;
        }

        /// <summary>Runs a program and returns its standard output; fails the test when it fails.</summary>
        protected static string Run(string program, string arguments)
        {
            var start = new System.Diagnostics.ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = System.Diagnostics.Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.AreEqual(0, p.ExitCode, program + " " + arguments);
                return output;
            }
        }

        protected static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts a server process and waits until it accepts on port; TearDown stops it.</summary>
        protected void Serve(string program, string arguments, int port)
        {
            served = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(program, arguments) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            throw new Exception(program + " did not start");
        }

        /// <summary>Creates a repository under Dir holding two revisions of one file.</summary>
        protected string Repo(string name)
        {
            string repo = Path.Combine(Dir, name);
            Run("svnadmin", "create " + repo);
            Run("svnmucc", "-m one put /etc/hostname file://" + repo + "/a.txt");
            Run("svnmucc", "-m two put /etc/os-release file://" + repo + "/a.txt");
            return repo;
        }

        /// <summary>Loads a dump into a new repository and returns its youngest revision and a.txt.</summary>
        protected string Restore(string dump)
        {
            string repo = Path.Combine(Dir, "restored-" + Guid.NewGuid().ToString("N"));
            Run("svnadmin", "create " + repo);
            Run("sh", "-c \"svnadmin load -q " + repo + " < '" + dump + "'\"");
            return Run("svnlook", "youngest " + repo).Trim() + ":" + Run("svnlook", "cat " + repo + " a.txt");
        }

        /// <summary>Starts the main window with a backup folder set and these profiles selected.</summary>
        protected Mainform Selected(params string[] names)
        {
            Settings.Default.BackupDir = Path.Combine(Dir, "backup");
            Directory.CreateDirectory(Settings.Default.BackupDir);
            var main = Start();
            var list = Get<ListBox>(main, "listBoxProfiles");
            foreach (string name in names)
                list.SetSelected(list.Items.IndexOf(name), true);
            return main;
        }

        /// <summary>Appends a profile row to the program's profile store.</summary>
        protected static void AddProfile(string name, string path, string user = "", string password = "")
        {
            DataTable data = Profiles();
            data.Rows.Add(name, path, user, password);
            data.WriteXml(Settings.Default.ProfileFile);
        }

        protected static DataTable Profiles()
        {
            DataTable data = special.StartUp.DefineProfiles();
            data.ReadXml(Settings.Default.ProfileFile);
            return data;
        }

        /// <summary>Answers a message box with the button that gives result.</summary>
        protected static Action<Form> Press(DialogResult result)
        {
            // Mono's message box buttons carry no DialogResult, only their caption.
            return f => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == result.ToString()).PerformClick();
        }
    }
}
