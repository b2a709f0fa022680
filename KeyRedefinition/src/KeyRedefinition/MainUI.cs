/*
 * Shows four controller-mapping pages in one tab control and moves each page's key bindings
 * between the screen, a HID device and default files on disk. A 1-second watch timer rescans for
 * the device and updates the firmware label when the device appears or disappears. A one-shot 500
 * ms load timer reads the selected page's mapping from the device, or from a default_*.bin file,
 * and loadKeys unpacks it into that page's BindingKey array and sliders. Keyboard and mouse input
 * from the hook drives the status machine: a left click on a key region arms it, and the next key
 * press assigns it. Apply packs bindings, turbo bits and aim speed into a byte buffer that mirrors
 * what loadKeys reads, then writes it together with the dead zone. The fields bindingKeys, ctrl
 * and deviceFormCommon point at the current page and are reassigned before they are used.
 */
using BindingKey;
using Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Utils;
using usb_utils;

namespace KeyRedefinition
{
    public partial class MainUI : Form
    {
        #region 变量个数
        /// <summary>
        /// Compared with each opened device's vid and pid in getDalreriaDevice, and copied into the
        /// firmware update form so that it targets the same device.
        /// </summary>
        public int target_vid = 0xFF07;
        public int target_pid = 0x0101;
        /// <summary>
        /// Returns the first HID device matching target_vid/target_pid whose output report is 65
        /// bytes, already opened. Every other device is closed and skipped. Returns null when none
        /// is found.
        /// </summary>
        DalreriaDevice getDalreriaDevice()
        {
            // Each path is opened in list order. The caller owns the device that is returned, and
            // every caller in this class closes it after use.
            List<string> devicePathList = HidDevice.getDevicePathList();
            foreach (string path  in devicePathList)
            {
                DalreriaDevice dalreriaDevice = new DalreriaDevice(path);
                dalreriaDevice.open();
                if(dalreriaDevice.vid == target_vid && dalreriaDevice.pid == target_pid)
                {
                    if(dalreriaDevice.caps.OutputReportByteLength == 65)
                    {
                        return dalreriaDevice;
                    }else
                    {
                        dalreriaDevice.close();                        
                    }
                }else
                {
                    dalreriaDevice.close();
                }
            }
            return null;
        }
        /// <summary>
        /// The device found on the latest watch tick. It stays open until the next tick closes it.
        /// Reset and Apply open their own separate instance instead of using this one.
        /// </summary>
        private DalreriaDevice dalreriaDevice = null;
        /// <summary>
        /// The previous tick's result. Comparing it with dalreriaDevice detects connect and
        /// disconnect edges, so the label is rewritten only on a change.
        /// </summary>
        private DalreriaDevice dalreriaDeviceLast = null;
        /// <summary>
        /// The common panel of the current page, which holds the firmware label and the sensitivity
        /// and dead-zone sliders. Only the MainUI_Click* handlers set it, and it stays null until
        /// the constructor calls MainUI_ClickXBoxOne.
        /// </summary>
        private DeviceFormCommon deviceFormCommon = null;
        private System.Windows.Forms.Timer deviceWatchTimer = null;
        private System.Windows.Forms.Timer loadDataTimer = null;
       
        /// <summary>
        /// Source of the key and mouse-button presses handled by MainUI_KeyDown. Mouse buttons
        /// arrive as Keys.LButton and Keys.RButton.
        /// </summary>
        MouseKeyHook mouseKeyHook = new MouseKeyHook(true, true);
        BindingKey.BindingKey activeBindingKey = null;
        /// <summary>
        /// The binding state machine. none or display means a left click may pick a key. binding
        /// means the next accepted key press is assigned to activeBindingKey.
        /// </summary>
        Status status = Status.none;


        ToolTip toolTip = new ToolTip();//提示泡泡
        BindingKey.BindingKey[] bindingKeys = null;
        
        /// <summary>
        /// The current page control. isInArea uses it to convert key rectangles to screen
        /// coordinates, and the tooltip is shown and hidden on it.
        /// </summary>
        private Control ctrl = null;

