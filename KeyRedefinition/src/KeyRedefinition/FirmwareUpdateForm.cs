/*
 * Lets the user pick a firmware .bin file, shows its byte-sum checksum, device type and version,
 * then flashes it to a USB HID device from a worker thread. Opening a file fills the read-only
 * path box only when its type ID is recognised, and the update thread takes its input from that
 * box. The thread scans HID paths for the device and, if it is found in normal mode, waits for it
 * to reappear in bootloader mode. It then checks the file type against the bootloader PID, erases
 * flash, writes 32-byte frames, sends the whole-file checksum and resets the device. Progress and
 * button state are changed through updateUi from that thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using usb_utils;
using System.IO;

using System.Runtime.InteropServices;

namespace KeyRedefinition
{
    public class FirmwareUpdateForm : Form
    {

        


        /// <summary>
        /// Same values as FILE_DEVICE_TYPE_DN_DONGLE and FILE_DEVICE_TYPE_DN_GAMEPAD, which are the
        /// constants the type checks compare against.
        /// </summary>
        const int TYPEID_DONGLE = (0x2403CC01);
        const int TYPEID_GAMEPAD = (0x2406CC01);

        private Button buttonOpen;
        private Button buttonAutoUpdate;
        private ProgressBar progressBar;
        private TextBox textBoxFilepath;
        private Label labelFile;
        private Label labelFileChecksum;
        private Label labelFirmwareVersion;
        /// <summary>
        /// Used for every control change made from the update thread; created in the constructor.
        /// </summary>
        UpdateUi updateUi;
        /// <summary>
        /// Kept so a later click can tell whether an update is still running.
        /// </summary>
        System.Threading.Thread updateThread;

        /// <summary>
        /// Type IDs a firmware file must carry as a 32-bit little-endian value at
        /// FILE_TYPE_INFO_OFFSET; each one is paired with one bootloader PID in the update checks.
        /// </summary>
        const int FILE_DEVICE_TYPE_DN_DONGLE = 0x2403CC01;
        const int FILE_DEVICE_TYPE_DN_GAMEPAD = 0x2406CC01;

        const int FILE_TYPE_INFO_OFFSET = 44;
        /// <summary>
        /// Minor version is the byte at this offset and major version is the next byte.
        /// </summary>
        const int FILE_FIRMWARE_VERSION_OFFSET = 36;


        /// <summary>
        /// Normal-mode matching in getDalreriaDeviceAndMode compares against these; they are public
        /// and stay zero until something sets them.
        /// </summary>
        public int target_vid;
        public int target_pid;

        /// <summary>
        /// A bootloader is accepted with this VID or with target_vid, together with either PID
        /// below; the PID also decides which file type the update accepts.
        /// </summary>
        const int USB_VID_BOOTLOADER_GARVALOR = 0x8838;
        const int USB_PID_BOOTLOADER_DONGLE = 0x8832;
        const int USB_PID_BOOTLOADER_GAMEPAD = 0x8833;

        /// <summary>
        /// Native call made once when the device is found in normal mode, before polling for it in
        /// bootloader mode.
        /// </summary>
        [DllImport("EnumUsb.dll", SetLastError = true)]
        public static extern int EnumerateHostControllers();

        /// <summary>
        /// Result of the device scan: the kind of match found, or Unknown when nothing matched.
        /// </summary>
        public enum DeviceWorkMode
        {
            Unknown = 0,
            BootloaderMode = 1,
            GameBoxMode = 2,
        }




        public FirmwareUpdateForm()
        {
            InitializeComponent();
            updateUi = new UpdateUi();
        }
        private void InitializeComponent()
        {
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonAutoUpdate = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxFilepath = new System.Windows.Forms.TextBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.labelFileChecksum = new System.Windows.Forms.Label();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.buttonOpen.Font = new System.Drawing.Font("宋体", 12F);
            this.buttonOpen.ForeColor = System.Drawing.Color.White;
            this.buttonOpen.Location = new System.Drawing.Point(87, 309);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(179, 51);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "Open File";
            this.buttonOpen.UseVisualStyleBackColor = false;
            this.buttonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            // 
            // buttonAutoUpdate
            // 
            this.buttonAutoUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.buttonAutoUpdate.Font = new System.Drawing.Font("宋体", 12F);
            this.buttonAutoUpdate.ForeColor = System.Drawing.Color.White;
            this.buttonAutoUpdate.Location = new System.Drawing.Point(341, 308);
            this.buttonAutoUpdate.Name = "buttonAutoUpdate";
            this.buttonAutoUpdate.Size = new System.Drawing.Size(173, 52);
            this.buttonAutoUpdate.TabIndex = 1;
            this.buttonAutoUpdate.Text = "Auto Update";
            this.buttonAutoUpdate.UseVisualStyleBackColor = false;
            this.buttonAutoUpdate.Click += new System.EventHandler(this.ButtonAutoUpdate_Click);
            // 
            // progressBar
            // 
            this.progressBar.ForeColor = System.Drawing.Color.Chartreuse;
            this.progressBar.Location = new System.Drawing.Point(87, 240);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(430, 31);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 2;
            // 
            // textBoxFilepath
            // 
            this.textBoxFilepath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(85)))));
            this.textBoxFilepath.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxFilepath.ForeColor = System.Drawing.Color.Aquamarine;
            this.textBoxFilepath.Location = new System.Drawing.Point(87, 42);
            this.textBoxFilepath.Multiline = true;
            this.textBoxFilepath.Name = "textBoxFilepath";
            this.textBoxFilepath.ReadOnly = true;
            this.textBoxFilepath.Size = new System.Drawing.Size(430, 81);
            this.textBoxFilepath.TabIndex = 3;
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new System.Drawing.Font("宋体", 16F);
            this.labelFile.ForeColor = System.Drawing.Color.Chartreuse;
            this.labelFile.Location = new System.Drawing.Point(89, 9);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(82, 27);
            this.labelFile.TabIndex = 4;
            this.labelFile.Text = "File:";
            // 
            // labelFileChecksum
            // 
            this.labelFileChecksum.AutoSize = true;
            this.labelFileChecksum.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFileChecksum.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelFileChecksum.Location = new System.Drawing.Point(90, 151);
            this.labelFileChecksum.Name = "labelFileChecksum";
            this.labelFileChecksum.Size = new System.Drawing.Size(99, 20);
            this.labelFileChecksum.TabIndex = 5;
            this.labelFileChecksum.Text = "CheckSum:";
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFirmwareVersion.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(90, 191);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(179, 20);
            this.labelFirmwareVersion.TabIndex = 6;
            this.labelFirmwareVersion.Text = "Firmware Version:";
            // 
            // FirmwareUpdateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.ClientSize = new System.Drawing.Size(605, 407);
            this.Controls.Add(this.labelFirmwareVersion);
            this.Controls.Add(this.labelFileChecksum);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFilepath);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonAutoUpdate);
            this.Controls.Add(this.buttonOpen);
            this.Name = "FirmwareUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #region 文件相关解析函数
        /// <summary>
        /// Assembles the four bytes at offset 44 low byte first, so the bytes 01 CC 03 24 give
        /// 0x2403CC01; the array must hold at least 48 bytes.
        /// </summary>
        private uint getFileDeviceType(byte[] fileData)
        {
            return (uint)((fileData[FILE_TYPE_INFO_OFFSET + 0] & 0x00ff) |
                         ((fileData[FILE_TYPE_INFO_OFFSET + 1] & 0x00ff) << 8) |
                         ((fileData[FILE_TYPE_INFO_OFFSET + 2] & 0x00ff) << 16) |
                         ((fileData[FILE_TYPE_INFO_OFFSET + 3] & 0x00ff) << 24));
        }
        private string getFileDeviceTypeString(byte[] fileData)
        {
            // A file too short to hold the type ID is of no known type.
            if (fileData.Length < FILE_TYPE_INFO_OFFSET + 4)
            {
                return null;
            }
            uint deviceType = getFileDeviceType(fileData);
            if (deviceType == FILE_DEVICE_TYPE_DN_DONGLE)
            {
                return "DN Dongle";
            }
            else if (deviceType == FILE_DEVICE_TYPE_DN_GAMEPAD)
            {
                return "DN GameBox";
            }
            return null;
        }

        /// <summary>
        /// Adds every byte as an unsigned value and wraps modulo 2^32, so bytes 0xFF and 0x01 give
        /// 0x100. Zero padding adds nothing, so a padded buffer has the same sum as the file.
        /// </summary>
        private uint getFileChecksum32(byte[] fileData)
        {
            uint checkSum = 0;

            foreach (byte bt in fileData)
            {
                checkSum += (uint)bt & 0x00ff;
            }
            return checkSum;
        }

        /// <summary>
        /// Major is printed in hex without padding and minor as two hex digits: byte 37 = 0x01 and
        /// byte 36 = 0x1B give "1.1B".
        /// </summary>
        private string getFileFirmwareVersionString(byte[] fileData)
        {
            int verMajor = fileData[FILE_FIRMWARE_VERSION_OFFSET + 1] & 0x00ff;
            int verMinor = fileData[FILE_FIRMWARE_VERSION_OFFSET + 0] & 0x00ff;

            return string.Format("{0:X}", verMajor) + "." + string.Format("{0:X2}", verMinor);
        }

        /// <summary>
        /// Reads the whole file into an array sized from its length; the file is open only during
        /// the read.
        /// </summary>
        private byte[] getFileBytes(string filepath)
        {
            FileInfo f = new FileInfo(filepath);
            FileStream fs = f.OpenRead();
            fs.Seek(0, SeekOrigin.Begin);

            BinaryReader br = new BinaryReader(fs);
            byte[] fileData = new byte[f.Length];
            br.Read(fileData, 0, fileData.Length);
            br.Close();
            fs.Close();

            return fileData;
        }
        #endregion
        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            var FileDialogLoadData = new System.Windows.Forms.OpenFileDialog();
            FileDialogLoadData.Filter = "Binary File | *.bin";
            FileDialogLoadData.Multiselect = false;

            // Cancel leaves the previous path and labels as they were.
            if (DialogResult.Cancel == FileDialogLoadData.ShowDialog()) return;
            var myFilePath = FileDialogLoadData.FileName;



            byte[] fileData = getFileBytes(myFilePath);



            uint checkSum = getFileChecksum32(fileData);

            // The checksum label is set before the format check, so even a rejected file shows its
            // sum.
            labelFileChecksum.Text = string.Format("CheckSum: {0:X}H", checkSum);




           
            string devtype = getFileDeviceTypeString(fileData);
            // On a rejected file the path box keeps the last accepted path, so Auto Update still
            // uses that file.
            if (devtype == null)
            {
                MessageBox.Show("File Format Error!", "Error");
                labelFirmwareVersion.Text = "File Format Error!";
                return;
            }
            string version = getFileFirmwareVersionString(fileData);
            labelFirmwareVersion.Text = devtype + " Firmware Version: " + version;

            // The path box is filled only here, after the type check passed; the update thread
            // reads its input from this box.
            textBoxFilepath.Text = FileDialogLoadData.FileName;

        }


        #region  自动升级
        /// <summary>
        /// Opens each HID path in turn. The first match is returned still open and the caller must
        /// close it; all other devices are closed. Normal mode needs target_vid/target_pid and a
        /// 65-byte output report. Bootloader mode needs one of the two bootloader PIDs and
        /// "GARVALOR" as string 1.
        /// </summary>
        public DeviceWorkMode getDalreriaDeviceAndMode(out DalreriaDevice device)
        {
            device = null;


            List<string> paths = HidDevice.getDevicePathList();

            foreach (string path in paths)
            {
                DalreriaDevice d = new DalreriaDevice(path);
                d.open();
                if (d.vid == target_vid && d.pid == target_pid)
                {
                    if (d.caps.OutputReportByteLength == 65)
                    {
                        device = d;
                        return DeviceWorkMode.GameBoxMode;
                    }
                    else
                    {
                        d.close();
                    }
                    continue;
                }
                else if ((d.vid == USB_VID_BOOTLOADER_GARVALOR || d.vid == target_vid) && (d.pid == USB_PID_BOOTLOADER_DONGLE || d.pid == USB_PID_BOOTLOADER_GAMEPAD))
                {
                    string value = d.getIndexedString(1);
                    if (value.Equals("GARVALOR"))
                    {
                        device = d;
                        return DeviceWorkMode.BootloaderMode;
                    }
                    else
                    {
                        d.close();
                    }
                    continue;
                }
                else
                {
                    d.close();
                }
            }



            return DeviceWorkMode.Unknown;

        }

        /// <summary>
        /// Shows pos as a percentage in the form title and on the progress bar; the update maps its
        /// stages to 5, 10–19, 20–59, 60–69, 70–99 and finally 100.
        /// </summary>
        void updateProgress(int pos)
        {

            updateUi.ControlSetText(this, "Firmware Update ..." + pos.ToString() + "%");
            updateUi.ProgressBarSetPos(progressBar, pos);
        }

        /// <summary>
        /// Runs the whole update on the worker thread; every failure shows a message and returns,
        /// and the finally block does the cleanup.
        /// </summary>
        public void firmwareUpdateThread()
        {
            DalreriaDevice device = null;
            try
            {
                updateUi.ControlSetText(buttonAutoUpdate, "Updating");
                updateUi.ControlSetForeColor(buttonAutoUpdate, System.Drawing.Color.Red);

                String filepath = textBoxFilepath.Text;
                // Stops here if the box is empty or the file was removed after it was opened.
                if (filepath == null || filepath.Equals("") || (new System.IO.FileInfo(filepath)).Exists == false)
                {
                    MessageBox.Show("File Not Found.");
                    return;
                }
                //读取固件文件
                var fileData = getFileBytes(filepath);

                byte[] buf;
                // Pads to a multiple of 32 with zeros so every frame is full: a 100-byte file
                // becomes 128 bytes, and the last frame carries 4 file bytes and 28 zeros.
                if (fileData.Length % 32 != 0)
                {
                    buf = new byte[(fileData.Length + 31) / 32 * 32];
                    for (int i = 0; i < fileData.Length; i++)
                    {
                        buf[i] = fileData[i];
                    }
                }
                else
                {
                    buf = fileData;
                }


                #region 1 先获取设备句柄及工作模式
                updateProgress(5);
                DeviceWorkMode mode = getDalreriaDeviceAndMode(out device);
                if (mode == DeviceWorkMode.Unknown)
                {
                    MessageBox.Show("No Device");
                    return;
                }
                // A normal-mode device is not flashed directly. After the native call, the scan
                // repeats once a second for up to 30 tries, closing the held handle each time,
                // until a bootloader-mode device appears.
                if (mode == DeviceWorkMode.GameBoxMode)
                {
                    EnumerateHostControllers();
                    int n = 0;
                    for (n = 0; n < 30; n++)
                    {
                        System.Threading.Thread.Sleep(1000);
                        if (device != null)
                        {
                            device.close();
                        }
                        mode = getDalreriaDeviceAndMode(out device);
                        if (mode == DeviceWorkMode.BootloaderMode)
                        {
                            break;
                        }
                    }
                    // n reaches 30 only when no try found bootloader mode.
                    if (n >= 30)
                    {
                        MessageBox.Show("Device Not Ready. Please Reconnect and retry.");
                        return;
                    }
                }
                #endregion

                #region 2 确认设备处于升级模式
                if (mode != DeviceWorkMode.BootloaderMode)
                {
                    return;
                }
                #endregion

                #region 3 更新进度10%，判定设备类型与升级文件是否相符
                updateProgress(10);
                bool rst;
                // Computed over the padded buffer, which sums the same as the file; it is sent
                // only after all frames have been written.
                uint checkSum = getFileChecksum32(buf);
                uint deviceType = getFileDeviceType(buf);


                // The scan accepts only these two PIDs in bootloader mode, so one of these checks
                // always applies and rejects a file of the other type.
                if (device.pid == USB_PID_BOOTLOADER_DONGLE && deviceType != FILE_DEVICE_TYPE_DN_DONGLE)
                {
                    MessageBox.Show("Wrong Device.");
                    return;
                }
                if (device.pid == USB_PID_BOOTLOADER_GAMEPAD && deviceType != FILE_DEVICE_TYPE_DN_GAMEPAD)
                {
                    MessageBox.Show("Wrong Device.");
                    return;
                }


                // Erases 131072 bytes starting at address 0 before any frame is written.
                rst = device.writeCmdEraseFlash(0, 128 * 1024);
                if (!rst)
                {
                    MessageBox.Show("Erase Flash Failed!" + "\r\n");
                    return;
                }
                // A fixed one-second pause after the erase, shown as progress 10 to 19.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    updateProgress(i + 10);
                }
                #endregion

                #region 4 发送固件数据及校验和
                // Frame i carries bytes i*32 to i*32+31 and is numbered i. Each frame gets up to
                // three tries; after a failed try the thread waits a second, closes the handle and
                // rescans. After a rescan device may be null, and the next try then fails at once.
                for (int i = 0; i < (buf.Length / 32); i++)
                {
                    int j = 0;
                    for (j = 0; j < 3; j++)
                    {
                        rst = false;
                        if (device != null)
                        {
                            rst = device.writeCmdWriteFlash(i, buf, i * 32, 32);
                        }
                        if (rst == false)
                        {
                            System.Threading.Thread.Sleep(1000);
                            if (device != null)
                            {
                                device.close();
                            }
                            getDalreriaDeviceAndMode(out device);
                        }
                        else
                        {
                            break;
                        }
                    }
                    // j reaches 3 only when all three tries failed.
                    if (j >= 3)
                    {
                        MessageBox.Show("Update Process Failed.");
                        return;
                    }
                    // Maps frames onto 20–59: with a 128-byte buffer, frame 3 gives 3*32*40/128+20
                    // = 50.
                    updateProgress(i * 32 * 40 / buf.Length + 20);
                }



                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    updateProgress(i + 60);
                }
                // Sent once, after every frame is in, as a single 32-bit sum for the whole buffer.
                rst = device.writeCmdWriteFlashChecksum(checkSum);
                if (!rst)
                {
                    MessageBox.Show("Write Checksum Failed.");
                    return;
                }
                Application.DoEvents();
                for (int i = 0; i < 30; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    updateProgress(i + 70);
                }
                #endregion

                #region 5 复位设备，升级完成
                // Reopens the same path before sending the reset; the finally block closes it
                // again.
                device.close();
                device.open();
                device.writeCmdFlashReset();
                updateProgress(100);
                System.Threading.Thread.Sleep(1000);
                MessageBox.Show("Update Successful!");

                #endregion
            }
            finally
            {
                // Runs on every exit, including the early returns, so the device is closed and the
                // button and title always return to idle.
                if (device != null)
                {
                    device.close();
                }
                updateUi.ControlSetText(buttonAutoUpdate, "Auto Update");
                updateUi.ControlSetForeColor(buttonAutoUpdate, System.Drawing.Color.White);

                updateUi.ControlSetText(this, "Firmware Update");
            }

        }

        private void ButtonAutoUpdate_Click(object sender, EventArgs e)
        {
            // The update runs off the UI thread, so its Sleep calls do not freeze the form. A click
            // while it runs starts no second one.
            if (updateThread != null && updateThread.IsAlive) return;
            updateThread = new System.Threading.Thread(firmwareUpdateThread);
            updateThread.Start();
        }
        #endregion
    }
}
