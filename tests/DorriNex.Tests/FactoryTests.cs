/*
 * Runs the Factory tab's calibration handlers and checks the bytes each one writes to the unit at
 * SlaveAdr, read back with App.Bytes. One test enters calibration mode and then stores, restores
 * and exits in that order, checking the LED and registers after each step. Tests that change
 * VOUT_COMMAND, the location string or the global-address flag put them back, in finally blocks
 * wherever an assertion could stop the test early.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Job 21, the Factory tab: FormMain_Load removes it, its controls stay wired. SlaveAdr is the unit.</summary>
    public class FactoryTests
    {
        static uint U => App.Get<uint>("SlaveAdr");

        [Fact]
        public void CalibrationModeIsEnteredStoredRestoredAndLeft()
        {
            // The green LED image is fetched first and compared by reference, because in
            // calibration mode the LED holds that same object.
            var green = App.Get<Image>("imgGreenLed");
            var led = App.Get<PictureBox>("LED_Sec_Cal");
            App.Call("btnEnterCalibration_Click");
            Assert.Same(green, led.Image);
            // Entering calibration leaves 0x40 in the second of the four 0xEB bytes; exiting
            // clears all four.
            Assert.Equal(new byte[] { 0, 0x40, 0, 0 }, App.Bytes(U, 0xEB, 4));
            App.Call("btnStoreCalibration_Click");
            Assert.Equal(new byte[] { 0xA5, 0xAA, 0x55 }, App.Bytes(U, 0xF0, 3));
            App.Call("btnRestoreDefaultCalibration_Click");
            Assert.Equal(new byte[] { 0xA6, 0x26, 0x5A }, App.Bytes(U, 0xF0, 3));
            Assert.Equal("HPT1K2-12V", App.Get<TextBox>("textBoxMfrModel").Text);
            App.Call("btnExitCalibrationMode_Click");
            Assert.NotSame(green, led.Image);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0x80 }, App.Bytes(U, 0xEB, 4).Concat(App.Bytes(U, 0x10, 1)));   // write protect on again
            // With protection already on, this click sets WRITE_PROTECT back to 0.
            App.Call("btnWriteProtectON_Click");
            Assert.Equal(new byte[] { 0 }, App.Bytes(U, 0x10, 1));
        }

        [Fact]
        public void VoutCalibrationPointsEndWithTheDefaultSettingsBack()
        {
            try
            {
                App.Call("btnVoutCal0_Click");
                // Point 0 leaves 0xF0 zeroed, VOUT_COMMAND at 0, and 0x04 in the second 0xD6 byte.
                Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0x04 }, App.Bytes(U, 0xF0, 4).Concat(App.Bytes(U, 0x21, 2)).Concat(App.Bytes(U, 0xD6, 2)));
                App.Enter("textBoxVoutCal1", "1.5", "textBoxVoutCal1_KeyPress");
                // Point 1 sends subcommand 0 and index 1, then 1.5 V as 0x0300 low byte first: 1.5
                // × 512 = 768.
                Assert.Equal(new byte[] { 0, 1, 0x00, 0x03 }, App.Bytes(U, 0xF0, 4));
                App.Enter("textBoxVoutCal2", "11.9", "textBoxVoutCal2_KeyPress");
                // 0x1800 = 12 × 512.
                Assert.Equal(new byte[] { 0x00, 0x18, 0, 0 }, App.Bytes(U, 0x21, 2).Concat(App.Bytes(U, 0xD6, 2)));    // 12 V, no PMBus control bit
            }
            finally
            {
                // Send-byte 0x12 and 0x03 (PMBus RESTORE_DEFAULT_ALL and CLEAR_FAULTS) run even
                // when an assertion fails.
                App.Put(U, 0x12);
                App.Put(U, 0x03);
                App.Ui(() => App.Get<CheckBox>("cBoxUser10").Checked = false);
            }
        }

        [Fact]
        public void IoutCalibrationPointsSendThePhaseGroupAndTheReading()
        {
            // Index 1 switches the labels to the 100% point and makes 0x11 the first byte sent.
            App.Ui(() => App.Get<ComboBox>("CalComboBox").SelectedIndex = 1);
            Assert.Equal("Current Reading @ 100%:", App.Get<Label>("lblIoutCal2").Text);
            App.Call("btnIoutCal0_Click");
            Assert.Equal(new byte[] { 0x11, 0, 0, 0 }, App.Bytes(U, 0xF0, 4));
            App.Enter("textBoxIoutCal2", "12.5", "textBoxIoutCal2_KeyPress");
            // 12.5 × 32 = 400 = 0x0190, stored as 90 01.
            Assert.Equal(new byte[] { 0x11, 2, 0x90, 0x01 }, App.Bytes(U, 0xF0, 4));                  // 12.5 A * 32
            App.Enter("textBoxIoutCal1", "120", "textBoxIoutCal1_KeyPress");                   // above MFR_IOUT_MAX
            // An out-of-range reading clears the box and sends nothing, so 0xF0 still holds the
            // 12.5 A point.
            Assert.Equal("", App.Get<TextBox>("textBoxIoutCal1").Text);
            Assert.Equal(new byte[] { 0x11, 2, 0x90, 0x01 }, App.Bytes(U, 0xF0, 4));
        }

        [Fact]
        public void MfrFieldIsWrittenOnEnter()
        {
            App.Enter("textBoxMfrLocation", "BAY 9", "textBoxMfrLocation_KeyPress");
            // Six bytes are read: the five characters and the zero after them.
            Assert.Equal("BAY 9\0", System.Text.Encoding.ASCII.GetString(App.Bytes(U, 0x9C, 6)));
            // Puts the location back to PLANT 2 for later tests.
            App.Enter("textBoxMfrLocation", "PLANT 2", "textBoxMfrLocation_KeyPress");
        }

        [Fact]
        public void CalVoutCmdBoxWritesVoutCommandAndRefillsAValueOutOfRange()
        {
            // 0x17 gives exponent -9, so 11.25 V is 11.25 × 512 = 5760 = 0x1680, stored as 80 16.
            App.Ui(() => AlroTo.VoutMode = 0x17);   // as read by the tab change that shows the tab
            App.Enter("CalVoutCmdTxtBox", "11.25", "CalVoutCmd_KeyPress");
            Assert.Equal(new byte[] { 0x80, 0x16 }, App.Bytes(U, 0x21, 2));
            App.Enter("CalVoutCmdTxtBox", "20", "CalVoutCmd_KeyPress");                        // above MFR_VOUT_MAX
            // The rejected value is replaced by the last accepted one and is not written.
            Assert.Equal("11.25", App.Get<TextBox>("CalVoutCmdTxtBox").Text);
            Assert.Equal(new byte[] { 0x80, 0x16 }, App.Bytes(U, 0x21, 2));
            App.Put(U, 0x21, 0x00, 0x18);
        }

        [Fact]
        public void GlobalAddressBoxesFollowEachOtherAndWriteToEveryUnit()
        {
            var one = App.Get<CheckBox>("ChkBoxGlobalCmd");
            var two = App.Get<CheckBox>("ChkBoxGlobalCmd2");
            // Checking the first box also checks the second and sets TxGlobalAddr, so the next
            // write reaches every unit.
            App.Ui(() => { AlroTo.VoutMode = 0x17; one.Checked = true; });
            try
            {
                Assert.True(two.Checked && Globals.TxGlobalAddr);
                App.Enter("CalVoutCmdTxtBox", "11.5", "CalVoutCmd_KeyPress");
            }
            finally
            {
                // Unchecking the second box clears the first and the flag too, as asserted below.
                App.Ui(() => two.Checked = false);
            }
            Assert.False(one.Checked || Globals.TxGlobalAddr);
            // 11.5 V = 0x1700 lands on both 0xB0 and 0xBE, which are then set back to 12 V.
            Assert.Equal(new byte[] { 0x00, 0x17, 0x00, 0x17 }, App.Bytes(0xB0, 0x21, 2).Concat(App.Bytes(0xBE, 0x21, 2)));
            App.Put(0xB0, 0x21, 0x00, 0x18);
            App.Put(0xBE, 0x21, 0x00, 0x18);
        }
    }
}
