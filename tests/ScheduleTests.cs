/*
 * Checks the main window's schedule by calling its timer handler directly, each call counting as
 * one second, and reading the next-run and countdown status labels. A positive frequency gives
 * minutes between backups; zero or an empty frequency means a daily run at the time picker's time.
 * The start/stop button locks the schedule fields while the timer runs and frees them when
 * stopped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using mibeTro.Properties;
using NUnit.Framework;

namespace mibeTro.Tests
{
    public class ScheduleTests : Ui
    {
        Mainform main;

        string Countdown()
        {
            // The two labels are joined by a space, so " " means both are empty.
            return Get<ToolStripStatusLabel>(main, "toolStripStatusLabelNextRun").Text + " " + Get<ToolStripStatusLabel>(main, "toolStripStatusLabelCountdown").Text;
        }

        void Schedule(string minutes)
        {
            Start().Close();
            AddProfile("one", Repo("repo"));
            main = Selected("one");
            Get<TextBox>(main, "textBoxFrequency").Text = minutes;
        }

        [Test]
        public void IntervalCountsDownThenBacksUp()
        {
            Schedule("2");
            string dump = Path.Combine(Settings.Default.BackupDir, "one.dump");
            Call(main, "Timer1Tick");
            Assert.AreEqual(Resources.Next_run_in_ + " 3" + Resources._minutes, Countdown());
            // 118 more calls make 119 in all; the countdown then reads 1 minute and no dump exists
            // yet.
            for (int i = 1; i < 119; i++) Call(main, "Timer1Tick");
            Assert.AreEqual(Resources.Next_run_in_ + " 1" + Resources._minutes, Countdown());
            Assert.IsFalse(File.Exists(dump));
            // The 120th call completes two minutes of ticks and writes the dump, and the next call
            // counts from the full interval again.
            Call(main, "Timer1Tick");
            Assert.IsTrue(File.Exists(dump));
            Call(main, "Timer1Tick");
            Assert.AreEqual(Resources.Next_run_in_ + " 3" + Resources._minutes, Countdown());
        }

        [Test]
        public void DailyCountsToTheTimeOfDayThenBacksUp()
        {
            Schedule("0");
            string dump = Path.Combine(Settings.Default.BackupDir, "one.dump");
            var picker = Get<DateTimePicker>(main, "dateTimePickerRunTime");
            // 90 minutes 30 seconds ahead is rounded up to 91 minutes.
            picker.Value = DateTime.Now.AddMinutes(90).AddSeconds(30);
            Call(main, "Timer1Tick");
            Assert.AreEqual(Resources.Next_run_in_ + " 91" + Resources._minutes, Countdown());
            // A time of day already passed counts to tomorrow: 1440 minus 60 minutes plus 30
            // seconds is 1380.5 minutes, shown as 1381.
            picker.Value = DateTime.Now.AddMinutes(-60).AddSeconds(30);
            Call(main, "Timer1Tick");
            Assert.AreEqual(Resources.Next_run_in_ + " 1381" + Resources._minutes, Countdown());
            Assert.IsFalse(File.Exists(dump));
            picker.Value = DateTime.Now;
            Call(main, "Timer1Tick");
            Assert.IsTrue(File.Exists(dump));
            // A late tick that skips the scheduled second still runs it, once.
            File.Delete(dump);
            picker.Value = DateTime.Now;
            // The sleep puts the tick more than a second past the scheduled time.
            System.Threading.Thread.Sleep(1100);
            Call(main, "Timer1Tick");
            Assert.IsTrue(File.Exists(dump));
            File.Delete(dump);
            Call(main, "Timer1Tick");
            Assert.IsFalse(File.Exists(dump));
            // An empty frequency also means the daily run.
            Get<TextBox>(main, "textBoxFrequency").Text = "";
            Call(main, "Timer1Tick");
            // The run time has just passed, so the next daily run is nearly 24 hours away, rounded
            // up to 1440 minutes.
            StringAssert.EndsWith(" 1440" + Resources._minutes, Countdown());
        }

        [Test]
        public void StartAndStopLockAndFreeTheFields()
        {
            Schedule("5");
            var fields = new Control[] { Get<TextBox>(main, "textBoxFrequency"), Get<DateTimePicker>(main, "dateTimePickerRunTime") };
            var timer = Get<Timer>(main, "timer1");
            Get<Button>(main, "buttonStartStop").PerformClick();
            Assert.IsTrue(timer.Enabled);
            Assert.IsFalse(fields[0].Enabled || fields[1].Enabled);
            Call(main, "Timer1Tick");
            Get<Button>(main, "buttonStartStop").PerformClick();
            Assert.IsFalse(timer.Enabled);
            Assert.IsTrue(fields[0].Enabled && fields[1].Enabled);
            Assert.AreEqual(" ", Countdown());
            // Stopping also clears both labels and resets the elapsed-second counter.
            Assert.AreEqual(0, Get<int>(main, "_elapsedSeconds"));
        }
    }
}
