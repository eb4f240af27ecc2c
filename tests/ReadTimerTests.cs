/*
 * Exercises the ReadTimer form through its controls as a user would, on a form shown in the
 * constructor and closed in Dispose. Every wait goes through WaitFor, which pumps the form's
 * message loop on the test thread, so the form's own timers and handlers only run while a test is
 * waiting. Two tests read or replace the form's private fields by reflection, so those field names
 * must match the form's code. Control lookups and label parsing are shared by all tests, and a
 * label that does not hold an integer reads as -1.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PCIe1711_NET;
using Xunit;

namespace ReadTimer.Tests
{
    /// <summary>
    /// Drives the ReadTimer form as Program creates it, on the driver's stand-in (stubs/PCIe1711).
    /// </summary>
    public class ReadTimerTests : IDisposable
    {
        private const uint OneSecond = 10000000;
        private readonly global::ReadTimer.ReadTimer form = new global::ReadTimer.ReadTimer();
        /// <summary>
        /// Names of the controls AssertRunning expects to be disabled while the sample runs and
        /// enabled once it stops.
        /// </summary>
        private static readonly string[] configuration = { "modNumCombo", "timerNumCombo", "modeCombo", "reloadUD", "clkSrcCombo", "clkLvlCombo", "outLvlCombo", "gateCombo" };

        public ReadTimerTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
        }

        private Control Find(string name)
        {
            // Searches nested containers too and takes the first match; a missing name throws
            // instead of returning null.
            return form.Controls.Find(name, true)[0];
        }

        private void Click(string button)
        {
            ((Button)Find(button)).PerformClick();
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds or a few seconds have passed.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before any pumping, so one that already holds returns true
            // at once.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        private long Shown(string label)
        {
            long value;
            // Yields -1 for empty or non-numeric text, which lets Start treat any value of 0 or
            // more as the first refresh.
            return long.TryParse(Find(label).Text, out value) ? value : -1;
        }

        private void Start(uint reload)
        {
            ((NumericUpDown)Find("reloadUD")).Value = reload;
            Click("startButton");
            Assert.True(WaitFor(() => Shown("valueLabel") >= 0), "the timer value is never shown");
        }

        /// <summary>
        /// While the sample runs, the configuration and Start are locked and Stop and Trigger are enabled.
        /// </summary>
        private void AssertRunning(bool running)
        {
            foreach (string name in configuration)
                Assert.True(Find(name).Enabled == !running, name);
            Assert.True(Find("startButton").Enabled == !running, "startButton");
            Assert.True(Find("stopButton").Enabled == running, "stopButton");
            Assert.True(Find("triggerButton").Enabled == running, "triggerButton");
        }

        [Fact]
        public void StartShowsTheRunningTimerAndLocksTheConfiguration()
        {
            Start(OneSecond);

            // With a reload of 10,000,000 the shown value must lie between 0 and 9,999,999.
            Assert.InRange(Shown("valueLabel"), 0, OneSecond - 1);
            Assert.Equal(1, Shown("progressLabel"));
            Assert.InRange(Shown("outputLabel"), 0, 1);
            Assert.Equal(0, Shown("interruptCntLabel"));
            AssertRunning(true);
        }

        [Fact]
        public void InterruptCountRises()
        {
            Start(10000);

            Assert.True(WaitFor(() => Shown("interruptCntLabel") > 0), "no interrupt was counted");
        }

        [Fact]
        public void TriggerStartsTheCountAgainFromTheReloadValue()
        {
            // With reload 100,000,000 the value must first fall below 99,000,000, and after
            // Trigger rise above 99,500,000 again.
            const uint reload = 10 * OneSecond;
            Start(reload);
            Assert.True(WaitFor(() => Shown("valueLabel") < reload - OneSecond / 10));

            Click("triggerButton");

            Assert.True(WaitFor(() => Shown("valueLabel") > reload - OneSecond / 20), "the value did not start again");
        }

        [Fact]
        public void StopUnlocksTheConfigurationAndFreezesTheDisplay()
        {
            Start(OneSecond);

            Click("stopButton");
            string value = Find("valueLabel").Text;
            // Always returns false; it is only a 300 ms pause that still pumps messages, so a
            // running refresh would change the label.
            WaitFor(() => false, 300);

            Assert.Equal(value, Find("valueLabel").Text);
            AssertRunning(false);
        }

        [Fact]
        public void ClosingTheRunningSampleStopsCountingInterrupts()
        {
            FieldInfo counter = typeof(global::ReadTimer.ReadTimer).GetField("interruptCounter", BindingFlags.NonPublic | BindingFlags.Instance);
            Start(10000);
            Assert.True(WaitFor(() => (int)counter.GetValue(form) > 0));

            form.Close();
            int counted = (int)counter.GetValue(form);
            // Sleeps without pumping messages, so any further increment could only come from the
            // interrupt routine running on the driver's thread.
            Thread.Sleep(100);

            Assert.Equal(counted, (int)counter.GetValue(form));
        }

        [Fact]
        public void AFailedReadShowsOneErrorAndStopsRefreshing()
        {
            FieldInfo boardField = typeof(global::ReadTimer.ReadTimer).GetField("board", BindingFlags.NonPublic | BindingFlags.Instance);
            Start(OneSecond);
            object board = boardField.GetValue(form);
            // A board whose handle the driver does not know fails every read.
            boardField.SetValue(form, Activator.CreateInstance(typeof(PCIe1711), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero }, null));
            int boxes = 0;
            Stopwatch watch = Stopwatch.StartNew();
            // Ticks on the UI thread only while WaitFor pumps. Each tick closes and counts every
            // open form other than the sample; after about a second it puts the original board
            // back and stops, which also ends the WaitFor below.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                if (watch.ElapsedMilliseconds > 1000)
                {
                    boardField.SetValue(form, board);
                    closer.Stop();
                }
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    boxes++;
                    box.Close();
                }
            };
            closer.Start();

            WaitFor(() => !closer.Enabled);

            // Over about ten ticks of failed reads exactly one other form may appear, so
            // refreshing must stop after the first error.
            Assert.Equal(1, boxes);
        }

        [Fact]
        public void OpenBoardGivesNullForABoardThatIsNotThere()
        {
            // Expects OpenBoard to turn the driver's failing status for index 1 into null instead
            // of a board.
            Assert.Null(PCIe1711.OpenBoard(1));
        }
    }
}
