/*
 * Drives the real configuration form through xunit, reading and setting its private controls by
 * reflection and checking the config file it loads and writes. Each test gets a fresh instance.
 * The constructor moves to the output folder, deletes any leftover config and points
 * WINMM_JOYSTICKS at a temp file of joystick lines. Dispose removes both files. Open builds and
 * shows a new form, so a test writes the config file it wants loaded before calling Open.
 */
namespace KonConf.Tests {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using Xunit;

    // Runs the real form in the test's output folder, which the build lays out as the game's folder.
    public class KonConfTests : IDisposable {

        /// <summary>
        /// Relative path, so it resolves against the current directory the constructor sets; the
        /// setup, Dispose and every file check use this same path.
        /// </summary>
        private const string ConfigPath = ".\\KonConf.cnf";
        /// <summary>
        /// Shift-JIS has to come from the code pages provider on .NET Core; the saved file is read
        /// with it so the non-ASCII header line compares correctly.
        /// </summary>
        private static readonly Encoding ShiftJis = CodePagesEncodingProvider.Instance.GetEncoding("shift-jis");
        /// <summary>
        /// Each test instance gets its own temp file, holding one line per joystick as written by
        /// SetJoysticks.
        /// </summary>
        private readonly string joysticks = Path.GetTempFileName();
        /// <summary>
        /// Null until Open runs; Open and Dispose both dispose the previous form so only one is
        /// alive per test.
        /// </summary>
        private global::KonConf.KonConf form;

        public KonConfTests() {
            // ConfigPath and the executable check in StartGameSavesAndCloses are relative, so the
            // directory must be set before the delete below.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            File.Delete(ConfigPath);
            // Two lines, matching the two joystick entries StartListsJoysticksAndShowsDefaults
            // expects after the "-" entry.
            this.SetJoysticks("0\n0\n");
            Environment.SetEnvironmentVariable("WINMM_JOYSTICKS", this.joysticks);
        }

        public void Dispose() {
            this.form?.Dispose();
            File.Delete(ConfigPath);
            File.Delete(this.joysticks);
        }

        private void SetJoysticks(string lines) {
            File.WriteAllText(this.joysticks, lines);
        }

        private void Open() {
            this.form?.Dispose();
            this.form = new global::KonConf.KonConf();
            this.form.Show();
        }

        private T Get<T>(string name) {
            // Only non-public instance fields are searched, so name must be a field of the form; a
            // wrong name gives a null FieldInfo and GetValue then throws.
            FieldInfo field = typeof(global::KonConf.KonConf).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)field.GetValue(this.form);
        }

        private string Text(string name) {
            return this.Get<Control>(name).Text;
        }

        private bool Checked(string name) {
            Control c = this.Get<Control>(name);
            // Any control that is neither a RadioButton nor a CheckBox fails the cast.
            return c is RadioButton rb ? rb.Checked : ((CheckBox)c).Checked;
        }

        private void Click(string name) {
            this.Get<Button>(name).PerformClick();
        }

        /// <summary>
        /// Values shown with no config file and after the default button, shared by the start and
        /// reset tests so both check the same set.
        /// </summary>
        private void AssertDefaults() {
            Assert.Equal("0", this.Text("cbControllerId"));
            Assert.Equal(new[] { "0", "1", "9" }, new[] { this.Text("cbControllerA"), this.Text("cbControllerB"), this.Text("cbControllerPause") });
            Assert.Equal(new[] { "X", "Z", "ESCAPE" }, new[] { this.Text("cbKeyboardA"), this.Text("cbKeyboardB"), this.Text("cbKeyboardPause") });
            Assert.Equal(0, this.Get<ComboBox>("cbFullScreenSize").SelectedIndex);
            Assert.Equal("-", this.Text("tbFullScreenWidth"));
            Assert.True(this.Checked("rbWindowMode"));
            Assert.False(this.Checked("rbFullscreen"));
            Assert.Equal("768x512", this.Text("tbWindowWidth") + "x" + this.Text("tbWindowHeight"));
            Assert.True(this.Checked("checkWaitVSync"));
            Assert.Equal(127, this.Get<TrackBar>("slBGMVolume").Value);
            Assert.Equal("127", this.Text("tbSEVolume"));
            Assert.True(this.Checked("cbXVIMode"));
            Assert.False(this.Checked("cbBilinearFilter"));
            Assert.True(this.Checked("radioGLNovice"));
        }

        [Fact]
        public void StartListsJoysticksAndShowsDefaults() {
            this.Open();
            // ObjectCollection has no ToArray, so the items are copied through an ArrayList first.
            Assert.Equal(new object[] { "-", "0", "1" }, new System.Collections.ArrayList(this.Get<ComboBox>("cbControllerId").Items).ToArray());
            this.AssertDefaults();
        }

