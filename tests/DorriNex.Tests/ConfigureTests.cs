/*
 * Drives the Configure tab against two simulated units at 0xB0 and 0xBE. Every test enters values
 * through the tab's own handlers, either by key entry or by setting a control, then reads the
 * unit's registers back with App.Text to see what was written. It also reads App.Text on the other
 * unit to show that nothing was written there. The constructor and Dispose both reset the units.
 * Dispose also restores the selected address and the Monitor tab, so each test starts from the
 * same unit contents whatever the previous one changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Jobs 11-16: the Configure tab against the two simulated units (0xB0, 0xBE).</summary>
    public class ConfigureTests : IDisposable
    {
        /// <summary>
        /// The two simulated units answer at these addresses: 0xB0 reads back 280 for the VIN
        /// warning, and 0xBE is the one the tests most often change.
        /// </summary>
        const uint B0 = 0xB0, BE = 0xBE;
        /// <summary>
        /// xUnit creates a new instance for each test, so this holds the address selected just
        /// before that test, and Dispose puts it back.
        /// </summary>
        private readonly uint selected = FormMain.SlaveAdr;

        /// <summary>
        /// Each test starts with both units in their starting state, whatever the previous test
        /// wrote.
        /// </summary>
        public ConfigureTests() { App.ResetUnits(); }

        /// <summary>Units, selected address and tab (Monitor) as they were.</summary>
        public void Dispose()
        {
            App.ResetUnits();
            FormMain.SlaveAdr = selected;
            App.Ui(() => App.Get<TabControl>("tabGalmeBex").SelectedTab = App.Get<TabPage>("tabPageMonitor"));
        }

        /// <summary>Picks a unit and enters the Configure tab (a tab change, as a user's click).</summary>
        private static void Configure(uint adr)
        {
            FormMain.SlaveAdr = adr;
            var tabs = App.Get<TabControl>("tabGalmeBex");
            // Going to Monitor first makes the change to Configure a real tab change, so the tab
            // reads the unit even when Configure was already showing.
            App.Ui(() => tabs.SelectedTab = App.Get<TabPage>("tabPageMonitor"));
            App.Ui(() => tabs.SelectedTab = App.Get<TabPage>("tabPageConfigure"));
        }

        private static string Text(string box) => App.Get<Control>(box).Text;
        /// <summary>
        /// Linq's Last throws when the log is empty, so a handler that logs nothing fails the test
        /// that uses this.
        /// </summary>
        private static string LastLog() => App.Get<ListBox>("listBoxConfigureLog").Items.Cast<string>().Last();

        [Fact]
        public void EnteringTheTabAndReadAllShowTheSelectedUnit()
        {
            // 290 is written to 0xBE before the tab is entered. Since 0xB0 still reads 280, a 290
            // in the box shows the tab read the selected unit and not the other one.
            App.Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, BE, 0x57, 2, null, 2, "290"));
            Configure(BE);
            Assert.Equal(new[] { "290", "6.0", "SLOT 7", "0xB8", "On", "-20", "13.2" },
                new[] { "textBoxVinOVW", "textBoxIoutOCLV", "UserData0TxtBx", "textBoxVoutUVResp", "btnVoutCtrl", "lblTempMin", "lblVoutMax" }.Select(Text));
            Assert.Equal(7, App.Get<ComboBox>("CmbVoutUvRetry").SelectedIndex);
            Assert.Equal(0, App.Get<ComboBox>("cmbWriteProtect").SelectedIndex);
            FormMain.SlaveAdr = B0;
            // Read All uses the address selected now, so the boxes switch to 0xB0's values, "SLOT
            // 0" and 280.
            App.Call("btnReadAllConfig_Click");
            Assert.Equal("SLOT 0", Text("UserData0TxtBx"));
            Assert.Equal("280", Text("textBoxVinOVW"));
        }

        [Fact]
        public void EnterKeyEntriesWriteTheUnitAndShowItsReadBack()
        {
            Configure(B0);
            // Each entry is committed by that box's key-press handler, as when the user presses
            // Enter.
            App.Enter("textBoxVinOVW", "285", "textBoxVinOVW_KeyPress");
            App.Enter("textBoxVoutCmd", "12.3", "textBoxVoutCmd_KeyPress");
            App.Enter("textBoxIoutOCLV", "5.5", "textBoxIoutOCLV_KeyPress");
            App.Enter("textBoxOTW", "93", "textBoxOTW_KeyPress");
            App.Enter("UserData0TxtBx", "BAY 3", "UsrDat0KeyPress");
            App.Enter("TxtBxVoutRampUp", "600", "TxBxRampUp_KeyPress");
            App.Enter("TxBxVoutRampDn", "2000", "TxBxVoutRampDn_KeyPress");
            App.Enter("textBoxIRampDown", "300", "TextBoxIRampDownKeyPress");
            var boxes = new[] { "textBoxVinOVW", "textBoxVoutCmd", "textBoxIoutOCLV", "textBoxOTW", "UserData0TxtBx", "TxtBxVoutRampUp", "TxBxVoutRampDn", "textBoxIRampDown" };
            var typed = new[] { "285", "12.3", "5.5", "93", "BAY 3", "600", "2000", "300" };
            Assert.Equal(typed, boxes.Select(Text));
            // The second array reads each value back from 0xB0's registers, so the box, what was
            // typed and the unit all have to agree.
            Assert.Equal(typed, new[] { App.Text(B0, 0x57, 2, 2), App.Text(B0, 0x21, 2, 1), App.Text(B0, 0x48, 2, 1), App.Text(B0, 0x51, 2, 2),
                App.Text(B0, 0xB0, 16, 3), App.Text(B0, 0xD2, 2, 2), App.Text(B0, 0xDF, 2, 2), App.Text(B0, 0xDD, 2, 2) });
            // 0xBE keeps its 12.0, so the writes went only to the selected unit.
            Assert.Equal("12.0", App.Text(BE, 0x21, 2, 1));
        }

        /// <summary>
        /// Examples: "0x51" is odd and is refused as a new address, and "0x05" is refused as a base
        /// address. In every case the box goes back to the unit's value.
        /// </summary>
        [Theory]
        [InlineData("textBoxVinOVW", "textBoxVinOVW_KeyPress", "abc", "Err69", "280")]
        [InlineData("TxtBxVoutRampUp", "TxBxRampUp_KeyPress", "", "Err107", "100")]
        [InlineData("NewAddrtxtbox", "SetNewAddr", "0x51", "Value must even", "0x00")]
        [InlineData("BaseAddrTxtBx", "SetBaseAddr", "0x05", "Value must be 0x10", "0xB0")]
        [InlineData("BaseAddrTxtBx", "SetBaseAddr", "xyz", "Err3", "0xB0")]
        public void AMistypedEntryIsLoggedAndTheBoxShowsTheUnitAgain(string box, string handler, string text, string log, string shown)
        {
            Configure(BE);
            // The device list is kept so the test can show that a refused entry does not rescan
            // the bus.
            string units = Text("textBoxDeviceList");
            App.Enter(box, text, handler);
            Assert.StartsWith(log, LastLog());
            Assert.Equal(shown, Text(box));
            Assert.Equal(units, Text("textBoxDeviceList"));
        }

        [Fact]
        public void NewAndBaseAddressMoveTheUnitAndRescan()
        {
            try
            {
                Configure(BE);
                // Moving 0xBE to 0xC4 rescans the bus. The serial read at 0xC4 shows it is the
                // same unit.
                App.Enter("NewAddrtxtbox", "0xC4", "SetNewAddr");
                Assert.Equal("0xB0 0xC4", Text("textBoxDeviceList").Trim());
                Assert.Equal("BT2406A01734", App.Text(0xC4, 0x9E, 16, 3));
                FormMain.SlaveAdr = B0;
                App.Enter("BaseAddrTxtBx", "0xD7", "SetBaseAddr");
                // The low digit of the base address is dropped: 0xD7 is stored and shown as 0xD0.
                Assert.Equal("0xD0", Text("BaseAddrTxtBx"));
                Assert.Equal("0xC4 0xD0", Text("textBoxDeviceList").Trim());
                var row = App.Get<DataGridView>("dataGridMulti").Rows[0];
                // Row 0 of the multi-unit grid shows the two new addresses in cells 1 and 2.
                Assert.Equal(new object[] { "0xC4", "0xD0" }, new[] { row.Cells[1].Value, row.Cells[2].Value });
            }
            finally
            {
                App.ResetUnits();
                // The reset puts the units back at their first addresses. The rescan refreshes the
                // device list, which the assertion after the finally block checks.
                App.Call("btnScanBus_Click");
            }
            Assert.Equal("0xB0 0xBE", Text("textBoxDeviceList").Trim());
        }

        [Theory]
        [InlineData("SetAddr_Usage", "SetAddr_MouseLeave", "NewAddrtxtbox", "tooltip2", "Even values")]
        [InlineData("SetBaseAddr_Usage", "SetBaseAddr_MouseLeave", "BaseAddrTxtBx", "tooltip3", "Base Addr")]
        [InlineData("TxBxVoutRampUp_Note", "TxBxVoutRampUp_MouseLeave", "TxtBxVoutRampUp", "tooltip4", "ramp up")]
        [InlineData("TxBxVoutRampDn_Note", "TxBxVoutRampDn_MouseLeave", "TxBxVoutRampDn", "tooltip5", "ramp down")]
        public void HoverTooltipShowsJustBelowItsBox(string hover, string leave, string box, string tooltip, string words)
        {
            Configure(FormMain.SlaveAdr);
            App.Call(hover);
            // The shown tooltip window is found by reading the ToolTip's private tooltip_window
            // field through reflection.
            var tip = (Control)typeof(ToolTip).GetField("tooltip_window", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(App.Get<ToolTip>(tooltip));
            Rectangle b = Rectangle.Empty, t = Rectangle.Empty;
            string shown = null;
            // The box and tooltip bounds are both read in screen coordinates before the leave
            // handler hides the tip.
            App.Ui(() => { b = App.Get<Control>(box).RectangleToScreen(App.Get<Control>(box).ClientRectangle); t = tip.Bounds; shown = tip.Text; });
            App.Call(leave);
            Assert.Contains(words, shown);
            Assert.InRange(t.Left, b.Left, b.Right);
            // The tip's left edge must fall inside the box's width, and its top must be within 20
            // pixels below the box.
            Assert.InRange(t.Top, b.Bottom, b.Bottom + 20);
        }

        [Fact]
        public void FaultResponseCombosWriteOneByteEach()
        {
            Configure(B0);
            App.Ui(() => App.Get<ComboBox>("CmbVinOvRespType").SelectedIndex = 2);
            App.Ui(() => App.Get<ComboBox>("CmbVinOvRetry").SelectedIndex = 3);
            // The three VIN OV combos together make up the single byte 0x9D written to 0x56; each
            // combo change writes that byte again.
            App.Ui(() => App.Get<ComboBox>("CmbVinOvDelay").SelectedIndex = 5);
            App.Ui(() => App.Get<ComboBox>("CmbOTRespType").SelectedIndex = 1);
            // The entry also works the other way: typing 0x98 sets the VIN UV retry combo to index
            // 3.
            App.Enter("textBoxVinUVResp", "0x98", "textBoxVinUVResp_KeyPress");
            Assert.Equal(new[] { "0x9D", "0x40", "0x98" }, new[] { Text("textBoxVinOVResp"), Text("textBoxOTResp"), Text("textBoxVinUVResp") });
            // 0xBE's 0x56 register keeps its 0xC0, so only the selected unit was written.
            Assert.Equal(new[] { "0x9D", "0x40", "0x98", "0xC0" }, new[] { App.Text(B0, 0x56, 1, 6), App.Text(B0, 0x50, 1, 6), App.Text(B0, 0x5A, 1, 6), App.Text(BE, 0x56, 1, 6) });
            Assert.Equal(3, App.Get<ComboBox>("CmbVinUvRetry").SelectedIndex);
        }

        [Fact]
        public void UserAndHwConfigCheckBoxesSetTheirBits()
        {
            Configure(BE);
            Action<string, bool> tick = (box, on) => App.Ui(() => App.Get<CheckBox>(box).Checked = on);
            tick("cBoxUser0", true);
            tick("cBoxUser5", true);
            // Bit 0 is set and then cleared, and bit 5 stays set, which leaves 1 << 5 = 0x0020.
            tick("cBoxUser0", false);
            tick("ModBusSCPIChkbox", true);
            tick("HwCfg485ChkBox", true);
            Assert.Equal(new[] { "0x0020", "0x0020", "0x03", "0x03", "0x0000" },
                new[] { App.Text(BE, 0xD6, 2, 6), Text("textBoxUserConfig"), App.Text(BE, 0xDE, 1, 6), Text("textBoxHwConfig"), App.Text(B0, 0xD6, 2, 6) });
            tick("cBoxUser5", false);
            tick("ModBusSCPIChkbox", false);
            tick("HwCfg485ChkBox", false);
            // Unticking every box brings both registers back to zero.
            Assert.Equal(new[] { "0x0000", "0x00" }, new[] { App.Text(BE, 0xD6, 2, 6), App.Text(BE, 0xDE, 1, 6) });
        }

        [Fact]
        public void StoreAndRestoreUserAndDefaultSettings()
        {
            var led = App.Get<PictureBox>("LED_Sec_Cal");
            Image was = led.Image;
            try
            {
                Configure(B0);
                App.Enter("textBoxVinOVW", "285", "textBoxVinOVW_KeyPress");
                App.Call("btnStoreUserAll_Click");
                App.Enter("textBoxVinOVW", "290", "textBoxVinOVW_KeyPress");
                App.Call("btnReStoreUserAll_Click");
                Assert.Equal("285", Text("textBoxVinOVW"));
                App.Call("btnReStoreDefaultAll_Click");
                Assert.Equal("280", Text("textBoxVinOVW"));
                // Defaults are stored only after the LED is given the green image; the finally
                // block does the same before it stores.
                App.Ui(() => led.Image = App.Get<Image>("imgGreenLed"));
                App.Enter("textBoxVinOVW", "281", "textBoxVinOVW_KeyPress");
                App.Call("btn_StoreDefaultAll_Click");
                App.Enter("textBoxVinOVW", "283", "textBoxVinOVW_KeyPress");
                App.Call("btnReStoreDefaultAll_Click");
                Assert.Equal("281", Text("textBoxVinOVW"));
            }
            finally
            {
                App.Ui(() => led.Image = App.Get<Image>("imgGreenLed"));
                // The unit's first value, 280, is written back as both the default and the user
                // setting, and the LED's image is then put back.
                App.Enter("textBoxVinOVW", "280", "textBoxVinOVW_KeyPress");
                App.Call("btn_StoreDefaultAll_Click");
                App.Call("btnStoreUserAll_Click");
                App.Ui(() => led.Image = was);
            }
        }

        [Fact]
        public void WriteProtectComboAndOutputButton()
        {
            Configure(BE);
            var wp = App.Get<ComboBox>("cmbWriteProtect");
            // Write-protect index 2 writes 0x40 to 0x10, but the output button still toggles 0x01,
            // between 0x00 and 0x80.
            App.Ui(() => wp.SelectedIndex = 2);
            App.Call("VoutCtrl_Clicked");
            Assert.Equal(new[] { "0x40", "0x00", "Off" }, new[] { App.Text(BE, 0x10, 1, 6), App.Text(BE, 0x01, 1, 6), Text("btnVoutCtrl") });
            App.Call("VoutCtrl_Clicked");
            Assert.Equal(new[] { "0x80", "On" }, new[] { App.Text(BE, 0x01, 1, 6), Text("btnVoutCtrl") });
            // With index 3 the VIN entry is refused and the box shows 280 again, and the output
            // button only logs the error.
            App.Ui(() => wp.SelectedIndex = 3);
            App.Enter("textBoxVinOVW", "295", "textBoxVinOVW_KeyPress");
            Assert.Equal("280", Text("textBoxVinOVW"));
            App.Call("VoutCtrl_Clicked");
            Assert.Equal("Error No update, Write Protected!", LastLog());
            Assert.Equal(new[] { "0x80", "On", "0x00" }, new[] { App.Text(BE, 0x01, 1, 6), Text("btnVoutCtrl"), App.Text(B0, 0x10, 1, 6) });
            // Going back to index 0 writes 0x00 to the protect register, so the next test starts
            // unprotected.
            App.Ui(() => wp.SelectedIndex = 0);
            Assert.Equal("0x00", App.Text(BE, 0x10, 1, 6));
        }

        /// <summary>Runs a script file as btnRunCfgScript does once the file dialog has filled the box.</summary>
        private static string[] RunScript(params string[] lines)
        {
            // Each script gets its own file under a random name.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllLines(file, lines);
            var log = App.Get<ListBox>("listBoxConfigureLog");
            App.Ui(() => { log.Items.Clear(); App.Get<TextBox>("CfgScriptFileTxtBx").Text = file; });
            App.Within(20000, "RunCfgScript", () => File.Delete(file));     // a script run for ever ends when its file goes
            // File.Delete does not throw for a missing file, so this also works when the callback
            // has already deleted it.
            File.Delete(file);
            return log.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ConfigScriptWritesEachLineAndLogsIt()
        {
            Configure(B0);
            // The lines test a REM line, a comma separator, a tab separator, an unsupported
            // command and the Exit line.
            string[] log = RunScript("REM both limits", "MFR_PRODUCT_CODE 0x0001", "VOUT_COMMAND 12.5", "VIN_OV_WARN_LIMIT, 282",
                "USER_DATA_01\tSCRIPTED", "FOO_BAR 1", "IOUT_OC_WARN_LIMIT 101", "Exit");
            Assert.Contains("Err: FOO_BAR is not supported.", log);
            Assert.Equal("Script execution completed.", log.Last());
            // IOUT_OC_WARN_LIMIT lands at 0x4A. 0xBE's VOUT stays 12.0, so the script wrote only
            // the selected unit.
            Assert.Equal(new[] { "12.5", "282", "SCRIPTED", "101", "12.0" },
                new[] { App.Text(B0, 0x21, 2, 1), App.Text(B0, 0x57, 2, 2), App.Text(B0, 0xB1, 16, 3), App.Text(B0, 0x4A, 2, 2), App.Text(BE, 0x21, 2, 1) });
            Assert.Equal("282", Text("textBoxVinOVW"));
        }

        [Fact]
        public void ConfigScriptWithoutExitRunsOnceAndSkipsBlankAndOneWordLines()
        {
            Configure(B0);
            // A blank line and the one-word CLEAR_FAULTS are skipped. Without an Exit line the
            // script runs once, so the VOUT line is logged exactly once.
            string[] log = RunScript("VOUT_COMMAND 12.4", "", "CLEAR_FAULTS", "VIN_OV_WARN_LIMIT 283");
            Assert.Equal("Script execution completed.", log.Last());
            Assert.Single(log, "VOUT_COMMAND 12.4");
            Assert.Equal(new[] { "12.4", "283" }, new[] { App.Text(B0, 0x21, 2, 1), App.Text(B0, 0x57, 2, 2) });
        }

        [Fact]
        public void ConfigScriptStopsAtAnotherProductCode()
        {
            Configure(BE);
            // 0x0002 does not match 0xBE's product code, so the run stops there. The VOUT line
            // before it takes effect, and 0x57 keeps 280.
            string[] log = RunScript("VOUT_COMMAND 12.2", "MFR_PRODUCT_CODE 0x0002", "VIN_OV_WARN_LIMIT 277", "Exit");
            Assert.Contains("Unit's Product Code not matching with script, exiting...", log);
            Assert.Equal(new[] { "12.2", "280" }, new[] { App.Text(BE, 0x21, 2, 1), App.Text(BE, 0x57, 2, 2) });
        }
    }
}
