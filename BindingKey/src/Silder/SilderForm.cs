using System;
using System.Drawing;
using System.Windows.Forms;

namespace Silder {
    public delegate void PosValueChangedHandler(object sender, int value);

    /// <summary>
    /// Horizontal slider from 0 to 255. A click or a drag moves the thumb to the cursor.
    /// </summary>
    public class SilderForm : UserControl {

        const int THUMB_WIDTH = 8;

        public int posValue = 0;

        /// <summary>
        /// Raised on every setPosValue, so also on each step of a click or drag.
        /// </summary>
        public event PosValueChangedHandler onPosValueChanged;

        public SilderForm() {
            DoubleBuffered = true;
        }

        public void setPosValue(int value) {
            posValue = value;
            Invalidate();
            if (onPosValueChanged != null) {
                onPosValueChanged(this, value);
            }
        }

        private void moveThumbTo(int x) {
            int value = (x - THUMB_WIDTH / 2) * 255 / (Width - THUMB_WIDTH);
            setPosValue(Math.Max(0, Math.Min(255, value)));
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) {
                moveThumbTo(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) {
                moveThumbTo(e.X);
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            e.Graphics.FillRectangle(Brushes.Gray, 0, Height / 2 - 2, Width, 4);
            e.Graphics.FillRectangle(Brushes.White, posValue * (Width - THUMB_WIDTH) / 255, 0, THUMB_WIDTH, Height);
        }
    }
}
