/*
 * Tests for the SCPI side of the form. UseProtocol closes the adapter, sets DeviceProtocol and
 * runs FormMain_Load again. InScpi switches to SCPI (3), clears the log and runs the body. Its
 * finally block switches back to PMBus (1) and restores the unit address. Shown cuts each log
 * entry at its first zero byte, so entries compare as the list displays them. The tests cover
 * picked and typed queries, an address scan, script files run once or in a loop, and the error
 * shown when a scan is made outside SCPI.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    public class ScpiTests
    {
        /// <summary>Reconnects with another DeviceProtocol as FormMain_Load does (3 SCPI opens the serial side, 1 PMBus closes it).</summary>
        private static void UseProtocol(uint protocol)
        {
            App.Ui(() =>
            {
                // The open device is closed and its handle released before FormMain_Load opens it
                // again with the new protocol.
                AlroTo.XpCloseDevice(FormMain.DevInfo1);
                AlroTo.XpReleaseHandle(FormMain.DevInfo1);
                FormMain.DeviceProtocol = protocol;
                App.Form.LoadAgainCount = 0;
            });
            App.Call("FormMain_Load");
        }

        /// <summary>Runs a test body in SCPI, then goes back to PMBus with the unit address it had.</summary>
        private static void InScpi(Action body)
        {
            uint adr = FormMain.SlaveAdr;
            UseProtocol(3);
            try { App.Ui(() => App.Get<ListBox>("listBoxScpiLog").Items.Clear()); body(); }
            finally
            {
                UseProtocol(1);
                // The address is restored after the PMBus load has run.
                App.Ui(() => FormMain.SlaveAdr = adr);
            }
        }

        /// <summary>The log items as the list shows them: a reply ends at the zero byte the read puts after it.</summary>
        private static string[] Shown(ListBox list) { return list.Items.Cast<string>().Select(s => s.Split('\0')[0]).ToArray(); }

        /// <summary>
        /// Returns the newest log entry, with its zero byte and anything after it removed.
        /// </summary>
        private static string Last(string list) { return Shown(App.Get<ListBox>(list)).Last(); }

        [Fact]
        public void PickedQueryWrittenSetpointAndReadAnswerInTheLog()
        {
            InScpi(() =>
            {
                var picker = App.Get<ComboBox>("cmbStandardScpiCmd");
                App.Call("btnScpiClear_Click");
                // Picking *IDN? from the list sets the text that the Query button sends.
                App.Ui(() => picker.SelectedIndex = picker.Items.IndexOf("*IDN?"));
                App.Call("btnScpiQuery_Click");
                // Replies are logged with three leading spaces and keep the unit's trailing
                // newline.
                Assert.Equal("   BRITETO,HPT1K2-12V,BT2406A01734,R2.1\n", Last("listBoxScpiLog"));

                // Two lines in the command box: the write sends the setpoint and the query, and
                // the read then fetches the answer 12.500.
                App.Ui(() => App.Get<TextBox>("textBoxScpiCmd").Text = "VOLT 12.5\r\nVOLT?");
                App.Call("btnScpiWrite_Click");
                App.Call("btnScpiRead_Click");
                Assert.Equal("   12.500\n", Last("listBoxScpiLog"));
                // Puts the unit back at 12 V.
                App.Ui(() => App.Get<TextBox>("textBoxScpiCmd").Text = "VOLT 12");
                App.Call("btnScpiWrite_Click");
            });
        }

        [Fact]
        public void AddressScanFindsBothUnitsAndSelectingOnePointsTheQueriesAtIt()
        {
            InScpi(() =>
            {
                var select = App.Get<ComboBox>("SelectAddrSCPI");
                // The base address is entered as hex without a prefix.
                App.Ui(() => App.Get<TextBox>("BaseAddrTxtBx").Text = "B0");
                App.Call("SCPI_Addr_Scan");
                Assert.Equal(new[] { "0xB0", "0xBE" }, select.Items.Cast<string>());
                // The scan selects the first unit found, so queries go to 0xB0 until another unit
                // is chosen.
                Assert.Equal(0xB0u, FormMain.SlaveAdr);
                App.Ui(() => App.Get<TextBox>("textBoxScpiCmd").Text = "*IDN?");
                App.Call("btnScpiQuery_Click");
                Assert.Contains("BT2406A01735", Last("listBoxScpiLog"));

                // Choosing the second entry points SlaveAdr, and so the queries, at 0xBE.
                App.Ui(() => select.SelectedIndex = 1);
                Assert.Equal(0xBEu, FormMain.SlaveAdr);
                App.Ui(() => App.Get<TextBox>("textBoxScpiCmd").Text = "*IDN?");
                App.Call("btnScpiQuery_Click");
                Assert.Contains("BT2406A01734", Last("listBoxScpiLog"));
            });
        }

        [Fact]
        public void ScriptRunsOnceUpToExitAndLoopsUntilUnchecked()
        {
            string script = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The comment line and the blank line are not logged, and nothing after exit runs. One
            // pass therefore logs three entries: the two commands and the 12.500 reply.
            File.WriteAllLines(script, new[] { "# set and ask", "", "VOLT 12.5", "VOLT?", "exit", "VOLT 13" });
            var log = App.Get<ListBox>("listBoxScpiLog");
            var loop = App.Get<CheckBox>("checkBoxLoopScript");
            InScpi(() =>
            {
                App.Ui(() => App.Get<TextBox>("textBoxScpiScriptFile").Text = script);
                App.Call("btnExecuteScpiScriptFile_Click");
                Assert.Equal(new[] { "VOLT 12.5", "VOLT?", "   12.500\n" }, Shown(log));

                App.Ui(() => { log.Items.Clear(); loop.Checked = true; });
                // Started asynchronously because in loop mode the handler keeps running until the
                // box is unchecked.
                IAsyncResult run = App.Form.BeginInvoke(new Action(() => App.Call("btnExecuteScpiScriptFile_Click")));
                while (!run.IsCompleted && (int)App.Form.Invoke(new Func<int>(() => log.Items.Count)) < 9) Thread.Sleep(20);
                App.Ui(() => loop.Checked = false);
                Assert.True(run.AsyncWaitHandle.WaitOne(10000));
                // An entry count that is a multiple of three shows the loop stopped between
                // passes, never in the middle of one.
                Assert.True(log.Items.Count >= 9 && log.Items.Count % 3 == 0);
                // Resets the unit to 12 V after the script left it at 12.5.
                App.Ui(() => App.Get<TextBox>("textBoxScpiCmd").Text = "VOLT 12");
                App.Call("btnScpiWrite_Click");
            });
        }

        [Fact]
        public void ScanOutsideScpiIsRefusedInTheErrorLogWhichClears()
        {
            var errors = App.Get<ListBox>("listBoxScpiErrorLog");
            // The form is in PMBus here, so the scan only adds an error line to the log.
            App.Call("SCPI_Addr_Scan");
            Assert.EndsWith("Must be in SCPI protocol\r\n", errors.Items.Cast<string>().Last());
            App.Call("btnScpiErrorLogClear_Click");
            Assert.Empty(errors.Items);
        }
    }
}