        /// <summary>
        /// Set to false around every modal MessageBox, so that key presses made while the box is
        /// open are ignored by MainUI_KeyDown.
        /// </summary>
        private bool isFront = true;
        /// <summary>
        /// Set by loadKeys when the loaded data contains a turbo section. Right-click turbo
        /// toggling only works while it is true.
        /// </summary>
        public bool globalTurboEnable = false;

        /// <summary>
        /// Cleared while the firmware update dialog is open, so the watch timer neither opens nor
        /// closes the device during that time.
        /// </summary>
        bool checkUsbDeviceEnable = true;
        bool refreshUsbDeviceVersion = false;

        /// <summary>
        /// The page type that the next LoadDataTimer_Tick reads. startLoadData stores it, so the
        /// tick always uses the value set last.
        /// </summary>
        DalreriaDevice.DeviceType loadDeviceType = DalreriaDevice.DeviceType.DEVICE_PS3;
        #endregion

        #region 初始化
        public MainUI()
        {
            // The designer sets AutoScaleMode to None. The line after this one switches it to Dpi
            // only once the layout has been built.
            InitializeComponent();
            //适应DPI缩放
            this.AutoScaleMode = AutoScaleMode.Dpi;
            //防止闪烁
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            //交互事件监听
            mouseKeyHook.KeyDown += MainUI_KeyDown;

            // This is overridden at the end of the constructor, where MainUI_ClickXBoxOne checks
            // the Xbox item instead.
            toolstripMenuItemSetChecked(true, false, false, false);

            // The path is relative, so AppConfig.ini is looked up in the current working
            // directory. A missing Title or ShowHelp value is written back with its default.
            IniHelper ini = new IniHelper(".\\AppConfig.ini");
            string title = ini.getValue("Config" ,"Title");
            if(title == null || title.Equals(""))
            {
                title = "NORMETOR";
                ini.setValue("Config", "Title", "NORMETOR");
            }

            this.Text = title;
            string showHelp = ini.getValue("Config", "ShowHelp");
            if(showHelp == null)
            {
                ini.setValue("Config", "ShowHelp", "FALSE");
                showHelp = "FALSE";
            }
            // The help item is removed only when the value is FALSE in any letter case. Any other
            // value, including an empty one, keeps it.
            if (showHelp != null && showHelp.ToUpper().Equals("FALSE"))
            {
                menuStrip.Items.Remove(helpToolStripMenuItem);
            }

            // Each page's common panel gets the same handlers. A click on any page's labels
            // therefore acts on whichever tab is currently selected.
            labelSetEvent(pS3Form.deviceFormCommon);
            labelSetEvent(pS4Form.deviceFormCommon);
            labelSetEvent(switchForm.deviceFormCommon);
            labelSetEvent(xBoxForm.deviceFormCommon);
            // The watch timer runs for the life of the form. Its first tick comes after 1 second,
            // by which time the last constructor line has set deviceFormCommon.
            deviceWatchTimer = new System.Windows.Forms.Timer();            
            deviceWatchTimer.Tick += DeviceWatchTimer_Tick;
            deviceWatchTimer.Interval = 1000;
            deviceWatchTimer.Enabled = true;
            deviceWatchTimer.Start();

            // Enabled here, but each tick stops the timer, so it acts as a one-shot delay that
            // startLoadData re-arms.
            loadDataTimer = new System.Windows.Forms.Timer();
            loadDataTimer.Tick += LoadDataTimer_Tick;
            loadDataTimer.Interval = 500;
            loadDataTimer.Enabled = true;

            // Sets deviceFormCommon before the tab index changes from 0 to 3. That change raises
            // mainTabs_SelectedIndexChanged, which needs deviceFormCommon to be set, and then
            // queues a load for the Xbox page.
            MainUI_ClickXBoxOne(this, null);
        }

        private void LoadDataTimer_Tick(object sender, EventArgs e)
        {
            if(loadDataTimer != null)
            {
                // Stopping first makes each start produce exactly one read.
                loadDataTimer.Stop();
            }

            // This opens a second instance, separate from the one the watch timer holds. If no
            // device is found, data stays null and loadKeys falls back to the page's default file.
            DalreriaDevice dalreriaDevice = getDalreriaDevice();
            byte[] data = null;
            byte[] deadZoneData = null;
            if(dalreriaDevice != null)
            {
                data = dalreriaDevice.dalreriaReadKeys(loadDeviceType);
                deadZoneData = dalreriaDevice.dalreriaReadDeadZone();
                dalreriaDevice.close();
            }
            loadKeys(loadDeviceType, data, deadZoneData);
        }

