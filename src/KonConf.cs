/*
 * A Windows Forms launcher that edits the game's KonConf.cnf settings file and starts the game. On
 * Load, setDefault fills every combo box and sets default values, then LoadConfig reads the file
 * and overrides them through setConfigKeyValue. That order is required, because selectCBItem can
 * only match items that already exist. The controller and keyboard detect buttons, the volume
 * slider and text pairs, and the full-screen size list all edit the form's controls. saveConfig
 * turns those controls, plus four string fields kept from the file, back into key=value lines.
 * btnStart_Click saves, then runs the executable from dir and closes the form.
 */
namespace KonConf {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class KonConf : System.Windows.Forms.Form {

        /// <summary>
        /// Declares the winmm joystick function whose return value, np, sets how many numbered
        /// entries setDefault adds to cbControllerId.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        public static extern int joyGetNumDevs();

        /// <summary>
        /// Executable file name. btnStart_Click checks and starts it relative to dir after making
        /// dir the current directory.
        /// </summary>
        private string exe = "konkonWin.exe";
        /// <summary>
        /// Base folder for the settings file and the executable. Paths are built as dir + "\\" +
        /// name, so the default gives ".\KonConf.cnf", which is relative to the process's current
        /// directory.
        /// </summary>
        private string dir = ".";
        private string configFile = "KonConf.cnf";
        /// <summary>
        /// Relative path that btnManual_Click checks against the current directory, not joined with
        /// dir.
        /// </summary>
        private string manualHtmlPath = @"manual\index.html";

        /// <summary>
        /// These four values have no control on the form. setConfigKeyValue stores them as read and
        /// saveConfig writes them back unchanged. setDefault does not reset them, so "デフォルトに戻す"
        /// keeps whatever the file had.
        /// </summary>
        private string strScreenShotTrigger = "";
        private string strScreenShotKey = "";
        private string strReplayMode = "0";
        private string strScoreLog = "0";

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbFullScreenDisplayNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbControllerA;
        private System.Windows.Forms.ComboBox cbControllerB;
        private System.Windows.Forms.Button btnDetectB;
        private System.Windows.Forms.Button btnDetectA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbKeyboardB;
        private System.Windows.Forms.ComboBox cbKeyboardA;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TrackBar slBGMVolume;
        private System.Windows.Forms.TextBox tbBGMVolume;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox tbFullScreenHeight;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbFullScreenWidth;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbFullScreenSize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cbXVIMode;
        private System.Windows.Forms.RadioButton rbWindowMode;
        private System.Windows.Forms.RadioButton rbFullscreen;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbWindowHeight;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbWindowWidth;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnWindowSizeDefault;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.ComboBox cbKeyboardPause;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnDetectPause;
        private System.Windows.Forms.ComboBox cbControllerPause;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbControllerId;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbSEVolume;
        private System.Windows.Forms.TrackBar slSEVolume;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnDetectControllerId;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cbVirtualFullScreenMode;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox cbBilinearFilter;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioGLEasy;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RadioButton radioGLHard;
        private System.Windows.Forms.RadioButton radioGLNormal;
        private System.Windows.Forms.RadioButton radioGLNovice;

        private System.Windows.Forms.CheckBox checkWaitVSync;
        private System.Windows.Forms.Button buttonShowFolder;

        /// <summary>
        /// Only builds the controls. Items and defaults are filled later, in KonConf_Load.
        /// </summary>
        public KonConf() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the modal detect dialog and selects the combo item whose text equals the dialog's
        /// buttonId. If no item has that text, selectCBItem leaves "-", which saves as an empty
        /// TRIGGER_A.
        /// </summary>
        private void btnDetectA_Click(object sender, System.EventArgs e) {
            ButtonDetectDlg dlg = new ButtonDetectDlg();
            dlg.ShowDialog();

            this.selectCBItem(ref this.cbControllerA, dlg.buttonId.ToString());

            dlg.Dispose();
        }
        /// <summary>
        /// setDefault must run first: it fills the combo items that LoadConfig's selectCBItem calls
        /// search. Any key missing from the file keeps its default value.
        /// </summary>
        private void KonConf_Load(object sender, System.EventArgs e) {
            this.setDefault();

            this.LoadConfig();
        }

