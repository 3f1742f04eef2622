/*
 * Builds small Intel HEX images in temporary folders, runs a firmware update on unit 0xBE through
 * BtnPgmFw_Click and checks the status text it writes. Update selects the target, sets the erase
 * and no-reset check boxes and the values an accepted file would leave, then returns the status
 * box text. Sums pairs the calculated and stored checksums found in that text. Each test saves
 * SlaveAdr first and calls Restore in finally, which resets the unit if its model still reads as a
 * bootloader and clears both check boxes.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    public class FirmwareTests
    {
        /// <summary>One Intel HEX record: its bytes and the checksum that makes them sum to zero.</summary>
        internal static string Rec(int address, int type, params byte[] data)
        {
            // Record layout: byte count, address high then low, record type, then the data.
            byte[] b = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // The check byte is the two's complement of the byte sum. In :00000001FF the bytes sum
            // to 1, so the check byte is FF.
            return ":" + string.Concat(b.Select(x => x.ToString("X2"))) + ((byte)-b.Sum(x => x)).ToString("X2");
        }

        internal static string TempFile(string name, params string[] lines)
        {
            // A random folder lets each call use the same fixed file name without clashing with
            // earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, name), lines);
            return Path.Combine(dir, name);
        }

        /// <summary>Pairs of (calculated, stored) sums that MemoryChecksum logged.</summary>
        internal static (string, string)[] Sums(string log)
        {
            // Zip pairs the matches in log order and drops a calculated sum that has no stored
            // partner.
            var calc = Regex.Matches(log, @"App Calculated Checksum Value: 0x(\w+)").Cast<Match>();
            var stored = Regex.Matches(log, @"Stored Checksum Value: 0x(\w+)").Cast<Match>();
            return calc.Zip(stored, (c, s) => (c.Groups[1].Value, s.Groups[1].Value)).ToArray();
        }

        internal static string Model()
        {
            // Read_ModelNum fills a throwaway label on the UI thread, and that label's text is the
            // model.
            var label = new Label();
            App.Ui(() => FormMain.Read_ModelNum(label));
            return label.Text;
        }

        /// <summary>
        /// A primary image (14-bit words, two bytes per word, blank FF 3F) with four words at the start of the
        /// application range and the checksum of the range 0xA00..0x3FDF at 0x3FFC/0x3FFE.
        /// </summary>
        private static string PrimaryImage(bool goodRecords, out string crc)
        {
            // Four 14-bit words, low byte first: 0x3001, 0x2802, 0x0003 and a blank 0x3FFF.
            byte[] data = { 0x01, 0x30, 0x02, 0x28, 0x03, 0x00, 0xFF, 0x3F };
            int sum = 0;
            // Sums every byte of 0xA00..0x3FDF. Image bytes are used where given; elsewhere the
            // blank pattern of 0xFF at even and 0x3F at odd addresses.
            for (int a = 0xA00; a <= 0x3FDF; a++) sum += a - 0xA00 < data.Length ? data[a - 0xA00] : a % 2 == 1 ? 0x3F : 0xFF;
            crc = (sum & 0xFFFF).ToString("X4");
            string first = Rec(0x0A00, 0, data);
            // Replaces the record's check byte with 00 so its checksum fails.
            if (!goodRecords) first = first.Substring(0, first.Length - 2) + "00";
            // The stored sum has its low byte at 0x3FFC and its high byte at 0x3FFE, each in the
            // low half of a word, followed by the end-of-file record.
            return TempFile("HPT1K2-12V_primary.hex", first, Rec(0x3FFC, 0, (byte)sum, 0, (byte)(sum >> 8), 0), ":00000001FF");
        }

        /// <summary>Picks the target and sets what the firmware file dialog and its checks set for an accepted file.</summary>
        private static string Update(string target, string file, bool eraseAll = false, bool noReset = false)
        {
            var status = App.Get<TextBox>("UpdateFwStatus");
            App.Call("UpdStatClrBtn_Click");
            App.Ui(() =>
            {
                FormMain.SlaveAdr = 0xBE;
                // Clearing the selection first makes setting the target a change even when it is
                // already selected.
                App.Get<ComboBox>("cBoxFirmwareSelect").SelectedIndex = -1;
                App.Get<ComboBox>("cBoxFirmwareSelect").SelectedItem = target;
                App.Get<CheckBox>("checkBox1").Checked = eraseAll;
                App.Get<CheckBox>("checkBox2").Checked = noReset;
                // Without a file, only the target and the check boxes are set.
                if (file == null) return;
                Globals.Fwfilename = Path.GetFileName(file);
                App.Get<TextBox>("TboxFwFile").Text = App.Get<TextBox>("tbImageFile").Text = file;
                Globals.OK2Update = true;
            });
            App.Call("BtnPgmFw_Click");
            return status.Text;
        }

        private static void Restore(uint adr)
        {
            // A unit left in bootloader mode is reset out of it before the address is restored.
            if (Model().Contains("Bootloader")) App.Call("btnReset_Click");
            App.Ui(() =>
            {
                App.Get<CheckBox>("checkBox1").Checked = App.Get<CheckBox>("checkBox2").Checked = false;
                FormMain.SlaveAdr = adr;
            });
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void UpdateOfAPrimaryImageCompletesWithMatchingChecksums(bool eraseAll, bool noReset)
        {
            uint adr = FormMain.SlaveAdr;
            try
            {
                string file = PrimaryImage(true, out string crc);
                string text = Update("Primary", file, eraseAll, noReset);
                // Opening with FileShare.None throws if the update still holds the image open.
                new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();    // the image is closed
                Assert.Contains(eraseAll ? "Erasing all memory regions.." : "Erasing application region..", text);
                Assert.Equal(eraseAll, text.Contains("Erase ALL memory selected!"));
                Assert.Contains("PFC #3 CS Value:", text);
                Assert.Contains("Completed BL update procedure..", text);
                // Expects four pairs, each with both sums equal to the computed checksum.
                Assert.Equal(Enumerable.Repeat((crc, crc), 4), Sums(text));
                Assert.Equal(noReset, text.Contains("Reset disabled!") && text.Contains("Remaining in BL mode.."));
                // With reset disabled the unit stays in the bootloader and reports that as its
                // model.
                Assert.Equal(noReset ? "HPT Bootloader" : "HPT1K2-12V", Model());
            }
            finally { Restore(adr); }
        }

        [Fact]
        public void ABadRecordStopsTheUpdateInBootloaderMode()
        {
            uint adr = FormMain.SlaveAdr;
            try
            {
                string text = Update("Primary", PrimaryImage(false, out string crc));
                Assert.Contains("Invalid checksum (1)", text);
                int blank = 0;
                // The sum of a blank range equals the first calculated sum only if the bad
                // record's data was not written.
                for (int a = 0xA00; a <= 0x3FDF; a++) blank += a % 2 == 1 ? 0x3F : 0xFF;
                Assert.Equal((blank & 0xFFFF).ToString("X4"), Sums(text)[0].Item1);     // the bad record was not programmed
                Assert.Contains("Error in BL process, check settings and try again.", text);
                Assert.DoesNotContain("Completed BL update procedure..", text);
                Assert.Equal("HPT Bootloader", Model());
            }
            finally { Restore(adr); }
        }

        [Fact]
        public void ChangingTheTargetWithoutAFileIsAnIncorrectSetting()
        {
            uint adr = FormMain.SlaveAdr;
            try
            {
                string text = Update("Secondary", null);
                // Changing to Secondary shows target level 0x10 even though no file was given.
                Assert.Equal("0x10", App.Get<TextBox>("textTargetLevel").Text);
                Assert.Contains("Incorrect setting.", text);
                Assert.Equal("HPT1K2-12V", Model());
            }
            finally { Restore(adr); }
        }
    }
}