        private void DeviceWatchTimer_Tick(object sender, EventArgs e)
        {
            if (checkUsbDeviceEnable)
            {
                // The last tick's device is closed before the scan opens the next.
                if (dalreriaDevice != null)
                {
                    dalreriaDevice.close();
                }
                // The device is rescanned on every tick, so unplugging it shows up within about
                // one interval.
                dalreriaDevice = getDalreriaDevice();

                if (dalreriaDevice != null && dalreriaDeviceLast == null)
                {
                    // The high byte is printed in hex without padding, and the low byte as two hex
                    // digits. For example, version 0x0105 gives "Firmware Ver: 1.05", and 0x0A12
                    // gives "A.12".
                    int version_h = (dalreriaDevice.version & 0xFF00) >> 8;
                    int version_l = dalreriaDevice.version & 0xFF;
                    deviceFormCommon.labelFirmwareVersion.Text = "Firmware Ver: " + string.Format("{0:X}", version_h) + "." + string.Format("{0:X2}", version_l);
                }
                else if (dalreriaDevice == null && dalreriaDeviceLast != null)
                {
                    deviceFormCommon.labelFirmwareVersion.Text = "";
                }
                else
                {
                    // This handles the case where the device stayed connected across the firmware
                    // dialog. It runs only once per request.
                    if(dalreriaDevice != null && refreshUsbDeviceVersion)
                    {
                        int version_h = (dalreriaDevice.version & 0xFF00) >> 8;
                        int version_l = dalreriaDevice.version & 0xFF;
                        deviceFormCommon.labelFirmwareVersion.Text = "Firmware Ver: " + string.Format("{0:X}", version_h) + "." + string.Format("{0:X2}", version_l);
                        refreshUsbDeviceVersion = false;
                    }
                }
                // This step runs on every enabled tick, so the next comparison always sees this
                // tick's result.
                dalreriaDeviceLast = dalreriaDevice;
            }
        }

        #endregion

        #region 切换卡时调用
        /// <summary>
        /// The new page's label is refreshed from the device the watch timer last found, because
        /// that timer only writes the label on an edge.
        /// </summary>
        void mainTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(dalreriaDevice != null)
            {
                int version_h = (dalreriaDevice.version & 0xFF00) >> 8;
                int version_l = dalreriaDevice.version & 0xFF;
                deviceFormCommon.labelFirmwareVersion.Text = "Firmware Ver: " + string.Format("{0:X}", version_h) + "." + string.Format("{0:X2}", version_l);
            }else
            {
                deviceFormCommon.labelFirmwareVersion.Text = "";
            }            
        }

        
        #endregion