        /// <summary>
        /// Resets every control to its default. It is shared by form load and btnDefault_Click.
        /// Nothing is written until saveConfig runs.
        /// </summary>
        private void setDefault() {
            this.cbControllerId.Items.Clear();
            // Index 0 is "-", which saves as an empty CONTROLLER_ID. Indices 1..np hold
            // "0".."np-1". So with two devices the list is "-","0","1" and "0" is selected. With
            // none, only "-" exists and it is selected.
            this.cbControllerId.Items.Add("-");
            int np = joyGetNumDevs();
            for (int i = 0; i < np; i++) {
                this.cbControllerId.Items.Add(i.ToString());
            }
            if (np > 0) {
                this.cbControllerId.SelectedIndex = 1;
            } else {
                this.cbControllerId.SelectedIndex = 0;
            }

            this.initControllerCb(ref this.cbControllerA);
            this.initControllerCb(ref this.cbControllerB);
            this.initControllerCb(ref this.cbControllerPause);

            // Each controller list is "-" followed by "0".."31". So index 1 is button "0", index 2
            // is "1", and index 10 is "9".
            this.cbControllerA.SelectedIndex = 1;
            this.cbControllerB.SelectedIndex = 2;
            this.cbControllerPause.SelectedIndex = 10;

            this.initKeyboardCb(ref this.cbKeyboardA);
            this.initKeyboardCb(ref this.cbKeyboardB);
            this.initKeyboardCb(ref this.cbKeyboardPause);

            // Keyboard lists are "-", then "A".."Z" at indices 1–26, then "ESCAPE" at 27. So index
            // 24 is "X", 26 is "Z" and 27 is "ESCAPE".
            this.cbKeyboardA.SelectedIndex = 24;
            this.cbKeyboardB.SelectedIndex = 26;
            this.cbKeyboardPause.SelectedIndex = 27;

            this.cbFullScreenSize.Items.Clear();
            // Entry 0 is the parameterless ScreenMode. When it is selected,
            // cbFullScreenSize_SelectedIndexChanged shows "-" in both size boxes, and saveConfig
            // writes them as empty. The other entries fill in their width and height.
            this.cbFullScreenSize.Items.Add(new ScreenMode());
            this.cbFullScreenSize.Items.Add(new ScreenMode(640, 480));
            this.cbFullScreenSize.Items.Add(new ScreenMode(800, 600));
            this.cbFullScreenSize.Items.Add(new ScreenMode(1024, 768));
            this.cbFullScreenSize.Items.Add(new ScreenMode(1280, 1024));
            this.cbFullScreenSize.Items.Add(new ScreenMode(1280, 720));
            this.cbFullScreenSize.Items.Add(new ScreenMode(1920, 1080));
            this.cbFullScreenSize.SelectedIndex = 0;

            this.cbVirtualFullScreenMode.Checked = false;

            this.cbFullScreenDisplayNo.Items.Clear();
            // Index 0 stands for the primary display and saves as an empty FULLSCREEN_DISPLAY.
            // Indices 1–5 hold the display numbers "0".."4" as text.
            this.cbFullScreenDisplayNo.Items.Add("プライマリディスプレイ");
            this.cbFullScreenDisplayNo.Items.Add("0");
            this.cbFullScreenDisplayNo.Items.Add("1");
            this.cbFullScreenDisplayNo.Items.Add("2");
            this.cbFullScreenDisplayNo.Items.Add("3");
            this.cbFullScreenDisplayNo.Items.Add("4");
            this.cbFullScreenDisplayNo.SelectedIndex = 0;

            // Same values that btnWindowSizeDefault_Click restores.
            this.tbWindowWidth.Text = "768";
            this.tbWindowHeight.Text = "512";
            this.rbWindowMode.Select();

            this.checkWaitVSync.Checked = true;

            // The slider and text box are set separately because their change handlers ignore
            // updates made while they are not focused.
            this.slBGMVolume.Value = 127;
            this.slSEVolume.Value = 127;

            this.tbBGMVolume.Text = this.slBGMVolume.Value.ToString();
            this.tbSEVolume.Text = this.slSEVolume.Value.ToString();

            this.cbXVIMode.Checked = true;

            this.cbBilinearFilter.Checked = false;

            // Leaves exactly one difficulty checked, NOVICE, which saveConfig writes as
            // GAME_LEVEL=1.
            this.radioGLEasy.Checked = false;
            this.radioGLNovice.Checked = true;
            this.radioGLNormal.Checked = false;
            this.radioGLHard.Checked = false;
        }

