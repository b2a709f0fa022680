using System.Drawing;
using System.Windows.Forms;
using Common;

namespace BindingKey {
    /// <summary>
    /// One slot on a page: a 100x24 box that shows the key bound to one controller input. Its
    /// back turns orange while turbo is on.
    /// </summary>
    public class BindingKey : UserControl {

        /// <summary>
        /// The bound key or mouse button; Keys.None when the slot is empty.
        /// </summary>
        public Keys bindings = Keys.None;

        /// <summary>
        /// Set by the page on the slots that may take turbo.
        /// </summary>
        public bool turboLegal = false;

        public bool turboEnable = false;

        private Label labelKey;

        public BindingKey() {
            labelKey = new Label();
            labelKey.BackColor = Color.White;
            labelKey.BorderStyle = BorderStyle.FixedSingle;
            labelKey.Location = new Point(0, 0);
            labelKey.Margin = new Padding(0);
            labelKey.Size = new Size(100, 24);
            labelKey.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(labelKey);
        }

        /// <summary>
        /// Shows the key's name from KeyName.keyNameMap, nothing for Keys.None, and ends the
        /// waiting state.
        /// </summary>
        public void setBindingKey(Keys key) {
            bindings = key;
            labelKey.Text = KeyName.keyNameMap.ContainsKey(key) ? KeyName.keyNameMap[key] : "";
        }

        /// <summary>
        /// Shows that the slot waits for the next key or mouse button.
        /// </summary>
        public void setBindingState() {
            labelKey.Text = "Press a key";
        }

        public void setNull() {
            setBindingKey(Keys.None);
            setTurboEnable(false);
        }

        /// <summary>
        /// Turbo can be on only where turboLegal.
        /// </summary>
        public void setTurboEnable(bool enable) {
            turboEnable = enable && turboLegal;
            labelKey.BackColor = turboEnable ? Color.Orange : Color.White;
        }
    }
}