        #region 事件
        /// <summary>
        /// Hooks up the eleven action labels of one page's common panel.
        /// </summary>
        private void labelSetEvent(DeviceFormCommon dfc)
        {
            dfc.labelSelectXBoxOne.Click += MainUI_ClickXBoxOne;
            dfc.labelSelectPS4.Click += MainUI_ClickPS4;
            dfc.labelSelectPS3.Click += MainUI_ClickPS3;
            dfc.labelSelectSwitch.Click += MainUI_ClickSwitch;
            dfc.labelClear.Click += MainUI_ClickClear;
            dfc.labelReset.Click += MainUI_ClickReset;
            dfc.labelApply.Click += MainUI_ClickApply;
            dfc.labelDefault.Click += MainUI_ClickDefault;
            dfc.labelFirmwareUpdate.Click += MainUI_ClickFirmwareUpdate;
            dfc.labelMinimize.Click += MainUI_ClickMinimize;
            dfc.labelClose.Click += MainUI_ClickClose;
        }
        private void MainUI_ClickClose(object sender, EventArgs e)
        {
            this.Close();
        }
        private void MainUI_ClickMinimize(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void MainUI_ClickFirmwareUpdate(object sender, EventArgs e)
        {
            FirmwareUpdateForm firmwareUpdateForm = new FirmwareUpdateForm();
            firmwareUpdateForm.target_pid = this.target_pid;
            firmwareUpdateForm.target_vid = this.target_vid;
            // Polling stays off while the modal dialog is open, so the watch timer does not open
            // the device at the same time as the update form.
            checkUsbDeviceEnable = false;

            firmwareUpdateForm.ShowDialog();
            checkUsbDeviceEnable = true;

            // While polling was off, dalreriaDeviceLast kept the old device, so no connect edge
            // will fire. This flag makes the next tick redisplay the possibly changed version.
            refreshUsbDeviceVersion = true;
        }

        /// <summary>
        /// deviceFormCommon is assigned before the tab switch, so the SelectedIndexChanged handler
        /// writes to the new page's label.
        /// </summary>
        private void MainUI_ClickXBoxOne(object sender, EventArgs e)
        {
            deviceFormCommon = xBoxForm.deviceFormCommon;
            xboxToolStripMenuItem_Click(this, null);
        }

        private void MainUI_ClickPS4(object sender, EventArgs e)
        {
            deviceFormCommon = pS4Form.deviceFormCommon;
            pS4ToolStripMenuItem_Click(this, null);
        }
        private void MainUI_ClickPS3(object sender, EventArgs e)
        {
            deviceFormCommon = pS3Form.deviceFormCommon;
            pS3ToolStripMenuItem_Click(this, null);

        }
        private void MainUI_ClickSwitch(object sender, EventArgs e)
        {
            deviceFormCommon = switchForm.deviceFormCommon;
            switchToolStripMenuItem_Click(this, null);
        }             
        private void MainUI_ClickClear(object sender, EventArgs e)
        {
            clearToolStripMenuItem_Click(this, null);
        }
        /// <summary>
        /// If no tab matches, the type stays DEVICE_PS3. The mapping is re-read from the device,
        /// and if no device answers, the page is cleared rather than filled from defaults.
        /// </summary>
        private void MainUI_ClickReset(object sender, EventArgs e)
        {
            DalreriaDevice.DeviceType deviceType = DalreriaDevice.DeviceType.DEVICE_PS3;

            if(mainTabs.SelectedTab == tabPS3)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_PS3;
            }else if(mainTabs.SelectedTab == tabPS4)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_PS4;
            }
            else if (mainTabs.SelectedTab == tabSwitch)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_SWITCH;
            }
            else if (mainTabs.SelectedTab == tabXbox)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_XBOX;
            }

            DalreriaDevice dalreriaDevice = getDalreriaDevice();
            byte[] data = null;
            byte[] deadZoneData = null;
            if (dalreriaDevice != null)
            {
                data = dalreriaDevice.dalreriaReadKeys(deviceType);
                deadZoneData = dalreriaDevice.dalreriaReadDeadZone();
                dalreriaDevice.close();
            }
            // deadZoneData may still be null here, and loadKeys then sets the dead-zone slider to
            // 0.
            if (data != null)
            {
                loadKeys(deviceType, data, deadZoneData);
            }
            else
            {
                MainUI_ClickClear(this, null);
            }
        }
        private void MainUI_ClickApply(object sender, EventArgs e)
        {
            SaveToolStripMenuItem_Click(this, null);
        }
        private void MainUI_ClickDefault(object sender, EventArgs e)
        {
            setDefaultToolStripMenuItem_Click(this, null);
        }

        /// <summary>
        /// bk's edges are relative to ctrl and are converted to screen coordinates, because
        /// Control.MousePosition is in screen coordinates. The bounds are inclusive: with a
        /// converted left edge of 100 and right edge of 140, mouse X values 100 through 140 count
        /// as inside.
        /// </summary>
        public bool isInArea(Control ctrl, Point mousePoint, BindingKey.BindingKey bk)
        {
            Point leftTop = ctrl.PointToScreen(new Point(bk.Left, bk.Top));
            Point rightBottom = ctrl.PointToScreen(new Point(bk.Right, bk.Bottom));
            if (mousePoint.X < leftTop.X)
                return false;
            if (mousePoint.X > rightBottom.X)
                return false;
            if (mousePoint.Y < leftTop.Y)
                return false;
            if (mousePoint.Y > rightBottom.Y)
                return false;
            return true;
        }

        /// <summary>
        /// The current page is picked before any early return, so bindingKeys and ctrl always
        /// follow the selected tab even for keys that are ignored.
        /// </summary>
        void MainUI_KeyDown(object sender, KeyEventArgs e)
        {
            if(mainTabs.SelectedTab == tabPS3)
            {
                bindingKeys = pS3Form.bindingKeys;
                ctrl = pS3Form;                
            }
            else if(mainTabs.SelectedTab == tabPS4)
            {
                bindingKeys = pS4Form.bindingKeys;
                ctrl = pS4Form;
                
            }else if (mainTabs.SelectedTab == tabSwitch)
            {
                bindingKeys = switchForm.bindingKeys;
                ctrl = switchForm;
            }else if(mainTabs.SelectedTab == tabXbox)
            {
                bindingKeys = xBoxForm.bindingKeys;
                ctrl = xBoxForm;
                
            }            
            if (!isFront) return;
            // Keys without an entry in keyNameMap never change the state, and this includes an
            // unlisted key pressed while a key is armed.
            if (!KeyName.keyNameMap.ContainsKey(e.KeyCode)) return;
            if (status == Status.display || status == Status.none)
            {
                Point MousePoint = Control.MousePosition;
                if (e.KeyCode == Keys.LButton)
                {
                    bool isInControl = false;
                    // The first key region that contains the cursor wins. Null slots are skipped.
                    for (int i = 0; i < bindingKeys.Length; i++)
                    {
                        BindingKey.BindingKey bk = bindingKeys[i];

                        if (bk == null) continue;
                        if (isInArea(ctrl, MousePoint, bk))
                        {
                            isInControl = true;
                            activeBindingKey = bindingKeys[i];
                            break;
                        }
                    }
                    if (isInControl)
                    {
                        activeBindingKey.setBindingState();
                        status = Status.binding;
                    }
                }
                else if (e.KeyCode == Keys.RButton)
                {
                    if (globalTurboEnable)
                    {
                        // A right click toggles turbo on the key under the cursor. It does nothing
                        // unless the loaded data had a turbo section.
                        for (int i = 0; i < bindingKeys.Length; i++)
                        {
                            BindingKey.BindingKey bk = bindingKeys[i];

                            if (bk == null) continue;
                            if (isInArea(ctrl, MousePoint, bk))
                            {
                                bk.setTurboEnable(!bk.turboEnable);
                                break;
                            }
                        }
                    }
                }
            }
            else if (status == Status.binding)
            {
                bool isUsed = false;
                // A key already held by a different slot is rejected. Pressing the armed slot's
                // own current key counts as free.
                for (int i = 0; i < bindingKeys.Length; i++)
                {
                    if (bindingKeys[i] == null)
                        continue;
                    if (bindingKeys[i].bindings == e.KeyCode)
                    {
                        if (bindingKeys[i] != activeBindingKey)
                        {
                            isUsed = true;
                            break;
                        }
                    }
                }
                if (isUsed)
                {
                    // AutoPopDelay is set very short, and the tooltipAutoHideTimer tick also hides
                    // the tooltip after its 1000 ms interval.
                    toolTip.AutoPopDelay = 1;
                    toolTip.Show(String.Format("按键 " + KeyName.keyNameMap[e.KeyCode] + " 已被使用"), ctrl, new Point(activeBindingKey.Right, activeBindingKey.Bottom));
                    tooltipAutoHideTimer.Start();

                    // The slot is given back its existing binding, and the state returns to none
                    // instead of display.
                    activeBindingKey.setBindingKey(activeBindingKey.bindings);
                    status = Status.none;
                }
                else
                {
                    activeBindingKey.setBindingKey(e.KeyCode);
                    status = Status.display;
                }
                activeBindingKey = null;
            }
            // The press is marked handled only when the form itself has focus.
            if (this.Focused)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Returns null when the file does not exist, and loadKeys then leaves the page as it is.
        /// Closing the reader also closes the stream.
        /// </summary>
        private static byte[] getFileBytes(string filepath)
        {
            if (!File.Exists(filepath))
            {
                return null;
            }
            FileStream fs = new FileStream(filepath, FileMode.Open);
            int size = (int)fs.Length;
            BinaryReader r = new BinaryReader(fs);
            byte[] data = r.ReadBytes(size);
            r.Close();
            return data;
        }

        /// <summary>
        /// Runs once per Show, because the timer stops itself on its first tick.
        /// </summary>
        private void tooltipAutoHideHandler(object sender, EventArgs e)
        {
            tooltipAutoHideTimer.Stop();
            toolTip.Hide(ctrl);
        }
        private void toolstripMenuItemSetChecked(bool ps3Checked, bool ps4Checked, bool switchChecked, bool xboxChecked)
        {
            pS3ToolStripMenuItem.Checked = ps3Checked;
            pS4ToolStripMenuItem.Checked = ps4Checked;
            switchToolStripMenuItem.Checked = switchChecked;
            xboxToolStripMenuItem.Checked = xboxChecked;
        }

        /// <summary>
        /// If the timer is missing, the load runs at once instead of after 500 ms.
        /// </summary>
        private void startLoadData(DalreriaDevice.DeviceType deviceType)
        {
            this.loadDeviceType = deviceType;
            if (loadDataTimer != null)
            {
                loadDataTimer.Interval = 500;
                loadDataTimer.Start();
            }else
            {
                LoadDataTimer_Tick(this, null);
            }
        }

        /// <summary>
        /// The menu strip is hidden, but the MainUI_Click* handlers call these methods directly.
        /// Each one selects its tab, checks its menu item and queues a load.
        /// </summary>
        private void pS3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabs.SelectedIndex = 0;

            toolstripMenuItemSetChecked( true, false, false, false);
            startLoadData(DalreriaDevice.DeviceType.DEVICE_PS3);
        }

        private void pS4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabs.SelectedIndex = 1;

            toolstripMenuItemSetChecked(false, true, false, false);
            startLoadData(DalreriaDevice.DeviceType.DEVICE_PS4);
        }
        private void switchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabs.SelectedIndex = 2;

            toolstripMenuItemSetChecked(false, false, true, false);
            startLoadData(DalreriaDevice.DeviceType.DEVICE_SWITCH);
        }
        private void xboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabs.SelectedIndex = 3;

            toolstripMenuItemSetChecked(false, false, false, true);
            startLoadData(DalreriaDevice.DeviceType.DEVICE_XBOX);
        }

        private bool loadKeys(DalreriaDevice.DeviceType deviceType, byte[] data, byte[] deadZoneData)
        {
            // Key bytes start at index 2 in device data and at index 1 in a default file. The i =
            // 1 assignments below apply only when the defaults file is used.
            int i = 2;
            switch (deviceType)
            {
                case DalreriaDevice.DeviceType.DEVICE_PS3:
                    bindingKeys = pS3Form.bindingKeys;
                    if (data == null)
                    {
                        data = getFileBytes(@".\default_ps3.bin");
                        i = 1;
                    }
                    break;
                case DalreriaDevice.DeviceType.DEVICE_PS4:
                    bindingKeys = pS4Form.bindingKeys;
                    if (data == null)
                    {
                        data = getFileBytes(@".\default_ps4.bin");
                        i = 1;
                    }
                    break;
                case DalreriaDevice.DeviceType.DEVICE_SWITCH:
                    bindingKeys = switchForm.bindingKeys;
                    if (data == null)
                    {
                        data = getFileBytes(@".\default_switch.bin");
                        i = 1;
                    }
                    break;
                case DalreriaDevice.DeviceType.DEVICE_XBOX:
                    bindingKeys = xBoxForm.bindingKeys;
                    if (data == null)
                    {
                        data = getFileBytes(@".\default_xbox.bin");
                        i = 1;
                    }
                    break;
                default:
                    return false;
            }
            // With no device reply and no defaults file the page keeps what it shows.
            if (data == null)
            {
                return false;
            }

            // A byte is read for every slot, including null slots, so positions stay aligned with
            // Apply, which writes 0 for a null slot. Data shorter than 1 or 2 bytes plus the key
            // count throws here.
            for (int keyIndex = 0; keyIndex < bindingKeys.Length; keyIndex++)
            {
                Keys value = KeyMap.getKeyByValue(data[i++]);
                if (bindingKeys[keyIndex] == null)
                    continue;
                bindingKeys[keyIndex].setBindingKey(value);
            }
            // Any byte after the key bytes marks a turbo section: a count byte, 4 bitmask bytes,
            // and then an optional reserved byte that is read and discarded.
            if (data.Length > i)
            {
                int flags_num = data[i++];
                for (int j = 0; j < bindingKeys.Length; j++)
                {
                    if (bindingKeys[j] == null)
                        continue;
                    // Bit j%8 of the byte at j/8 carries slot j's turbo flag. For slot 10, that is
                    // byte i+1, mask 0x04.
                    if ((data[i + (j / 8)] & (1 << (j % 8))) != 0)
                    {
                        bindingKeys[j].setTurboEnable(true);
                    }
                    else
                    {
                        bindingKeys[j].setTurboEnable(false);
                    }
                }
                // The mask loop reads at fixed offsets and never moves i forward, so the 4 mask
                // bytes are skipped here.
                i += 4; //跳过连发BIT位

                if (data.Length > i)
                {
                    int turbo_spd_reserve = data[i++];
                }

                globalTurboEnable = true;

            }
            else
            {
                globalTurboEnable = false;
            }

            // The next byte, if present, is the mouse sensitivity. Without a turbo section, this
            // would be the first byte after the keys.
            if(data.Length > i)
            {
                deviceFormCommon.silderFormMouseSensitivity.setPosValue(data[i++] & 0xFF);
            }

            int spos = 0;
            if(deadZoneData != null)
            {
                // The dead zone is little-endian in bytes 2 and 3. For example, 0x2C and 0x01 give
                // 0x2C + (0x01 << 8) = 300. When no dead-zone data is given, the slider is reset
                // to 0.
                spos = (deadZoneData[2] & 0xFF) + ((deadZoneData[3] & 0xFF) << 8);
            }
            deviceFormCommon.silderFormDeadZone.setPosValue(spos);
            return true;
        }
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DalreriaDevice dalreriaDevice = getDalreriaDevice();
            if(dalreriaDevice == null)
            {
                isFront = false;
                MessageBox.Show(this, "未插入设备");
                isFront = true;
                return;
            }
            // The base 27 bytes are the mode byte at index 0 followed by one byte per key. The
            // turbo section adds 6 bytes, and mouse aim adds 1.
            int bufferLen = 27;
            if(dalreriaDevice.isTurboSupport())
            {
                bufferLen += 6;
            }
            if(dalreriaDevice.isMouseAimSupport())
            {
                bufferLen++;
            }
            byte[] buffer = new byte[bufferLen];
            if (mainTabs.SelectedTab == tabPS3)
            {
                bindingKeys = pS3Form.bindingKeys;
                ctrl = pS3Form;
                // The mode byte sent to the device is the page's DeviceType. If no tab matches,
                // buffer[0] stays 0.
                buffer[0] = (byte)DalreriaDevice.DeviceType.DEVICE_PS3;
            }
            else if (mainTabs.SelectedTab == tabPS4)
            {
                bindingKeys = pS4Form.bindingKeys;
                ctrl = pS4Form;
                buffer[0] = (byte)DalreriaDevice.DeviceType.DEVICE_PS4;
            }
            else if (mainTabs.SelectedTab == tabSwitch)
            {
                bindingKeys = switchForm.bindingKeys;
                ctrl = switchForm;
                buffer[0] = (byte)DalreriaDevice.DeviceType.DEVICE_SWITCH;
            }
            else if (mainTabs.SelectedTab == tabXbox)
            {
                bindingKeys = xBoxForm.bindingKeys;
                ctrl = xBoxForm;
                buffer[0] = (byte)DalreriaDevice.DeviceType.DEVICE_XBOX;
            }

            int j = 1;
            // Null slots, and keys missing from keyboardMouseMap, are written as 0. That keeps
            // each slot at its fixed position.
            for (int i = 0; i < bindingKeys.Length; i++)
            {
                if (bindingKeys[i] == null)
                {
                    buffer[j++] = 0;
                    continue;
                }
                Keys keyboardMouseKeys = bindingKeys[i].bindings;
                if (!KeyMap.keyboardMouseMap.ContainsKey(keyboardMouseKeys))
                {
                    buffer[j++] = 0;
                    continue;
                }
                buffer[j++] = KeyMap.keyboardMouseMap[keyboardMouseKeys];

            }

            if(dalreriaDevice.isTurboSupport())
            {
                byte[] Key_Bits = new byte[4];
                for (int i = 0; i < Key_Bits.Length; i++)
                {
                    Key_Bits[i] = 0x00;
                }
                for (int i = 0; i < bindingKeys.Length; i++)
                {
                    if (bindingKeys[i] == null) continue;
                    if (bindingKeys[i].turboEnable)
                    {
                        // This packs the flags in the bit order loadKeys reads. Slot 10 sets bit 2
                        // of Key_Bits[1], which is 0x04.
                        Key_Bits[i / 8] |= (byte)(1 << (i % 8));
                    }

                }
                // The section is a count byte of 2, four mask bytes and a trailing 0. loadKeys
                // reads these back as flags_num, the mask and turbo_spd_reserve.
                buffer[j++] = 2;
                for (int i = 0; i < Key_Bits.Length; i++)
                {
                    buffer[j++] = Key_Bits[i];
                }
                buffer[j++] = (0);
            }


            if(dalreriaDevice.isMouseAimSupport())
            {
                int aimSpeed = getUiMouseAimSpeed();
                // The slider value is cast to a byte. The range 0 to 255 fits without change.
                buffer[j++] = (byte)aimSpeed;
            }

            

            int dz_th = deviceFormCommon.silderFormDeadZone.posValue;
            // The dead-zone threshold comes from the slider, and the filter is always 32.
            int dz_filter = 32;

            if (dalreriaDevice != null)
            {
                // The dead zone is written first, followed by a 300 ms pause before the key
                // buffer. Success is reported only if both writes succeed.
                bool deadZoneWritten = dalreriaDevice.dalreriaWriteDeadZone(dz_th, dz_filter);
                Thread.Sleep(300);

                if (dalreriaDevice.dalreriaWriteKeys(buffer) && deadZoneWritten)
                {
                    isFront = false;
                    MessageBox.Show(this, "写入数据成功");
                    isFront = true;
                    
                }
                else
                {
                    isFront = false;
                    MessageBox.Show(this, "写入数据失败");
                    isFront = true;
                }
                dalreriaDevice.close();

            }
        }

        private void mainTabs_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void setDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DalreriaDevice.DeviceType deviceType = DalreriaDevice.DeviceType.DEVICE_PS3;

            if (mainTabs.SelectedTab == tabPS3)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_PS3;
            }
            else if (mainTabs.SelectedTab == tabPS4)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_PS4;
            }
            else if (mainTabs.SelectedTab == tabSwitch)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_SWITCH;
            }
            else if (mainTabs.SelectedTab == tabXbox)
            {
                deviceType = DalreriaDevice.DeviceType.DEVICE_XBOX;
            }
            // Passing null makes loadKeys load the defaults file for the page and set the
            // dead-zone slider to 0.
            loadKeys(deviceType, null, null);
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // This clears only the selected page. setNull is called on each non-null slot.
            if (mainTabs.SelectedTab == tabPS3)
            {
                bindingKeys = pS3Form.bindingKeys;
            }
            else if (mainTabs.SelectedTab == tabPS4)
            {
                bindingKeys = pS4Form.bindingKeys;
            }
            else if (mainTabs.SelectedTab == tabSwitch)
            {
                bindingKeys = switchForm.bindingKeys;
            }
            else if (mainTabs.SelectedTab == tabXbox)
            {
                bindingKeys = xBoxForm.bindingKeys;
            }
            for (int i = 0; i < bindingKeys.Length; i++)
            {
                if (bindingKeys[i] != null)
                {
                    bindingKeys[i].setNull();
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This ends the whole process with code 0, while labelClose only closes the form.
            Environment.Exit(0);
        }

        private void MainUI_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reachable only when the ShowHelp setting kept this item in the menu. It starts the help
        /// address through the system shell.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.controller-support.example");
        }
        #endregion
    }
}