        #region メソッド

        /// <summary>
        /// Fills a controller-button list with "-" plus "0".."31", 33 items in all, and selects
        /// "-".
        /// </summary>
        private void initControllerCb(ref ComboBox cb) {
            cb.Items.Clear();
            cb.Items.Add("-");
            for (int i = 0; i < 32; i++) {
                cb.Items.Add(i.ToString());
            }
            cb.SelectedIndex = 0;
        }

        #endregion
        /// <summary>
        /// Changes the controller ID only when the dialog reports a stickId of 0 or more. A
        /// negative result leaves the current choice untouched, unlike the button detect handlers,
        /// which fall back to "-".
        /// </summary>
        private void btnDetectControllerId_Click(object sender, System.EventArgs e) {
            ButtonDetectDlg dlg = new ButtonDetectDlg();
            dlg.ShowDialog();

            if (dlg.stickId >= 0) {
                this.selectCBItem(ref this.cbControllerId, dlg.stickId);
            }

            dlg.Dispose();
        }
        /// <summary>
        /// Integer overload. It matches on the decimal text, so 3 selects the item "3".
        /// </summary>
        private void selectCBItem(ref ComboBox rCb, int value) {
            this.selectCBItem(ref rCb, value.ToString());
        }
        /// <summary>
        /// First resets to index 0, then selects the first item whose ToString() equals name
        /// exactly, case-sensitive. An unmatched name, such as "x" against the keyboard list or
        /// "40" against a controller list, leaves index 0. That means "-", the primary display, or
        /// the first ScreenMode, depending on the list.
        /// </summary>
        private void selectCBItem(ref ComboBox rCb, String name) {
            rCb.SelectedIndex = 0;
            foreach (object item in rCb.Items) {
                if (item == null) {
                    continue;
                }
                if (item.ToString().Equals(name)) {
                    rCb.SelectedItem = item;
                    break;
                }
            }
        }
        /// <summary>
        /// Same flow as btnDetectA_Click, applied to the B button list.
        /// </summary>
        private void btnDetectB_Click(object sender, System.EventArgs e) {
            ButtonDetectDlg dlg = new ButtonDetectDlg();
            dlg.ShowDialog();

            this.selectCBItem(ref this.cbControllerB, dlg.buttonId.ToString());

            dlg.Dispose();
        }
        /// <summary>
        /// Builds 31 items: "-", the letters A to Z, then four named keys. Saved files store these
        /// texts, so LoadConfig only restores values written exactly like this.
        /// </summary>
        private void initKeyboardCb(ref ComboBox cb) {
            cb.Items.Clear();
            cb.Items.Add("-");
            for (int i = 'A'; i <= 'Z'; i++) {
                String c = ((char)i).ToString();
                cb.Items.Add(c);
            }
            cb.Items.Add("ESCAPE");
            cb.Items.Add("TAB");
            cb.Items.Add("RETURN");
            cb.Items.Add("SPACE");

            cb.SelectedIndex = 0;
        }

        /// <summary>
        /// Same flow as btnDetectA_Click, applied to the pause button list.
        /// </summary>
        private void btnDetectPause_Click(object sender, EventArgs e) {
            ButtonDetectDlg dlg = new ButtonDetectDlg();
            dlg.ShowDialog();

            this.selectCBItem(ref this.cbControllerPause, dlg.buttonId.ToString());

            dlg.Dispose();
        }

