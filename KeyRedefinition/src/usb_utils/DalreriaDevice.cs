/*
 * Adds a command protocol on top of HidDevice, in which every command is one output report made of
 * a direction byte, a command byte and an optional payload. Reads send such a command and then
 * poll the device for a reply. The key, dead-zone and flash methods only build payloads; most
 * start with the bytes 0xaa, 0x55, and all send multi-byte numbers low byte first. The firmware
 * update form calls the flash commands in the order erase, write frames, checksum, reset.
 */
using usb_utils;

namespace usb_utils
{
    public class DalreriaDevice : HidDevice
    {
        




        public DalreriaDevice(string path) : base(path)
        {

        }



        #region 设备指令

        /// <summary>
        /// Sent as the third payload byte of the key read request.
        /// </summary>
        public enum DeviceType
        {
            DEVICE_PS3 = 0x01,
            DEVICE_PS4 = 0x02,
            DEVICE_SWITCH = 0x04,
            DEVICE_XBOX = 0x03
        }

        /// <summary>
        /// First byte of every report; every call in this class passes HID_REPORT_OUT.
        /// </summary>
        public enum HidReportDirection
        {
            HID_REPORT_OUT = 0x00,
            HID_REPORT_IN = 0xd1,
        };

        /// <summary>
        /// Second byte of every report.
        /// </summary>
        public enum HidCmd
        {
            HID_CMD_FLASH_ERASE = 0xa1,
            HID_CMD_FLASH_READ = 0xa2,
            HID_CMD_FLASH_WRITE = 0xa3,
            HID_CMD_FLASH_WRITE_CHECKSUM = 0xa5,
            HID_CMD_FLASH_RESET = 0xa6,

            HID_CMD_RESET = 0x01,
            HID_CMD_RAWDATA = 0x10,
            HID_CMD_MODE_CHG = 0x02,

            HID_CMD_FWVERSION = 0x0012,

            HID_CMD_SETBTADDR = 0x0003,
            HID_CMD_GETBTADDR = 0x0013,

            HID_CMD_GETBATTERY = 0x0014,


            HID_CMD_GETRF24G = 0x0015,


            // 设置不活跃时间
            HID_CMD_SET_INACTIVITY_TIME = 0x0006,
            HID_CMD_GET_INACTIVITY_TIME = 0x0016,

            HID_CMD_SET_LEDs = 0x0008,
            HID_CMD_GET_LEDs = 0x0018,

            // 设置回中值及过滤因子
            HID_CMD_SET_DEADZONE = 0x0009,
            HID_CMD_GET_DEADZONE = 0x0019,

            HID_CMD_SET_KEYS = 0x30,
            HID_CMD_GET_KEYS = 0x31,




        };
        #endregion
        /// <summary>
        /// Compares the version kept by HidDevice: 0x0119 or higher here, 0x011b or higher in
        /// isMouseAimSupport.
        /// </summary>
        public bool isTurboSupport()
        {
            if (this.version >= 0x0119)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool isMouseAimSupport()
        {
            if (this.version >= 0x011b)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// A null payload sends only the two header bytes. writeCmdFlashReset, for example, hands
        /// {0x00, 0xa6, 0xaa, 0x55} to setOutputReport.
        /// </summary>
        public bool dalreriaWrite(HidReportDirection direction, HidCmd cmd, byte[] wData)
        {
            int size = 2;
            if (wData != null) size += wData.Length;
            byte[] buf = new byte[size];
            int index = 0;

            buf[index++] = (byte)direction;
            buf[index++] = (byte)cmd;
            if (wData != null)
            {
                for (int i = 0; i < wData.Length; i++)
                {
                    buf[index++] = wData[i];
                }
            }
            return this.setOutputReport(buf);
        }

        /// <summary>
        /// Returns the first non-null readFile result, polling every 100 ms up to 30 times, about 3
        /// s in all; returns null if the write fails or nothing arrives in time.
        /// </summary>
        public byte[] dalreriaRead(HidReportDirection direction, HidCmd cmd, byte[] wData)
        {
            bool rst = dalreriaWrite(direction, cmd, wData);
            if (!rst) return null;

            int count = 30;
            while(count>0)
            {
                System.Threading.Thread.Sleep(100);
                byte[] data = this.readFile();
                if (data != null) return data;
                else
                {
                    count--;
                }
            }
            return null;
        }



        


        #region 按键重定义
        public byte[] dalreriaReadKeys(DeviceType deviceType)
        {
            // The payload is the marker pair followed by the device type byte, so DEVICE_SWITCH
            // sends 0xaa, 0x55, 0x04.
            return dalreriaRead(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_GET_KEYS, new byte[] { 0xaa, 0x55, (byte)deviceType });
        }
        /// <summary>
        /// Prepends the marker pair and sends the caller's key data after it unchanged.
        /// </summary>
        public bool dalreriaWriteKeys(byte[] data)
        {
            byte[] dataBuffer = new byte[2 + data.Length];
            dataBuffer[0] = 0xaa;
            dataBuffer[1] = 0x55;
            for (int i = 0; i < data.Length; i++)
            {
                dataBuffer[2 + i] = data[i];
            }
            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_SET_KEYS, dataBuffer);
        }

       






        #endregion





        #region 死区设置及滤波
        public byte[] dalreriaReadDeadZone()
        {
            // Sends no payload, only the two header bytes.
            return dalreriaRead(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_GET_DEADZONE, null);
        }
        /// <summary>
        /// The dead zone goes out as 16 bits, low byte first, and the filter as one byte, so 300
        /// and 5 become 0x2C, 0x01, 0x05; higher bits of either value are dropped.
        /// </summary>
        public bool dalreriaWriteDeadZone(int deadZoneValue, int filter)
        {
            byte[] data = new byte[]
            {
                (byte)(deadZoneValue & 0x00ff),
                (byte)((deadZoneValue & 0xff00) >> 8)  ,
                (byte)(filter)
            };

            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_SET_DEADZONE, data);
        }



