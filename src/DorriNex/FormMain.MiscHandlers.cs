/*
 * Event handlers for the main form's settings and firmware-update controls. The two current-ramp
 * handlers act when Return is pressed. Each parses the typed integer and packs it into two bytes
 * in the shared Globals.g_DataArray, then writes them to a PMBus register on the device at
 * SlaveAdr. After the write, btnReadAllConfig_Click refreshes the displayed configuration. The
 * remaining handlers log a status note, map a bootloader target choice to its address text, or
 * release components on disposal.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DorriNex
{
    public partial class FormMain
    {
        /// <summary>
        /// Only the transition to checked appends the note to UpdateFwStatus; unchecking writes
        /// nothing.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                UpdateFwStatus.AppendText("\r\n Reset disabled! \r\n");
            }
        }

        private void label467_Click(object sender, EventArgs e)
        {

        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxCondition_TextChanged(object sender, EventArgs e)
        {

        }

        private void label131_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void TxtBxVoutRampUp_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxOutputVout_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Values up to 1023 are sent as a raw integer, low byte first. For example, 300 gives
        /// bytes 44 (300 &amp; 0xFF) and 1 (300 &gt;&gt; 8), and 100 gives 100 and 0. Larger values
        /// are first converted with FloatToPmbusLinear, and the 16-bit result is split the same
        /// way.
        /// </summary>
        private void TextBoxIRampUpKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)              // if Return key
            {
                int set_value, temp, temp1, temp2;
                try
                {
                    set_value = Convert.ToInt32(textBoxIRampUp.Text);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err107: " + ex.Message);
                    // On unparsable text, the current register value is read back into the text
                    // box so it shows the device's setting again; the return skips the write
                    // entirely.
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_UP, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIRampUp, null);   // read back 2 bytes
                    return;                                                 // not a valid number
                }
                if (set_value > 1023)
                {                     // Linear format! 
                    temp1 = (Int16)GalmeBexLibrary.FloatToPmbusLinear(set_value, gBuffer);
                    temp = temp1 & 0xFF;
                    temp2 = temp1 >> 8;
                }
                else
                {
                    temp = set_value & 0xFF;
                    if (set_value > 255)
                    {
                        temp2 = set_value >> 8;
                    }
                    else
                    {
                        temp2 = 0;
                    }
                }

                // g_DataArray is a shared global buffer, so only its first two bytes are set here
                // and passed with a length of 2.
                Globals.g_DataArray[0] = (Byte)temp;
                Globals.g_DataArray[1] = (Byte)temp2;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_UP, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_LINEAR, null);   // write only 2 bytes
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Iout Ramp Up error:" + AlroTo.LookUpErrCode(Status));
                }
                // The full configuration is re-read whether or not the write succeeded, so the
                // form reflects what the device actually holds.
                this.btnReadAllConfig_Click(sender, e);
            }
        }

        /// <summary>
        /// Same encoding and flow as the ramp-up handler, but it targets PMBUS_CURRENT_RAMP_DOWN
        /// and logs its own error text.
        /// </summary>
        private void TextBoxIRampDownKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)              // if Return key
            {
                int set_value, temp, temp1, temp2;
                try
                {
                    set_value = Convert.ToInt32(textBoxIRampDown.Text);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err107: " + ex.Message);
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_DOWN, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIRampDown, null);   // read back 2 bytes
                    return;                                                 // not a valid number
                }
                if (set_value > 1023)
                {                     // Linear format! 
                    temp1 = (Int16)GalmeBexLibrary.FloatToPmbusLinear(set_value, gBuffer);
                    temp = temp1 & 0xFF;
                    temp2 = temp1 >> 8;
                }
                else
                {
                    temp = set_value & 0xFF;
                    if (set_value > 255)
                    {
                        temp2 = set_value >> 8;
                    }
                    else
                    {
                        temp2 = 0;
                    }
                }

                Globals.g_DataArray[0] = (Byte)temp;
                Globals.g_DataArray[1] = (Byte)temp2;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_DOWN, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_LINEAR, null);   // write only 2 bytes
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Iout Ramp Down error:" + AlroTo.LookUpErrCode(Status));
                }
                this.btnReadAllConfig_Click(sender, e);
            }
        }


        private void VoutGauge_ValueInRangeChanged(object sender, AGaugeApp.AGauge.ValueInRangeChangedEventArgs e)
        {

        }

        private void Cbox_BL_Process_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast yields null when the selected item is not a string, which falls to default.
            // Any text not listed also leaves textTargetLevel unchanged, so the match must equal
            // the combo box item text exactly.
            switch (Cbox_BL_Process.SelectedItem as string)
            {
                case "Secondary DSP (0x10)":
                    textTargetLevel.Text = "0x10";
                    break;
                case "Primary Global (0x20)":
                    textTargetLevel.Text = "0x20";
                    break;
                case "Primary Ch. 1 (0x21)":
                    textTargetLevel.Text = "0x21";
                    break;
                case "Primary Ch. 2 (0x22)":
                    textTargetLevel.Text = "0x22";
                    break;
                case "Primary Ch. 3 (0x23)":
                    textTargetLevel.Text = "0x23";
                    break;
                default:
                    break;
            }

            // Processes pending window messages so the updated target text repaints at once.
            Application.DoEvents();
        }

        /// <summary>
        /// When called from Dispose(), this releases the components container, then lets the base
        /// form release its own resources; a finalizer call skips the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