        [Fact]
        public void SaveWritesEveryKeyInShiftJis() {
            this.Open();
            this.Click("btnSave");
            // Comment lines are filtered out below so the keys and their order are compared
            // exactly; the header is checked on its own.
            string[] lines = File.ReadAllLines(ConfigPath, ShiftJis);
            Assert.Contains("# KonKon-BLADE 設定ファイル", lines);
            // Keys with no value, such as TRIGGER_SS and the full-screen size, are still written
            // with an empty right side.
            Assert.Equal(new[] {
                "CONTROLLER_ID=0", "TRIGGER_A=0", "TRIGGER_B=1", "TRIGGER_PAUSE=9", "TRIGGER_SS=",
                "KEYBOARD_A=X", "KEYBOARD_B=Z", "KEYBOARD_PAUSE=ESCAPE", "KEYBOARD_SS=",
                "FULLSCREEN=FALSE", "FULLSCREEN_MODE=0", "FULLSCREEN_WIDTH=", "FULLSCREEN_HEIGHT=",
                "FULLSCREEN_DISPLAY=", "FULLSCREEN_VIRTUAL=FALSE", "WINDOWMODE_WIDTH=768", "WINDOWMODE_HEIGHT=512",
                "WAIT_VSYNC=TRUE", "BGM_VOLUME=127", "SE_VOLUME=127", "XVI_MODE=TRUE", "BILINEAR_FILTER=FALSE",
                "REPLAY_MODE=0", "SCORE_LOG=0", "GAME_LEVEL=1" }, Array.FindAll(lines, l => !l.StartsWith("#")));
        }

        [Fact]
        public void LoadRestoresSavedValuesAtNextStart() {
            // TRIGGER_SS is not checked on screen, but it must come back unchanged in the save at
            // the end of this test.
            File.WriteAllLines(ConfigPath, new[] {
                "CONTROLLER_ID=1", "TRIGGER_A=5", "TRIGGER_B=", "TRIGGER_PAUSE=31", "TRIGGER_SS=7",
                "KEYBOARD_A=TAB", "KEYBOARD_B=SPACE", "KEYBOARD_PAUSE=-", "FULLSCREEN=TRUE", "FULLSCREEN_MODE=1",
                "FULLSCREEN_WIDTH=1280", "FULLSCREEN_HEIGHT=720", "FULLSCREEN_DISPLAY=2", "FULLSCREEN_VIRTUAL=TRUE",
                "WINDOWMODE_WIDTH=640", "WINDOWMODE_HEIGHT=400", "WAIT_VSYNC=FALSE", "BGM_VOLUME=10", "SE_VOLUME=200",
                "XVI_MODE=FALSE", "BILINEAR_FILTER=TRUE", "GAME_LEVEL=3" }, ShiftJis);
            this.Open();
            // An empty TRIGGER_B and a "-" KEYBOARD_PAUSE both show as "-".
            Assert.Equal(new[] { "1", "5", "-", "31" }, new[] { this.Text("cbControllerId"), this.Text("cbControllerA"), this.Text("cbControllerB"), this.Text("cbControllerPause") });
            Assert.Equal(new[] { "TAB", "SPACE", "-" }, new[] { this.Text("cbKeyboardA"), this.Text("cbKeyboardB"), this.Text("cbKeyboardPause") });
            Assert.True(this.Checked("rbFullscreen"));
            Assert.Equal("1280x720", this.Get<ComboBox>("cbFullScreenSize").SelectedItem.ToString());
            Assert.Equal("1280x720", this.Text("tbFullScreenWidth") + "x" + this.Text("tbFullScreenHeight"));
            Assert.Equal("2", this.Text("cbFullScreenDisplayNo"));
            Assert.True(this.Checked("cbVirtualFullScreenMode"));
            Assert.Equal("640x400", this.Text("tbWindowWidth") + "x" + this.Text("tbWindowHeight"));
            Assert.False(this.Checked("checkWaitVSync"));
            Assert.Equal(10, this.Get<TrackBar>("slBGMVolume").Value);
            Assert.Equal("200", this.Text("tbSEVolume"));
            Assert.False(this.Checked("cbXVIMode"));
            Assert.True(this.Checked("cbBilinearFilter"));
            // GAME_LEVEL=3 selects radioGLHard, while the saved default GAME_LEVEL=1 goes with
            // radioGLNovice.
            Assert.True(this.Checked("radioGLHard"));
            Assert.False(this.Checked("radioGLNovice"));

            this.Click("btnSave");
            Assert.Contains("TRIGGER_SS=7", File.ReadAllLines(ConfigPath, ShiftJis));
        }