        #endregion


        #region 要升级方案

        /// <summary>
        /// The payload is the marker pair, then the address and size as 32-bit little-endian
        /// values: erasing 131072 bytes from address 0 sends the size bytes 00 00 02 00.
        /// </summary>
        public bool writeCmdEraseFlash(uint address, uint size)
        {

            byte[] data = new byte[10];
            int index = 0;

            data[index++] = 0xaa;
            data[index++] = 0x55;

            data[index++] = (byte)(address & 0x000000FF);
            data[index++] = (byte)((address & 0x0000FF00) >> 8);
            data[index++] = (byte)((address & 0x00FF0000) >> 16);
            data[index++] = (byte)((address & 0xFF000000) >> 24);


            data[index++] = (byte)(size & 0x000000FF);
            data[index++] = (byte)((size & 0x0000FF00) >> 8);
            data[index++] = (byte)((size & 0x00FF0000) >> 16);
            data[index++] = (byte)((size & 0xFF000000) >> 24);

            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_FLASH_ERASE, data);

        }



        /// <summary>
        /// Copies size bytes from data at index, placed between a 16-bit frame number and a 16-bit
        /// sum of those bytes, both low byte first; a 32-byte frame gives a 36-byte payload. Only
        /// the low 16 bits of frameCnt and of the sum are sent; 32 bytes of 0xFF sum to 8160, which
        /// fits.
        /// </summary>
        public bool writeCmdWriteFlash(int frameCnt, byte[] data, int index, int size)
        {
            byte[] writeData = new byte[size + 4];
            int i = 0;
            writeData[i++] = (byte)(frameCnt & 0x00ff);
            writeData[i++] = (byte)((frameCnt & 0xff00) >> 8);

            int checkSum = 0;
            for (int j = 0; j < size; j++)
            {
                writeData[i++] = data[index + j];
                checkSum += (data[index + j] & 0xff);
            }
            writeData[i++] = (byte)(checkSum & 0x00ff);
            writeData[i++] = (byte)((checkSum & 0xff00) >> 8);

            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_FLASH_WRITE, writeData);

        }

        /// <summary>
        /// Marker pair followed by the 32-bit checksum low byte first, so 0x00012345 goes out as 45
        /// 23 01 00.
        /// </summary>
        public bool writeCmdWriteFlashChecksum(uint checkSum)
        {
            byte[] data = new byte[6];
            int index = 0;

            data[index++] = 0xaa;
            data[index++] = 0x55;

            data[index++] = (byte)(checkSum & 0x000000FF);
            data[index++] = (byte)((checkSum & 0x0000FF00) >> 8);
            data[index++] = (byte)((checkSum & 0x00FF0000) >> 16);
            data[index++] = (byte)((checkSum & 0xFF000000) >> 24);

            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_FLASH_WRITE_CHECKSUM, data);

        }

        /// <summary>
        /// Sends only the marker pair; the update form calls this last, after reopening the handle.
        /// </summary>
        public bool writeCmdFlashReset()
        {

            byte[] data = new byte[] { 0xaa, 0x55};

            return dalreriaWrite(HidReportDirection.HID_REPORT_OUT, HidCmd.HID_CMD_FLASH_RESET, data);

        }


        #endregion








    }
}
