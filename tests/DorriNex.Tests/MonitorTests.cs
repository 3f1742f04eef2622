/*
 * Exercises the connection strip and the Monitor tab. Tests call handlers and type values with
 * App.Enter, then compare control text, LED images and grid cells with registers read straight
 * from the unit at SlaveAdr through AlroTo.XpRead. The helpers at the top run each control access
 * on the UI thread through App.Ui and return its result. Start reruns FormMain_Load with other
 * adapter settings, and Restart returns to the default start, so tests that change the connection
 * end with Restart.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AGaugeApp;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>
    /// The connection strip and the Monitor tab (jobs 1, 3-10). Each test puts back the unit
    /// registers, the address and the connection it changes.
    /// </summary>
    public class MonitorTests
    {
        /// <summary>
        /// Runs the getter on the UI thread and hands its value back to the test thread.
        /// </summary>
        static T Ui<T>(Func<T> get) { T v = default; App.Ui(() => v = get()); return v; }
        static string[] Texts(params string[] controls) => Ui(() => controls.Select(c => App.Get<Control>(c).Text).ToArray());
        static string Text(string control) => Texts(control)[0];
        static bool Enabled(string control) => Ui(() => App.Get<Control>(control).Enabled);
        static object Led(string grid, int row) => Ui(() => App.Get<DataGridView>(grid).Rows[row].Cells[0].Value);
        static string Header(string grid) => Ui(() => App.Get<DataGridView>(grid).Columns[1].HeaderText);
        /// <summary>
        /// True when any line of the communication log contains the text, such as an error code.
        /// </summary>
        static bool Logged(string text) => Ui(() => App.Get<ListBox>("listBoxComLog").Items.Cast<object>().Any(l => l.ToString().Contains(text)));
        static void Click(string button) => App.Call(button + "_Click");

        /// <summary>Reads a register of the unit at SlaveAdr: the XpRead status, and the value as it decodes it.</summary>
        static uint Read(uint cmd, uint size, uint type, out string value)
        {
            // The status and gDataString are taken in one UI call, so the string is the one this
            // read decoded.
            var read = Ui(() => (AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, cmd, size, type), AlroTo.gDataString));
            value = read.Item2;
            return read.Item1;
        }

        static string Reg(uint cmd, uint size, uint type)
        {
            // Fails the test unless the read status is 0.
            Assert.Equal(0u, Read(cmd, size, type, out string value));
            return value;
        }

        /// <summary>
        /// Raw bytes with data type 0. WriteLinear instead passes the value as text for linear
        /// encoding.
        /// </summary>
        static void Write(uint cmd, params byte[] data) => App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, FormMain.SlaveAdr, cmd, (uint)data.Length, data, 0));
        static void WriteLinear(uint cmd, string value) => App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, FormMain.SlaveAdr, cmd, 2, null, AlroTo.DATA_TYPE_LINEAR, value));

        /// <summary>Runs FormMain_Load again with these adapter settings, after closing and releasing the last USB-I2C handle.</summary>
        static void Start(uint deviceId, uint deviceIndex = 0)
        {
            App.Ui(() =>
            {
                // An adapter of device type 1 is closed and its handle released before the reload.
                if (FormMain.DevInfo1.DeviceType == 1)
                {
                    AlroTo.XpCloseDevice(FormMain.DevInfo1);
                    AlroTo.XpReleaseHandle(FormMain.DevInfo1);
                }
                App.Form.LoadAgainCount = 0;
                FormMain.DeviceId = deviceId;
                FormMain.DeviceIndex = deviceIndex;
            });
            App.Call("FormMain_Load");
        }

        /// <summary>Back to the default start, with the SCPI tab that a PICkit start drops.</summary>
        static void Restart()
        {
            Start(1);
            App.Ui(() =>
            {
                var tabs = App.Get<TabControl>("tabGalmeBex");
                // The SCPI tab is put back at index 2 only when missing, so repeated restarts do
                // not add it twice.
                if (!tabs.TabPages.Contains(App.Get<TabPage>("tabPageScpi"))) tabs.TabPages.Insert(2, App.Get<TabPage>("tabPageScpi"));
            });
        }

        [Theory]
        [InlineData(1u, "Connection: GalmeBex USB Adaptor")]
        [InlineData(2u, "Connection: Connected to Microchip PICKit Serial")]
        public void StartConnectsScansReadsAndTakesAVoutSetpoint(uint deviceId, string connection)
        {
            // Blanks both boxes so the asserts show that Start filled them again.
            App.Ui(() => App.Get<Label>("lblMfrModel").Text = App.Get<TextBox>("textBoxDeviceList").Text = "");
            try
            {
                Start(deviceId);
                Assert.Equal(new[] { connection, "I2C #0/PMBUS", " 0xB0 0xBE", "0xB0", "HPT1K2-12V", "BT2406A01735" },
                    Texts("GrpBoxConnection", "lblPort", "textBoxDeviceList", "comboBoxMonSlaveAddress", "lblMfrModel", "lblMfrSerial"));
                App.Enter("textBoxVout", "12.5", "textBoxVout_KeyPress");
                // VOUT_COMMAND, read back in volts, matches the typed value.
                Assert.Equal("12.5", Reg(0x21, 2, AlroTo.DATA_TYPE_LINEAR_VOLT));
                Click("btnRead");
                Assert.Equal(new[] { "12.5", "12.5" }, Texts("textBoxVout", "VoutTextBox"));   // VOUT_COMMAND, READ_VOUT
            }
            finally
            {
                // 12.0 V is typed back before Restart returns to the default adapter.
                App.Enter("textBoxVout", "12.0", "textBoxVout_KeyPress");
                Restart();
            }
        }

        [Fact]
        public void ScanBusListsTheUnitsWhereTheyAnswer()
        {
            App.Put(0xB0, 0xD3, 0xB4);      // SLAVE_ID: unit 0xB0 moves to 0xB4
            try
            {
                Click("btnScanBus");
                // Only the answering addresses are listed, with 0xB4 now in place of 0xB0.
                Assert.Equal(" 0xB4 0xBE", Text("textBoxDeviceList"));
                // All six address combos get the same two items.
                foreach (string combo in new[] { "comboBoxMonSlaveAddress", "comboBoxConfigAddr", "SelectAddrSCPI", "comboBoxCalSlaveAddress", "comboBoxEngrAddr", "comboBoxBlkBoxAddr" })
                    Assert.Equal(new object[] { "0xB4", "0xBE" }, Ui(() => App.Get<ComboBox>(combo).Items.Cast<object>().ToArray()));
                // Cells 1 to 3 of the first multi-unit row: both addresses, then 0x00.
                Assert.Equal(new object[] { "0xB4", "0xBE", "0x00" }, Ui(() => App.Get<DataGridView>("dataGridMulti").Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Take(3).Select(c => c.Value).ToArray()));
            }
            finally
            {
                // Writes 0 to 0xD3 of the moved unit at 0xB4, then rescans and rereads to refill
                // the lists.
                FormMain.SlaveAdr = 0xB4;
                Write(0xD3, 0x00);
                Click("btnScanBus");
                Click("btnRead");
            }
        }

        [Fact]
        public void ReadAllFillsIdentityReadingsGaugesLedsStatusAndPfcData()
        {
            Write(0x42, 0x00, 0x17);        // VOUT_OV_WARN_LIMIT 11.5 V (0x1700 at VOUT_MODE 0x17): 12 V is over it
            try
            {
                Click("btnRead");
                Assert.Equal(new[] { "BRITETO", "HPT1K2-12V", "R2.1", "8760 Hours", "SLOT 0", "0x0001" },
                    Texts("lblMfrId", "lblMfrModel", "lblMfrRev", "lblMfrRuntime", "lblUserData00", "lblMfrProdCode"));
                Assert.Equal(new[] { "12.0", "45", "540", "0x8000", "0x40", "229.5", "389", "0x01/0x00", "58/58/58" },
                    Texts("VoutTextBox", "IoutTextBox", "PoutTextBox", "lblStatusWord", "lblStatusVout", "lblVin1", "lblDcBus1", "lblPfc1Status", "lblMfrPrimaryRev"));
                App.Ui(() =>
                {
                    var vout = App.Get<AGauge>("VoutGauge");
                    vout.Range_Idx = 3;     // the over-warning band
                    // Values are rounded to two places: reading 12 V, scale 20 V, and a band from
                    // the 11.5 V warning limit to 14.4 V.
                    Assert.Equal(new[] { 12f, 20f, 11.5f, 14.4f }, new[] { vout.Value, vout.MaxValue, vout.RangeStartValue, vout.RangeEndValue }.Select(f => (float)Math.Round(f, 2)));
                    Assert.Equal(120f, App.Get<AGauge>("IoutGauge").MaxValue);
                    // Compared by reference with the form's LED images; yellow marks the VOUT
                    // warning.
                    Assert.Same(App.Form.imgYellowLed, App.Get<PictureBox>("pictureBoxVout").Image);
                    Assert.Same(App.Form.imgGreenLed, App.Get<PictureBox>("LED_PsOn").Image);
                    Assert.Same(App.Form.imgGreenLed, App.Get<PictureBox>("pictureBoxVin1").Image);
                });
                Assert.Same(App.Form.imgRedLed, Led("dataGridStatusWord", 7));      // bit 15: VOUT
                Assert.Same(App.Form.imgGreenLed, Led("dataGridStatusWord", 6));
            }
            finally
            {
                Write(0x42, 0x66, 0x1A);    // 13.2 V
                Write(0x03);                // CLEAR_FAULTS
                Click("btnRead");
            }
        }

        [Fact]
        public void ReadAllEndsWhenTheVoutFaultLimitsAreCloseTogether()
        {
            Write(0x40, 0x06, 0x18);        // VOUT_OV_FAULT_LIMIT 12.012 V
            // 0x1806 / 512 ≈ 12.012 and 0x17FE / 512 ≈ 11.996, only 0.016 V apart.
            Write(0x44, 0xFE, 0x17);        // VOUT_UV_FAULT_LIMIT 11.996 V: the gauge's four limits need 0.03 V
            try
            {
                // Without room for the warnings the gauge limits were nudged back and forth for ever;
                // a UV fault limit of 0 ends that.
                Assert.True(App.Within(20000, "btnRead_Click", () => FormMain.PsData.vout_uv_fault_limit = 0));
                App.Ui(() =>
                {
                    var vout = App.Get<AGauge>("VoutGauge");
                    vout.Range_Idx = 4;     // the over-fault band
                    // The over-fault band starts at the 12.012 V limit, rounded to 12.01.
                    Assert.Equal(12.01f, (float)Math.Round(vout.RangeStartValue, 2));
                });
            }
            finally
            {
                // ResetUnits puts the limits back, and a read refreshes the tab.
                App.ResetUnits();
                Click("btnRead");
            }
        }

        static void Wait(Func<bool> done)
        {
            // Polls up to 100 times with 50 ms pauses, about 5 s, then asserts once more.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(50);
            Assert.True(done());
        }

        [Fact]
        public void ReadLoopRereadsTheUnitUntilStop()
        {
            // A 40 ms delay makes the loop reread quickly.
            App.Ui(() => App.Get<TextBox>("textLoopDelay").Text = "40");
            // Queued on the UI thread so this thread can poll while the loop runs.
            App.Form.BeginInvoke((Action)(() => App.Call("btnReadLoop_Click")));
            try
            {
                // The loop button is disabled while the loop runs.
                Wait(() => !Enabled("btnReadLoop"));
                Write(0x21, 0x00, 0x19);    // VOUT_COMMAND 12.5 V
                // No click follows the register write, so the new value can reach the box only
                // through the loop's rereads.
                Wait(() => Text("VoutTextBox") == "12.5");
            }
            finally
            {
                Click("btnReadStop");
                Wait(() => Enabled("btnReadLoop"));
                Write(0x21, 0x00, 0x18);    // 12.0 V
                // The delay is put back to 200, and a single read shows 12.0 V before the final
                // check.
                App.Ui(() => App.Get<TextBox>("textLoopDelay").Text = "200");
                Click("btnRead");
            }
            Assert.Equal("12.0", Text("VoutTextBox"));
        }

        /// <summary>
        /// Reflection reads the series' non-public List field as a ZedGraph point list and keeps
        /// the Y values.
        /// </summary>
        static double[] Points(string chart, string series) => Ui(() =>
            ((ZedGraph.PointPairList)typeof(Series).GetField("List", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(App.Get<Chart>(chart).Series[series])).Select(p => p.Y).ToArray());

        [Fact]
        public void ChartsFollowTheReadings()
        {
            Write(0x21, 0x00, 0x19);        // VOUT_COMMAND 12.5 V
            Click("btnRead");
            Thread.Sleep(800);              // the chart thread takes a sample every 250 ms
            Assert.Equal(239, Points("ChartOutput", "Vout").Length);
            Assert.Equal(12.5, Points("ChartOutput", "Vout").Last());
            // Compared to three decimal places.
            Assert.Equal(FormMain.fIout, Points("ChartOutput", "Iout").Last(), 3);
            Assert.Equal(FormMain.SecTemp3, Points("ChartSecTemp", "SEC3").Last());
            Assert.Equal(FormMain.PfcTemp2, Points("ChartPfcTemp", "PFC2").Last());

            Write(0x21, 0x00, 0x18);        // back to 12.0 V: the line steps down
            Click("btnRead");
            Thread.Sleep(800);
            double[] vout = Points("ChartOutput", "Vout");
            Assert.Equal(12.0, vout.Last());
            // The 12.5 V point is still among the last ten, before the step down.
            Assert.Contains(12.5, vout.Skip(vout.Length - 10));
        }

        [Fact]
        public void StatusLabelsPickWhatTheGridsShow()
        {
            // WriteLinear sends 40 A, and the 45 A load is above it, so the unit raises
            // IOUT_OC_WARNING.
            WriteLinear(0x4A, "40");        // IOUT_OC_WARN_LIMIT under the 45 A load
            try
            {
                Click("btnRead");
                // Clicking a status label switches which register the grid shows, named in the
                // column header.
                App.Call("lblStatusIout_Click");
                Assert.Equal("STATUS_IOUT", Header("dataGridStatusPmbus"));
                Assert.Same(App.Form.imgRedLed, Led("dataGridStatusPmbus", 5));     // IOUT_OC_WARNING
                App.Call("lblStatusVout_Click");
                Assert.Equal("STATUS_VOUT", Header("dataGridStatusPmbus"));
                Assert.Same(App.Form.imgGreenLed, Led("dataGridStatusPmbus", 5));
                App.Call("lblPfc1Status_Click");
                Assert.Equal("PFC1_STATUS", Header("dataGridSystem1"));
                Assert.Same(App.Form.imgGreenLed, Led("dataGridSystem1", 0));       // PFC 1 status 0x01: ready
            }
            finally
            {
                // Sets dataGridSystem0 back to SD_EVENT0, which is checked after the finally
                // block; the warning limit goes back to 105 A and faults are cleared.
                App.Call("lblSystemSDEvent_Click");
                WriteLinear(0x4A, "105");
                Write(0x03);
                Click("btnRead");
            }
            Assert.Equal("SD_EVENT0", Header("dataGridSystem0"));
        }

        [Fact]
        public void OutputOnOffWriteProtectAndClearFaultsReachTheUnit()
        {
            try
            {
                // btnPsOn toggles OPERATION. The first click writes 0x00 and the output reads 0.0
                // V; the second writes 0x80.
                Click("btnPsOn");
                Assert.Equal(new[] { "0x00", "0x00" }, new[] { Text("lblOperation"), Reg(0x01, 1, AlroTo.DATA_TYPE_HEX) });
                Click("btnRead");
                Assert.Equal("0.0", Text("VoutTextBox"));
                Click("btnPsOn");
                Assert.Equal("0x80", Text("lblOperation"));
                Assert.Same(App.Form.imgGreenLed, Ui(() => App.Get<PictureBox>("LED_PsOn").Image));

                // Write protect also toggles, first to 0x80, then back to 0x00.
                Click("btnWriteProtectON");
                Assert.Equal("0x80", Text("lblWriteProtect"));
                App.Enter("textBoxVout", "12.5", "textBoxVout_KeyPress");      // refused while protected
                Assert.Equal("12.0", Text("textBoxVout"));
                Click("btnRead");
                Assert.Equal("0x40", Text("lblStatusCml"));                    // invalid data
                Click("btnWriteProtectON");
                Assert.Equal("0x00", Text("lblWriteProtect"));
                // Clearing faults resets STATUS_CML to 0.
                Click("btnClearFault");
                Click("btnRead");
                Assert.Equal("0x00", Text("lblStatusCml"));
            }
            finally
            {
                // WRITE_PROTECT off, OPERATION on and CLEAR_FAULTS are sent even when an assertion
                // fails.
                Write(0x10, 0x00);
                Write(0x01, 0x80);
                Write(0x03);
                Click("btnRead");
            }
        }

        [Fact]
        public void IoutAndFanSetpointsTypedWithEnterReachTheUnit()
        {
            try
            {
                App.Enter("textBoxIout", "100", "textBoxIout_KeyPress");
                App.Enter("textBoxFanCtrl", "50", "textBoxFanCtrl_KeyPress");
                // Both setpoints read back as linear values from IOUT_OC_FAULT_LIMIT (0x46) and
                // FAN_COMMAND_1 (0x3B).
                Assert.Equal(new[] { "100", "50" }, new[] { Reg(0x46, 2, AlroTo.DATA_TYPE_LINEAR), Reg(0x3B, 2, AlroTo.DATA_TYPE_LINEAR) });
                Assert.Equal(new[] { "100", "50" }, Texts("textBoxIout", "textBoxFanCtrl"));
                Click("btnRead");
                Assert.Equal("50/50", Text("lblFanCtrl"));      // FAN_COMMAND_1 / the duty cycle it raised
            }
            finally
            {
                // Puts 110 A and 20 back, then rereads.
                App.Enter("textBoxIout", "110", "textBoxIout_KeyPress");
                App.Enter("textBoxFanCtrl", "20", "textBoxFanCtrl_KeyPress");
                Click("btnRead");
            }
        }

        [Fact]
        public void PickingAUnitMovesTheOtherAddressCombosAndRereadsTheTab()
        {
            string[] combos = { "comboBoxMonSlaveAddress", "comboBoxConfigAddr", "SelectAddrSCPI", "comboBoxCalSlaveAddress", "comboBoxEngrAddr", "comboBoxBlkBoxAddr" };
            var tabs = App.Get<TabControl>("tabGalmeBex");
            try
            {
                // Index 1 selects 0xBE. Every other address combo follows, and the Monitor tab
                // rereads that unit.
                App.Ui(() => App.Get<ComboBox>("comboBoxMonSlaveAddress").SelectedIndex = 1);
                Assert.Equal(0xBEu, FormMain.SlaveAdr);
                Assert.All(combos, c => Assert.Equal(1, Ui(() => App.Get<ComboBox>(c).SelectedIndex)));
                Assert.Equal(new[] { "BT2406A01734", "SLOT 7" }, Texts("lblMfrSerial", "lblUserData00"));

                App.Ui(() => tabs.SelectedTab = App.Get<TabPage>("tabPageConfigure"));
                // The Configure tab's combo does the same and rereads into that tab's boxes.
                App.Ui(() => App.Get<ComboBox>("comboBoxConfigAddr").SelectedIndex = 0);
                Assert.Equal(0xB0u, FormMain.SlaveAdr);
                Assert.All(combos, c => Assert.Equal(0, Ui(() => App.Get<ComboBox>(c).SelectedIndex)));
                Assert.Equal(new[] { "BT2406A01735", "SLOT 0" }, Texts("lblMfrSerial", "UserData0TxtBx"));
            }
            finally
            {
                // Back to 0xB0 and the Monitor tab.
                App.Ui(() => { App.Get<ComboBox>("comboBoxMonSlaveAddress").SelectedIndex = 0; tabs.SelectedTab = App.Get<TabPage>("tabPageMonitor"); });
            }
        }

        [Fact]
        public void AReadOfAnAbsentAddressClearsTheIdentityAndLogsIt()
        {
            Click("btnClearLog");
            Write(0xD3, 0xB4);      // the unit at SlaveAdr 0xB0 leaves for 0xB4
            try
            {
                Assert.Equal(44u, Read(0x99, 16, AlroTo.DATA_TYPE_ASCII, out _));   // I2C NAK
                Click("btnRead");
                // Read All clears the identity labels, logs Err24 and leaves the button enabled.
                Assert.Equal(new[] { "", "" }, Texts("lblMfrModel", "lblMfrSerial"));
                Assert.True(Logged("Err24"));
                Assert.True(Enabled("btnRead"));
            }
            finally
            {
                // The unit is reached at 0xB4 to write 0 to 0xD3, then SlaveAdr goes back to 0xB0
                // and the tab is reread.
                FormMain.SlaveAdr = 0xB4;
                Write(0xD3, 0x00);
                FormMain.SlaveAdr = 0xB0;
                Click("btnRead");
            }
        }

        [Theory]
        [InlineData("abc", "Err69")]    // not a number
        [InlineData("-1", "Err70")]     // a number VOUT_COMMAND cannot hold
        public void AVoutThatDoesNotConvertIsNotSent(string typed, string error)
        {
            Click("btnClearLog");
            App.Enter("textBoxVout", typed, "textBoxVout_KeyPress");
            Assert.True(Logged(error));
            // VOUT_COMMAND and the box both stay at 12.0 V.
            Assert.Equal(new[] { "12.0", "12.0" }, new[] { Reg(0x21, 2, AlroTo.DATA_TYPE_LINEAR_VOLT), Text("textBoxVout") });
        }

        [Fact]
        public void WithNoAdapterTheStartSaysSoAndReadAllClearsTheIdentity()
        {
            Click("btnClearLog");
            try
            {
                Start(1, 1);        // no adapter at index 1
                Assert.Equal(new[] { "Connection: Failed to connect to GalmeBex USB Adaptor", "GalmeBex USB Adpator Not Found" },
                    Texts("GrpBoxConnection", "textBoxDeviceList"));
                // Read All without an adapter clears the model label and logs Err24.
                Click("btnRead");
                Assert.Equal("", Text("lblMfrModel"));
                Assert.True(Logged("Err24"));
            }
            finally
            {
                // Restart reconnects the default adapter and restores the SCPI tab.
                Restart();
            }
        }
    }
}
