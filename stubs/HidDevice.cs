// Stand-in for the USB HID layer and the adapter behind it, which these machines do not have.
// The adapter is the text file that HID_STANDIN names: it is plugged in while the file exists,
// and an opened device holds a handle on it until it is closed.
// Its first line is the firmware version (four hex digits, e.g. 011B); the lines after it are
// what the adapter keeps: "mode=bootloader" while it runs its bootloader, "keys<mode>=" and
// "deadzone=" with the hex bytes that SET_KEYS and SET_DEADZONE last stored.
using System;
using System.Collections.Generic;
using System.IO;

namespace usb_utils
{
    public class HidDevice
    {
        public class HidCaps
        {
            public int OutputReportByteLength;
        }

        public int vid;
        public int pid;
        public int version;
        public HidCaps caps = new HidCaps();

        private string path;
        private FileStream handle;
        private bool bootloader;
        private Dictionary<string, string> state = new Dictionary<string, string>();
        private byte[] answer = null;

        // The flash image and its sum live in the adapter's memory, not in the file.
        private static byte[] image = new byte[0];
        private static uint imageChecksum;

        public static List<string> getDevicePathList()
        {
            List<string> paths = new List<string>();
            string path = Environment.GetEnvironmentVariable("HID_STANDIN");
            if (path != null && File.Exists(path))
            {
                paths.Add(path);
            }
            return paths;
        }

        public HidDevice(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Takes a handle on the adapter and reads its state. A file that is gone leaves vid and
        /// pid at 0, as a failed open would.
        /// </summary>
        public void open()
        {
            if (!File.Exists(path))
            {
                return;
            }
            handle = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
            load();
        }

        private void load()
        {
            string[] lines = File.ReadAllLines(path);
            version = Convert.ToInt32(lines[0].Trim(), 16);
            state.Clear();
            for (int i = 1; i < lines.Length; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0)
                {
                    state[lines[i].Substring(0, eq)] = lines[i].Substring(eq + 1).Trim();
                }
            }
            bootloader = state.ContainsKey("mode") && state["mode"] == "bootloader";
            vid = bootloader ? 0x8838 : 0xFF07;
            pid = bootloader ? 0x8833 : 0x0101;
            caps.OutputReportByteLength = 65;
        }

        public void close()
        {
            if (handle != null)
            {
                handle.Close();
                handle = null;
            }
            answer = null;
        }

        private void save()
        {
            List<string> lines = new List<string>();
            lines.Add(version.ToString("X4"));
            foreach (KeyValuePair<string, string> pair in state)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        private byte[] stored(string name, byte[] never)
        {
            if (!state.ContainsKey(name))
            {
                return never;
            }
            string hex = state[name];
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        private void store(string name, byte[] payload, int index)
        {
            state[name] = BitConverter.ToString(payload, index).Replace("-", "");
            save();
        }

        private void setAnswer(DalreriaDevice.HidCmd cmd, byte[] data)
        {
            answer = new byte[2 + data.Length];
            answer[0] = (byte)DalreriaDevice.HidReportDirection.HID_REPORT_IN;
            answer[1] = (byte)cmd;
            Array.Copy(data, 0, answer, 2, data.Length);
        }

        /// <summary>
        /// Keys of a mode never written: a zero key byte for every slot, the turbo block from
        /// version 0x0119 and the mouse-sensitivity byte from 0x011B.
        /// </summary>
        private byte[] blankKeys()
        {
            List<byte> keys = new List<byte>(new byte[BindingKey.ValKeys.VAL_KEY_MAX]);
            if (version >= 0x0119)
            {
                keys.AddRange(new byte[] { 2, 0, 0, 0, 0, 0 });
            }
            if (version >= 0x011B)
            {
                keys.Add(0);
            }
            return keys.ToArray();
        }

        /// <summary>
        /// The report is [direction, command, payload]; the adapter does what the command says.
        /// False once the adapter is unplugged.
        /// </summary>
        public bool setOutputReport(byte[] report)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            load();
            byte[] payload = new byte[report.Length - 2];
            Array.Copy(report, 2, payload, 0, payload.Length);
            switch ((DalreriaDevice.HidCmd)report[1])
            {
                case DalreriaDevice.HidCmd.HID_CMD_SET_KEYS:
                    // 0xAA 0x55, the mode, then what the mode keeps.
                    store("keys" + payload[2], payload, 3);
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_GET_KEYS:
                    setAnswer(DalreriaDevice.HidCmd.HID_CMD_GET_KEYS, stored("keys" + payload[2], blankKeys()));
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_SET_DEADZONE:
                    store("deadzone", payload, 0);
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_GET_DEADZONE:
                    setAnswer(DalreriaDevice.HidCmd.HID_CMD_GET_DEADZONE, stored("deadzone", new byte[3]));
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_FLASH_ERASE:
                    // 0xAA 0x55, the address, then the size to erase.
                    image = new byte[BitConverter.ToUInt32(payload, 6)];
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_FLASH_WRITE:
                    // Frame number, 32 bytes, their 16-bit sum; a frame whose sum is off is dropped.
                    int sum = 0;
                    for (int i = 2; i < 34; i++)
                    {
                        sum += payload[i];
                    }
                    if ((sum & 0xFFFF) == BitConverter.ToUInt16(payload, 34))
                    {
                        Array.Copy(payload, 2, image, BitConverter.ToUInt16(payload, 0) * 32, 32);
                    }
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_FLASH_WRITE_CHECKSUM:
                    imageChecksum = BitConverter.ToUInt32(payload, 2);
                    break;
                case DalreriaDevice.HidCmd.HID_CMD_FLASH_RESET:
                    // A whole image starts: its version is at bytes 37 (major) and 36 (minor).
                    uint imageSum = 0;
                    foreach (byte b in image)
                    {
                        imageSum += b;
                    }
                    if (imageSum == imageChecksum)
                    {
                        version = (image[37] << 8) | image[36];
                        state.Remove("mode");
                        save();
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// The answer to the last command, once; null while there is none.
        /// </summary>
        public byte[] readFile()
        {
            byte[] data = answer;
            answer = null;
            return data;
        }

        /// <summary>
        /// String 1 of the bootloader is its maker's name.
        /// </summary>
        public string getIndexedString(int index)
        {
            return bootloader && index == 1 ? "GARVALOR" : "";
        }
    }
}
