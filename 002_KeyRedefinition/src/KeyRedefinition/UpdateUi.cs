using System;
using System.Windows.Forms;

namespace KeyRedefinition
{
    /// <summary>
    /// Lets the firmware update's worker thread change controls: each change runs on the
    /// control's own thread.
    /// </summary>
    public class UpdateUi
    {
        public void ControlSetText(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() => control.Text = text));
            }
            else
            {
                control.Text = text;
            }
        }

        public void ProgressBarSetPos(ProgressBar progressBar, int pos)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new Action(() => progressBar.Value = pos));
            }
            else
            {
                progressBar.Value = pos;
            }
        }
    }
}
