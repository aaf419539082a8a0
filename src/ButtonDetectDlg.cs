/*
 * Shows a small fixed dialog that waits until any game controller button is pressed. Its WinForms
 * timer polls every 50 ms, asking winmm's joyGetPosEx for button state on each device index below
 * the count from KonConf.joyGetNumDevs. The first set button bit it finds is written to buttonId
 * and stickId, then the timer stops and the form closes. Callers read those public fields after
 * the dialog closes; both stay -1 if it is closed without a press.
 */
namespace KonConf {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class ButtonDetectDlg : System.Windows.Forms.Form {

        [StructLayout(LayoutKind.Sequential)]
        private struct JOYINFOEX {
            public int dwSize;
            public int dwFlags;
            public int dwXpos;
            public int dwYpos;
            public int dwZpos;
            public int dwRpos;
            public int dwUpos;
            public int dwVpos;
            public int dwButtons;
            public int dwButtonNumber;
            public int dwPOV;
            public int dwReserved1;
            public int dwReserved2;
        }

        /// <summary>
        /// Requests only the dwButtons field from joyGetPosEx.
        /// </summary>
        private const int JOY_RETURNBUTTONS = 0x80;

        [DllImport("winmm.dll")]
        private static extern int joyGetPosEx(int uJoyID, ref JOYINFOEX pji);

        /// <summary>
        /// Holds the bit index, not a 1-based button number: dwButtons 0x4 gives buttonId 2.
        /// </summary>
        public int buttonId = -1;
        public int stickId = -1;

        private System.Windows.Forms.Timer timer;

        public ButtonDetectDlg() {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(24, 24);
            label.Text = "コントローラのボタンを押してください。";
            this.Controls.Add(label);

            this.ClientSize = new System.Drawing.Size(300, 72);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ボタン検出";

            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e) {
            int np = KonConf.joyGetNumDevs();
            for (int i = 0; i < np; i++) {
                JOYINFOEX info = new JOYINFOEX();
                info.dwSize = Marshal.SizeOf(typeof(JOYINFOEX));
                info.dwFlags = JOY_RETURNBUTTONS;
                // A nonzero result means the device index could not be read, so that device is
                // skipped.
                if (joyGetPosEx(i, ref info) != 0) {
                    continue;
                }
                // Scans from bit 0 upward, so the lowest pressed button wins: dwButtons 0x6 gives
                // buttonId 1.
                for (int b = 0; b < 32; b++) {
                    if ((info.dwButtons & (1 << b)) != 0) {
                        this.buttonId = b;
                        this.stickId = i;
                        // Stopping first keeps further ticks from firing while the form closes.
                        this.timer.Stop();
                        this.Close();
                        return;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The timer is not in a components container, so it is disposed here.
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
