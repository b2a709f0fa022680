/*
 * Wraps three control changes (text, fore color and progress-bar position) so that any thread can
 * make them, and hands each change to onControlThread, which runs it on the thread that owns the
 * control.
 */
using System;
using System.Drawing;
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
            onControlThread(control, () => control.Text = text);
        }

        public void ControlSetForeColor(Control control, Color color)
        {
            onControlThread(control, () => control.ForeColor = color);
        }

        public void ProgressBarSetPos(ProgressBar progressBar, int pos)
        {
            onControlThread(progressBar, () => progressBar.Value = pos);
        }

        private void onControlThread(Control control, Action change)
        {
            // From another thread, Invoke blocks the caller until the UI thread has applied the
            // change, so changes take effect in the order they were called; on the owning thread
            // the change simply runs in place.
            if (control.InvokeRequired)
            {
                control.Invoke(change);
            }
            else
            {
                change();
            }
        }
    }
}
