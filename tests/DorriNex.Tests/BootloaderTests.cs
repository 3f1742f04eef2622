/*
 * Checks the bootloader side of the program against a simulated unit at 0xBE. One test runs the
 * hex converter directly and requires that converting its own output again gives the same file.
 * The others drive the Bootloader tab through its button handlers and check the tab's list box log
 * and labels. OnTab puts the tab into a known state before each body and switches the unit back to
 * its application afterwards, so later tests see the unit as they expect.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DorriNex.Tests.FirmwareTests;

namespace DorriNex.Tests
{
    public class BootloaderTests
    {
        [Fact]
        public void CreatedHexFileIsReadBackByTheBootloaderParser()
        {
            // Each run writes into a new directory with a random name, so the three file names
            // below cannot clash with files from another run.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "in.hex"), first = Path.Combine(dir, "out1.hex"), second = Path.Combine(dir, "out2.hex");
            // The input is three Intel HEX lines: an extended address record, one 16-byte data
            // record at 0x8000 and the end-of-file record.
            File.WriteAllLines(input, new[] { ":020000040000FA", ":10800000000102030405060708090A0B0C0D0E0FF8", ":00000001FF" });
            var log = App.Get<ListBox>("listBoxBootloader");
            App.Ui(() =>
            {
                // The conversion runs with the first project in the list selected.
                App.Get<ComboBox>("cmbProjectListHex").SelectedIndex = 0;
                log.Items.Clear();
                Bootloader.CreateBootloadingHexFile(input, first, 0x8000, 0x37FEF, 0x37FFC, 32, 0);
                Bootloader.CreateBootloadingHexFile(first, second, 0x8000, 0x37FEF, 0x37FFC, 32, 0);
            });
            // The log is read only after App.Ui returns, so it holds every line both conversions
            // wrote.
            var lines = log.Items.Cast<string>().ToList();
            // Any line starting with "Invalid" or "Error" fails the test, whichever pass wrote it.
            Assert.DoesNotContain(lines, l => l.StartsWith("Invalid") || l.StartsWith("Error"));
            string[] written = File.ReadAllLines(first);
            // Characters 7-8 of a record hold its type, and "00" picks the first data record. That
            // record grows from 0x10 to 0x20 bytes: the 16 input bytes followed by sixteen FF
            // bytes. The checksum stays F8 because the count rises by 0x10 and the padding adds
            // 0xFF0, a total of 0x1000, which is 0 modulo 256.
            Assert.Equal(":20800000000102030405060708090A0B0C0D0E0FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF8", written.First(l => l.Substring(7, 2) == "00"));
            Assert.Equal(":00000001FF", written.Last());
            Assert.Equal(written, File.ReadAllLines(second));
        }

        /// <summary>
        /// Joins the tab's log lines with '\n', so the tests can call Contains or EndsWith on the
        /// whole log, or Split it back into lines.
        /// </summary>
        private static string Log() { return string.Join("\n", App.Get<ListBox>("listBoxBootloader").Items.Cast<string>()); }

        /// <summary>Picks the process on the Bootloader tab and the file its file dialog would set, on unit 0xBE.</summary>
        private static void OnTab(string process, string file, Action body)
        {
            // The caller's address is kept here and put back in the finally block, even when the
            // body fails an assertion.
            uint adr = FormMain.SlaveAdr;
            App.Ui(() =>
            {
                FormMain.SlaveAdr = 0xBE;
                App.Get<ListBox>("listBoxBootloader").Items.Clear();
                // The selection is cleared first, so a null process leaves the tab with no process
                // chosen; the refusal cases rely on that.
                App.Get<ComboBox>("Cbox_BL_Process").SelectedIndex = -1;
                // "00" is a starting value that a conversion has to overwrite; the programming
                // test expects "0x10" afterwards.
                App.Get<TextBox>("textTargetLevel").Text = "00";
                if (process != null) App.Get<ComboBox>("Cbox_BL_Process").SelectedItem = process;
                // The global gets only the file name, while the image box gets the full path.
                Globals.Fwfilename = Path.GetFileName(file);
                App.Get<TextBox>("tbImageFile").Text = file;
            });
            try { body(); }
            finally
            {
                // A reset is sent only when the unit still reports a bootloader model, so a test
                // that stops during bootloading leaves the unit running its application.
                if (Model().Contains("Bootloader")) App.Call("btnReset_Click");
                App.Ui(() => FormMain.SlaveAdr = adr);
            }
        }

        [Fact]
        public void ConvertedSecondaryImageIsProgrammedThroughTheBootloaderTab()
        {
            string input = TempFile("app.hex", Rec(0x8000, 0, 0x10, 0x20, 0x30, 0x40, 0x50, 0x60, 0x70, 0x80), ":00000001FF");
            // The converted file is also given to OnTab as the tab's image file, so the Program
            // step writes exactly what the conversion produced.
            string output = Path.Combine(Path.GetDirectoryName(input), "HPT1K2-12V_secondary.hex");
            OnTab("Secondary DSP (0x10)", output, () =>
            {
                App.Ui(() =>
                {
                    // Selecting index 1 and then index 0 makes a selection change happen even when
                    // index 0 was already selected.
                    App.Get<ComboBox>("cmbProjectListHex").SelectedIndex = 1;
                    App.Get<ComboBox>("cmbProjectListHex").SelectedIndex = 0;
                    App.Get<TextBox>("tbInputHexFile").Text = input;
                    App.Get<TextBox>("tbOutputHexFile").Text = output;
                });
                App.Call("btnCreateHexFile_Click");
                // The prefix length includes "0x", so crc keeps only the hex digits after it. This
                // takes the last log line of the conversion.
                string crc = Log().Split('\n').Last().Substring("KV46F CRC: 0x".Length);
                Assert.Equal("0x10", App.Get<TextBox>("textTargetLevel").Text);

                // The steps run in order: enter bootloading, erase, program, checksum. Programming
                // is refused if no erase came first.
                App.Call("btnEnterBootloading_Click");
                Assert.Equal("HPT Bootloader", App.Get<Label>("lblBtldrModel").Text);
                Assert.Equal("0x10", App.Get<Label>("lblTargetLvl").Text);
                App.Call("btnEraseAppFlash_Click");
                App.Call("btnProgram_Click");
                App.Call("btnChecksum_Click");
                Assert.Contains("Successful Erase", Log());
                Assert.Equal(2, Log().Split('\n').Count(l => l.StartsWith("ProgramBlock OK")));
                // Both checksum pairs found in the log must equal the CRC reported by the
                // conversion.
                Assert.Equal(new[] { (crc, crc), (crc, crc) }, Sums(Log()));

                App.Call("btnReadBlStatus_Click");
                Assert.Equal("0x0005", App.Get<Label>("lblMfrBoot").Text);
                App.Call("btnClearFlt_Click");
                Assert.Equal("0x00", App.Get<Label>("lblCml").Text);
                // After the reset the unit runs its application again and reports its application
                // model.
                App.Call("btnReset_Click");
                Assert.EndsWith("Unit is running application firmware.", Log());
                Assert.Equal("HPT1K2-12V", Model());
                App.Call("btnClearBootloaderList_Click");
                Assert.Empty(Log());
            });
        }

        [Fact]
        public void ChecksumOfAnUnprogrammedUnitMismatches()
        {
            OnTab("Secondary DSP (0x10)", "HPT1K2-12V.hex", () =>
            {
                App.Call("btnEnterBootloading_Click");
                // After an erase-all with nothing programmed, the checksum compares F010 with FFFF
                // and logs the mismatch.
                App.Call("btnFlashEraseAll_Click");
                App.Call("btnChecksum_Click");
                Assert.Equal(new[] { ("F010", "FFFF") }, Sums(Log()));
                Assert.Contains("CS values mismatching - Application will not be able to launch.", Log());
            });
        }

        [Theory]
        [InlineData(null, "btnEnterBootloading_Click", "Please 'Select Process' first.")]
        [InlineData(null, "btnFlashEraseAll_Click", "Please 'Select Process' first.")]
        [InlineData(null, "btnProgram_Click", "Please Select operation first.")]
        [InlineData("Primary Global (0x20)", "btnProgram_Click", "Please erase FLASH before program.")]
        public void ActionsRefusedBeforeTheirStepLeaveTheUnitAlone(string process, string handler, string message)
        {
            // Each refused action must log only its message and leave the unit running its
            // application, with the model unchanged.
            OnTab(process, "HPT1K2-12V.hex", () =>
            {
                // The erased flag is cleared so the "Primary Global" case reaches the erase check.
                // With no process chosen, Program refuses earlier, with the "Select operation"
                // message.
                Globals.BtldrErasedFlag = false;
                App.Call(handler);
                Assert.Equal(message, Log().Trim());
                Assert.Equal("HPT1K2-12V", Model());
            });
        }
    }
}
