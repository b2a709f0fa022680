/*
 * Drives the main window end to end. Each test builds a MainUI through Start, reaches its private
 * controls by field name, and feeds key and mouse messages straight into its MouseKeyHook filter.
 * Adapter states are set through Ui.Plug and Ui.Unplug, and the timer tick is called by hand.
 * Close must remove the hook from the application's message filters before disposing the window,
 * and the constructor deletes AppConfig.ini so each test starts from the default config.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BindingKey;
using Common;
using Xunit;

namespace KeyRedefinition.Tests
{
    public class MainUITests : IDisposable
    {
        /// <summary>
        /// Standard Win32 message ids for a key press and for left, right and middle mouse-button
        /// presses.
        /// </summary>
        const int WM_KEYDOWN = 0x0100;
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_RBUTTONDOWN = 0x0204;
        const int WM_MBUTTONDOWN = 0x0207;

        MainUI ui;

        public MainUITests()
        {
            Ui.Unplug();
            File.Delete("AppConfig.ini");
        }

        public void Dispose()
        {
            Close();
            Ui.Unplug();
        }

        /// <summary>
        /// Opens the main window as Program.Main does and lets the first page load.
        /// </summary>
        MainUI Start()
        {
            ui = new MainUI();
            ui.Show();
            Ui.Pump(700);
            return ui;
        }

        void Close()
        {
            if (ui != null)
            {
                // MouseKeyHook is an application-wide message filter; left installed, it would go
                // on receiving messages for a disposed window in later tests.
                Application.RemoveMessageFilter(Ui.Get<MouseKeyHook>(ui, "mouseKeyHook"));
                ui.Dispose();
                ui = null;
            }
        }

        /// <summary>
        /// The array is indexed by ValKeys constants, and some indices hold no slot: the clear test
        /// skips the null entries.
        /// </summary>
        BindingKey.BindingKey[] Xbox()
        {
            return Ui.Get<XBoxForm.XBoxForm>(ui, "xBoxForm").bindingKeys;
        }

        /// <summary>
        /// This is the shared page panel; after a switch to PS4 it is the same object as the PS4
        /// page's deviceFormCommon.
        /// </summary>
        DeviceFormCommon Page()
        {
            return Ui.Get<DeviceFormCommon>(ui, "deviceFormCommon");
        }

        /// <summary>
        /// A key or mouse-button message as the program receives it, with the cursor over slot.
        /// </summary>
        void Send(int msg, Keys key, BindingKey.BindingKey slot = null)
        {
            if (slot != null)
            {
                Cursor.Position = slot.PointToScreen(new Point(slot.Width / 2, slot.Height / 2));
            }
            // The key or button code goes in wParam, and lParam is left zero.
            Message m = Message.Create(ui.Handle, msg, (IntPtr)key, IntPtr.Zero);
            // Calling PreFilterMessage directly handles the message at once, before the next
            // assertion runs.
            Ui.Get<MouseKeyHook>(ui, "mouseKeyHook").PreFilterMessage(ref m);
        }

        [Fact]
        public void Start_OpensTheXboxPageWithItsDefaultsAndTheTitleFromAppConfig()
        {
            // With no AppConfig.ini present, the window writes a default one, titled NORMETOR with
            // help hidden. A second start with ShowHelp=true (lowercase) must show the Help menu.
            Start();
            Assert.Equal("NORMETOR", ui.Text);
            Assert.Equal(new[] { "[Config]", "Title=NORMETOR", "ShowHelp=FALSE" }, File.ReadAllLines("AppConfig.ini"));
            Assert.Equal("tabXbox", Ui.Get<TabControl>(ui, "mainTabs").SelectedTab.Name);
            Assert.Equal(Keys.Space, Xbox()[ValKeys.VAL_DPAD_A].bindings);
            Assert.Equal(new Size(100, 24), Xbox()[ValKeys.VAL_DPAD_A].Size);
            Assert.DoesNotContain(Ui.Get<ToolStripMenuItem>(ui, "helpToolStripMenuItem"), Ui.Get<MenuStrip>(ui, "menuStrip").Items.Cast<ToolStripItem>());
            Close();

            File.WriteAllLines("AppConfig.ini", new[] { "[Config]", "Title=My Adapter", "ShowHelp=true" });
            Start();
            Assert.Equal("My Adapter", ui.Text);
            Assert.Contains(Ui.Get<ToolStripMenuItem>(ui, "helpToolStripMenuItem"), Ui.Get<MenuStrip>(ui, "menuStrip").Items.Cast<ToolStripItem>());
        }

        [Fact]
        public void FirmwareLabel_FollowsThePlugAndTheUpdateDialog()
        {
            // A first tick after plugging "011B" shows "Firmware Ver: 1.1B".
            Start();
            Ui.Plug("011B");
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Assert.Equal("Firmware Ver: 1.1B", Page().labelFirmwareVersion.Text);

            // A new version shows after the update dialog closes, though the adapter never left.
            Ui.Plug("011C");
            // A changed version alone doesn't update the label while the adapter stays plugged in;
            // only after the update dialog has closed does the next tick read 1.1C.
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Assert.Equal("Firmware Ver: 1.1B", Page().labelFirmwareVersion.Text);
            Ui.Answer(() => Ui.Click(Page().labelFirmwareUpdate));
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Assert.Equal("Firmware Ver: 1.1C", Page().labelFirmwareVersion.Text);

            // Polling keeps open at most the adapter that it found last, and none in its bootloader.
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            // Repeated ticks keep exactly one handle open; once the device file says bootloader,
            // ticks leave none open.
            Assert.Equal(1, Ui.Handles());
            File.AppendAllText(Ui.Device, "mode=bootloader\n");
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Assert.Equal(0, Ui.Handles());

            Ui.Unplug();
            Ui.Handler(ui, "DeviceWatchTimer_Tick");
            Assert.Equal("", Page().labelFirmwareVersion.Text);
        }

        [Fact]
        public void PageChoice_SwitchesThePageAndLoadsItsDefaults()
        {
            Start();
            // Choosing PS4 switches the tab and makes Page() return the PS4 panel. It loads that
            // page's defaults, for example G on Share and sensitivity 128. Choosing Xbox One
            // switches back.
            Ui.Click(Page().labelSelectPS4);
            Ui.Pump(700);
            PS4Form.PS4Form ps4 = Ui.Get<PS4Form.PS4Form>(ui, "pS4Form");
            Assert.Equal("tabPS4", Ui.Get<TabControl>(ui, "mainTabs").SelectedTab.Name);
            Assert.Same(ps4.deviceFormCommon, Page());
            Assert.Equal(Keys.G, ps4.bindingKeys[ValKeys.VAL_DPAD_SHARE].bindings);
            Assert.Equal("128", ps4.deviceFormCommon.labelMouseSensitivity.Text);

            Ui.Click(Page().labelSelectXBoxOne);
            Ui.Pump(700);
            Assert.Equal("tabXbox", Ui.Get<TabControl>(ui, "mainTabs").SelectedTab.Name);
        }

        [Fact]
        public void Binding_TakesTheNextKeyOrButtonAndRefusesOneInUse()
        {
            Start();
            BindingKey.BindingKey a = Xbox()[ValKeys.VAL_DPAD_A];
            BindingKey.BindingKey b = Xbox()[ValKeys.VAL_DPAD_B];
            // A left click arms the slot under the cursor, and the next key or button becomes its
            // binding.
            Send(WM_LBUTTONDOWN, Keys.LButton, a);
            Send(WM_KEYDOWN, Keys.K);
            Assert.Equal(Keys.K, a.bindings);

            Send(WM_LBUTTONDOWN, Keys.LButton, b);
            Send(WM_MBUTTONDOWN, Keys.MButton);
            Assert.Equal(Keys.MButton, b.bindings);

            // K is already bound to A, so B must keep MButton and A must keep K.
            Send(WM_LBUTTONDOWN, Keys.LButton, b);
            Send(WM_KEYDOWN, Keys.K);
            Assert.Equal(Keys.MButton, b.bindings);
            Assert.Equal(Keys.K, a.bindings);
        }

        [Fact]
        public void Turbo_RightClickTogglesATurboLegalSlotOnlyWhenTheDataHasTheBlock()
        {
            Start();
            BindingKey.BindingKey a = Xbox()[ValKeys.VAL_DPAD_A];
            BindingKey.BindingKey up = Xbox()[ValKeys.VAL_DPAD_UP];
            // Right-click toggles turbo on A off and on, but it never sets it on DPAD_UP.
            Send(WM_RBUTTONDOWN, Keys.RButton, a);
            Assert.True(a.turboEnable);
            Send(WM_RBUTTONDOWN, Keys.RButton, a);
            Assert.False(a.turboEnable);
            Send(WM_RBUTTONDOWN, Keys.RButton, up);
            Assert.False(up.turboEnable);

            // Firmware 0118 keeps no turbo block.
            Ui.Plug("0118");
            Ui.Click(Page().labelReset);
            Send(WM_RBUTTONDOWN, Keys.RButton, a);
            Assert.False(a.turboEnable);
        }

        [Fact]
        public void ClearAndDefault_EmptyAndRefillThePage()
        {
            Start();
            Ui.Click(Page().labelClear);
            // Clear sets every slot to Keys.None. Default refills the slots from default_xbox.bin,
            // giving W on left-stick up and the left mouse button on RZ.
            Assert.All(Xbox().Where(slot => slot != null), slot => Assert.Equal(Keys.None, slot.bindings));
            Ui.Click(Page().labelDefault);
            Assert.Equal(Keys.W, Xbox()[ValKeys.VAL_L_STICK_Y_UP].bindings);
            Assert.Equal(Keys.LButton, Xbox()[ValKeys.VAL_STICK_RZ].bindings);

            // Without its defaults file the page keeps its keys.
            File.Move("default_xbox.bin", "default_xbox.bin.away");
            try
            {
                Ui.Click(Page().labelDefault);
                Assert.Equal(Keys.W, Xbox()[ValKeys.VAL_L_STICK_Y_UP].bindings);
            }
            finally
            {
                // Restoring the file in finally keeps it in place for later tests, even when the
                // assertion fails.
                File.Move("default_xbox.bin.away", "default_xbox.bin");
            }
        }

        [Fact]
        public void ApplyAndReset_StoreThePageOnTheAdapterAndReadItBack()
        {
            Ui.Plug("011B");
            Start();
            BindingKey.BindingKey start = Xbox()[ValKeys.VAL_DPAD_START];
            BindingKey.BindingKey x = Xbox()[ValKeys.VAL_DPAD_X];
            start.setBindingKey(Keys.F5);
            x.setTurboEnable(true);
            Page().silderFormMouseSensitivity.setPosValue(61);
            Page().silderFormDeadZone.setPosValue(75);
            // Exactly one message is expected from Apply. After the page is cleared and the
            // sensitivity set to 0, Reset must bring back F5, turbo on X, 61 and 75.
            Assert.Equal(new[] { "写入数据成功" }, Ui.Answer(() => Ui.Click(Page().labelApply)));

            Ui.Click(Page().labelClear);
            Page().silderFormMouseSensitivity.setPosValue(0);
            Ui.Click(Page().labelReset);
            Assert.Equal(Keys.F5, start.bindings);
            Assert.True(x.turboEnable);
            Assert.Equal("61", Page().labelMouseSensitivity.Text);
            Assert.Equal("75", Page().labelDeadZone.Text);

            Close();
            // A fresh window must load F5 from the plugged adapter at start.
            Start();
            Assert.Equal(Keys.F5, Xbox()[ValKeys.VAL_DPAD_START].bindings);
        }

        [Fact]
        public void ApplyAndReset_WithoutAdapter_RefuseAndClear()
        {
            Start();
            // With no adapter, Apply gives its single refusal message and Reset leaves A empty.
            Assert.Equal(new[] { "未插入设备" }, Ui.Answer(() => Ui.Click(Page().labelApply)));
            Ui.Click(Page().labelReset);
            Assert.Equal(Keys.None, Xbox()[ValKeys.VAL_DPAD_A].bindings);
        }

        [Fact]
        public void Apply_WritesTheFormThatTheFirmwareVersionTakes()
        {
            // Key bytes alone before 0119, the turbo block from 0119, mouse aim from 011B.
            foreach (var form in new[] { Tuple.Create("0118", 26), Tuple.Create("0119", 32), Tuple.Create("011B", 33) })
            {
                Ui.Plug(form.Item1);
                Start();
                Ui.Answer(() => Ui.Click(Page().labelApply));
                string keys = File.ReadAllLines(Ui.Device).First(line => line.StartsWith("keys3="));
                Assert.Equal(form.Item2 * 2, keys.Length - "keys3=".Length);
                Close();
            }
        }

        [Fact]
        public void Sliders_ShowTheirValueOnTheirLabel()
        {
            Start();
            Silder.SilderForm sensitivity = Page().silderFormMouseSensitivity;
            // A press at the right edge drives sensitivity to 255. A drag to half width puts the
            // dead zone between 120 and 135, and its label shows posValue.
            Ui.Call(sensitivity, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, sensitivity.Width, 5, 0));
            Assert.Equal("255", Page().labelMouseSensitivity.Text);
            Ui.Call(Page().silderFormDeadZone, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, Page().silderFormDeadZone.Width / 2, 5, 0));
            int deadZone = Page().silderFormDeadZone.posValue;
            Assert.Equal(deadZone.ToString(), Page().labelDeadZone.Text);
            Assert.InRange(deadZone, 120, 135);
        }

        [Fact]
        public void Close_ClosesTheWindow()
        {
            // Minimize needs a window manager, which the tests' display has not.
            Start();
            // Clicking the Close label must leave the window disposed.
            Ui.Click(Page().labelClose);
            Assert.True(ui.IsDisposed);
        }

        [Fact]
        public void KeyMap_SendsEveryNamedKeyAndReadsItBack()
        {
            foreach (Keys key in KeyName.keyNameMap.Keys)
            {
                // Every named key must map to a value that maps back to the same key. A maps to
                // 0x04 and D0 to 0x27, and the value 0 gives Keys.None.
                Assert.Equal(key, KeyMap.getKeyByValue(KeyMap.keyboardMouseMap[key]));
            }
            Assert.Equal(0x04, KeyMap.keyboardMouseMap[Keys.A]);
            Assert.Equal(0x27, KeyMap.keyboardMouseMap[Keys.D0]);
            Assert.Equal(Keys.None, KeyMap.getKeyByValue(0));
        }
    }
}