        /// <summary>
        /// Mirrors the chosen size into the width and height boxes. It also runs when code changes
        /// the selection, including inside setDefault, LoadConfig and selectCBItem, and any values
        /// typed into those boxes are overwritten.
        /// </summary>
        private void cbFullScreenSize_SelectedIndexChanged(object sender, EventArgs e) {
            if (!(this.cbFullScreenSize.SelectedItem is ScreenMode mode)) {
                return;
            }
            // Mode 0 is the entry without a fixed size. "-" is the marker that saveConfig turns
            // into an empty value.
            if (mode.mode == 0) {
                this.tbFullScreenWidth.Text = "-";
                this.tbFullScreenHeight.Text = "-";
                return;
            }

            this.tbFullScreenWidth.Text = mode.width.ToString();
            this.tbFullScreenHeight.Text = mode.height.ToString();
        }

        private void btnWindowSizeDefault_Click(object sender, EventArgs e) {
            this.tbWindowWidth.Text = "768";
            this.tbWindowHeight.Text = "512";
        }

        /// <summary>
        /// The focus check limits this to the user dragging the slider, so programmatic changes do
        /// not rewrite the text.
        /// </summary>
        private void slBGMVolume_Scroll(object sender, EventArgs e) {
            if (!this.slBGMVolume.Focused) {
                return;
            }
            this.tbBGMVolume.Text = this.slBGMVolume.Value.ToString();
        }

        /// <summary>
        /// Only user typing is handled. Programmatic Text writes from setDefault and
        /// setConfigKeyValue happen without focus and pass through.
        /// </summary>
        private void tbBGMVolume_TextChanged(object sender, EventArgs e) {
            if (!this.tbBGMVolume.Focused) {
                return;
            }
            int val;
            // Clamps to 0–255 and syncs the slider. For example "300" becomes 255 and "-5" becomes
            // 0. Text that does not parse, including empty or a lone "-", is replaced with the
            // slider's current value. Rewriting Text raises this handler again while focused; that
            // pass parses the in-range value and writes the same text.
            if (Int32.TryParse(this.tbBGMVolume.Text, out val)) {
                if (val < 0) {
                    val = 0;
                }
                if (val >= 256) {
                    val = 255;
                }
                this.slBGMVolume.Value = val;
                this.tbBGMVolume.Text = val.ToString();
            } else {
                this.tbBGMVolume.Text = this.slBGMVolume.Value.ToString();
            }
        }

        /// <summary>
        /// Same focus-guarded slider-to-text sync as the BGM slider.
        /// </summary>
        private void slSEVolume_Scroll(object sender, EventArgs e) {
            if (!this.slSEVolume.Focused) {
                return;
            }
            this.tbSEVolume.Text = this.slSEVolume.Value.ToString();
        }

        /// <summary>
        /// Same 0–255 clamp and revert-on-bad-input rules as tbBGMVolume_TextChanged, applied to
        /// the effect volume.
        /// </summary>
        private void tbSEVolume_TextChanged(object sender, EventArgs e) {
            if (!this.tbSEVolume.Focused) {
                return;
            }
            int val;
            if (Int32.TryParse(this.tbSEVolume.Text, out val)) {
                if (val < 0) {
                    val = 0;
                }
                if (val >= 256) {
                    val = 255;
                }
                this.slSEVolume.Value = val;
                this.tbSEVolume.Text = val.ToString();
            } else {
                this.tbSEVolume.Text = this.slSEVolume.Value.ToString();
            }
        }

        /// <summary>
        /// Only resets the controls. The file is untouched until Save or Start.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e) {
            this.setDefault();
        }

