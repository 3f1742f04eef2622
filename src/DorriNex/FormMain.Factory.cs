/*
 * Event handlers for one part of the main form that talk to a PMBus device through AlroTo.XpWrite
 * and AlroTo.XpRead: limit and fan text boxes, the write-protect combo, sixteen user-configuration
 * bits, store/restore commands, a serial SCPI console, calibration sequences and manufacturer
 * strings. Every handler shares the form-wide gBuffer byte array as its scratch payload, stores
 * each call's result in the shared Status field, and addresses the device through DevInfo1 and
 * SlaveAdr. After a successful XpRead the decoded value is picked up from AlroTo.gDataUint32, so a
 * read must come right before any code that inspects that value. The calibration handlers take no
 * ordering locks; they run in whatever order the user clicks their buttons or presses Enter, each
 * one rebuilding gBuffer from scratch.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;                                               // Needed for List dictionary
using System.ComponentModel;                                                    // Needed for BackgroundWorker
using System.Drawing;
using System.Media;


namespace DorriNex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes textBoxOTW to the secondary over-temperature warning limit in linear format when
        /// Enter (character 13) is pressed; other keys are ignored.
        /// </summary>
        void textBoxOTW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBoxPmbusConfigUpdate(textBoxOTW, BriteTo.PMBUS_OT_SEC_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }

        /// <summary>
        /// Same Enter-to-write pattern, sending textBoxOTF to the secondary over-temperature fault
        /// limit.
        /// </summary>
        void textBoxOTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBoxPmbusConfigUpdate(textBoxOTF, BriteTo.PMBUS_OT_SEC_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }
        /// <summary>
        /// Enter sends textBoxPfcOTW to the primary over-temperature warning limit.
        /// </summary>
        void textBoxPfcOTW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBoxPmbusConfigUpdate(textBoxPfcOTW, BriteTo.PMBUS_OT_PRI_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }
        /// <summary>
        /// Enter sends textBoxPfcOTF to the primary over-temperature fault limit.
        /// </summary>
        void textBoxPfcOTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBoxPmbusConfigUpdate(textBoxPfcOTF, BriteTo.PMBUS_OT_PRI_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }
        /// <summary>
        /// Enter sends textBoxFanMinCtrl to PMBUS_FAN_COMMAND_1 in linear format.
        /// </summary>
        void textBoxFanMinCtrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBoxPmbusConfigUpdate(textBoxFanMinCtrl, BriteTo.PMBUS_FAN_COMMAND_1, AlroTo.DATA_TYPE_LINEAR);
            }
        }

        /// <summary>
        /// Maps the combo index to a one-byte write-protect value, writes it, reads it back and
        /// re-syncs the combo from what the device actually holds. For example, index 2 writes
        /// 0x40; if the readback is 0x40 the combo stays at 2. If it is 0x80, the combo moves to 3
        /// and Err41 is logged.
        /// </summary>
        void cmbWriteProtect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the value that was sent, so it can be compared with the readback.
            uint x;
            switch (cmbWriteProtect.SelectedIndex)
            {
                case 0:
                    gBuffer[0] = 0x00;
                    break;
                case 1:
                    gBuffer[0] = 0x20;
                    break;
                case 2:
                    gBuffer[0] = 0x40;
                    break;
                case 3:
                    gBuffer[0] = 0x80;
                    break;
                // Any index outside 0 to 3, including -1 for no selection, is treated like index
                // 3.
                default:
                    gBuffer[0] = 0x80;
                    break;
            }

            x = gBuffer[0];

            // The write status is overwritten by the read below; only the read's result decides
            // whether the combo is refreshed.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, AlroTo.DATA_TYPE_HEX, null, null);

            // On a failed read the combo is left as the user set it and nothing is logged.
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                // Reverse of the mapping above; a readback outside the four known values clears
                // the selection and logs Err40.
                switch (AlroTo.gDataUint32)
                {
                    case 0x00:
                        cmbWriteProtect.SelectedIndex = 0;
                        break;
                    case 0x20:
                        cmbWriteProtect.SelectedIndex = 1;
                        break;
                    case 0x40:
                        cmbWriteProtect.SelectedIndex = 2;
                        break;
                    case 0x80:
                        cmbWriteProtect.SelectedIndex = 3;
                        break;
                    default:
                        cmbWriteProtect.SelectedIndex = -1;
                        AlroTo.XpDisplayLogMsg("Err40: Invalid Write Protect register value");
                        break;
                }

                // A readback that differs from the sent byte means the device refused the change.
                if (x != AlroTo.gDataUint32)
                    AlroTo.XpDisplayLogMsg("Err41: no update, Write Protected!");
            }
        }

        /// <summary>
        /// Sets or clears one bit of the 16-bit user-configuration register with a
        /// read-modify-write, then reads it back to confirm and redraw all sixteen checkboxes.
        /// Example: the register reads 0x0003 and cb is checked with bit 0x400, so 0x0403 is
        /// written. If cb is instead unchecked with bit 0x02, 0x0001 is written.
        /// </summary>
        void cBoxUserCfgUpdate(CheckBox cb, uint bit)
        {

            uint user_cmd;
            byte[] udata = new byte[4];

            // While boolReadUserConfig is set, nothing is read or written, so checkbox changes
            // made during that period do not reach the device.
            if (boolReadUserConfig)
                return;

            // Read current user config register value first
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_CONFIGURATION, 2, AlroTo.DATA_TYPE_HEX, textBoxUserConfig, null);

            // If the first read fails, no write is attempted, because the other bits would be
            // unknown.
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                if (cb.Checked)
                    user_cmd = (AlroTo.gDataUint32 | bit) & 0xFFFF;
                else
                    user_cmd = (AlroTo.gDataUint32 & ~bit) & 0xFFFF;

                // GetBytes yields four bytes in machine byte order; only two are passed as the
                // write length. On a little-endian machine these are the low byte then the high
                // byte.
                udata = BitConverter.GetBytes(user_cmd);

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_CONFIGURATION, 2, udata, AlroTo.DATA_TYPE_NONE, null);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_CONFIGURATION, 2, AlroTo.DATA_TYPE_HEX, textBoxUserConfig, null);

                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    // A readback that differs from the value written is reported as a
                    // write-protect refusal.
                    if (user_cmd != AlroTo.gDataUint32)
                        AlroTo.XpDisplayLogMsg("Err42: no update, Write Protected!");

                    // The checkboxes are redrawn from the readback value, not from user_cmd, so
                    // they show the device's real state.
                    CheckBoxDisplayUserConfig((ushort)AlroTo.gDataUint32);
                }
            }
        }
        
        /// <summary>
        /// Each of the sixteen handlers below passes its own checkbox and a single bit from 0x01 up
        /// to 0x8000, one bit per box in index order.
        /// </summary>
        void cBoxUser0_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser0, 0x01);
        }
        void cBoxUser1_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser1, 0x02);
        }
        void cBoxUser2_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser2, 0x04);
        }
        void cBoxUser3_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser3, 0x08);
        }
        void cBoxUser4_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser4, 0x10);
        }
        void cBoxUser5_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser5, 0x20);
        }
        void cBoxUser6_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser6, 0x40);
        }
        void cBoxUser7_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser7, 0x80);
        }
        void cBoxUser8_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser8, 0x100);
        }
        void cBoxUser9_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser9, 0x200);
        }
        void cBoxUser10_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser10, 0x400);
        }
        void cBoxUser11_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser11, 0x800);
        }
        void cBoxUser12_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser12, 0x1000);
        }
        void cBoxUser13_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser13, 0x2000);
        }
        void cBoxUser14_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser14, 0x4000);
        }
        void cBoxUser15_CheckedChanged(object sender, EventArgs e)
        {
            cBoxUserCfgUpdate(cBoxUser15, 0x8000);
        }
     

        /// <summary>
        /// Sends the no-data restore-default-all command, refreshes the current tab through its
        /// selection handler, then waits 500 ms. The refresh runs before the wait.
        /// </summary>
        public void btnReStoreDefaultAll_Click(object sender, EventArgs e)
        {
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_RESTORE_DEFAULT_ALL, 0, null, AlroTo.DATA_TYPE_NONE, null);
            tabGalmeBex_SelectedIndexChanged(sender, e);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Sends store-user-all and waits 250 ms before issuing restore-user-all, which also
        /// refreshes the tab and waits another 500 ms.
        /// </summary>
        public void btnStoreUserAll_Click(object sender, EventArgs e)
        {
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_STORE_USER_ALL, 0, null, AlroTo.DATA_TYPE_NONE, null);

            System.Threading.Thread.Sleep(250);
            btnReStoreUserAll_Click(sender, e);
        }

        /// <summary>
        /// Sends restore-user-all with no payload, refreshes the current tab, then pauses 500 ms.
        /// </summary>
        private void btnReStoreUserAll_Click(object sender, EventArgs e)
        {
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_RESTORE_USER_ALL, 0, null, AlroTo.DATA_TYPE_NONE, null);
            tabGalmeBex_SelectedIndexChanged(sender, e);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Re-reads the current tab through its selection handler, showing the button disabled
        /// while the read runs on the UI thread.
        /// </summary>
        private void btnReadAllConfig_Click(object sender, EventArgs e)
        {
            btnReadAllConfig.Enabled = false;
            tabGalmeBex_SelectedIndexChanged(sender, e);
            btnReadAllConfig.Enabled = true;
        }

        /// <summary>
        /// Appends the chosen standard SCPI command as a new line, adding CRLF first only when the
        /// box already holds text.
        /// </summary>
        void cmbStandardScpiCmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (textBoxScpiCmd.Text != string.Empty)
                textBoxScpiCmd.AppendText("\r\n");

            textBoxScpiCmd.AppendText(cmbStandardScpiCmd.Text);
        }
        void btnScpiClear_Click(object sender, EventArgs e)
        {
            textBoxScpiCmd.Text = string.Empty;
        }
        private void btnClearScpiLog_Click(object sender, EventArgs e)
        {
            listBoxScpiLog.Items.Clear();
        }
        /// <summary>
        /// Joins every line of the SCPI box with ";" after each one and sends it over the serial
        /// port. The final ";" becomes CR and LF is added after it. Example: lines "*IDN?" and
        /// "SYST:ERR?" give "*IDN?;SYST:ERR?;" of 16 characters. Byte 15 becomes 0x0D, byte 16
        /// becomes 0x0A, and 17 bytes are sent.
        /// </summary>
        private void btnScpiWrite_Click(object sender, EventArgs e)
        {
            int i;

            string ss = string.Empty;

            for (i = 0; i < textBoxScpiCmd.Lines.Count(); i++)
            {
                ss += textBoxScpiCmd.Lines[i];
                ss += ";";
            }

            // ASCII encoding turns any character outside 0 to 127 into '?', so each character maps
            // to exactly one byte and b.Length equals ss.Length.
            byte[] b = Encoding.ASCII.GetBytes(ss);

            // With no lines, CR LF is placed in the buffer, but the length passed below is
            // ss.Length + 1, which is 1.
            if (ss.Length == 0)
            {
                gBuffer[0] = 0x0D;
                gBuffer[1] = 0x0A;
            }
            else
            {
                for (i = 0; i < ss.Length; i++)
                    gBuffer[i] = b[i];

                gBuffer[ss.Length - 1] = 0x0D;  // replace ";" with 0x0D
                gBuffer[ss.Length] = 0x0A;
            }

            // The length covers the text plus the appended LF, because the CR has replaced the
            // last ";".
            Status = GalmeBexLibrary.XP_WriteSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0x0000, (uint)ss.Length + 1, gBuffer);

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                DisplayScpiErrorMsg("Err XP_WriteSerial: " + AlroTo.LookUpErrCode(Status));
                DisplayScpiLogMsg("Err XP_WriteSerials: " + AlroTo.LookUpErrCode(Status));
            }

            // Waits a baud-dependent time after the write so a following read, as in
            // btnScpiQuery_Click, gives the device time to answer.
            Thread.Sleep(ScpiWriteSleep());
        }
        private void btnScpiRead_Click(object sender, EventArgs e)
        {
            // Reads up to 254 bytes into gBuffer; pulRead receives the count actually received.
            Status = GalmeBexLibrary.XP_ReadSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0x0000, 254, gBuffer, ref pulRead);

            // A successful read that returns zero bytes is logged as an error just like a failed
            // call.
            if (Status == ValvaDexConst.ERR_SUCCESS && pulRead != 0)
            {
                if (pulRead < 255)
                {
                    // Puts a zero byte right after the received data; the whole buffer is then
                    // decoded as ASCII and logged with an indent.
                    gBuffer[pulRead] = 0;

                    string s = Encoding.ASCII.GetString(gBuffer);

                    DisplayScpiLogMsg("   " + s);
                }
            }
            else
            {
                DisplayScpiErrorMsg("Err XP_ReadSerial: " + AlroTo.LookUpErrCode(Status));
                DisplayScpiLogMsg("Err XP_ReadSerial: " + AlroTo.LookUpErrCode(Status));
            }
        }
        //Write, Read in one click
        private void btnScpiQuery_Click(object sender, EventArgs e)
        {
            // Write first so that the read collects the reply; the write's built-in delay sits
            // between the two calls.
            btnScpiWrite_Click(sender, e);
            btnScpiRead_Click(sender, e);
        }

        /// <summary>
        /// Returns the post-write delay in milliseconds. Below 1200 baud it is a fixed 50 ms, above
        /// 19200 baud a fixed 2 ms. In between it is 35000 divided by the baud rate, rounded up, so
        /// the delay shrinks as the rate rises.
        /// </summary>
        int ScpiWriteSleep()
        {
            int i;

            if (SerialBaudrate < 1200)
                i = 50;
            else if (SerialBaudrate <= 19200)
            {
                double ms = 35000 / SerialBaudrate;
                
                i = (int)Math.Ceiling(ms);
            }
            else
                i = 2;

            return i;

        }




        /// <summary>
        /// Logs an SCPI error prefixed with its running index, for example "3-&gt;..." for the
        /// fourth entry. It scrolls to the newest line and empties the list once it passes 32000
        /// items, which also resets the index to 0.
        /// </summary>
        void DisplayScpiErrorMsg(string text)
        {
            string s = listBoxScpiErrorLog.Items.Count.ToString() + "->" + text;

            listBoxScpiErrorLog.Items.Add(s);
            listBoxScpiErrorLog.TopIndex = listBoxScpiErrorLog.Items.Count - 1;

            if (listBoxScpiErrorLog.Items.Count > 32000)
                listBoxScpiErrorLog.Items.Clear();
        }

        /// <summary>
        /// Adds a line to the SCPI log, keeps the newest line in view, and clears the list past
        /// 32000 entries.
        /// </summary>
        void DisplayScpiLogMsg(string text)
        {
            listBoxScpiLog.Items.Add(text);
            listBoxScpiLog.TopIndex = listBoxScpiLog.Items.Count - 1;

            if (listBoxScpiLog.Items.Count > 32000)
                listBoxScpiLog.Items.Clear();
        }

        /// <summary>
        /// Clears three log lists and the engineering password box in one click.
        /// </summary>
        void btnClearlistBoxCalibration_Click(object sender, EventArgs e)
        {
            listBoxComLog.Items.Clear();
            listBoxCalibration.Items.Clear();
            listBoxConfigureLog.Items.Clear();
            EngrPwdTxtBox.Clear();
        }

        /// <summary>
        /// Copies the live readings and manufacturer labels from the main display into the
        /// calibration tab's "_2" labels; the fan label takes its text from lblFan1Rpm.
        /// </summary>
        void DisplayCalibrationReadings()
        {
            lblVout_2.Text = lblVout.Text;
            lblIout_2.Text = lblIout.Text;
            lblPout_2.Text = lblPout.Text;

            lblIout1_2.Text = lblIout1.Text;
            lblIout2_2.Text = lblIout2.Text;
            lblIout3_2.Text = lblIout3.Text;

            lblSecTemp1_2.Text = lblSecTemp1.Text;
            lblSecTemp2_2.Text = lblSecTemp2.Text;
            lblSecTemp3_2.Text = lblSecTemp3.Text;

            lblFanRpm_2.Text = lblFan1Rpm.Text;
            lblFanCtrl_2.Text = lblFanCtrl.Text;
            
            lblPoutMax_2.Text = lblPoutMax.Text;

            lblMfrId_2.Text = lblMfrId.Text;
            lblMfrModel_2.Text = lblMfrModel.Text;
            lblMfrRev_2.Text = lblMfrRev.Text;
            lblMfrSerial_2.Text = lblMfrSerial.Text;
            lblMfrDate_2.Text = lblMfrDate.Text;
            lblMfrLocation_2.Text = lblMfrLocation.Text;
            lblMfrRuntime_2.Text = lblMfrRuntime.Text;

            lblMfrPrimaryRev_2.Text = lblMfrPrimaryRev.Text;
            lblMfrSecondaryRev_2.Text = lblMfrSecondaryRev.Text;

            lblUserData00_2.Text = lblUserData00.Text;
            lblUserData01_2.Text = lblUserData01.Text;
        }

        /// <summary>
        /// Clears write protect and reads the four-byte internal status to decide what to send to
        /// the calibration command. When bit 0x4000 is already set it sends 01 00 00 00; otherwise
        /// it clears write protect again and sends a fixed four-byte sequence. A second status read
        /// then sets the LED.
        /// </summary>
        private void btnEnterCalibration_Click(object sender, EventArgs e)
        {
            gBuffer[0] = 0;

            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_HEX, lblSystemStatus, null);
            // gSystemStatus keeps the last status word for use after this handler returns.
            gSystemStatus = AlroTo.gDataUint32;

            // Turn Off Governor Control
            if ((gSystemStatus & 0x4000) != 0)
            {
                gBuffer[0] = 1;
                gBuffer[1] = 0;
                gBuffer[2] = 0;
                gBuffer[3] = 0;

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }
            else
            {
                // 1st. Clear Write Protect
                gBuffer[0] = 0;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);

                ///////////////////////  Enter Calibration Mode /////////////////////

                gBuffer[0] = 0x01;
                gBuffer[1] = 0x3D;
                gBuffer[2] = 0x9A;
                gBuffer[3] = 0x5A;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }

            // Check SEC Cal is entered?
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_HEX, lblSystemStatus, null);
            gSystemStatus = AlroTo.gDataUint32;
            // Bit 0x4000 set turns the calibration LED green; cleared turns it gray.
            if ((gSystemStatus & 0x4000) != 0)
                LED_Sec_Cal.Image = imgGreenLed;
            else
                LED_Sec_Cal.Image = imgGrayLed;


        }

        //Exit Primary or Secondary calibration mode
        private void btnExitCalibrationMode_Click(object sender, EventArgs e)
        {
            /////// Exit Calibration Mode //////

            gBuffer[0] = 1;
            gBuffer[1] = 0;
            gBuffer[2] = 0;
            gBuffer[3] = 0;
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            // Restore Write Protect = ON
            btnWriteProtectON_Click(sender, e);

            // Check SEC Cal is exited?
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_HEX, lblSystemStatus, null);
            gSystemStatus = AlroTo.gDataUint32;
            if ((gSystemStatus & 0x4000) != 0)
                LED_Sec_Cal.Image = imgGreenLed;
            else
                LED_Sec_Cal.Image = imgGrayLed;
        }



        /// <summary>
        /// Sends a fixed three-byte payload to the calibration command, then waits 250 ms; the
        /// write status is not checked or logged here.
        /// </summary>
        private void btnStoreCalibration_Click(object sender, EventArgs e)
        {

            /////// Store Calibration ///////////////
            gBuffer[0] = 0xA5;
            gBuffer[1] = 0xAA;
            gBuffer[2] = 0x55;

            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 3, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            System.Threading.Thread.Sleep(250);

        }


        /// <summary>
        /// Sends a different fixed three-byte payload to the calibration command, waits 250 ms,
        /// then re-reads the calibration tab.
        /// </summary>
        private void btnRestoreDefaultCalibration_Click(object sender, EventArgs e)
        {
            /////// Restore Calibration Default ///////////////
            gBuffer[0] = 0xa6;
            gBuffer[1] = 0x26;
            gBuffer[2] = 0x5a;

            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 3, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            // Status is forced back to ERR_SUCCESS here whatever the write returned.
            if (Status != ValvaDexConst.ERR_SUCCESS)
                Status = ValvaDexConst.ERR_SUCCESS;

            System.Threading.Thread.Sleep(250);

            // Read again
            btnReadCalibrationTab_Click(sender, e);

        }
        /// <summary>
        /// Prepares and records the zero-percent voltage calibration point. It sets user-config bit
        /// 0x400 and clears the UV fault response. It then reloads VOUT_MODE and writes UV fault 1,
        /// UV warning 2 and VOUT_COMMAND 0 as linear volts, and after 150 ms sends an all-zero
        /// calibration payload.
        /// </summary>
        private void btnVoutCal0_Click(object sender, EventArgs e)
        {
            // Set PMBus Voltage & Current
            cBoxUser10.Checked = true;
            // Called directly as well as through the checkbox, so the register update runs even if
            // Checked was already true and no change event fires.
            cBoxUserCfgUpdate(cBoxUser10, 0x400);
            // A short pause after the register write before the next command.
            System.Threading.Thread.Sleep(15);
            
            // Write 0x45 0x00
            gBuffer[0] = 0x00;
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_RESPONSE, 1, gBuffer, AlroTo.DATA_TYPE_HEX, null);
        
            // On a failed read AlroTo.VoutMode keeps its previous value for the linear-volt writes
            // below.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 01, AlroTo.DATA_TYPE_HEX, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.VoutMode = AlroTo.gDataUint32;
            }
        
            // These three writes take their values from the strings "1", "2" and "0" rather than
            // from gBuffer.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, "1");
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, "2");
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, "0");
        
            Thread.Sleep(150); //just change the user limits wit PMBus

            /////// Calibrate Voltage at 0% load //////

            gBuffer[0] = 0;
            gBuffer[1] = 0;
            gBuffer[2] = 0;
            gBuffer[3] = 0;

            // This payload is byte 0 = 0x00 with point index 0 in byte 1 and no value bytes,
            // matching the layout the two later voltage points use.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);

            if(Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayLogMsg("Err: CalVout0, " + AlroTo.LookUpErrCode(Status));
            }

        }

        /// <summary>
        /// On Enter, validates and parses the typed voltage and encodes it in PMBus linear Vout
        /// format using Globals.gVoutMode. It sends it as calibration point 1: bytes 0x00, 0x01,
        /// then the two encoded bytes in the order the encoder placed them.
        /// </summary>
        void textBoxVoutCal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Rejected input clears the box and sends nothing.
                if (!Chk_Voltage_Value(textBoxVoutCal1.Text))
                {
                    textBoxVoutCal1.Text = "";
                    return;
                }

                float voltage;

                // Parsing uses the current culture, so the decimal separator must match the
                // system's locale; parse errors are logged as Err43.
                try
                {
                    voltage = Convert.ToSingle(textBoxVoutCal1.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err43: Invalid Parameter, " + ee.Message);
                    return;
                }

                // The encoder writes its two bytes to gBuffer[0] and gBuffer[1] and returns the
                // value; anything above 0xFFFF cannot fit the two-byte field.
                uint v = GalmeBexLibrary.FloatToPmbusLinearVout(voltage, Globals.gVoutMode, gBuffer);

                if (v > 0xFFFF)
                {
                    AlroTo.XpDisplayLogMsg("Err44: Invalid PmbusLinearVout data");
                    return;
                }

                // The encoded bytes move to positions 2 and 3 before positions 0 and 1 are
                // overwritten with the header.
                gBuffer[2] = gBuffer[0];
                gBuffer[3] = gBuffer[1];

                gBuffer[0] = 0x00;
                gBuffer[1] = 0x01;

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Err: CalVout1, " + AlroTo.LookUpErrCode(Status));
                }
            }
        }

        /// <summary>
        /// Same as point 1 but sends index 0x02. Afterwards it always stores calibration and
        /// restores defaults, even when the point write fails, then waits a further 500 ms.
        /// </summary>
        void textBoxVoutCal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!Chk_Voltage_Value(textBoxVoutCal2.Text))
                {
                    textBoxVoutCal2.Text = "";
                    return;
                }

                float voltage;

                try
                {
                    voltage = Convert.ToSingle(textBoxVoutCal2.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err45: Invalid Parameter, " + ee.Message);
                    return;
                }

                uint v = GalmeBexLibrary.FloatToPmbusLinearVout(voltage, Globals.gVoutMode, gBuffer);

                if (v > 0xFFFF)
                {
                    AlroTo.XpDisplayLogMsg("Err46: Invalid PmbusLinearVout data");
                    return;
                }

                gBuffer[2] = gBuffer[0];
                gBuffer[3] = gBuffer[1];

                gBuffer[0] = 0x00;
                gBuffer[1] = 0x02;

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);

                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Err: CalVout2, " + AlroTo.LookUpErrCode(Status));
                }

                // Storing then restoring makes the device reload its settings right after the last
                // voltage point. Together with the handlers' own pauses this blocks the UI for
                // about 1.25 s.
                btnStoreCalibration_Click(sender, e);                                   // Store Calibration
                btnReStoreDefaultAll_Click(sender, e);                                  // Restore Default  
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sends the zero-load current point: first byte 0x10 plus the combo index, point 0, no
        /// value. Index 0 gives 0x10 and index 1 gives 0x11; with nothing selected the index is -1
        /// and the byte is 0x0F.
        /// </summary>
        private void btnIoutCal0_Click(object sender, EventArgs e)
        {

            gBuffer[0] = (byte)(CalComboBox.SelectedIndex + 0x10);
            gBuffer[1] = 0;
            gBuffer[2] = 0;
            gBuffer[3] = 0;

            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
        }

        /// <summary>
        /// On Enter, sends current calibration point 1 with the typed amps scaled by 32 and
        /// rounded. Example: 12.5 A gives 400 = 0x0190, sent as 0x90 then 0x01 after the 0x10+index
        /// byte and point 1.
        /// </summary>
        void textBoxIoutCal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!Chk_Current_Value(textBoxIoutCal1.Text))
                {
                    textBoxIoutCal1.Text = "";
                    return;
                }

                float current;

                try
                {
                    current = Convert.ToSingle(textBoxIoutCal1.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err47: Invalid Parameter, " + ee.Message);
                    return;
                }

                // Multiplying by 32 gives 1/32 A resolution; two bytes hold up to 65535, so only
                // values below about 2048 A fit without losing high bits.
                current *= 32;

                int cur = (int)(Math.Round(current));

                ////////////// IOUT Calibration (low)  /////////////////////////////
                gBuffer[0] = (byte)(CalComboBox.SelectedIndex + 0x10);
                gBuffer[1] = 1;
                // The value goes out low byte first, then high byte.
                gBuffer[2] = (byte)((cur) & 0x00ff);
                gBuffer[3] = (byte)(((cur) >> 8) & 0x00ff);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }
        }

        /// <summary>
        /// Current point 2, built the same way as point 1 with 0x02 in the second byte; the combo
        /// controls whether it is labeled as the 20% or 100% reading.
        /// </summary>
        void textBoxIoutCal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!Chk_Current_Value(textBoxIoutCal2.Text))
                {
                    textBoxIoutCal2.Text = "";
                    return;
                }

                float current;

                try
                {
                    current = Convert.ToSingle(textBoxIoutCal2.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err48: Invalid Parameter, " + ee.Message);
                    return;
                }

                current *= 32;

                int cur = (int)(Math.Round(current));

                ////////////// IOUT Calibration  /////////////////////////////
                gBuffer[0] = (byte)(CalComboBox.SelectedIndex + 0x10);
                gBuffer[1] = 2;
                gBuffer[2] = (byte)((cur) & 0x00ff);
                gBuffer[3] = (byte)(((cur) >> 8) & 0x00ff);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }
        }

        /// <summary>
        /// Current point 3, same layout with 0x03 in the second byte; its box is shown only when
        /// combo index 0 is selected.
        /// </summary>
        void textBoxIoutCal3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!Chk_Current_Value(textBoxIoutCal3.Text))
                {
                    textBoxIoutCal3.Text = "";
                    return;
                }

                float current;

                try
                {
                    current = Convert.ToSingle(textBoxIoutCal3.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err49: Invalid Parameter, " + ee.Message);
                    return;
                }

                current *= 32;

                int cur = (int)(Math.Round(current));

                ////////////// IOUT Calibration  /////////////////////////////
                gBuffer[0] = (byte)(CalComboBox.SelectedIndex + 0x10);
                gBuffer[1] = 3;
                gBuffer[2] = (byte)((cur) & 0x00ff);
                gBuffer[3] = (byte)(((cur) >> 8) & 0x00ff);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }
        }

        /// <summary>
        /// Current point 4, same layout with 0x04 in the second byte; visible only for combo index
        /// 0.
        /// </summary>
        void textBoxIoutCal4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!Chk_Current_Value(textBoxIoutCal4.Text))
                {
                    textBoxIoutCal4.Text = "";
                    return;
                }

                float current;

                try
                {
                    current = Convert.ToSingle(textBoxIoutCal4.Text);
                }
                catch (Exception ee)
                {
                    AlroTo.XpDisplayLogMsg("Err50: Invalid Parameter, " + ee.Message);
                    return;
                }

                current *= 32;

                int cur = (int)(Math.Round(current));

                ////////////// IOUT Calibration  /////////////////////////////
                gBuffer[0] = (byte)(CalComboBox.SelectedIndex + 0x10);
                gBuffer[1] = 4;
                gBuffer[2] = (byte)((cur) & 0x00ff);
                gBuffer[3] = (byte)(((cur) >> 8) & 0x00ff);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            }
        }

        /// <summary>
        /// Index 0 shows all four current points and labels point 2 as the 20% reading; any other
        /// index, including -1, hides points 3 and 4 and labels point 2 as the 100% reading.
        /// </summary>
        private void CalComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (CalComboBox.SelectedIndex == 0)     //3-Phase >20% 100%
            {
                lblIoutCal3.Visible = true;
                lblIoutUnitCal3.Visible = true;
                textBoxIoutCal3.Visible = true;
                lblIoutCal4.Visible = true;
                lblIoutUnitCal4.Visible = true;
                textBoxIoutCal4.Visible = true;
                lblIoutCal2.Text = "Current Reading @ 20%:";
            }
            else                                    //5&6-Phase 100%
            {
                lblIoutCal3.Visible = false;
                lblIoutUnitCal3.Visible = false;
                textBoxIoutCal3.Visible = false;
                lblIoutCal4.Visible = false;
                lblIoutUnitCal4.Visible = false;
                textBoxIoutCal4.Visible = false;
                lblIoutCal2.Text = "Current Reading @ 100%:";
            }

        }

        /// <summary>
        /// Enter writes the box text as ASCII with a 16-byte length to the manufacturer ID command;
        /// the other manufacturer boxes below differ only in command and length.
        /// </summary>
        void textBoxMfrId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_ID, 16, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrId);
            }
        }

        /// <summary>
        /// The model string is written with a 32-byte length.
        /// </summary>
        void textBoxMfrModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_MODEL, 32, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrModel);
            }
        }

        /// <summary>
        /// The revision field is the shortest here, written with a 4-byte length.
        /// </summary>
        void textBoxMfrRev_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_REVISION, 4, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrRev);
            }
        }
        void textBoxMfrSn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_SERIAL, 16, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrSn);
            }
        }

        /// <summary>
        /// The date string is written with a 6-byte length.
        /// </summary>
        void textBoxMfrDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_DATE, 6, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrDate);
            }
        }
        void textBoxMfrLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_LOCATION, 16, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrLocation);
            }
        }

        /// <summary>
        /// This box and the next write to the user data 00 and 01 commands with 16-byte lengths.
        /// </summary>
        void textBoxMfrComcode00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_00, 16, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrComcode00);
            }
        }

        void textBoxMfrComcode01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_01, 16, null, AlroTo.DATA_TYPE_ASCII, textBoxMfrComcode01);
            }
        }

        /// <summary>
        /// Skipped while a scan is running. Otherwise it reads everything through btnRead_Click,
        /// then fills the editable manufacturer boxes. The ID and user-data boxes come from the
        /// main labels; the model, revision, serial, date and location boxes come from the "_2"
        /// copies.
        /// </summary>
        void btnReadCalibrationTab_Click(object sender, EventArgs e)
        {
            if (Globals.ScanBtnClickedFlag)
                return;

            //Read All parameters first
            btnRead_Click(sender, e);

            textBoxMfrId.Text = lblMfrId.Text;
            textBoxMfrModel.Text = lblMfrModel_2.Text;
            textBoxMfrRev.Text = lblMfrRev_2.Text;
            textBoxMfrSn.Text = lblMfrSerial_2.Text;
            textBoxMfrDate.Text = lblMfrDate_2.Text;
            textBoxMfrLocation.Text = lblMfrLocation_2.Text;
            textBoxMfrComcode00.Text = lblUserData00.Text;
            textBoxMfrComcode01.Text = lblUserData01.Text;


        }
        /// <summary>
        /// On Enter, invalid input is replaced by the device's current VOUT_COMMAND value. Valid
        /// input is written, checked, read back into the same box and checked again, so the box
        /// always ends up showing what the device holds.
        /// </summary>
        void CalVoutCmd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)13)
            {
                if (!Chk_Voltage_Value(CalVoutCmdTxtBox.Text))
                {
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, CalVoutCmdTxtBox, null);
                    return;
                }

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, CalVoutCmdTxtBox);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_VOUT_COMMAND, Status, "");
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, CalVoutCmdTxtBox, null);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_VOUT_COMMAND, Status, "");
            }


        }

        /// <summary>
        /// Keeps the two global-address checkboxes in step and sets Globals.TxGlobalAddr to match.
        /// Setting the other box raises its handler once; its own assignment back to this box
        /// changes nothing, so no further event fires and the handlers do not loop.
        /// </summary>
        void TxGlobalCmd(object sender, System.EventArgs e)
        {

            if (ChkBoxGlobalCmd.Checked)
            {
                ChkBoxGlobalCmd2.Checked = true;        //sync checkbox 2
                Globals.TxGlobalAddr = true;
            }
            else
            {
                ChkBoxGlobalCmd2.Checked = false;       //sync checkbox 2
                Globals.TxGlobalAddr = false;
            }


        }


        /// <summary>
        /// Mirror of TxGlobalCmd for the second checkbox, ending in the same shared flag value.
        /// </summary>
        void TxGlobalCmd2(object sender, System.EventArgs e)
        {

            if (ChkBoxGlobalCmd2.Checked)
            {
                ChkBoxGlobalCmd.Checked = true;         //sync checkbox 1
                Globals.TxGlobalAddr = true;
            }
            else
            {
                ChkBoxGlobalCmd.Checked = false;        //sync checkbox 1
                Globals.TxGlobalAddr = false;
            }


        }

        private void EngrLogInBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the password box clears it and turns on masking. The Refresh and DoEvents calls
        /// repaint it immediately, before the handler returns.
        /// </summary>
        private void EngrPwdTxtBox_MouseClick(object sender, MouseEventArgs e)
        {
            EngrPwdTxtBox.Text = "";
            EngrPwdTxtBox.UseSystemPasswordChar = true;
            EngrPwdTxtBox.Refresh();
            Application.DoEvents();
        }

        private void EngrPwd_TextChanged(object sender, EventArgs e)
        {

        }

        private void RdAdjValBtn_Click(object sender, EventArgs e)
        {

        }
    }
}