        [Theory]
        [InlineData("999", "-4", 255, 0)]
        [InlineData("abc", "", 127, 127)]
        public void LoadClampsVolumes(string bgm, string se, int bgmExpected, int seExpected) {
            // Written without an encoding, which means UTF-8; these ASCII lines read the same in
            // Shift-JIS.
            File.WriteAllLines(ConfigPath, new[] { "BGM_VOLUME=" + bgm, "SE_VOLUME=" + se });
            this.Open();
            // 999 clamps to 255 and -4 to 0, while non-numeric or empty text falls back to the
            // default 127; the BGM text box must match the slider.
            Assert.Equal(bgmExpected, this.Get<TrackBar>("slBGMVolume").Value);
            Assert.Equal(bgmExpected.ToString(), this.Text("tbBGMVolume"));
            Assert.Equal(seExpected, this.Get<TrackBar>("slSEVolume").Value);
        }

        [Theory]
        [InlineData("0", "800", "-", 0)]
        [InlineData("1", "800", "800", 2)]
        [InlineData("1", "1366", "-", 0)]
        public void LoadSelectsFullScreenSize(string mode, string width, string widthExpected, int indexExpected) {
            // Mode 0 ignores the stored size and keeps index 0; mode 1 with 800x600 selects index
            // 2, while 1366x600 is not in the list and falls back to index 0.
            File.WriteAllLines(ConfigPath, new[] { "FULLSCREEN_MODE=" + mode, "FULLSCREEN_WIDTH=" + width, "FULLSCREEN_HEIGHT=600" });
            this.Open();
            Assert.Equal(indexExpected, this.Get<ComboBox>("cbFullScreenSize").SelectedIndex);
            Assert.Equal(widthExpected, this.Text("tbFullScreenWidth"));
        }

        [Fact]
        public void ResetRestoresDefaults() {
            // These values differ from the defaults, so AssertDefaults after the reset shows the
            // button overwrote what was loaded.
            File.WriteAllLines(ConfigPath, new[] { "TRIGGER_A=5", "KEYBOARD_B=TAB", "FULLSCREEN_MODE=1",
                "WINDOWMODE_WIDTH=1", "BGM_VOLUME=3", "XVI_MODE=FALSE", "GAME_LEVEL=0" });
            this.Open();
            this.Click("btnDefault");
            this.AssertDefaults();
        }

        [Fact]
        public void WindowSizeDefaultButtonSets768x512() {
            this.Open();
            this.Get<TextBox>("tbWindowWidth").Text = "1";
            this.Get<TextBox>("tbWindowHeight").Text = "2";
            this.Click("btnWindowSizeDefault");
            Assert.Equal("768x512", this.Text("tbWindowWidth") + "x" + this.Text("tbWindowHeight"));
        }

        [Fact]
        public void FullScreenSizeListFillsWidthAndHeight() {
            this.Open();
            ComboBox sizes = this.Get<ComboBox>("cbFullScreenSize");
            // Index 3 is 1024x768; index 0 is the "-" entry, which puts "-" in both boxes.
            sizes.SelectedIndex = 3;
            Assert.Equal("1024x768", this.Text("tbFullScreenWidth") + "x" + this.Text("tbFullScreenHeight"));
            sizes.SelectedIndex = 0;
            Assert.Equal("-x-", this.Text("tbFullScreenWidth") + "x" + this.Text("tbFullScreenHeight"));
        }

        [Fact]
        public void VolumeBoxClampsAndRevertsNonNumbers() {
            this.Open();
            TextBox box = this.Get<TextBox>("tbBGMVolume");
            // The box is focused and pending messages are processed before its text is set, as it
            // would be when a user types.
            box.Focus();
            Application.DoEvents();
            box.Text = "300";
            Assert.Equal(255, this.Get<TrackBar>("slBGMVolume").Value);
            Assert.Equal("255", box.Text);
            // A non-number reverts to the last valid value and leaves the slider unchanged.
            box.Text = "x";
            Assert.Equal("255", box.Text);
        }

        [Fact]
        public void DetectPicksHeldButtonAndJoystick() {
            this.Open();
            // Set after Open, so the detect buttons must read the joystick lines when clicked.
            this.SetJoysticks("0\n40\n");
            this.Click("btnDetectA");
            this.Click("btnDetectControllerId");
            this.SetJoysticks("0\n2\n");
            this.Click("btnDetectB");
            this.Click("btnDetectPause");
            // Each expected button is the lowest set bit of the line value: 40 is 101000 in
            // binary, giving button 3 on joystick 1, and 2 gives button 1.
            Assert.Equal(new[] { "1", "3", "1", "1" }, new[] { this.Text("cbControllerId"), this.Text("cbControllerA"), this.Text("cbControllerB"), this.Text("cbControllerPause") });
        }

        [Fact]
        public void StartGameSavesAndCloses() {
            // The output folder must hold this executable before the start button is pressed.
            Assert.True(File.Exists("konkonWin.exe"));
            this.Open();
            this.Click("btnStart");
            Assert.True(File.Exists(ConfigPath));
            // The form is expected to have saved the config and then closed and disposed itself.
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void ShowFolderStartsExplorer() {
            this.Open();
            // No assertion: the test passes if the click handler does not throw.
            this.Click("buttonShowFolder");
        }
    }
}
