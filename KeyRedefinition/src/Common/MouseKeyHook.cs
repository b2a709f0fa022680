using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Raises KeyDown for every key press and mouse-button press in the program, mouse buttons as
    /// Keys.LButton, RButton, MButton, XButton1 and XButton2. It reads the program's own messages
    /// through Application.AddMessageFilter, so it needs no system-wide hook.
    /// </summary>
    public class MouseKeyHook : IMessageFilter
    {
        const int WM_KEYDOWN = 0x0100;
        const int WM_SYSKEYDOWN = 0x0104;
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_RBUTTONDOWN = 0x0204;
        const int WM_MBUTTONDOWN = 0x0207;
        const int WM_XBUTTONDOWN = 0x020B;

        public event KeyEventHandler KeyDown;

        private bool mouseEnable;
        private bool keyboardEnable;

        public MouseKeyHook(bool mouseEnable, bool keyboardEnable)
        {
            this.mouseEnable = mouseEnable;
            this.keyboardEnable = keyboardEnable;
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// A message whose KeyEventArgs comes back Handled goes no further.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            Keys key = Keys.None;
            long wParam = m.WParam.ToInt64();
            if (keyboardEnable && (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN))
            {
                key = (Keys)wParam & Keys.KeyCode;
            }
            else if (mouseEnable && m.Msg == WM_LBUTTONDOWN)
            {
                key = Keys.LButton;
            }
            else if (mouseEnable && m.Msg == WM_RBUTTONDOWN)
            {
                key = Keys.RButton;
            }
            else if (mouseEnable && m.Msg == WM_MBUTTONDOWN)
            {
                key = Keys.MButton;
            }
            else if (mouseEnable && m.Msg == WM_XBUTTONDOWN)
            {
                // The high word of wParam is 1 for the first side button, 2 for the second.
                key = ((wParam >> 16) & 0xFFFF) == 1 ? Keys.XButton1 : Keys.XButton2;
            }
            if (key == Keys.None || KeyDown == null)
            {
                return false;
            }
            KeyEventArgs e = new KeyEventArgs(key);
            KeyDown(this, e);
            return e.Handled;
        }
    }
}
