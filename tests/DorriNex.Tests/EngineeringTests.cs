/*
 * Drives the Engineering tab's handlers on the form through App.Call and App.Enter. Each test then
 * checks either control state or the register bytes that the unit at SlaveAdr holds afterwards,
 * read back with App.Bytes. A test that changes a register, an adapter port's UART settings or a
 * button's text puts it back with App.Put or the matching call, often in a finally block, so later
 * tests start from the same unit state. When a handler loops on the UI thread, the test queues it
 * with BeginInvoke and polls from its own thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Job 22, the Engineering tab: FormMain_Load removes it, its controls stay wired. SlaveAdr is the unit.</summary>
    public class EngineeringTests
    {
        /// <summary>
        /// The expression is evaluated on each access, so it follows any change another test makes
        /// to SlaveAdr.
        /// </summary>
        static uint U => App.Get<uint>("SlaveAdr");

        static Color Back(string box) => App.Get<TextBox>(box).BackColor;

        static string[] Texts(params string[] boxes) => boxes.Select(b => App.Get<Control>(b).Text).ToArray();

        /// <summary>
        /// A left single click at (0,0) with no wheel delta, passed to the handlers that take
        /// MouseEventArgs.
        /// </summary>
        static readonly MouseEventArgs Click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        [Fact]
        public void LogInShowsTheGroups()
        {
            App.Call("EngrLogInBtn_Click_1");
            // Visible also asks the removed tab, so this reads the groups' own flag (Mono's is_visible).
            var own = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.All(new[] { "ShutDnFltGrpBox", "AdjGrpBox", "EngrStatGrpBox" }, g => Assert.True((bool)own.GetValue(App.Get<GroupBox>(g))));
        }

        [Fact]
        public void DcBusBoxAndSliderSendTheSameSubcommandAndSlewRateItsReciprocal()
        {
            // Saves the two 0xD2 bytes so the end of the test can write them back.
            byte[] ramp = App.Bytes(U, 0xD2, 2);
            App.Enter("DCBTxtBox", "380", "DCBAdj_KeyPress");
            Assert.Equal(380, App.Get<TrackBar>("DCBusTrkBar").Value);
            // Subcommand 0xF4, then 380 = 0x017C sent low byte first as 7C 01.
            Assert.Equal(new byte[] { 0xF4, 0x7C, 0x01 }, App.Bytes(U, 0xF0, 3));
            App.Ui(() => App.Get<TrackBar>("DCBusTrkBar").Value = 390);
            App.Call("DCBusTrkBar_Scroll");
            App.Call("DCBAdj_TrkLvb", Click);
            Assert.Equal("390", App.Get<TextBox>("DCBTxtBox").Text);
            // 390 = 0x0186 goes out as 86 01 after the same 0xF4, so the slider path matches the
            // text box path.
            Assert.Equal(new byte[] { 0xF4, 0x86, 0x01 }, App.Bytes(U, 0xF0, 3));
            App.Enter("SlewRateTxtBox", "10", "SlewRateAdj_KeyPress");
            // 662 = 0x0296, stored low byte first as 96 02.
            Assert.Equal(new byte[] { 0x96, 0x02 }, App.Bytes(U, 0xD2, 2));      // 26481 / 40 = 662
            App.Put(U, 0xD2, ramp);
        }

        [Fact]
        public void StatusReadShowsTheFactoryModeBit()
        {
            App.Put(U, 0xF0, 0x01, 0x3D, 0x9A, 0x5A);
            App.Call("RdEngrStatBtn_Click");
            // The register is zeroed again before the assertions, so a failing assertion does not
            // leave the status reply in place.
            App.Put(U, 0xF0, 0x01, 0, 0, 0);
            Assert.Equal(new[] { Color.Red, Color.White }, new[] { Back("SecCalTxtBox"), Back("PriCalTxtBox") });
        }

        [Fact]
        public void ShutdownEventReadsShowTheOffCommandNowAndLast()
        {
            // OPERATION (0x01) = 0x00 turns the output off, so the current shutdown read marks the
            // off command in red.
            App.Put(U, 0x01, 0x00);
            App.Call("RdShtdnBtn_Click_1");
            // The output is turned back on (0x80) before the asserts. The next current read turns
            // the box white, while the last-event read still shows red.
            App.Put(U, 0x01, 0x80);
            Assert.Equal(Color.Red, Back("I2cOffTxtBox"));
            App.Call("RdShtdnBtn_Click_1");
            Assert.Equal(Color.White, Back("I2cOffTxtBox"));
            App.Call("LastShtsnBtn_Click_1");
            Assert.Equal(Color.Red, Back("I2cOffTxtBox"));
        }

        [Fact]
        public void ShutdownMaskIsBuiltByClicksAndSent()
        {
            // The two clicks mark AC2 with X and together make the mask 0x00008002.
            App.Call("ShtDnAC2Click", Click);
            App.Call("FltHldClick", Click);
            Assert.Equal(new[] { "X", "00008002" }, Texts("Ac2TxtBox", "ShtDnMaskTxtBox"));
            App.Call("TxShtDnMaskBtn_Click");
            // The mask 0x00008002 goes out low byte first (02 80 00 00), after the two leading
            // bytes 0x30 0xE9.
            Assert.Equal(new byte[] { 0x30, 0xE9, 0x02, 0x80, 0, 0 }, App.Bytes(U, 0xF0, 6));
            // Clicking both again toggles them off, so the mask ends at zero for later tests.
            App.Call("ShtDnAC2Click", Click);
            App.Call("FltHldClick", Click);
            Assert.Equal(new[] { "", "00000000" }, Texts("Ac2TxtBox", "ShtDnMaskTxtBox"));
        }

        [Fact]
        public void RetryNumbersAreRead()
        {
            App.Call("RdRetryNum_Click");
            Assert.Equal(new[] { "3", "3", "0", "3", "5", "3" }, Texts("UvRetry", "OcpRetry", "OvpRetry", "OcpxRetry", "InpRetry", "FanRetry"));
        }

        [Fact]
        public void DcBusAutoCalibrationWaitsForTheUnitAndVprogPointsAreSent()
        {
            App.Call("BtnDcBusAutoCal_Click");
            Assert.Equal(1, App.Bytes(0xBE, 0xB9, 1)[0]);                      // done before the offsets were read
            Assert.Equal(new[] { "2600", "2612", "2624" }, Texts("TxBoxDcBusOffset1", "TxBoxDcBusOffset2", "TxBoxDcBusOffset3"));
            App.Call("Vprog_Cal_50_Click");
            Assert.Equal(new byte[] { 0x15, 1, 0, 0 }, App.Bytes(0xBE, 0xF0, 4));
        }

        [Fact]
        public void VoutTransientRefusesAnIntervalThatIsNotAWholeNumber()
        {
            // Both Vout values are valid, so only the 1.5 interval can fail the whole-number
            // check.
            App.Ui(() =>
            {
                App.Get<TextBox>("EngrVout1TxtBox").Text = "11";
                App.Get<TextBox>("EngrVout2TxtBox").Text = "12.5";
                App.Get<TextBox>("EngrIntervalTxtBox").Text = "1.5";
            });
            Assert.Equal("Invalid Interval Value", App.Message("VoutTransientBtn_Click"));
            // The refused interval is cleared and the button still reads Start, so no run began.
            Assert.Equal(new[] { "", "Start" }, Texts("EngrIntervalTxtBox", "VoutTransientBtn"));
        }

        [Fact]
        public void VoutTransientTogglesUntilStopped()
        {
            var button = App.Get<Button>("VoutTransientBtn");
            App.Ui(() =>
            {
                App.Get<TextBox>("EngrVout1TxtBox").Text = "11";
                App.Get<TextBox>("EngrVout2TxtBox").Text = "12.5";
                App.Get<TextBox>("EngrIntervalTxtBox").Text = "50";
            });
            var m = typeof(FormMain).GetMethod("VoutTransientBtn_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            // The handler is queued rather than called, which leaves this thread free to poll
            // VOUT_COMMAND while the handler runs.
            var run = App.Form.BeginInvoke(new Action(() => m.Invoke(App.Form, new object[] { App.Form, EventArgs.Empty })));
            try
            {
                // The loop keeps the UI thread; reads get through while it pumps messages.
                var seen = new System.Collections.Generic.HashSet<string>();
                // Polls for up to 10 seconds until both setpoints have been seen. BitConverter
                // shows the bytes low first, so 00-16 is 0x1600.
                for (var end = DateTime.Now.AddSeconds(10); !(seen.Contains("00-16") && seen.Contains("00-19")) && DateTime.Now < end; )
                    seen.Add(BitConverter.ToString(App.Bytes(U, 0x21, 2)));
                // At VOUT_MODE exponent -9, 0x1600 / 512 = 11.0 and 0x1900 / 512 = 12.5.
                Assert.Subset(seen, new System.Collections.Generic.HashSet<string> { "00-16", "00-19" });   // 11 V, 12.5 V
                App.Call("VoutTransientBtn_Click");                                                       // Stop
                // The queued handler must return within 5 s of the stop click.
                Assert.True(run.AsyncWaitHandle.WaitOne(5000));
                Assert.Equal("Start", button.Text);
            }
            finally
            {
                // Button text and VOUT_COMMAND (0x1800 = 12 V) are put back even if an assertion
                // failed. EndInvoke collects the queued call.
                App.Ui(() => button.Text = "Start");
                App.Form.EndInvoke(run);
                App.Put(U, 0x21, 0x00, 0x18);
            }
        }

        [Fact]
        public void CommunicationTestPassesInBothStages()
        {
            // The UART settings of ports 0, 8 and 6 are saved, five values each, and all are
            // written back in the finally block.
            uint[] ports = { 0, 8, 6 };
            var uart = new uint[3, 5];
            for (int p = 0; p < 3; p++)
                App.Ui(() => AlroTo.XpGetConfigUART(FormMain.DevInfo1, ports[p], ref uart[p, 0], ref uart[p, 1], ref uart[p, 2], ref uart[p, 3], ref uart[p, 4]));
            try
            {
                App.Call("TestCommBtn_Click");
                Assert.Equal(new[] { "PASSED", "PASSED", "PASSED", "Continue" }, Texts("I2C_TstResultTxtBox", "RS485FD_TstResultTxtBox", "CAN_TstResultTxtBox", "TestCommBtn"));
                uint baud = 9600, stop = 0, parity = 0, bits = 0, flags = 0;
                // Port 6 is set to 9600 with zeroed options before stage two, so the later read
                // shows that the handler restored the half-duplex settings itself.
                App.Ui(() => AlroTo.XpSetConfigUART(FormMain.DevInfo1, 6, baud, stop, parity, bits, flags));
                App.Call("TestCommBtn_Click");
                Assert.Equal("PASSED", Texts("RS485HD_TstResultTxtBox")[0]);
                App.Ui(() => AlroTo.XpGetConfigUART(FormMain.DevInfo1, 6, ref baud, ref stop, ref parity, ref bits, ref flags));
                Assert.Equal(new[] { 19200u, 2u }, new[] { baud, parity });       // the half-duplex port's own settings
                // Stage two ends with the half-duplex flag cleared and the device back on port 0.
                Assert.False(Globals.RS485_HD_Flag);
                Assert.Equal(0u, FormMain.DevInfo1.Port);
            }
            finally
            {
                App.Put(0xBE, 0x21, 0x00, 0x18);    // the test wrote 15.5 V there and so tripped it
                // Send-byte CLEAR_FAULTS to unit 0xBE.
                App.Put(0xBE, 0x03);
                // Sets 0xDE of the unit at SlaveAdr back to zero.
                App.Put(U, 0xDE, 0x00);
                for (int p = 0; p < 3; p++)
                    App.Ui(() => AlroTo.XpSetConfigUART(FormMain.DevInfo1, ports[p], uart[p, 0], uart[p, 1], uart[p, 2], uart[p, 3], uart[p, 4]));
            }
        }
    }
}
