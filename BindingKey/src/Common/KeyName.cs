using System.Collections.Generic;
using System.Windows.Forms;

namespace Common {
    /// <summary>
    /// The display name of every key and mouse button that a slot can take. The modifiers are
    /// listed as a key message reports them (ShiftKey, ControlKey, Menu).
    /// </summary>
    public class KeyName {

        public static Dictionary<Keys, string> keyNameMap = new Dictionary<Keys, string>() {
            { Keys.Space, "Space" },
            { Keys.Enter, "Enter" },
            { Keys.Tab, "Tab" },
            { Keys.Escape, "Esc" },
            { Keys.Back, "Backspace" },
            { Keys.Up, "Up" },
            { Keys.Down, "Down" },
            { Keys.Left, "Left" },
            { Keys.Right, "Right" },
            { Keys.ShiftKey, "Shift" },
            { Keys.ControlKey, "Ctrl" },
            { Keys.Menu, "Alt" },
            { Keys.LButton, "Mouse Left" },
            { Keys.RButton, "Mouse Right" },
            { Keys.MButton, "Mouse Middle" },
            { Keys.XButton1, "Mouse Side 1" },
            { Keys.XButton2, "Mouse Side 2" },
        };

        static KeyName() {
            for (Keys key = Keys.A; key <= Keys.Z; key++) {
                keyNameMap.Add(key, key.ToString());
            }
            for (Keys key = Keys.D0; key <= Keys.D9; key++) {
                keyNameMap.Add(key, (key - Keys.D0).ToString());
            }
            for (Keys key = Keys.F1; key <= Keys.F12; key++) {
                keyNameMap.Add(key, key.ToString());
            }
        }
    }
}
