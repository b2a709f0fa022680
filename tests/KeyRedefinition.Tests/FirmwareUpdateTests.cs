/*
 * Tests the firmware update dialog and IniHelper. Each test writes generated firmware images to
 * the temp folder, opens them through the dialog's private ButtonOpen_Click handler, and then
 * checks the dialog's labels, the messages returned, and the first line read from Ui.Device. The
 * constructor and Dispose both call Ui.Unplug, so every test starts from the same state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Xunit;

namespace KeyRedefinition.Tests
{
    public class FirmwareUpdateTests : IDisposable
    {
        // The adapter's ids in normal mode, as MainUI hands them to the dialog.
        FirmwareUpdateForm form = new FirmwareUpdateForm { target_vid = 0xFF07, target_pid = 0x0101 };

        public FirmwareUpdateTests()
        {
            Ui.Unplug();
        }

        public void Dispose()
        {
            form.Dispose();
            Ui.Unplug();
        }

        /// <summary>
        /// A firmware image of 3000 bytes (not whole 32-byte frames) with its type id at 44 and
        /// version 1.1C at 37 and 36.
        /// </summary>
        static string Firmware(uint typeId, out uint checksum)
        {
            byte[] data = new byte[3000];
            // A fixed seed gives the same bytes on every run, so the checksum and the expected
            // label text are the same each time.
            new Random(7).NextBytes(data);
            data[36] = 0x1C;
            data[37] = 0x01;
            BitConverter.GetBytes(typeId).CopyTo(data, 44);
            // The type id is part of the file name, so images of different types don't overwrite
            // each other within one test.
            string path = Path.Combine(Path.GetTempPath(), "firmware-" + typeId.ToString("X8") + ".bin");
            File.WriteAllBytes(path, data);
            // The checksum is the plain sum of all bytes. At most 3000 × 255 = 765000, it fits
            // easily in a uint.
            checksum = (uint)data.Sum(b => b);
            return path;
        }

        T Control<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>
        /// The tests expect the returned list to be empty for an accepted file and to hold only the
        /// refusal text otherwise.
        /// </summary>
        System.Collections.Generic.List<string> Open(string path)
        {
            return Ui.Answer(() => Ui.Handler(form, "ButtonOpen_Click"), path);
        }

        /// <summary>
        /// Version bytes 0x01 at 37 and 0x1C at 36 must read as "1.1C". An image whose type id is
        /// 0x12345678 must be refused, and the path box must keep the last accepted file.
        /// </summary>
        [Fact]
        public void OpenFile_ShowsChecksumTypeAndVersion_OrRefusesAnotherType()
        {
            uint checksum;
            string gamepad = Firmware(0x2406CC01, out checksum);
            Assert.Empty(Open(gamepad));
            Assert.Equal(string.Format("CheckSum: {0:X}H", checksum), Control<Label>("labelFileChecksum").Text);
            Assert.Equal("DN GameBox Firmware Version: 1.1C", Control<Label>("labelFirmwareVersion").Text);
            Assert.Equal(gamepad, Control<TextBox>("textBoxFilepath").Text);

            Assert.Equal(new[] { "File Format Error!" }, Open(Firmware(0x12345678, out checksum)));
            Assert.Equal("File Format Error!", Control<Label>("labelFirmwareVersion").Text);
            Assert.Equal(gamepad, Control<TextBox>("textBoxFilepath").Text);
        }

        /// <summary>
        /// A second click 500 ms into the update must not start another run: exactly one success
        /// message is expected. Afterwards the device reads back "011C", the bar stands at 100 and
        /// the title is restored.
        /// </summary>
        [Fact]
        public void AutoUpdate_GoesThroughTheBootloaderToTheNewVersion_OnceThoughClickedTwice()
        {
            uint checksum;
            Ui.Plug("011B");
            Open(Firmware(0x2406CC01, out checksum));
            Assert.Equal(new[] { "Update Successful!" }, Ui.Answer(() =>
            {
                Ui.Click(Control<Button>("buttonAutoUpdate"));
                Ui.Pump(500);
                Ui.Click(Control<Button>("buttonAutoUpdate"));
                Ui.Pump(10000);
            }));
            Assert.Equal(new[] { "011C" }, File.ReadAllLines(Ui.Device));
            Assert.Equal(100, Control<ProgressBar>("progressBar").Value);
            Assert.Equal("Firmware Update", form.Text);
        }

        /// <summary>
        /// Calls firmwareUpdateThread directly, checking the refusals in order: no file, then no
        /// adapter, then an image of type 0x2403CC01 while 0x2406CC01 is expected. The last case
        /// must leave the device at "011B".
        /// </summary>
        [Fact]
        public void AutoUpdate_RefusesWithoutFileOrAdapter_AndAFileOfTheOtherDevice()
        {
            uint checksum;
            Assert.Equal(new[] { "File Not Found." }, Ui.Answer(form.firmwareUpdateThread));
            Open(Firmware(0x2406CC01, out checksum));
            Assert.Equal(new[] { "No Device" }, Ui.Answer(form.firmwareUpdateThread));

            Ui.Plug("011B");
            Open(Firmware(0x2403CC01, out checksum));
            Assert.Equal(new[] { "Wrong Device." }, Ui.Answer(form.firmwareUpdateThread));
            Assert.Equal("011B", File.ReadAllLines(Ui.Device)[0]);
        }

        /// <summary>
        /// Replacing a value keeps its line in place. A new key goes at the end of its section,
        /// before the next section. A new section goes at the end of the file. Keys of the same
        /// name in other sections stay untouched.
        /// </summary>
        [Fact]
        public void IniHelper_ChangesOneValueAndKeepsTheRestOfTheFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "inihelper-test.ini");
            File.WriteAllLines(path, new[] { "[Config]", "Title=Old", "ShowHelp=FALSE", "[Other]", "Title=Kept" });
            IniHelper ini = new IniHelper(path);
            Assert.True(ini.setValue("Config", "Title", "New"));
            Assert.True(ini.setValue("Config", "Port", "3"));
            Assert.True(ini.setValue("Extra", "Key", "v"));
            Assert.Equal(new[] { "[Config]", "Title=New", "ShowHelp=FALSE", "Port=3", "[Other]", "Title=Kept", "[Extra]", "Key=v" }, File.ReadAllLines(path));
            Assert.Equal("Kept", ini.getValue("Other", "Title"));
            Assert.Equal(new[] { "Config", "Other", "Extra" }, ini.getSections());
            Assert.Equal(new[] { "Title", "ShowHelp", "Port" }, ini.getKeys("Config"));
            Assert.Null(ini.getValue("Config", "Missing"));

            // Longer values come back cut to the 1024-character buffer.
            ini.setValue("Config", "Title", new string('x', 1500));
            // The result is one less than the buffer size.
            Assert.Equal(1023, ini.getValue("Config", "Title").Length);
        }
    }
}
