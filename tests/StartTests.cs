/*
 * Checks what the main window does when it opens. On a fresh folder it shows no message and writes
 * an empty profile store under Dir, and a name stored twice is listed once. An empty svnadmin path
 * raises one message, and the About window shows the version and closes with its only button.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class StartTests : Ui
    {
        [Test]
        public void StartWritesAnEmptyStoreThenListsEachProfileOnce()
        {
            // Modal is called directly instead of Start so that the messages shown while opening
            // are kept.
            List<string> seen = Modal(() => new Mainform().Show());
            CollectionAssert.IsEmpty(seen);
            // FreshSettings points XDG_CONFIG_HOME at Dir, so the store lands there.
            StringAssert.StartsWith(Dir, Settings.Default.ProfileFile);
            Assert.AreEqual(0, Profiles().Rows.Count);

            AddProfile("alpha", "/repo/a");
            AddProfile("alpha", "/repo/a2");
            AddProfile("beta", "/repo/b");
            var main = Start();
            CollectionAssert.AreEqual(new[] { "alpha", "beta" }, Get<ListBox>(main, "listBoxProfiles").Items.Cast<string>());
        }

        [Test]
        public void StartWithoutSvnadminSaysSo()
        {
            Settings.Default.PathToSVNAdmin = "";
            List<string> seen = Modal(() => new Mainform().Show());
            Assert.AreEqual(1, seen.Count);
            StringAssert.StartsWith(Resources.Could_not_find_svnadmin_exe, seen[0]);
        }

        [Test]
        public void AboutShowsTheVersion()
        {
            var main = Start();
            string shown = null;
            Modal(() => Get<ToolStripButton>(main, "toolStripButtonAbout").PerformClick(),
                  f => { shown = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)); f.Controls.OfType<Button>().Single().PerformClick(); });
            StringAssert.Contains("Version 1.0.0.0", shown);
            // After that click no About window remains open.
            Assert.IsFalse(Application.OpenForms.OfType<InfoDialog>().Any());
        }
    }
}
