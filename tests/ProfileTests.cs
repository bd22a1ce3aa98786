/*
 * Drives the profile editor opened from the main window's buttons and checks both the stored
 * profile table and the main list. Fill and Fields reach the editor's fields by their private
 * names, and Stored flattens each row to name|path|user|password in column order. Message windows
 * raised during a save are answered in turn by the Press actions queued after the editor's own
 * handler.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class ProfileTests : Ui
    {
        static void Fill(Form edit, string name, string path, string user, string password)
        {
            Get<ComboBox>(edit, "comboBoxProfile").Text = name;
            Get<TextBox>(edit, "textBoxPath").Text = path;
            Get<TextBox>(edit, "textBoxSVNUser").Text = user;
            Get<MaskedTextBox>(edit, "maskedTextBoxSVNPassword").Text = password;
        }

        /// <summary>
        /// Joins the four fields with "|", so "|||" means every field is empty.
        /// </summary>
        static string Fields(Form edit)
        {
            return string.Join("|", Get<ComboBox>(edit, "comboBoxProfile").Text, Get<TextBox>(edit, "textBoxPath").Text,
                               Get<TextBox>(edit, "textBoxSVNUser").Text, Get<MaskedTextBox>(edit, "maskedTextBoxSVNPassword").Text);
        }

        static string[] Listed(Mainform main)
        {
            return Get<ListBox>(main, "listBoxProfiles").Items.Cast<string>().ToArray();
        }

        static string[] Stored()
        {
            return Profiles().Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Test]
        public void AddSavesProfilesAndListsThem()
        {
            var main = Start();
            string cleared = null;
            bool openAfterNo = true;
            // The queue answers the editor first, then Yes to the message after the first save and
            // No to the one after the second. The editor's handler runs at this same Modal level,
            // so those nested message windows are answered from this queue.
            List<string> seen = Modal(() => Get<Button>(main, "buttonAddProfile").PerformClick(),
                edit =>
                {
                    Fill(edit, "alpha", "/repo/a", "ann", "pw1");
                    Get<Button>(edit, "buttonSave").PerformClick();
                    // PerformClick returns only after the modal message is answered, so the Yes
                    // has already cleared the fields here.
                    cleared = Fields(edit);
                    Fill(edit, "beta", "http://host/svn/b", "bob", "pw2");
                    Get<Button>(edit, "buttonSave").PerformClick();
                    openAfterNo = edit.Visible;
                },
                Press(DialogResult.Yes), Press(DialogResult.No));
            // The editor plus two messages; the first message begins with Profile_added.
            Assert.AreEqual(3, seen.Count);
            StringAssert.StartsWith(Resources.Profile_added, seen[1]);
            Assert.AreEqual("|||", cleared);
            Assert.IsFalse(openAfterNo);
            CollectionAssert.AreEqual(new[] { "alpha|/repo/a|ann|pw1", "beta|http://host/svn/b|bob|pw2" }, Stored());
            CollectionAssert.AreEqual(new[] { "alpha", "beta" }, Listed(main));
        }

        [Test]
        public void SaveWithoutNameShowsErrorAndWritesNothing()
        {
            var main = Start();
            List<string> seen = Modal(() => Get<Button>(main, "buttonAddProfile").PerformClick(),
                edit =>
                {
                    Fill(edit, "", "/repo/a", "ann", "pw1");
                    // With an empty name the save shows an error and leaves the editor open, so
                    // the test closes it here.
                    Get<Button>(edit, "buttonSave").PerformClick();
                    edit.Close();
                });
            Assert.AreEqual(2, seen.Count);
            Assert.AreEqual(Resources.Error + ": " + Resources.You_do_not_have_selected_any_profile_, seen[1]);
            CollectionAssert.IsEmpty(Stored());
            CollectionAssert.IsEmpty(Listed(main));
        }

        [Test]
        public void EditShowsTheSelectedProfileAndStoresChanges()
        {
            Start().Close();
            // The store is written before the second Start, which loads both names into the list.
            AddProfile("alpha", "/repo/a", "ann", "pw1");
            AddProfile("beta", "/repo/b", "bob", "pw2");
            string repo = Repo("repo");
            var main = Start();
            Get<ListBox>(main, "listBoxProfiles").SetSelected(0, true);
            string shown = null, picked = null;
            Modal(() => Get<Button>(main, "buttonEditProfile").PerformClick(),
                edit =>
                {
                    shown = Fields(edit);
                    // Choosing beta in the editor's combo box reloads every field from that
                    // profile.
                    Get<ComboBox>(edit, "comboBoxProfile").SelectedIndex = 1;
                    picked = Fields(edit);
                    Get<TextBox>(edit, "textBoxPath").Text = repo;
                    Get<Button>(edit, "buttonSave").PerformClick();
                },
                Press(DialogResult.No));
            Assert.AreEqual("alpha|/repo/a|ann|pw1", shown);
            Assert.AreEqual("beta|/repo/b|bob|pw2", picked);
            // Beta's row now carries the repository path, and each name still appears once in the
            // list.
            Assert.AreEqual("beta|" + repo + "|bob|pw2", Stored().Last());
            CollectionAssert.AreEqual(new[] { "alpha", "beta" }, Listed(main));

            Settings.Default.BackupDir = Dir;
            Get<ListBox>(main, "listBoxProfiles").ClearSelected();
            Get<ListBox>(main, "listBoxProfiles").SetSelected(1, true);
            // Backing up beta shows that the backup uses the edited path; the restored repository
            // is at revision 2.
            Modal(() => Get<ToolStripButton>(main, "toolStripButtonBackup").PerformClick());
            StringAssert.StartsWith("2:", Restore(Path.Combine(Dir, "beta.dump")));
        }

        [Test]
        public void RemoveAsksFirstThenDeletesEveryRowOfTheName()
        {
            Start().Close();
            AddProfile("alpha", "/repo/a");
            AddProfile("beta", "/repo/b");
            // Two rows share the name alpha; the list shows it once, and removing it deletes both
            // rows.
            AddProfile("alpha", "/repo/a2");
            var main = Start();
            Get<ListBox>(main, "listBoxProfiles").SetSelected(0, true);
            Modal(() => Get<Button>(main, "buttonRemoveProfile").PerformClick(), Press(DialogResult.No));
            Assert.AreEqual(3, Stored().Length);
            Modal(() => Get<Button>(main, "buttonRemoveProfile").PerformClick(), Press(DialogResult.Yes));
            // AddProfile's defaults leave user and password empty, hence the two trailing
            // separators.
            CollectionAssert.AreEqual(new[] { "beta|/repo/b||" }, Stored());
            CollectionAssert.AreEqual(new[] { "beta" }, Listed(main));
        }

        [Test]
        public void SelectButtonTogglesAllAndTheButtonsFollow()
        {
            Start().Close();
            AddProfile("alpha", "/repo/a");
            AddProfile("beta", "/repo/b");
            var main = Start();
            var list = Get<ListBox>(main, "listBoxProfiles");
            var buttons = new Control[] { Get<Button>(main, "buttonStartStop"), Get<Button>(main, "buttonEditProfile"), Get<Button>(main, "buttonRemoveProfile") };
            var backup = Get<ToolStripButton>(main, "toolStripButtonBackup");
            // With nothing selected, the Backup, start/stop, edit and remove controls are
            // disabled.
            Assert.IsFalse(backup.Enabled || buttons.Any(b => b.Enabled));
            // The first click selects every profile and enables them; a second click clears the
            // selection and disables them again.
            Get<Button>(main, "buttonRepositoriesSelect").PerformClick();
            Assert.AreEqual(2, list.SelectedItems.Count);
            Assert.IsTrue(backup.Enabled && buttons.All(b => b.Enabled));
            Get<Button>(main, "buttonRepositoriesSelect").PerformClick();
            Assert.AreEqual(0, list.SelectedItems.Count);
            Assert.IsFalse(backup.Enabled || buttons.Any(b => b.Enabled));
        }
    }
}
