/*
 * Runs xUnit tests that drive the stopwatch window through its named controls, pressing buttons
 * and setting check boxes and radio buttons in code. Each test gets a fresh instance: the
 * constructor resets the user settings and shows a new window, and Dispose disposes it. Wait pumps
 * the message loop on the test thread, so the window's timers fire, and the elapsed label is then
 * parsed to check the timing. Modal dialogs are answered by a WinForms timer that is armed before
 * the call that opens them, because that call blocks until the dialog closes. Saved values are
 * checked by reloading the settings from storage, and the last test starts the program as a
 * separate mono process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AccurateStopWatch.Properties;
using Xunit;

namespace AccurateStopWatch.Tests
{
    // Drives the real stopwatch window: each test starts it with the default settings.
    public class StopWatchTests : IDisposable
    {
        /// <summary>
        /// The window under test. StartForm replaces it, so a test that restarts the window
        /// disposes the old one first.
        /// </summary>
        private frmStopWatch2 form;
        /// <summary>
        /// Set by the timer in CloseNextDialogWith to the dialog it found, so a test can inspect it
        /// after it has closed. It stays null if no dialog was answered.
        /// </summary>
        private Form dialog;

        public StopWatchTests()
        {
            // Reset must come before StartForm, because the window takes its options and colours
            // from Settings.Default when it is created. Without it, values saved by an earlier
            // test would carry over.
            Settings.Default.Reset();
            this.StartForm();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        /// <summary>
        /// Show gives the window no message loop of its own, so the 50 ms Wait handles queued
        /// messages before a test reads any control.
        /// </summary>
        private void StartForm()
        {
            this.form = new frmStopWatch2();
            this.form.Show();
            this.Wait(50);
        }

        /// <summary>
        /// The true argument searches nested controls too, so controls inside pnlOptions are found.
        /// The first match is taken, and an unknown name or a control of another type throws.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)this.form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// PerformClick does nothing on a disabled or hidden button, so clicking one leaves the
        /// window unchanged.
        /// </summary>
        private void Click(string name)
        {
            this.Find<Button>(name).PerformClick();
        }

        private string Shown()
        {
            return this.Find<Label>("lblTimeElapsed").Text;
        }

        private TimeSpan ShownTime()
        {
            // Reads minutes, seconds and hundredths. For example, "01:02.50" gives 62.5 s, and
            // text in any other shape throws FormatException.
            return TimeSpan.ParseExact(this.Shown(), @"mm\:ss\.ff", null);
        }

        // Lets the window's timer run for the given time.
        private TimeSpan Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Sleeping 5 ms between DoEvents calls lets timer ticks be handled on this thread
            // without spinning.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            // One last pass handles any messages that arrived during the final sleep.
            Application.DoEvents();
            // Returns the time actually waited, which can exceed the request. Tests add these
            // values up as the measured running time.
            return watch.Elapsed;
        }

        // Presses the named button of the next modal dialog, as a user would.
        private void CloseNextDialogWith(string button)
        {
            // A WinForms timer ticks on the UI thread, so its Tick runs inside the message loop of
            // the modal dialog opened by the caller's next step. It has to be started before that
            // step, because ShowDialog does not return until the dialog closes.
            Timer timer = new Timer();
            // 200 ms leaves the dialog time to appear before the tick looks for it.
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // Stopped first so the handler runs only once.
                timer.Stop();
                // The dialog is taken to be whichever open form is not the stopwatch window.
                this.dialog = Application.OpenForms.Cast<Form>().First(f => f != this.form);
                Assert.True(this.dialog.Modal);
                // Matches the button by its caption. Clicking it ends the modal loop, and the
                // blocked call in the test returns.
                this.dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        // Picks each colour option in turn and closes its colour dialog with the given button.
        private void ChooseColours(string button)
        {
            foreach (string option in new[] { "rbtnMainColor", "rbtnFaceBkColor", "rbtnDigitsColor" })
            {
                this.CloseNextDialogWith(button);
                // Checking the option opens its colour dialog modally, which is why the timer is
                // armed on the line before.
                this.Find<RadioButton>(option).Checked = true;
            }
        }

        /// <summary>
        /// Checks the colours on screen, then reloads Settings.Default from storage. The second
        /// half therefore passes only if the window saved the colours, not just set them in memory.
        /// </summary>
        private void AssertColoursShownAndSaved(Color main, Color face, Color digits)
        {
            Assert.Equal(main, this.form.BackColor);
            Assert.Equal(face, this.Find<Label>("lblTimeElapsed").BackColor);
            Assert.Equal(digits, this.Find<Label>("lblTimeElapsed").ForeColor);
            Settings.Default.Reload();
            Assert.Equal(main, Settings.Default.frmBackColor);
            Assert.Equal(face, Settings.Default.faceBkColor);
            Assert.Equal(digits, Settings.Default.faceTxtColor);
        }

        [Fact]
        public void StartShowsIconColoursAndTickingClock()
        {
            Assert.NotNull(this.form.Icon);
            Assert.Equal(Color.LightSteelBlue, this.form.BackColor);
            Assert.Equal(Color.White, this.Find<Label>("lblTimeElapsed").BackColor);
            Assert.Equal(Color.Black, this.Find<Label>("lblTimeElapsed").ForeColor);
            // The clock must show hh:mm:ss and change within 1.1 s, which holds at any offset
            // inside a second.
            Label clock = this.Find<Label>("lblLocTime");
            Assert.True(clock.Visible);
            Assert.Matches(@"^\d\d:\d\d:\d\d$", clock.Text);
            string before = clock.Text;
            this.Wait(1100);
            Assert.NotEqual(before, clock.Text);
        }

        [Fact]
        public void StartCountsAndStopFreezes()
        {
            this.Click("btnStart");
            this.Wait(300);
            Assert.Matches(@"^\d\d:\d\d\.\d\d$", this.Shown());
            // 300 ms of waiting must show at least 200 ms, leaving 100 ms for timer granularity.
            // While the watch runs, every button except Stop must be disabled.
            Assert.True(this.ShownTime() >= TimeSpan.FromMilliseconds(200));
            Assert.True(this.Find<Button>("btnStop").Enabled);
            Assert.False(this.Find<Button>("btnStart").Enabled);
            Assert.False(this.Find<Button>("btnAbout").Enabled);
            Assert.False(this.Find<Button>("btnOptions").Enabled);
            Assert.False(this.Find<Button>("btnQuit").Enabled);
            this.Click("btnStop");
            // After Stop the text must stay the same for 300 ms. Continue and Reset replace Stop,
            // and Reset-and-Continue stays hidden while its option is off by default.
            string stopped = this.Shown();
            this.Wait(300);
            Assert.Equal(stopped, this.Shown());
            Assert.True(this.Find<Button>("btnContinue").Visible);
            Assert.True(this.Find<Button>("btnReset").Visible);
            Assert.False(this.Find<Button>("btnResetCont").Visible);
            Assert.False(this.Find<Button>("btnStop").Visible);
        }

        [Fact]
        public void ContinueLeavesOutTheStoppedTime()
        {
            this.Click("btnStart");
            TimeSpan ran = this.Wait(300);
            this.Click("btnStop");
            TimeSpan paused = this.Wait(1500);
            this.Click("btnContinue");
            ran += this.Wait(300);
            this.Click("btnStop");
            // ran adds up only the two running waits. The shown time must be within 200 ms of ran
            // and at least 700 ms below ran plus paused, so counting the 1.5 s pause fails. For
            // example, ran 0.62 s and paused 1.51 s give bounds of 0.82 s and 1.43 s.
            Assert.True(this.ShownTime() < ran + TimeSpan.FromMilliseconds(200));
            Assert.True(this.ShownTime() < ran + paused - TimeSpan.FromMilliseconds(700));
            Assert.True(this.Find<Button>("btnContinue").Visible);
        }

        [Fact]
        public void ResetAndContinueRestartsFromZeroWithoutStopping()
        {
            this.Find<CheckBox>("cbxResetCont").Checked = true;
            this.Click("btnStart");
            this.Wait(600);
            this.Click("btnStop");
            Assert.True(this.Find<Button>("btnResetCont").Visible);
            TimeSpan stopped = this.ShownTime();
            // Reset-and-Continue must drop the time below the stopped value within 100 ms and keep
            // counting, so the time is non-zero 200 ms later and Stop is shown again.
            this.Click("btnResetCont");
            this.Wait(100);
            Assert.True(this.ShownTime() < stopped);
            this.Wait(200);
            Assert.NotEqual(TimeSpan.Zero, this.ShownTime());
            Assert.False(this.Find<Button>("btnResetCont").Visible);
            Assert.True(this.Find<Button>("btnStop").Visible);
        }

        [Fact]
        public void ResetClearsTheDisplayAndEnablesTheButtons()
        {
            this.Click("btnStart");
            this.Wait(100);
            this.Click("btnStop");
            this.Click("btnReset");
            this.Wait(100);
            // Reset must show zero and return every button to its idle state.
            Assert.Equal("00:00.00", this.Shown());
            Assert.True(this.Find<Button>("btnStart").Enabled);
            Assert.True(this.Find<Button>("btnAbout").Enabled);
            Assert.True(this.Find<Button>("btnOptions").Enabled);
            Assert.True(this.Find<Button>("btnQuit").Enabled);
            Assert.False(this.Find<Button>("btnStop").Enabled);
            Assert.False(this.Find<Button>("btnReset").Visible);
        }

        [Fact]
        public void AboutOpensModallyAndOkClosesIt()
        {
            this.CloseNextDialogWith("OK");
            // The click blocks inside the modal dialog until the timer presses OK. After that, the
            // captured dialog must be an AboutStopWatch and no longer visible.
            this.Click("btnAbout");
            Assert.IsType<AboutStopWatch>(this.dialog);
            Assert.False(this.dialog.Visible);
        }

        [Fact]
        public void QuitEndsTheProgram()
        {
            this.Click("btnQuit");
            // Quit must dispose the window.
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void OptionsShowsThePanelAndDismissHidesIt()
        {
            this.Click("btnOptions");
            Assert.True(this.Find<Panel>("pnlOptions").Visible);
            this.Click("btnOptQuit");
            Assert.False(this.Find<Panel>("pnlOptions").Visible);
        }

        [Fact]
        public void ClockOptionSwapsClockAndHeadingAndIsSaved()
        {
            // Each change is checked on screen and then, after Reload, in storage, so the option
            // must be saved as soon as it changes.
            this.Find<CheckBox>("cbxShowClk").Checked = false;
            Assert.False(this.Find<Label>("lblLocTime").Visible);
            Assert.True(this.Find<Label>("lblNoClkHeading").Visible);
            Settings.Default.Reload();
            Assert.False(Settings.Default.dispLocTime);
            this.Find<CheckBox>("cbxShowClk").Checked = true;
            Assert.True(this.Find<Label>("lblLocTime").Visible);
            Assert.False(this.Find<Label>("lblNoClkHeading").Visible);
            Settings.Default.Reload();
            Assert.True(Settings.Default.dispLocTime);
        }

        [Fact]
        public void AboutButtonOptionHidesTheButtonAndIsSaved()
        {
            // Unchecking hides the About button, and the new value must already be in storage.
            this.Find<CheckBox>("cbxAboutBtn").Checked = false;
            Assert.False(this.Find<Button>("btnAbout").Visible);
            Settings.Default.Reload();
            Assert.False(Settings.Default.dispAboutBox);
            this.Find<CheckBox>("cbxAboutBtn").Checked = true;
            Assert.True(this.Find<Button>("btnAbout").Visible);
            Settings.Default.Reload();
            Assert.True(Settings.Default.dispAboutBox);
        }

        [Fact]
        public void ResetAndContinueOptionIsSaved()
        {
            // Off after the constructor's Reset. Both the on and off values must then reach
            // storage.
            Assert.False(this.Find<CheckBox>("cbxResetCont").Checked);
            this.Find<CheckBox>("cbxResetCont").Checked = true;
            Settings.Default.Reload();
            Assert.True(Settings.Default.dispResetCont);
            this.Find<CheckBox>("cbxResetCont").Checked = false;
            Settings.Default.Reload();
            Assert.False(Settings.Default.dispResetCont);
        }

        [Fact]
        public void ColourChoicesComeFromTheDialogAndAreSaved()
        {
            // Cancel in all three dialogs must leave the default colours on screen and in storage.
            this.ChooseColours("Cancel");
            this.AssertColoursShownAndSaved(Color.LightSteelBlue, Color.White, Color.Black);
            this.ChooseColours("OK");
            Assert.False(this.Find<RadioButton>("rbtnMainColor").Checked);
            // After OK the test expects all three colours to be LavenderBlush, and the main-colour
            // option to be unchecked again.
            this.AssertColoursShownAndSaved(Color.LavenderBlush, Color.LavenderBlush, Color.LavenderBlush);
        }

        [Fact]
        public void ResetAllToDefaultColoursRestoresAndSavesThem()
        {
            // Red values are written to Settings.Default without being saved. Restarting the
            // window makes it pick them up, and the reset option must then restore and save the
            // defaults.
            Settings.Default.frmBackColor = Color.Red;
            Settings.Default.faceBkColor = Color.Red;
            Settings.Default.faceTxtColor = Color.Red;
            this.form.Dispose();
            this.StartForm();
            Assert.Equal(Color.Red, this.form.BackColor);
            this.Find<RadioButton>("rbtnResetDefaults").Checked = true;
            this.AssertColoursShownAndSaved(Color.LightSteelBlue, Color.White, Color.Black);
        }

        [Fact]
        public void SavedOptionsAndColoursComeBackAtTheNextStart()
        {
            this.Find<CheckBox>("cbxShowClk").Checked = false;
            this.Find<CheckBox>("cbxResetCont").Checked = true;
            this.Find<CheckBox>("cbxAboutBtn").Checked = false;
            this.CloseNextDialogWith("OK");
            this.Find<RadioButton>("rbtnMainColor").Checked = true;
            // Reload before the restart means the new window sees only what was saved. The face
            // colours were never changed, so they must still be White and Black.
            this.form.Dispose();
            Settings.Default.Reload();
            this.StartForm();
            Assert.False(this.Find<Label>("lblLocTime").Visible);
            Assert.True(this.Find<Label>("lblNoClkHeading").Visible);
            Assert.False(this.Find<Button>("btnAbout").Visible);
            Assert.Equal(Color.LavenderBlush, this.form.BackColor);
            Assert.Equal(Color.White, this.Find<Label>("lblTimeElapsed").BackColor);
            Assert.Equal(Color.Black, this.Find<Label>("lblTimeElapsed").ForeColor);
            this.Click("btnStart");
            this.Click("btnStop");
            // The saved Reset-and-Continue option must make btnResetCont appear after a start and
            // stop.
            Assert.True(this.Find<Button>("btnResetCont").Visible);
        }

        [Fact]
        public void FirstStartSavesEveryOptionAndColourWithItsValue()
        {
            // The program itself, started with nothing saved yet, as on a new machine.
            string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccurateStopWatch.exe") + "\"");
            start.UseShellExecute = false;
            // The test expects the program's user.config to be written under this new temp folder,
            // not among the user's own settings.
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            Process program = Process.Start(start);
            string[] saved = new string[0];
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 500 ms for up to 30 s until a user.config appears anywhere below the
            // folder.
            while (saved.Length == 0 && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                System.Threading.Thread.Sleep(500);
                saved = Directory.Exists(data) ? Directory.GetFiles(data, "user.config", SearchOption.AllDirectories) : saved;
            }
            // The extra second gives the program time to finish writing the file before it is
            // killed and read.
            System.Threading.Thread.Sleep(1000);
            program.Kill();
            // Builds name=value pairs, trimmed and sorted, so the result does not depend on file
            // order or whitespace. All six settings must be present with their defaults.
            string values = string.Join(" ", XDocument.Load(saved[0]).Descendants("setting")
                .Select(v => v.Attribute("name").Value + "=" + v.Element("value").Value.Trim()).OrderBy(v => v));
            // Removes the temp folder and everything the program wrote there.
            Directory.Delete(data, true);
            Assert.Equal("dispAboutBox=True dispLocTime=True dispResetCont=False faceBkColor=White faceTxtColor=Black frmBackColor=LightSteelBlue", values);
        }
    }
}