        /// <summary>
        /// Closes only after the user confirms with Yes. No unsaved-change tracking exists, so the
        /// prompt appears every time.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) {
            DialogResult dr = MessageBox.Show("終了しますか？\n保存していないデータは失われます。", "確認",
                                      MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes) {
                this.Close();
            }
        }

        /// <summary>
        /// Saves first so the game reads the current settings. It then makes dir the current
        /// directory so the relative exe name resolves there.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            this.saveConfig();
            string currentDir = System.IO.Directory.GetCurrentDirectory();
            System.IO.Directory.SetCurrentDirectory(this.dir);
            // On a missing executable, the previous directory is restored before the message is
            // shown, so the form keeps working as before.
            if (!System.IO.File.Exists(this.exe)) {
                System.IO.Directory.SetCurrentDirectory(currentDir);
                MessageBox.Show("実行ファイル[" + this.exe + "]が見つかりませんでした。");
                return;
            }
            System.Diagnostics.ProcessStartInfo executableStartInfo = new ProcessStartInfo {
                FileName = this.exe
            };
            // On success the current directory stays at dir, and the form closes right after
            // starting the process.
            System.Diagnostics.Process.Start(executableStartInfo);
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e) {
            this.saveConfig();
        }

        /// <summary>
        /// Writes every setting to dir\KonConf.cnf in Shift-JIS, replacing the whole file. The
        /// CodePagesEncodingProvider is used because that code page is not built into .NET Core.
        /// </summary>
        private void saveConfig() {
            int level = 0;
            System.Text.Encoding enc = System.Text.CodePagesEncodingProvider.Instance.GetEncoding("shift-jis");
            string path = this.dir + "\\" + this.configFile;
            // The checks run in order and a later checked box wins. If none is checked, as can
            // happen after an unknown GAME_LEVEL was loaded, level stays 0.
            if (this.radioGLEasy.Checked) {
                level = 0;
            }
            if (this.radioGLNovice.Checked) {
                level = 1;
            }
            if (this.radioGLNormal.Checked) {
                level = 2;
            }
            if (this.radioGLHard.Checked) {
                level = 3;
            }

            //ファイル書き込み
            System.IO.StreamWriter strbw = new System.IO.StreamWriter(path, false, enc);

            strbw.WriteLine("#=========================================================================");
            strbw.WriteLine("# KonKon-BLADE 設定ファイル");
            strbw.WriteLine("#=========================================================================");
            strbw.WriteLine("#---------------------------------------");
            strbw.WriteLine("# Controller setting.");
            strbw.WriteLine("#---------------------------------------");
            // A "-" selection is written as an empty value. For example, controller "0" gives
            // "CONTROLLER_ID=0", and "-" gives "CONTROLLER_ID=".
            strbw.WriteLine("CONTROLLER_ID=" + (this.cbControllerId.Text.Equals("-") ? "" : this.cbControllerId.Text));
            strbw.WriteLine("#");
            strbw.WriteLine("TRIGGER_A=" + (this.cbControllerA.Text.Equals("-") ? "" : this.cbControllerA.Text));
            strbw.WriteLine("TRIGGER_B=" + (this.cbControllerB.Text.Equals("-") ? "" : this.cbControllerB.Text));
            strbw.WriteLine("TRIGGER_PAUSE=" + (this.cbControllerPause.Text.Equals("-") ? "" : this.cbControllerPause.Text));
            // Written back exactly as LoadConfig found it, or "" when the key was absent.
            strbw.WriteLine("TRIGGER_SS=" + this.strScreenShotTrigger);
            strbw.WriteLine("#");
            strbw.WriteLine("KEYBOARD_A=" + (this.cbKeyboardA.Text.Equals("-") ? "" : this.cbKeyboardA.Text));
            strbw.WriteLine("KEYBOARD_B=" + (this.cbKeyboardB.Text.Equals("-") ? "" : this.cbKeyboardB.Text));
            strbw.WriteLine("KEYBOARD_PAUSE=" + (this.cbKeyboardPause.Text.Equals("-") ? "" : this.cbKeyboardPause.Text));
            strbw.WriteLine("KEYBOARD_SS=" + this.strScreenShotKey);
            strbw.WriteLine("#");
            strbw.WriteLine("#---------------------------------------");
            strbw.WriteLine("# Screen setting.");
            strbw.WriteLine("#---------------------------------------");
            // FULLSCREEN_MODE is written before FULLSCREEN_WIDTH/HEIGHT. LoadConfig relies on that
            // order, because selecting a mode overwrites the size boxes.
            strbw.WriteLine("FULLSCREEN=" + (this.rbFullscreen.Checked ? "TRUE" : "FALSE"));
            // SelectedItem is cast directly. setDefault always leaves a selection in this list,
            // and the stored number is ScreenMode.mode.
            strbw.WriteLine("FULLSCREEN_MODE=" + ((ScreenMode)this.cbFullScreenSize.SelectedItem).mode.ToString());
            strbw.WriteLine("FULLSCREEN_WIDTH=" + (this.tbFullScreenWidth.Text.Equals("-") ? "" : this.tbFullScreenWidth.Text));
            strbw.WriteLine("FULLSCREEN_HEIGHT=" + (this.tbFullScreenHeight.Text.Equals("-") ? "" : this.tbFullScreenHeight.Text));
            // Index 0, the primary display, is written as an empty value. Otherwise the display
            // number text is written.
            strbw.WriteLine("FULLSCREEN_DISPLAY=" + (this.cbFullScreenDisplayNo.SelectedIndex == 0 ? "" : this.cbFullScreenDisplayNo.SelectedItem.ToString()));
            strbw.WriteLine("FULLSCREEN_VIRTUAL=" + (this.cbVirtualFullScreenMode.Checked ? "TRUE" : "FALSE"));
            strbw.WriteLine("#");
            strbw.WriteLine("WINDOWMODE_WIDTH=" + (this.tbWindowWidth.Text.Equals("-") ? "" : this.tbWindowWidth.Text));
            strbw.WriteLine("WINDOWMODE_HEIGHT=" + (this.tbWindowHeight.Text.Equals("-") ? "" : this.tbWindowHeight.Text));
            strbw.WriteLine("#");
            strbw.WriteLine("WAIT_VSYNC=" + (this.checkWaitVSync.Checked ? "TRUE" : "FALSE"));
            strbw.WriteLine("#");
            strbw.WriteLine("#---------------------------------------");
            strbw.WriteLine("# Sound setting.");
            strbw.WriteLine("#---------------------------------------");
            // Written as the text box shows it. The TextChanged handler and setConfigKeyValue keep
            // that text in 0–255.
            strbw.WriteLine("BGM_VOLUME=" + this.tbBGMVolume.Text);
            strbw.WriteLine("SE_VOLUME=" + this.tbSEVolume.Text);
            strbw.WriteLine("#");
            strbw.WriteLine("#---------------------------------------");
            strbw.WriteLine("# MISC setting.");
            strbw.WriteLine("#---------------------------------------");
            strbw.WriteLine("XVI_MODE=" + (this.cbXVIMode.Checked ? "TRUE" : "FALSE"));
            strbw.WriteLine("BILINEAR_FILTER=" + (this.cbBilinearFilter.Checked ? "TRUE" : "FALSE"));
            strbw.WriteLine("REPLAY_MODE=" + this.strReplayMode);
            strbw.WriteLine("SCORE_LOG=" + this.strScoreLog);
            strbw.WriteLine("GAME_LEVEL=" + level.ToString());

            strbw.Close();
        }
        /// <summary>
        /// Leaves the defaults alone when the file is missing. Otherwise each line is applied in
        /// file order, so a repeated key takes its last value.
        /// </summary>
        private void LoadConfig() {
            System.Text.Encoding enc = System.Text.CodePagesEncodingProvider.Instance.GetEncoding("shift-jis");
            string path = this.dir + "\\" + this.configFile;
            if (!System.IO.File.Exists(path)) {
                return;
            }
            string[] lines = System.IO.File.ReadAllLines(path, enc);
            foreach (string str in lines) {
                // Skips blank lines and lines whose first non-space character is '#'.
                if (str.Trim().Length == 0 ||
                    str.Trim().Substring(0, 1).Equals("#")) {
                    continue;
                }

                // Splits on every '='. The key is words[0] untrimmed and the value is words[1]. So
                // "KEYBOARD_A=X" gives ("KEYBOARD_A", "X"), text after a second '=' is dropped,
                // and lines with no '=' are skipped.
                string[] words = str.Split('=');
                if (words.Length >= 2) {
                    string key = words[0];
                    string value = words[1];
                    this.setConfigKeyValue(key, value);
                }
            }
            // A non-zero FULLSCREEN_MODE only selected entry 1 for the moment. Here the width and
            // height read from the file pick the matching list entry by ScreenMode text. For
            // example, 1280 and 720 select the 1280x720 entry. A size not in the list ends at
            // index 0, because selectCBItem resets first.
            if (this.cbFullScreenSize.SelectedIndex > 0) {
                int width;
                bool retWidth = Int32.TryParse(this.tbFullScreenWidth.Text, out width);
                int height;
                bool retHeight = Int32.TryParse(this.tbFullScreenHeight.Text, out height);
                if (retWidth && retHeight) {
                    this.selectCBItem(ref this.cbFullScreenSize, new ScreenMode(width, height).ToString());
                }
            } else {
                // Mode 0 shows no fixed size, so any width and height from the file are replaced
                // by "-".
                this.tbFullScreenWidth.Text = "-";
                this.tbFullScreenHeight.Text = "-";
            }
        }
        /// <summary>
        /// Applies one key/value pair to its control or field. Keys it does not list are ignored.
        /// Boolean keys become true only for the exact text "TRUE", so "true" or an empty value
        /// reads as false.
        /// </summary>
        private void setConfigKeyValue(string key, string value) {
            switch (key) {
                case "CONTROLLER_ID":
                    // selectCBItem falls back to "-" for an empty or unknown value. For
                    // CONTROLLER_ID this includes a device number at or above the count added in
                    // setDefault.
                    this.selectCBItem(ref this.cbControllerId, value);
                    break;
                case "TRIGGER_A":
                    this.selectCBItem(ref this.cbControllerA, value);
                    break;
                case "TRIGGER_B":
                    this.selectCBItem(ref this.cbControllerB, value);
                    break;
                case "TRIGGER_PAUSE":
                    this.selectCBItem(ref this.cbControllerPause, value);
                    break;
                case "TRIGGER_SS":
                    this.strScreenShotTrigger = value;
                    break;
                case "KEYBOARD_A":
                    this.selectCBItem(ref this.cbKeyboardA, value);
                    break;
                case "KEYBOARD_B":
                    this.selectCBItem(ref this.cbKeyboardB, value);
                    break;
                case "KEYBOARD_PAUSE":
                    this.selectCBItem(ref this.cbKeyboardPause, value);
                    break;
                case "KEYBOARD_SS":
                    this.strScreenShotKey = value;
                    break;
                case "FULLSCREEN":
                    if (value.Equals("TRUE")) {
                        this.rbFullscreen.Checked = true;
                        this.rbWindowMode.Checked = false;
                    } else {
                        this.rbFullscreen.Checked = false;
                        this.rbWindowMode.Checked = true;
                    }
                    break;
                // Only 0 or non-0 is kept here. Any non-0 value selects entry 1 and fills its size
                // into the boxes. A later FULLSCREEN_WIDTH/HEIGHT line then overwrites the boxes,
                // and LoadConfig re-matches the list from them.
                case "FULLSCREEN_MODE":
                    if (value.Equals("0")) {
                        this.cbFullScreenSize.SelectedIndex = 0;
                    } else {
                        this.cbFullScreenSize.SelectedIndex = 1;
                    }
                    break;
                case "FULLSCREEN_WIDTH":
                    this.tbFullScreenWidth.Text = value;
                    break;
                case "FULLSCREEN_HEIGHT":
                    this.tbFullScreenHeight.Text = value;
                    break;
                case "FULLSCREEN_DISPLAY":
                    // Empty means the primary display. A number that is not in the list also ends
                    // on index 0, through selectCBItem.
                    if (value.Equals("")) {
                        this.cbFullScreenDisplayNo.SelectedIndex = 0;
                    } else {
                        this.selectCBItem(ref this.cbFullScreenDisplayNo, value);
                    }
                    break;
                case "FULLSCREEN_VIRTUAL":
                    if (value.Equals("TRUE")) {
                        this.cbVirtualFullScreenMode.Checked = true;
                    } else {
                        this.cbVirtualFullScreenMode.Checked = false;
                    }
                    break;
                case "WINDOWMODE_WIDTH":
                    this.tbWindowWidth.Text = value;
                    break;
                case "WINDOWMODE_HEIGHT":
                    this.tbWindowHeight.Text = value;
                    break;
                case "WAIT_VSYNC":
                    if (value.Equals("TRUE")) {
                        this.checkWaitVSync.Checked = true;
                    }
                    else {
                        this.checkWaitVSync.Checked = false;
                    }
                    break;
                // Unparsable text falls back to 127, then the value is clamped to 0–255. For
                // example "abc" becomes 127 and "999" becomes 255. Both controls are set because
                // the text handler ignores unfocused changes.
                case "BGM_VOLUME":
                    int bgmVol;
                    if (!Int32.TryParse(value, out bgmVol)) {
                        bgmVol = 127;
                    }
                    if (bgmVol < 0) {
                        bgmVol = 0;
                    }
                    if (bgmVol > 255) {
                        bgmVol = 255;
                    }
                    this.tbBGMVolume.Text = bgmVol.ToString();
                    this.slBGMVolume.Value = bgmVol;
                    break;
                // Same fallback and clamp as BGM_VOLUME, applied to the effect volume.
                case "SE_VOLUME":
                    int seVol;
                    if (!Int32.TryParse(value, out seVol)) {
                        seVol = 127;
                    }
                    if (seVol < 0) {
                        seVol = 0;
                    }
                    if (seVol > 255) {
                        seVol = 255;
                    }
                    this.tbSEVolume.Text = seVol.ToString();
                    this.slSEVolume.Value = seVol;
                    break;
                case "XVI_MODE":
                    if (value.Equals("TRUE")) {
                        this.cbXVIMode.Checked = true;
                    } else {
                        this.cbXVIMode.Checked = false;
                    }
                    break;
                case "BILINEAR_FILTER":
                    if (value.Equals("TRUE")) {
                        this.cbBilinearFilter.Checked = true;
                    } else {
                        this.cbBilinearFilter.Checked = false;
                    }
                    break;
                case "REPLAY_MODE":
                    this.strReplayMode = value;
                    break;
                case "SCORE_LOG":
                    this.strScoreLog = value;
                    break;
                // Clears all four buttons first. A value other than "0"–"3" therefore leaves none
                // checked, and saveConfig later writes 0.
                case "GAME_LEVEL":
                    this.radioGLEasy.Checked = false;
                    this.radioGLNovice.Checked = false;
                    this.radioGLNormal.Checked = false;
                    this.radioGLHard.Checked = false;
                    if (value.Equals("0")) {
                        this.radioGLEasy.Checked = true;
                    }
                    if (value.Equals("1")) {
                        this.radioGLNovice.Checked = true;
                    }
                    if (value.Equals("2")) {
                        this.radioGLNormal.Checked = true;
                    }
                    if (value.Equals("3")) {
                        this.radioGLHard.Checked = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the manual with the shell's associated program. The path is resolved against the
        /// process's current directory rather than dir.
        /// </summary>
        private void btnManual_Click(object sender, EventArgs e) {
            // HTMLファイルが存在するかチェック
            if (System.IO.File.Exists(manualHtmlPath)) {
                System.Diagnostics.ProcessStartInfo executableStartInfo = new ProcessStartInfo {
                    FileName = manualHtmlPath,
                    UseShellExecute = true  // これを設定しないと動かない場合がある
                };
                System.Diagnostics.Process.Start(executableStartInfo);
            } else {
                MessageBox.Show("HTMLファイルが見つかりません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens Explorer with dir as its argument. With the default ".", which folder opens
        /// depends on the working directory it starts with.
        /// </summary>
        private void buttonShowFolder_Click(object sender, EventArgs e) {
            System.Diagnostics.ProcessStartInfo executableStartInfo = new ProcessStartInfo {
                FileName = "explorer.exe",
                Arguments = this.dir
            };
            System.Diagnostics.Process.Start(executableStartInfo);
        }

    }
}
