/*
 * Tests for the PMBus utility tab, which drive its controls and call its click handlers directly.
 * Set, Text and Pick change or read controls the way a user would. OnBE saves SlaveAdr and the
 * adapter's I2C configuration and delays, points the address box at 0xBE, runs the test, and then
 * restores what it saved. The tests cover scanning, reading and writing picked commands, the read
 * loop, GFR and nanoFlex modes, raw command-box dumps, I2C delays, the PEC flag, and refusal of
 * bad read parameters.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Job 23, the PMBus utility tab: FormMain_Load removes it, its controls stay wired. Reads set SlaveAdr
    /// from the address box, so each test gives it back.</summary>
    public class PmbusUtilTests
    {
        static string Text(string box) => App.Get<Control>(box).Text;

        static void Set(string box, string text) => App.Ui(() => App.Get<Control>(box).Text = text);

        /// <summary>Picks a list entry as a click does (picking it again raises nothing, so each test picks its own).</summary>
        static void Pick(string list, string item) => App.Ui(() => App.Get<ListBox>(list).SelectedItem = item);

        /// <summary>Runs a test on unit 0xBE, then gives back SlaveAdr and the adapter's I2C settings and delays.</summary>
        static void OnBE(Action test)
        {
            // v[0..2] hold the I2C configuration and v[3..7] hold the delays. p is read as well,
            // but the restore passes 1 in its place.
            uint adr = App.Get<uint>("SlaveAdr"), p = 0;
            var v = new uint[8];
            App.Ui(() =>
            {
                AlroTo.XpGetConfigI2c(FormMain.DevInfo1, 0, ref v[0], ref v[1], ref v[2]);
                AlroTo.XpGetI2CDelay(FormMain.DevInfo1, 0, ref p, ref v[3], ref v[4], ref v[5], ref v[6], ref v[7]);
            });
            // Reads take SlaveAdr from this box, so every test inside OnBE addresses 0xBE.
            Set("DeviceAddrCboBx", "0xBE");
            try
            {
                test();
            }
            finally
            {
                FormMain.SlaveAdr = adr;
                App.Ui(() =>
                {
                    AlroTo.XpSetConfigI2c(FormMain.DevInfo1, 0, v[0], v[1], v[2]);
                    AlroTo.XpSetI2CDelay(FormMain.DevInfo1, 0, 1, v[3], v[4], v[5], v[6], v[7]);
                });
            }
        }

        [Fact]
        public void ScanListsTheUnitsFound()
        {
            // The scan fills the address box with the units found and selects the first one.
            App.Call("ScanAddrBtn_Click");
            Assert.Equal(new[] { "0xB0", "0xBE" }, App.Get<ComboBox>("DeviceAddrCboBx").Items.Cast<string>());
            Assert.Equal("0xB0", Text("DeviceAddrCboBx"));
        }

        [Fact]
        public void BasicCommandIsReadWhenPickedAndWritten() => OnBE(() =>
        {
            Pick("BasicCmdList", "VOUT_COMMAND");
            // Picking a command fills the code, the byte count and a value already read from the
            // unit.
            Assert.Equal(new[] { "0x21", "2", "12.0V" }, new[] { "CmdBox", "BytesBox", "DataTxBx" }.Select(Text));
            Set("DataTxBx", "11.75");
            App.Call("WriteBtn_Click");
            Assert.Equal("11.75", Text("DataTxBx"));                    // read back from the unit
            // Writes 12 back so the unit ends with the VOUT_COMMAND it started with.
            Set("DataTxBx", "12");
            App.Call("WriteBtn_Click");
        });

        [Fact]
        public void ReadLoopRunsUntilItsBoxIsCleared() => OnBE(() =>
        {
            var loop = App.Get<CheckBox>("ReadLoopChxBx");
            Pick("BasicCmdList", "READ_VIN");
            App.Ui(() => { App.Get<TextBox>("MsgReadDelay").Text = "20"; loop.Checked = true; });
            // ReadBtn_Click is fetched by reflection and started with BeginInvoke, because with
            // the loop box checked it does not return until the box is cleared.
            var m = typeof(FormMain).GetMethod("ReadBtn_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            var run = App.Form.BeginInvoke(new Action(() => m.Invoke(App.Form, new object[] { App.Form, EventArgs.Empty })));
            // A wait that times out after 500 ms means the handler was still looping.
            bool running = !run.AsyncWaitHandle.WaitOne(500);
            App.Ui(() => loop.Checked = false);
            // EndInvoke blocks until the loop has seen the cleared box and returned.
            App.Form.EndInvoke(run);
            // The delay box is emptied again before the assertions run.
            Set("MsgReadDelay", "");
            Assert.True(running);
            Assert.Equal("230", Text("DataTxBx"));
        });

        [Fact]
        public void GfrModeReadsAllItsCommands() => OnBE(() =>
        {
            var gfr = App.Get<CheckBox>("GFR_ChxBx");
            App.Ui(() => gfr.Checked = true);
            // Read right after the box is checked, to show that checking it sets the global flag.
            bool on = Globals.GFR_Flag;
            App.Call("GfrRdAllBtn_Click");
            App.Ui(() => gfr.Checked = false);
            string[] lines = App.Get<TextBox>("GFRDataTxtBx").Lines;
            Assert.True(on);
            Assert.Equal(new object[] { 19, "0x80", "BRITETO" }, new object[] { lines.Length, lines[0], lines[7] });   // OPERATION, MFR_ID
        });

        [Fact]
        public void NanoFlexModeReadsThePageThenItsCommands() => OnBE(() =>
        {
            var nano = App.Get<CheckBox>("nanoFlexChkBx");
            // SlaveAdr is set directly before nanoFlex mode is switched on, because switching it
            // on reads PAGE from the unit straight away.
            FormMain.SlaveAdr = 0xBE;
            App.Ui(() => nano.Checked = true);
            try
            {
                // The page box shows PAGE as read from the unit, here 0.
                Assert.Equal("0", Text("PageTxBx"));
                Pick("nanoCmdList", "OPERATION");
                Assert.Equal("0x80", Text("DataTxBx"));
            }
            finally
            {
                App.Ui(() => nano.Checked = false);
            }
        });

        [Fact]
        public void NanoFlexPagedVoutShowsTheWordJustRead() => OnBE(() =>
        {
            var nano = App.Get<CheckBox>("nanoFlexChkBx");
            FormMain.SlaveAdr = 0xBE;
            App.Put(0xBE, 0x00, 1);     // PAGE 1
            App.Ui(() => nano.Checked = true);
            try
            {
                Assert.Equal("1", Text("PageTxBx"));
                Pick("nanoCmdList", "VOUT_COMMAND");
                Assert.Equal("12.0V", Text("DataTxBx"));
            }
            finally
            {
                App.Ui(() => nano.Checked = false);
                // Resets the units so PAGE goes back to 0 for the tests that follow.
                App.ResetUnits();
            }
        });

        /// <summary>A read with the command box: the bytes in groups of four, MFR_MODEL and shutdown log record 1.</summary>
        [Theory]
        [InlineData("0x9A", "12", "", "48505431 4B322D31 32560000 ")]
        [InlineData("0x98", "8", "1", "01010300 29310200 ")]
        public void CommandBoxReadDumpsTheBytesInGroupsOfFour(string cmd, string bytes, string data, string dump) => OnBE(() =>
        {
            // With this box checked, a read uses the raw code and byte count from the command box.
            App.Ui(() => App.Get<CheckBox>("UseCmdChkBox").Checked = true);
            try
            {
                Set("CmdBox", cmd);
                Set("BytesBox", bytes);
                Set("DataTxBx", data);
                // The status box is cleared first so it holds only this dump. A dump starts with
                // CRLF, and each four bytes become eight hex digits and a space; 12 bytes give
                // three groups.
                App.Call("ClrStatBtn_Click");
                App.Call("ReadBtn_Click");
                Assert.Equal("\r\n" + dump, Text("PmbUtilStatusTxtBx"));
            }
            finally
            {
                App.Ui(() => App.Get<CheckBox>("UseCmdChkBox").Checked = false);
                App.ResetUnits();
            }
        });

        [Fact]
        public void PfcInfoCommandOfTheTableFillsAPfcInfo()
        {
            var info = new PfcInfo();
            App.Ui(() =>
            {
                // The lookup runs first because the read takes its command code, size and type
                // from AlroTo globals.
                AlroTo.LookUpCmdString("READ_INFO_PFC1");
                AlroTo.XpRead(FormMain.DevInfo1, 0xBE, AlroTo.gCmdVal, AlroTo.gDataSize, AlroTo.gDataType, info);
            });
            Assert.Equal(new object[] { 0x58u, 12u, 340f }, new object[] { info.frw_version, info.relay_close_cnt, info.pfc_uv_limit });
        }

        [Fact]
        public void I2cDelaysAreSetAndGotBack()
        {
            string[] boxes = { "TimeOutTxBx", "ReadDlayTxBx", "WrtDelayTxBx", "RetriesTxBx" };
            OnBE(() =>
            {
                // Writes 120, 121, 122 and 123 so each box gets a value distinct from the others.
                for (int i = 0; i < 4; i++)
                    Set(boxes[i], (120 + i).ToString());
                App.Call("SetDelayBtn_Click");
                // The boxes are emptied so any text found afterwards must have come from the Get
                // button.
                foreach (string b in boxes)
                    Set(b, "");
                App.Call("GetDelayBtn_Click");
            });
            // Checked after OnBE has put the adapter's own delays back; the box texts are not
            // affected by that restore.
            Assert.Equal(new[] { "120", "121", "122", "123" }, boxes.Select(Text));
        }

        [Fact]
        public void PecBoxSetsTheAdapterPecFlag()
        {
            // on and off start at 9, so a call that never writes them cannot pass as 1 or 0.
            uint pec = App.Get<uint>("I2cPEC"), clock = 0, on = 9, off = 9, pullUps = 0;
            var box = App.Get<CheckBox>("checkBoxPEC_1");
            OnBE(() =>
            {
                App.Ui(() => box.Checked = true);
                App.Ui(() => AlroTo.XpGetConfigI2c(FormMain.DevInfo1, 0, ref clock, ref on, ref pullUps));
                App.Ui(() => box.Checked = false);
                App.Ui(() => AlroTo.XpGetConfigI2c(FormMain.DevInfo1, 0, ref clock, ref off, ref pullUps));
            });
            // The form's PEC setting is put back after the box has been toggled twice.
            FormMain.I2cPEC = pec;
            Assert.Equal(new[] { 1u, 0u }, new[] { on, off });
        }

        [Theory]
        [InlineData("", "0xBE", "Error: Missing one or more read parameter(s).")]
        [InlineData("0x21", "0x1FF", "Exception: System.OverflowException")]
        public void ReadRefusesEmptyParametersAndAnAddressOutOfRangeAndClearEmptiesTheStatus(string cmd, string adr, string message)
        {
            // Saved to prove that a refused read leaves SlaveAdr unchanged.
            uint slave = App.Get<uint>("SlaveAdr");
            App.Ui(() => App.Get<CheckBox>("UseCmdChkBox").Checked = false);
            Set("CmdBox", cmd);
            Set("BytesBox", "2");
            // 0x1FF does not fit in a byte, and the expected status reports an OverflowException.
            Set("DeviceAddrCboBx", adr);
            // A "-" in the data box marks that nothing was read into it.
            Set("DataTxBx", "-");
            App.Call("ClrStatBtn_Click");
            App.Call("ReadBtn_Click");
            Assert.StartsWith(message, Text("PmbUtilStatusTxtBx"));
            Assert.Equal(new object[] { "-", slave }, new object[] { Text("DataTxBx"), FormMain.SlaveAdr });   // nothing read
            App.Call("ClrStatBtn_Click");
            Assert.Equal("", Text("PmbUtilStatusTxtBx"));
        }
    }
}
