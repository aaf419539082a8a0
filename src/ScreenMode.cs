/*
 * Holds one screen size choice: mode 0 means same as the desktop, with width and height unused,
 * and mode 1 carries an explicit size.
 */
namespace KonConf {

    public class ScreenMode {

        public int mode;
        public int width;
        public int height;

        public ScreenMode() {
            this.mode = 0;
        }

        public ScreenMode(int width, int height) {
            this.mode = 1;
            this.width = width;
            this.height = height;
        }

        public override string ToString() {
            if (this.mode == 0) {
                return "デスクトップと同じ";
            }
            // For example, width 1280 and height 720 give "1280x720".
            return this.width.ToString() + "x" + this.height.ToString();
        }
    }
}
