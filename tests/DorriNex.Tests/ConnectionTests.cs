/*
 * Opens the connection dialog through its button, picks an adapter, port and clock, and presses
 * OK. The tests then check the connection strip, the global device settings and that Read All
 * still reads the model. Remove closes the adapter and sets the removed flag, so Read All has to
 * reconnect with the current settings. Both tests end on adapter 1, port 0 with the first clock,
 * and the connection strip showing that adapter, which is what other tests expect.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void DialogSwitchesAdapterAndPortAndReadAllReadsThroughTheChoice()
        {
            // The clock in use before the test is saved and given back by the last Choose in the
            // finally block.
            uint clock = FormMain.I2cClock;
            try
            {
                // Adapter entry 2 makes the connection's device type 2.
                Choose(2, 0, 400000);
                Assert.Equal(2u, FormMain.DevInfo1.DeviceType);
                AssertStrip("Connection: Connected to Microchip PICKit Serial", "I2C #0/PMBUS");
                AssertReadAll();

                Choose(1, 1, 400000);
                // Index is 0 because Choose always picks the first entry of the index list;
                // protocol 1 is the PMBus entry.
                Assert.Equal(new uint[] { 1, 0, 1, 1, 400000 }, new[] { FormMain.DeviceId, FormMain.DeviceIndex, FormMain.DevicePort, FormMain.DeviceProtocol, FormMain.I2cClock });
                AssertStrip("Connection: GalmeBex USB Adaptor", "I2C #1/PMBUS");
                uint got = 0, flags = 0, pullUps = 0;
                // Asks the adapter itself for port 1's clock, to show that 400000 reached the
                // hardware setting and not only the global.
                App.Ui(() => AlroTo.XpGetConfigI2c(FormMain.DevInfo1, 1, ref got, ref flags, ref pullUps));
                Assert.Equal(400000u, got);
                AssertReadAll();

                // Closing the analyzer ends its initialization, so a second PICkit connection reads too.
                Choose(2, 0, 400000);
                AssertReadAll();
            }
            finally
            {
                // Back to adapter 1 on port 0 with the clock saved at the start.
                Choose(1, 0, clock);
                // The PICkit path drops the SCPI tab, as FormMain_Load does; other tests use it.
                var tabs = App.Get<TabControl>("tabGalmeBex");
                var scpi = App.Get<TabPage>("tabPageScpi");
                // The tab is put back at position 2, and only if it is missing, so a run that kept
                // it does not add it twice.
                App.Ui(() => { if (!tabs.TabPages.Contains(scpi)) tabs.TabPages.Insert(2, scpi); });
            }
            AssertStrip("Connection: GalmeBex USB Adaptor", "I2C #0/PMBUS");
        }

        [Fact]
        public void ReadAllAfterARemovalReconnectsWithTheCurrentSettings()
        {
            var group = App.Get<GroupBox>("GrpBoxConnection");
            try
            {
                // No adapter answers at index 1: the reconnect fails quietly and clears the flag.
                FormMain.DeviceIndex = 1;
                Remove();
                App.Call("btnRead_Click");
                // A failed reconnect also clears the removed flag, so the next Read does not try
                // again on its own.
                Assert.False(Globals.Dev_Removed_Flag);
                Assert.Equal("Connection: Failed to connect to GalmeBex USB Adaptor", group.Text);
                Assert.Equal("GalmeBex USB Adpator Not Found", App.Form.textBoxDeviceList.Text);

                FormMain.DeviceIndex = 0;
                Remove();
                // With index 0 the Read reconnects and then reads the model.
                AssertReadAll();
                Assert.False(Globals.Dev_Removed_Flag);
                AssertStrip("Connection: GalmeBex USB Adaptor", "I2C #0/PMBUS");
            }
            finally
            {
                FormMain.DeviceIndex = 0;
                // A reconnect is forced only if the strip does not show adapter 1, so a passing
                // run does not reconnect again.
                if (group.Text != "Connection: GalmeBex USB Adaptor") { Remove(); App.Call("btnConnection_Click"); }
            }
        }

        /// <summary>Opens the dialog as btnConnection does, picks adapter and I2C port (PMBus), presses OK.</summary>
        private static void Choose(int device, int port, uint i2cClock)
        {
            App.Call("btnConnection_Click");
            App.Ui(() =>
            {
                // Single also checks that exactly one connection dialog is open.
                Form dialog = Application.OpenForms.OfType<FormConnection>().Single();
                T Ctl<T>(string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();
                Ctl<ComboBox>("cmbDevice").SelectedIndex = device;
                Ctl<ComboBox>("cmbDeviceIndex").SelectedIndex = 0;
                Ctl<ComboBox>("cmbPort").SelectedIndex = port;
                Ctl<ComboBox>("cmbProtocol").SelectedIndex = 1;
                Ctl<NumericUpDown>("numI2cClock").Value = i2cClock;
                Ctl<Button>("btnOK").PerformClick();
            });
            // OK must close the dialog; a dialog left open would make the next Choose fail at
            // Single.
            App.Ui(() => Assert.Empty(Application.OpenForms.OfType<FormConnection>()));
        }

        /// <summary>The adapter stops answering and the program flags it removed, as error code 7 does.</summary>
        private static void Remove()
        {
            // Both steps run in one App.Ui call, so the program never sees the adapter closed
            // without the flag set.
            App.Ui(() => { AlroTo.XpCloseDevice(FormMain.DevInfo1); Globals.Dev_Removed_Flag = true; });
        }

        private static void AssertStrip(string group, string port)
        {
            Assert.Equal(group, App.Get<GroupBox>("GrpBoxConnection").Text);
            Assert.Equal(port, App.Form.lblPort.Text);
            // The device list starts with a space and lists both units.
            Assert.Equal(" 0xB0 0xBE", App.Form.textBoxDeviceList.Text);
        }

        private static void AssertReadAll()
        {
            var model = App.Get<Label>("lblMfrModel");
            // The label is cleared first, so only this Read can put the model back.
            App.Ui(() => model.Text = "");
            App.Call("btnRead_Click");
            // The PICkit read keeps the zero padding of the 32-byte read (XpRead, DATA_TYPE_ASCII).
            Assert.Equal("HPT1K2-12V", model.Text.TrimEnd('\0'));
        }
    }
}
