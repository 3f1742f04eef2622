/*
 * Tests for the MultiUnits tab, which reads every unit it finds into one grid until Stop is
 * pressed. App helpers run actions on the UI thread and call the form's private handlers by name.
 * WhileReading prepares the grid and starts the tab switch asynchronously, because the read loop
 * runs on the UI thread. The test thread then polls cells through Col and Cell until the units
 * show their values. Each test edits, clicks or hovers over cells while the loop runs and checks
 * the bytes read back from the units. Stop, the address and the unit state are restored in a
 * finally block, so one test leaves nothing behind for the next.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Job 18: the MultiUnits tab reads every found unit into dataGridMulti until Stop.</summary>
    public class MultiUnitsTests
    {
        // Grid rows: table entry n sits in row n + 2 (FormMain.Start.cs GridMultiTable).
        const int Serial = 3, Operation = 4, WriteProtect = 5, VoutCmd = 7, PoutMax = 9, Vout = 12, StatusWord = 17, StatusCml = 21, ClearFault = 25;
        /// <summary>
        /// The two unit addresses the tests expect the scan to find; their grid columns are not
        /// fixed and are looked up with Col.
        /// </summary>
        const uint B0 = 0xB0, BE = 0xBE;

        /// <summary>
        /// Looked up again on every use rather than cached.
        /// </summary>
        private static DataGridView Grid => App.Get<DataGridView>("dataGridMulti");

        /// <summary>The grid column of a unit, found by its address in row 0.</summary>
        private static int Col(uint adr)
        {
            int col = 0;
            // Matches the header text built as "0x" plus uppercase hex, so 0xBE is matched as
            // "0xBE". If no column in 1..8 matches, 0 is returned. If several match, the last one
            // wins.
            App.Ui(() => { for (int c = 1; c <= 8; c++) if (Convert.ToString(Grid.Rows[0].Cells[c].Value) == "0x" + adr.ToString("X")) col = c; });
            return col;
        }

        private static string Cell(int col, int row)
        {
            string s = null;
            // Convert.ToString turns a null cell value into "", which is why the waits below
            // compare against "" and not against null.
            App.Ui(() => s = Convert.ToString(Grid[col, row].Value));
            return s;
        }

        /// <summary>
        /// Polls every 100 ms for up to 20 s. It then checks the condition once more, so a timeout
        /// fails the test instead of passing silently.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 20000) Thread.Sleep(100);
            Assert.True(done());
        }

        /// <summary>With unit 0xB0 selected and the text cells emptied, enters the MultiUnits tab (its
        /// loop runs on the UI thread), runs the test once the units are read, then presses Stop and
        /// waits for the loop to end. Returns the selected address after Stop.</summary>
        private static uint WhileReading(Action test)
        {
            var tabs = App.Get<TabControl>("tabGalmeBex");
            // The caller's address is saved here and restored in the finally block. after captures
            // the address the form left selected once Stop has run.
            uint adr = FormMain.SlaveAdr, after;
            App.ResetUnits();
            FormMain.SlaveAdr = B0;
            App.Ui(() => tabs.SelectedTab = App.Get<TabPage>("tabPageMonitor"));
            // Clears only the text cells below the two header rows. Row 0 keeps the addresses that
            // Col searches, and non-text cells keep their values.
            App.Ui(() => { foreach (DataGridViewRow r in Grid.Rows) foreach (DataGridViewCell c in r.Cells) if (r.Index > 1 && c is DataGridViewTextBoxCell) c.Value = null; });
            // BeginInvoke is used because the tab switch does not return while the loop runs. The
            // returned handle lets EndInvoke wait for the loop to end.
            var loop = App.Form.BeginInvoke((Action)(() => tabs.SelectedTab = App.Get<TabPage>("tabPageMultiUnits")));
            // A serial number in 0xBE's column shows the loop has read the units before the test
            // body starts.
            try { Until(() => Cell(Col(BE), Serial) == "BT2406A01734"); test(); }
            finally
            {
                // Stop is pressed even when the body throws, so EndInvoke cannot block forever on
                // a loop that never ends.
                App.Call("StopMultiRead");
                App.Form.EndInvoke(loop);
                // Read after the loop has ended and before SlaveAdr is restored, so it reflects
                // what Stop left selected.
                after = FormMain.SlaveAdr;
                App.Ui(() => tabs.SelectedTab = App.Get<TabPage>("tabPageMonitor"));
                App.ResetUnits();
                FormMain.SlaveAdr = adr;
            }
            return after;
        }

        [Fact]
        public void EveryFoundUnitIsReadUntilStop()
        {
            uint selected = WhileReading(() =>
            {
                // Changes 0xBE's VOUT_COMMAND (0x21, two bytes) behind the loop's back. The wait
                // then proves both units keep being re-read, not just read once.
                App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, BE, 0x21, 2, null, 1, "12.4"));
                Until(() => Cell(Col(B0), Serial) == "BT2406A01735" && Cell(Col(B0), VoutCmd) == "12.0" && Cell(Col(BE), VoutCmd) == "12.4");
            });
            // After Stop, the selection is back on 0xB0, the unit that was selected when the tab
            // was entered.
            Assert.Equal(B0, selected);
            App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, BE, 0x21, 2, null, 1, "12.6"));
            // A second write after Stop must not reach the grid; the cell still showing 12.4
            // proves the loop has ended.
            Thread.Sleep(500);
            Assert.Equal("12.4", Cell(Col(BE), VoutCmd));
            App.ResetUnits();
        }

        [Fact]
        public void EachUnitIsDecodedWithItsOwnVoutMode()
        {
            // The global VOUT mode is saved so the finally block can restore it whatever the test
            // sets.
            uint mode = Globals.gVoutMode;
            try
            {
                WhileReading(() =>
                {
                    int b0 = Col(B0), be = Col(BE);
                    // The selected unit's mode as Read all keeps it, for a unit at exponent -10.
                    App.Ui(() => Globals.gVoutMode = 0x16);
                    // The two cells are emptied and refilled twice, so at least one fill comes
                    // from a read made entirely after the global mode changed.
                    for (int pass = 0; pass < 2; pass++)
                    {
                        App.Ui(() => Grid[b0, VoutCmd].Value = Grid[be, VoutCmd].Value = null);
                        Until(() => Cell(b0, VoutCmd) != "" && Cell(be, VoutCmd) != "");
                    }
                    // Both units still show 12.0, so each is decoded with its own mode rather than
                    // the global one.
                    Assert.Equal(new[] { "12.0", "12.0" }, new[] { Cell(b0, VoutCmd), Cell(be, VoutCmd) });
                });
            }
            finally { Globals.gVoutMode = mode; }
        }

        [Fact]
        public void HeaderClicksAreIgnored()
        {
            // Column -1 is the row header and row -1 is the column header. OPERATION (0x01) on
            // 0xBE still reading 0x80 shows neither click wrote anything.
            App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(-1, Operation));
            App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(1, -1));
            Assert.Equal("0x80", App.Text(BE, 0x01, 1, 6));
        }

        /// <summary>
        /// Sets the cell and then raises the end-edit handler, as the grid would after a user edit.
        /// </summary>
        private static void Edit(int col, int row, string text)
        {
            App.Ui(() => Grid[col, row].Value = text);
            App.Call("dataGridMulti_CellEndEdit", new DataGridViewCellEventArgs(col, row));
        }

        [Fact]
        public void EditingAReadWriteCellWritesThatUnit()
        {
            WhileReading(() =>
            {
                Edit(Col(BE), VoutCmd, "12.3");
                Edit(Col(B0), PoutMax, "999");
                // READ_VOUT on 0xBE following the edit to 12.3 shows the write took effect. The
                // assertion then expects 0xB0's VOUT_COMMAND at 12.0 and its POUT_MAX at 1200, so
                // the 999 edit is not what the unit reads back.
                Until(() => Cell(Col(BE), Vout) == "12.3");
                Assert.Equal(new[] { "12.3", "12.0", "1200" }, new[] { App.Text(BE, 0x21, 2, 1), App.Text(B0, 0x21, 2, 1), App.Text(B0, 0x31, 2, 2) });
            });
        }

        [Fact]
        public void OperationWriteProtectAndClearFaultCells()
        {
            WhileReading(() =>
            {
                int be = Col(BE);
                // Each click on the Operation cell toggles the unit between ON and OFF; the test
                // waits for each state before clicking again.
                Until(() => Cell(be, Operation) == "ON");
                App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(be, Operation));
                Until(() => Cell(be, Operation) == "OFF");
                App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(be, Operation));
                Until(() => Cell(be, Operation) == "ON");
                // Setting the combo value writes WRITE_PROTECT at once, since the next line reads
                // 0x80 back.
                App.Ui(() => Grid[be, WriteProtect].Value = "All cmds");
                Assert.Equal("0x80", App.Text(BE, 0x10, 1, 6));
                // While the unit is protected, this click leaves OPERATION at 0x80 and raises
                // STATUS_CML to 0x40 on 0xBE only; 0xB0's STATUS_CML stays 0x00.
                App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(be, Operation));
                Until(() => Cell(be, StatusCml) == "0x40");
                Assert.Equal(new[] { "0x80", "0x00" }, new[] { App.Text(BE, 0x01, 1, 6), App.Text(B0, 0x7E, 1, 6) });
                App.Ui(() => Grid[be, WriteProtect].Value = "Protect None");
                // With protection removed, the Clear Fault cell brings STATUS_CML back to 0x00.
                App.Call("dataGridMulti_CellClick", new DataGridViewCellEventArgs(be, ClearFault));
                Until(() => Cell(be, StatusCml) == "0x00");
                Assert.Equal("0x00", App.Text(BE, 0x10, 1, 6));
            });
        }

        [Theory]
        [InlineData(StatusCml, "INVALID_COMMAND")]
        [InlineData(StatusWord, "CML_FAULT")]
        public void StatusCellTooltipNamesTheSetBits(int row, string name)
        {
            // Reflection reaches the ToolTip's private window so the text it actually shows can be
            // read.
            var tip = (Control)typeof(ToolTip).GetField("tooltip_window", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(App.Get<ToolTip>("tooltip1"));
            string shown = null;
            WhileReading(() =>
            {
                int b0 = Col(B0);
                // Writing VOUT_MODE (0x20) on 0xB0 makes the unit report 0x80 in STATUS_CML. The
                // test data expect this bit to be named INVALID_COMMAND in STATUS_CML and
                // CML_FAULT in STATUS_WORD.
                App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, B0, 0x20, 1, new byte[] { 0x18 }, 0));
                Until(() => Cell(b0, StatusCml) == "0x80");
                App.Call("dataGridMulti_CellMouseEnter", new DataGridViewCellEventArgs(b0, row));
                App.Ui(() => shown = tip.Text);
                App.Call("dataGridMulti_CellMouseLeave", new DataGridViewCellEventArgs(b0, row));
            });
            // Checked after the loop has stopped. Trim drops any surrounding whitespace in the
            // tooltip text.
            Assert.Equal(name, shown.Trim());
        }
    }
}
