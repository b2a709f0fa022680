using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KeyRedefinition.Tests
{
    /// <summary>
    /// Drives the program as a user would, without a person: private handlers through
    /// reflection, timers through the message loop, and modal message boxes and file dialogs
    /// answered from a timer while they are open. The stand-in adapter (stubs/HidDevice.cs) is a
    /// file that HID_STANDIN names.
    /// </summary>
    static class Ui
    {
        public static readonly string Device = Path.Combine(Path.GetTempPath(), "keyredefinition-test-adapter.txt");

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static Ui()
        {
            // The program reads AppConfig.ini and default_*.bin from the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("HID_STANDIN", Device);
        }

        public static void Plug(string version)
        {
            File.WriteAllText(Device, version + "\n");
        }

        public static void Unplug()
        {
            File.Delete(Device);
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// How many handles this process holds open on the stand-in adapter.
        /// </summary>
        public static int Handles()
        {
            byte[] target = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd => Encoding.UTF8.GetString(target, 0, Math.Max(0, readlink(fd, target, target.Length))) == Device);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        public static void Handler(object target, string method)
        {
            Call(target, method, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs the message loop, so that timers tick.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action; every message box it opens is closed and its text returned, every file
        /// dialog gets fileName and Open, and any other dialog is closed.
        /// </summary>
        public static List<string> Answer(Action action, string fileName = null)
        {
            List<string> messages = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToArray())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        form.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = fileName;
                        form.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return messages;
        }
    }
}
