using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The code that the adapter takes for each key of KeyName.keyNameMap: the USB HID keyboard
    /// usage ID for a keyboard key, 0xF0 and up for a mouse button. 0 means no key.
    /// </summary>
    public class KeyMap
    {
        public static Dictionary<Keys, byte> keyboardMouseMap = new Dictionary<Keys, byte>()
        {
            { Keys.D0, 0x27 },
            { Keys.Enter, 0x28 },
            { Keys.Escape, 0x29 },
            { Keys.Back, 0x2A },
            { Keys.Tab, 0x2B },
            { Keys.Space, 0x2C },
            { Keys.Right, 0x4F },
            { Keys.Left, 0x50 },
            { Keys.Down, 0x51 },
            { Keys.Up, 0x52 },
            { Keys.ControlKey, 0xE0 },
            { Keys.ShiftKey, 0xE1 },
            { Keys.Menu, 0xE2 },
            { Keys.LButton, 0xF0 },
            { Keys.RButton, 0xF1 },
            { Keys.MButton, 0xF2 },
            { Keys.XButton1, 0xF3 },
            { Keys.XButton2, 0xF4 },
        };

        static KeyMap()
        {
            // A to Z are 0x04 to 0x1D, 1 to 9 are 0x1E to 0x26 (0 follows at 0x27), F1 to F12
            // are 0x3A to 0x45.
            for (Keys key = Keys.A; key <= Keys.Z; key++)
            {
                keyboardMouseMap.Add(key, (byte)(0x04 + (key - Keys.A)));
            }
            for (Keys key = Keys.D1; key <= Keys.D9; key++)
            {
                keyboardMouseMap.Add(key, (byte)(0x1E + (key - Keys.D1)));
            }
            for (Keys key = Keys.F1; key <= Keys.F12; key++)
            {
                keyboardMouseMap.Add(key, (byte)(0x3A + (key - Keys.F1)));
            }
        }

        /// <summary>
        /// The key sent as this code; Keys.None for 0 or an unknown code.
        /// </summary>
        public static Keys getKeyByValue(byte value)
        {
            foreach (KeyValuePair<Keys, byte> pair in keyboardMouseMap)
            {
                if (pair.Value == value)
                {
                    return pair.Key;
                }
            }
            return Keys.None;
        }
    }
}
