/*
 * Engineering-tab handlers of the main form that drive a power supply through the AlroTo read and
 * write calls. Each call passes DevInfo1 (port and protocol), a bus address, a command code, a
 * byte count, a data type and an optional text box that is the source or target of the value. Most
 * handlers use the shared SlaveAdr. The communication self-test, the DC-bus calibration start and
 * the VPROG buttons use fixed address 0xBE. Results pass through shared state (Status, gBuffer,
 * Globals.g_DataArray, AlroTo.gDataUint32), each holding whatever the latest call left, so
 * handlers read them right after the call that fills them. The port test is a two-click sequence
 * kept in Globals.RS485_HD_Flag.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

using System.Data;

using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.IsolatedStorage; // 6Sep2021 for saving paramX7 and paramY7 data


using PICkitS;     // requires Microchip's DLL file: PICkitS.dll


namespace DorriNex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hides tooltip2 by showing a single space for 1 ms at the spot under NewAddrtxtbox. The
        /// group box offsets are added because the tooltip is placed relative to tabPageConfigure,
        /// not to the group box.
        /// </summary>
        private void SetAddr_MouseLeave(object sender, EventArgs e)
        {
            tooltip2.Show(" ", tabPageConfigure, SwCfgGrpBx.Left + NewAddrtxtbox.Left + 15, SwCfgGrpBx.Top + NewAddrtxtbox.Bottom + 5, 1);
        }

        /// <summary>
        /// Toggles the output between Vout1 and Vout2 every Interval milliseconds until the button
        /// is clicked again. The stop click also has to pass the checks below: if it fails one, it
        /// returns before the caption changes and the loop keeps running.
        /// </summary>
        private void VoutTransientBtn_Click(object sender, EventArgs e)
        {
            // All three boxes must be non-empty before anything is parsed. Text made only of
            // spaces passes this test and is caught by the parsers that follow.
            if (EngrVout1TxtBox.TextLength == 0 || EngrVout2TxtBox.TextLength == 0 || EngrIntervalTxtBox.TextLength == 0)
            {
                MessageBox.Show("Vou1, Vout2, Interval must have values");
                return;
            }

            // Chk_Voltage_Value reads MFR_VOUT_MAX from the device, so each click costs one bus
            // read per voltage. With a maximum of 48, "50" or "-1" fails here and the box is
            // emptied.
            if (!Chk_Voltage_Value(EngrVout1TxtBox.Text))		//4Aug2021
            {
                EngrVout1TxtBox.Text = "";
                MessageBox.Show("Invalid Vout1 Value");
                return;
            }
            if (!Chk_Voltage_Value(EngrVout2TxtBox.Text))		//4Aug2021
            {
                EngrVout2TxtBox.Text = "";
                MessageBox.Show("Invalid Vout2 Value");
                return;
            }

            int DelayTime;
            // TryParse rejects non-numbers and values beyond the int range. Negatives are refused;
            // zero is allowed and gives back-to-back writes with only the UI pump between them.
            if (!int.TryParse(EngrIntervalTxtBox.Text, out DelayTime) || DelayTime < 0)
            {
                EngrIntervalTxtBox.Text = "";
                MessageBox.Show("Invalid Interval Value");
                return;
            }

            // The button caption is the run flag. A click while running re-enters this handler
            // through Application.DoEvents inside the loop. That nested call sets "Start", skips
            // its own loop, does its final read and returns, after which the outer loop sees
            // "Start" and exits.
            if (VoutTransientBtn.Text == "Stop")
            {
                VoutTransientBtn.Text = "Start";
                EngrVout1TxtBox.BackColor = Color.White;
                EngrVout2TxtBox.BackColor = Color.White;
                Application.DoEvents();
            }
            else
            {
                // "Stop" must be set before the while test below, which reads the caption.
                VoutTransientBtn.Text = "Stop";
                Application.DoEvents();
            }

            //Get VoutMode for VoutVal conversion
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
            // The mode is copied into AlroTo.VoutMode even if the read failed; only the loop is
            // gated on Status.
            AlroTo.VoutMode = AlroTo.gDataUint32;

            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                // Each pass writes Vout1, highlights its box, sleeps, then does the same for
                // Vout2. The Status of these writes is not checked, so a failed write does not end
                // the cycle.
                while (VoutTransientBtn.Text == "Stop")
                {

                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, EngrVout1TxtBox);
                    EngrVout1TxtBox.BackColor = Color.Aqua;
                    EngrVout2TxtBox.BackColor = Color.White;
                    Application.DoEvents();
                    // Thread.Sleep blocks the UI thread, so a stop click is only seen at the next
                    // DoEvents call, up to one interval later.
                    Thread.Sleep(DelayTime);


                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, EngrVout2TxtBox);
                    EngrVout2TxtBox.BackColor = Color.Aqua;
                    EngrVout1TxtBox.BackColor = Color.White;
                    Application.DoEvents();
                    Thread.Sleep(DelayTime);
                }
            }
            // Runs after the loop ends or when the VOUT_MODE read failed. After a stop,
            // textBoxVout shows whichever of the two values was written last.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVout, null);

        }

        /// <summary>
        /// Runs the port test over two clicks. With Globals.RS485_HD_Flag false, it tests I2C and
        /// then either RS485 full duplex and CAN (Globals.Tst232 false), setting the flag and
        /// prompting for a cable, or RS232 and UART (Tst232 true), finishing in one click. With the
        /// flag true, the next click tests RS485 half duplex and clears the flag. Each port test is
        /// TestComm on the port DevInfo1 selects at that moment.
        /// </summary>
        private void TestCommBtn_Click(object sender, EventArgs e)
        {
            if (!Globals.RS485_HD_Flag)	//1st test: I2C, RS485 Full Duplex, CAN
            {
                I2C_TstResultTxtBox.Clear();
                RS485FD_TstResultTxtBox.Clear();
                RS485HD_TstResultTxtBox.Clear();
                CAN_TstResultTxtBox.Clear();
                RS232_TstResultTxtBox.Clear();
                UART_TstResultTxtBox.Clear();
                AteMsgTxtBox.Text = "";
                AteMsgTxtBox.BackColor = Color.White;

                // DevicePort/DeviceProtocol and DevInfo1.Port/Protocol are always set together in
                // this method. The AlroTo calls take DevInfo1, so that copy is what picks the bus.
                DevicePort = ValvaDexConst.PORT_CYVADEX_I2C_0;		//For I2C testing
                DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_I2C_0;
                DevInfo1.Protocol = ValvaDexConst.PROTOCOL_PMBUS;
                byte[] Value = BitConverter.GetBytes(0xFC);    //disalble I2C alert response
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                // CLEAR_FAULTS carries no data, hence count 0 and a null buffer.
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CLEAR_FAULTS, 0, null, AlroTo.DATA_TYPE_NONE, null);

                //disable write-protect
                gBuffer[0] = 0;
                // Write protect is cleared before the VOUT_COMMAND writes in TestComm. A failed
                // write only shows a message; the read-back below decides whether testing goes on.
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AteMsgTxtBox.Text = "WRITE_PROTECT tx failed";
                    UpdateScreenForHumanEyes(3000);
                }

                // The read-back lands in gBuffer. A nonzero byte 0 skips every port test and
                // leaves all result boxes empty.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, AlroTo.DATA_TYPE_HEX, gBuffer, null);
                if (gBuffer[0] != 0)
                {
                    AteMsgTxtBox.Text = "WRITE_PROTECT not disabled !";
                    UpdateScreenForHumanEyes(3000);
                }
                else
                {
                    // I2C is tested in every first-stage run, before the branch on Globals.Tst232.
                    if (TestComm(sender, e) == false)		//Test I2C
                    {
                        I2C_TstResultTxtBox.Text = "FAILED";
                    }
                    else
                    {
                        I2C_TstResultTxtBox.Text = "PASSED";
                    }

                    if (Globals.Tst232 == false)		// if testing sequence 1 or 2,    12Aug2021
                    {
                        RS485FD_TstResultTxtBox.BackColor = Color.White;
                        RS485HD_TstResultTxtBox.BackColor = Color.White;
                        CAN_TstResultTxtBox.BackColor = Color.White;
                        // Light gray marks the result boxes that this sequence does not fill.
                        RS232_TstResultTxtBox.BackColor = Color.LightGray;
                        UART_TstResultTxtBox.BackColor = Color.LightGray;

                        // STATUS_CML is read after the I2C test, so a communication fault is shown
                        // and cleared before the serial tests start. AlroTo.gDataUint32 holds the
                        // value the read decoded.
                        Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_CML, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, AteMsgTxtBox, null);
                        gStatusCml = AlroTo.gDataUint32;
                        if (gStatusCml != 0)
                        {
                            AteMsgTxtBox.Text = "ERROR: STATUS_CML: " + (Convert.ToString(gStatusCml));
                            UpdateScreenForHumanEyes(1500);

                            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CLEAR_FAULTS, 0, null, AlroTo.DATA_TYPE_NONE, null);     // clear fault
                        }

                        // The full-duplex port gets 19200 baud with the same remaining arguments
                        // used for every serial port in this method. A failure is only shown; the
                        // test still runs.
                        Status = AlroTo.XpSetConfigUART(DevInfo1, ValvaDexConst.PORT_CYVADEX_RS485_FULL_0, 19200, 0, 2, 0, 0);


                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            AteMsgTxtBox.Text = "Set baud rate, parity & stop-bit failed";
                            UpdateScreenForHumanEyes(3000);
                        }

                        DevicePort = ValvaDexConst.PORT_CYVADEX_RS485_FULL_0;
                        DeviceProtocol = ValvaDexConst.PROTOCOL_MODBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_RS485_FULL_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_MODBUS;
                        Value = BitConverter.GetBytes(0xFC);    //disalble I2C alert response
                        // This HW_CONFIGURATION write goes out over the Modbus RS485 port just
                        // selected, not over I2C.
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);
                        if (TestComm(sender, e) == false)		//Test RS485 FD
                        {
                            RS485FD_TstResultTxtBox.Text = "FAILED";
                        }
                        else
                        {
                            RS485FD_TstResultTxtBox.Text = "PASSED";
                        }

                        // Before the next bus is tried, I2C/PMBus is reselected and 0xFC
                        // rewritten. Every port test in this method returns to this same state.
                        DevicePort = ValvaDexConst.PORT_CYVADEX_I2C_0;		//For I2C testing
                        DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_I2C_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_PMBUS;
                        Value = BitConverter.GetBytes(0xFC);    //disalble I2C 
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                        // CAN is selected straight from the restored I2C state, with no
                        // HW_CONFIGURATION write of its own.
                        DevicePort = ValvaDexConst.PORT_CYVADEX_CAN_0;
                        DeviceProtocol = ValvaDexConst.PROTOCOL_CANOPEN;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_CAN_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_CANOPEN;
                        if (TestComm(sender, e) == false)		//Test CAN
                        {
                            CAN_TstResultTxtBox.Text = "FAILED";
                        }
                        else
                        {
                            CAN_TstResultTxtBox.Text = "PASSED";
                        }

                        // I2C is restored last, so DevInfo1 and the device are on I2C while the
                        // user swaps cables.
                        DevicePort = ValvaDexConst.PORT_CYVADEX_I2C_0;		//For I2C testing
                        DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_I2C_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_PMBUS;
                        Value = BitConverter.GetBytes(0xFC);    //disalble I2C alert response
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                        TestCommBtn.Text = "Continue";
                        AteMsgTxtBox.Text = "Install RS485 Half-Duplex cable then click 'Continue' button.";
                        AteMsgTxtBox.BackColor = Color.LightPink;
                        // Returning with the flag set makes the next click of this button, or of
                        // the RS232 button, enter the second stage instead of starting over.
                        Globals.RS485_HD_Flag = true;
                        return;
                    }
                    else				 	 // if testing sequence 3,    12Aug2021
                    {
                        AteMsgTxtBox.BackColor = Color.White;
                        RS485FD_TstResultTxtBox.BackColor = Color.LightGray;
                        RS485HD_TstResultTxtBox.BackColor = Color.LightGray;
                        CAN_TstResultTxtBox.BackColor = Color.LightGray;
                        RS232_TstResultTxtBox.BackColor = Color.White;
                        UART_TstResultTxtBox.BackColor = Color.White;

                        // RS232 gets HW_CONFIGURATION 0 rather than 0xFC. The write is sent over
                        // the RS232 port itself, before its serial settings are applied.
                        DevicePort = ValvaDexConst.PORT_CYVADEX_RS232_0;
                        DeviceProtocol = ValvaDexConst.PROTOCOL_MODBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_RS232_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_MODBUS;
                        Value = BitConverter.GetBytes(0);
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                        // Here the serial settings name DevInfo1.Port, the port just selected,
                        // where the full-duplex step names its port constant directly.
                        Status = AlroTo.XpSetConfigUART(DevInfo1, DevInfo1.Port, 19200, 0, 2, 0, 0);

                        if (TestComm(sender, e) == false)		//Test RS232
                        {
                            RS232_TstResultTxtBox.Text = "FAILED";
                        }
                        else
                        {
                            RS232_TstResultTxtBox.Text = "PASSED";
                        }

                        DevicePort = ValvaDexConst.PORT_CYVADEX_I2C_0;		//For I2C
                        DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_I2C_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_PMBUS;
                        Value = BitConverter.GetBytes(0xFC);    //disalble I2C alert response
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                        // UART follows the RS232 pattern: switch, write 0, set 19200 baud, test.
                        // After it, DevInfo1 stays on the UART port; this branch does not switch
                        // back to I2C at the end.
                        DevicePort = ValvaDexConst.PORT_CYVADEX_UART_0;		//For UART
                        DeviceProtocol = ValvaDexConst.PROTOCOL_MODBUS;
                        DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_UART_0;
                        DevInfo1.Protocol = ValvaDexConst.PROTOCOL_MODBUS;
                        Value = BitConverter.GetBytes(0);
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                        Status = AlroTo.XpSetConfigUART(DevInfo1, DevInfo1.Port, 19200, 0, 2, 0, 0);

                        if (TestComm(sender, e) == false)		//Test UART
                        {
                            UART_TstResultTxtBox.Text = "FAILED";
                        }
                        else
                        {
                            UART_TstResultTxtBox.Text = "PASSED";
                        }


                        // Globals.RS485_HD_Flag is never set in this branch, so the run ends after
                        // one click.
                        AteMsgTxtBox.Text = "Test completed.";
                        AteMsgTxtBox.BackColor = Color.LightBlue;
                    }
                }
            }
            else			     //2nd test
            {
                // Results from stage one stay in their boxes; only the message box colour is reset
                // here.
                AteMsgTxtBox.BackColor = Color.White;
                byte[] Value = BitConverter.GetBytes(0xfE);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);		//Set port B RS485 HD
                // The half-duplex port gets the same 19200-baud settings as the other serial
                // ports.
                Status = AlroTo.XpSetConfigUART(DevInfo1, ValvaDexConst.PORT_CYVADEX_RS485_HALF_0, 19200, 0, 2, 0, 0);

                // Port 6 is selected only after the 0xDE write and the serial settings above. The
                // write goes out with DevInfo1 still on port 0, as left at the end of stage one;
                // the serial settings name port 6, as the full-duplex step names port 8.
                DevicePort = ValvaDexConst.PORT_CYVADEX_RS485_HALF_0;
                DeviceProtocol = ValvaDexConst.PROTOCOL_MODBUS;
                DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_RS485_HALF_0;
                DevInfo1.Protocol = ValvaDexConst.PROTOCOL_MODBUS;
                // This result depends on the half-duplex cable that the stage-one prompt asked
                // for.
                if (TestComm(sender, e) == false)		//Test RS485 HD
                {
                    RS485HD_TstResultTxtBox.Text = "FAILED";
                }
                else
                {
                    RS485HD_TstResultTxtBox.Text = "PASSED";
                }

                DevicePort = ValvaDexConst.PORT_CYVADEX_I2C_0;		//For I2C purpose
                DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                DevInfo1.Port = ValvaDexConst.PORT_CYVADEX_I2C_0;
                DevInfo1.Protocol = ValvaDexConst.PROTOCOL_PMBUS;
                // Restores I2C with 0xFC, the same end state stage one reached.
                Value = BitConverter.GetBytes(0xFC);
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, Value, AlroTo.DATA_TYPE_NONE, null);

                // Clearing the flag and restoring the caption return the button to stage one for
                // the next click.
                Globals.RS485_HD_Flag = false;
                TestCommBtn.Text = "Test I²C, RS485, CAN";
                AteMsgTxtBox.Text = "Test completed.";
                AteMsgTxtBox.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// Writes 15.5 V to VOUT_COMMAND at fixed address 0xBE on whichever port DevInfo1 selects,
        /// reads it back, and passes only if the read-back text is exactly "15.5". AteMsgTxtBox is
        /// both the source and the target of the value as well as the status line.
        /// </summary>
        private bool TestComm(object sender, EventArgs e)
        {
            string ReadBackVout;
            // VOUT_MODE is refreshed for each port tested. On a failed read, AlroTo.VoutMode keeps
            // its previous value, and the linear-volt conversion below uses that.
            Status = AlroTo.XpRead(DevInfo1, 0xBE, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.VoutMode = AlroTo.gDataUint32;
            }

            // Putting "15.5" in the box is how the write gets its value, since the box is the
            // source for DATA_TYPE_LINEAR_VOLT.
            AteMsgTxtBox.Text = "15.5";
            Status = AlroTo.XpWrite(DevInfo1, 0xBE, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, AteMsgTxtBox);
            AteMsgTxtBox.Text = "Write Vout cmd = 15.5V";
            UpdateScreenForHumanEyes(800);

            Status = AlroTo.XpRead(DevInfo1, 0xBE, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, AteMsgTxtBox, null);
            // The read-back text is captured before the box is overwritten with the status line.
            ReadBackVout = AteMsgTxtBox.Text;
            AteMsgTxtBox.Text = "Read Vout cmd: " + ReadBackVout;
            UpdateScreenForHumanEyes(800);

            // The comparison is on the string, so a read-back formatted as "15.50" counts as a
            // failure.
            if (ReadBackVout != "15.5")
            {
                return false;
            }
            else
            {
                return true;
            }


        }

        /// <summary>
        /// Sets Globals.Tst232 only for the length of the call, so TestCommBtn_Click takes its
        /// RS232/UART branch. If the half-duplex stage is pending, that stage runs instead, because
        /// Globals.RS485_HD_Flag is tested first.
        /// </summary>
        private void TstRs232Btn_Click(object sender, EventArgs e)			//12Aug2021
        {
            Globals.Tst232 = true;
            TestCommBtn_Click(sender, e);
            Globals.Tst232 = false;
        }

        private void EngrTxtBoxClrBtn_Click(object sender, EventArgs e)
        {
            // Reuses the clearing logic of the calibration list box's clear button.
            btnClearlistBoxCalibration_Click(sender, e);
        }

        /// <summary>
        /// This starts the calibration at fixed address 0xBE, then polls 0xB9 every 400 ms until
        /// its byte 0 (Globals.g_DataArray[0]) reads 1. While it waits, the first two offset boxes
        /// show the flag and the poll count. They are overwritten by the results below.
        /// </summary>
        private void BtnDcBusAutoCal_Click(object sender, EventArgs e)
        {
            string str = " ";
            byte DoneFlg = 0;
            int counter = 0;

            gBuffer[0] = 0x01;
            gBuffer[1] = 0x88;
            gBuffer[2] = 0x10;		    //CalDelay=2000uS
            // The three bytes go to PMBUS_CALIBRATION as DATA_TYPE_BUFFER. A failed write is
            // logged and appended to EngrPwdTxtBox, and polling starts anyway.
            Status = AlroTo.XpWrite(DevInfo1, 0xBE, BriteTo.PMBUS_CALIBRATION, 3, gBuffer, AlroTo.DATA_TYPE_BUFFER, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                str = "Err80: ObriVo() >> " + AlroTo.LookUpErrCode(Status) + "Cmd: 0xF0,0x01,0x88,10";
                AlroTo.XpDisplayLogMsg(str);
                EngrPwdTxtBox.AppendText(str + "\n");
            }

            // The loop ends only when byte 0 is exactly 1; there is no retry limit, and counter
            // only feeds the display.
            while (DoneFlg != 1)
            {
                // The 12-byte read fills Globals.g_DataArray; only byte 0 is used here.
                Status = AlroTo.XpRead(DevInfo1, 0xBE, 0xB9, 12, AlroTo.DATA_TYPE_BUFFER, null, null);
                DoneFlg = Globals.g_DataArray[0];

                TxBoxDcBusOffset1.Text = Convert.ToString(DoneFlg);
                TxBoxDcBusOffset2.Text = Convert.ToString(counter++);
                UpdateScreenForHumanEyes(400);
            }

            int i, Adc12bitsPerformance;
            // Each offset is fetched by writing one selector byte to PMBUS_CALIBRATION and reading
            // two bytes back. These calls go to SlaveAdr, not the fixed 0xBE used by the start and
            // poll steps.
            byte[] DcBusADCs = { 0xE0, 0xE1, 0xE2 };
            TextBox[] DcBusTxtBxs = { TxBoxDcBusOffset1, TxBoxDcBusOffset2, TxBoxDcBusOffset3 };

            for (i = 0; i < 3; i++)
            {
                // The selector goes in g_DataArray[0] because the write takes its bytes from that
                // array. The read then overwrites the same array.
                Globals.g_DataArray[0] = DcBusADCs[i];

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 1, Globals.g_DataArray, AlroTo.DATA_TYPE_BUFFER, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 2, AlroTo.DATA_TYPE_BUFFER, null, null);

                // Bytes are low first: 0x34 then 0x0A give 0x0A34 = 2612, shown in decimal by the
                // "D" format.
                Adc12bitsPerformance = (Globals.g_DataArray[1] << 8) + Globals.g_DataArray[0];

                DcBusTxtBxs[i].Text = String.Format("{0:D}", Adc12bitsPerformance);
            }
        }

        /// <summary>
        /// Sends the four-byte VPROG calibration request with step byte 0 to fixed address 0xBE.
        /// The 50 and 100 buttons differ only in that byte (1 and 2) and in their log code.
        /// Failures are logged and appended to EngrPwdTxtBox; nothing is read back.
        /// </summary>
        private void Vprog_Cal_0_Click(object sender, EventArgs e)
        {

            string str = "";

            gBuffer[0] = 0x15;		//VPROG command: 0xF0:0x15:0x00
            gBuffer[1] = 0;
            gBuffer[2] = 0;
            gBuffer[3] = 0;

            Status = AlroTo.XpWrite(DevInfo1, 0xBE, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_BUFFER, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                str = "Err81: ObriVo() >> " + AlroTo.LookUpErrCode(Status) + "Cmd: 0xF0,0x01,0x88,10";
                AlroTo.XpDisplayLogMsg(str);
                EngrPwdTxtBox.AppendText(str + "\n");
            }
        }

        /// <summary>
        /// Same as the 0 button, with step byte 1 and log code Err82.
        /// </summary>
        private void Vprog_Cal_50_Click(object sender, EventArgs e)
        {

            string str = "";

            gBuffer[0] = 0x15;		//VPROG command: 0xF0:0x15:0x01
            gBuffer[1] = 1;
            gBuffer[2] = 0;
            gBuffer[3] = 0;

            Status = AlroTo.XpWrite(DevInfo1, 0xBE, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_BUFFER, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                str = "Err82: ObriVo() >> " + AlroTo.LookUpErrCode(Status) + "Cmd: 0xF0,0x01,0x88,10";
                AlroTo.XpDisplayLogMsg(str);
                EngrPwdTxtBox.AppendText(str + "\n");
            }
        }

        /// <summary>
        /// Same as the 0 button, with step byte 2 and log code Err83.
        /// </summary>
        private void Vprog_Cal_100_Click(object sender, EventArgs e)
        {

            string str = "";

            gBuffer[0] = 0x15;		//VPROG command: 0xF0:0x15:0x02
            gBuffer[1] = 2;
            gBuffer[2] = 0;
            gBuffer[3] = 0;

            Status = AlroTo.XpWrite(DevInfo1, 0xBE, BriteTo.PMBUS_CALIBRATION, 4, gBuffer, AlroTo.DATA_TYPE_BUFFER, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                str = "Err83: ObriVo() >> " + AlroTo.LookUpErrCode(Status) + "Cmd: 0xF0,0x01,0x88,10";
                AlroTo.XpDisplayLogMsg(str);
                EngrPwdTxtBox.AppendText(str + "\n");
            }
        }

        private void SyncSlaveAddrComboBox(object sender, EventArgs e)
        { //Sync comboBoxMonSlaveAddress.SelectedIndex setting to all SelectedIndex of Comboboxes

            // Each target combo box needs the same item list. SelectedIndex past the end of a
            // shorter list throws ArgumentOutOfRangeException, and an index of -1 clears every one
            // of them.
            comboBoxConfigAddr.SelectedIndex = comboBoxMonSlaveAddress.SelectedIndex;
            SelectAddrSCPI.SelectedIndex = comboBoxMonSlaveAddress.SelectedIndex;
            comboBoxCalSlaveAddress.SelectedIndex = comboBoxMonSlaveAddress.SelectedIndex;
            comboBoxEngrAddr.SelectedIndex = comboBoxMonSlaveAddress.SelectedIndex;
            comboBoxBlkBoxAddr.SelectedIndex = comboBoxMonSlaveAddress.SelectedIndex;
        }

        /// <summary>
        /// Sets the shared SlaveAdr from the hex text before syncing the other combo boxes; "0xBE"
        /// gives 190. When SyncSlaveAddrComboBox sets comboBoxEngrAddr again with the same index,
        /// this handler is not re-entered, since SelectedIndexChanged fires only on a change. If
        /// parsing throws, SlaveAdr keeps its old value and the exception is logged as Err123.
        /// </summary>
        private void comboBoxEngrAddr_SelectedIndexChanged(object sender, EventArgs e)		// 6Sep2021 
        {
            try
            {
                SlaveAdr = Convert.ToByte(comboBoxEngrAddr.Text, 16);
                comboBoxMonSlaveAddress.SelectedIndex = comboBoxEngrAddr.SelectedIndex;
                comboBoxMonSlaveAddress.BackColor = Color.White;
                SyncSlaveAddrComboBox(sender, e);
            }
            catch (Exception err)
            {
                AlroTo.XpDisplayLogMsg("Err123: " + err);
            }
        }

        private void RdRetryNum_Click(object sender, EventArgs e)
        {
            // Reads the same 12-byte block at 0xB9 that the DC-bus calibration polls, but from
            // SlaveAdr. Bytes 4 to 9 fill the six retry boxes, and Status is not checked before
            // they are filled.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, 0xB9, 12, AlroTo.DATA_TYPE_BUFFER, null, null);

            UvRetry.Text = Convert.ToString(Globals.g_DataArray[4]);
            OcpRetry.Text = Convert.ToString(Globals.g_DataArray[5]);
            OvpRetry.Text = Convert.ToString(Globals.g_DataArray[6]);
            OcpxRetry.Text = Convert.ToString(Globals.g_DataArray[7]);
            InpRetry.Text = Convert.ToString(Globals.g_DataArray[8]);
            FanRetry.Text = Convert.ToString(Globals.g_DataArray[9]);

        }

        private void ConectRefresh_Clicked(object sender, EventArgs e)
        {
            // Restart happens only when Globals.Refresh_Flag is true, and the flag is cleared
            // before Application.Restart shuts down this instance and starts a new one.
            if (Globals.Refresh_Flag == true)
            {
                Globals.Refresh_Flag = false;
                Application.Restart();
                Application.DoEvents();
            }
            return;
        }

        /// <summary>
        /// Tries a 32-byte read first and falls back to 16 bytes. Status ERR_DEVICE_NOT_FOUND is not
        /// logged while the I2C adapter is being switched.
        /// </summary>
        public static void Read_ModelNum(Label txtbox)
        {
            try
            {
                // As a static method it works only through static members, so Status, DevInfo1 and
                // SlaveAdr are shared statics of the form. The read itself writes the model text
                // into the label.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_MODEL, 32, AlroTo.DATA_TYPE_ASCII, txtbox, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {

                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_MODEL, 16, AlroTo.DATA_TYPE_ASCII, txtbox, null);
                    // With the adapter-switch flag set, a missing device ends quietly. Any other
                    // failure is logged with the address in lowercase hex after "0X"; address 190
                    // logs "addr:0Xbe".
                    if (Status == ValvaDexConst.ERR_DEVICE_NOT_FOUND && Globals.gSwitchingI2CAdapterFlag == true)
                    {
                        return;
                    }
                    else if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        AlroTo.XpDisplayLogMsg("Err25.2: addr:0X" + Convert.ToString(SlaveAdr, 16) + " " + AlroTo.LookUpErrCode(Status));
                    }
                }

            }
            catch (Exception err)
            {
                // Exceptions are reduced to their message and logged as Err25.
                AlroTo.XpDisplayLogMsg("Err25: " + err.Message);
            }


        }

        private void VoutRangeChkChange(object sender, EventArgs e)
        {
            // VoutRangeCheckFlag mirrors the checkbox state on every change.
            if (cBoxVoutRangeChk.Checked == true)
            {
                VoutRangeCheckFlag = true;
            }
            else
            {
                VoutRangeCheckFlag = false;
            }
        }

        private void UsrDat0KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the box text is written as 16 ASCII bytes to USER_DATA_00 and read back
            // into the same box, so the box ends up showing what the device stored. Both Status
            // values go to Chk_Status_Err.
            if (e.KeyChar == '\r')
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_00, 16, null, AlroTo.DATA_TYPE_ASCII, UserData0TxtBx);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_USER_DATA_00, Status, "");
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_00, 16, AlroTo.DATA_TYPE_ASCII, UserData0TxtBx, null);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_USER_DATA_00, Status, "");
            }

        }

        private void UsrDat1KeyPress(object sender, KeyPressEventArgs e)
        {
            // USER_DATA_01 counterpart, driven by UserData1TxtBx.
            if (e.KeyChar == '\r')
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_01, 16, null, AlroTo.DATA_TYPE_ASCII, UserData1TxtBx);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_USER_DATA_00, Status, "");
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_01, 16, AlroTo.DATA_TYPE_ASCII, UserData1TxtBx, null);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_USER_DATA_00, Status, "");
            }
        }


        private void SetBaseAddr_Usage(object sender, EventArgs e)
        {
            String Usage = "'Enter' 0x10, 0x20, 0x30....0xF0\r\n Base Addr + A0,A1,A2 pins = Actual address.";
            // AutomaticDelay 0 and no fading make the hint appear at once below BaseAddrTxtBx.
            tooltip3.AutomaticDelay = 0;
            tooltip3.UseFading = false;
            tooltip3.Show(Usage, tabPageConfigure, SwCfgGrpBx.Left + BaseAddrTxtBx.Left + 15, SwCfgGrpBx.Top + BaseAddrTxtBx.Bottom + 5);
        }

        private void SetBaseAddr_MouseLeave(object sender, EventArgs e)
        {
            // A blank tooltip shown for 1 ms at the same spot replaces the hint, which hides it.
            tooltip3.Show(" ", tabPageConfigure, SwCfgGrpBx.Left + BaseAddrTxtBx.Left + 15, SwCfgGrpBx.Top + BaseAddrTxtBx.Bottom + 5, 1);
        }

        /// <summary>
        /// On Enter, checks and masks the typed base address, writes it, rescans the bus and
        /// rebuilds the multiple-device grid from the scan results.
        /// </summary>
        private void SetBaseAddr(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                byte[] Value;
                UInt32 OnEndPins;
                int dg1, dg2;
                try
                {
                    // Base 16 accepts an optional "0x" prefix. Text that is not hex or overflows a
                    // UInt32 lands in the catch, which refills the box from the device.
                    OnEndPins = Convert.ToUInt32(BaseAddrTxtBx.Text, 16);
                    // The range is checked before masking. 0x35 passes and becomes 0x30, shown as
                    // "0x30"; 0xF5 exceeds 0xF0 and is refused, as is 0x0F.
                    if (OnEndPins < 0x10 || OnEndPins > 0xF0)
                    {
                        AlroTo.XpDisplayLogMsg("Value must be 0x10 to 0xF0");
                        Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_BASE_ADDR, 1, AlroTo.DATA_TYPE_HEX, BaseAddrTxtBx, null);
                        return;
                    }
                    else
                    {
                        OnEndPins &= 0xF0;    //Clear A0,A1,A2
                        string ss = Convert.ToString(OnEndPins, 16);
                        BaseAddrTxtBx.Text = "0x" + ss.ToUpper();		//Change alpha to upper case, 6Sep2021
                    }
                }
                catch (Exception err)
                {
                    AlroTo.XpDisplayLogMsg("Err3: Invalid Value, " + err.Message);
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_BASE_ADDR, 1, AlroTo.DATA_TYPE_HEX, BaseAddrTxtBx, null);
                    return;
                }

                Value = BitConverter.GetBytes(OnEndPins);
                // One byte is written, the low byte of the UInt32. A write failure is logged, but
                // the scan and grid refresh still run.
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_BASE_ADDR, 1, Value, AlroTo.DATA_TYPE_HEX, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Set Actual Addr error::" + AlroTo.LookUpErrCode(Status));
                }

                btnScanBus_Click(sender, e);

                // Row 1 holds checkboxes in columns 1 to 8, with column 0 left alone. All eight
                // are cleared before found devices are checked again.
                for (dg1 = 0; dg1 < 8; dg1++)		//Clear multiple device checkbox for dataGridView "DataGridMulti" on tabPage "Multiple Devices"
                {
                    dataGridMulti.Rows[1].Cells[dg1 + 1].Value = false;
                }
                // Reads Globals.DevCount and Globals.DevAddrArray right after the scan. Found
                // devices fill columns 1 to DevCount, so DevCount must not exceed the grid's
                // column count minus one. Row 0 shows each address in lowercase hex, e.g. 0xB8 as
                // "0xb8".
                for (dg2 = 0; dg2 < Globals.DevCount; dg2++)
                {
                    dataGridMulti.Rows[0].Cells[dg2 + 1].Value = "0x" + Convert.ToString(Globals.DevAddrArray[dg2], 16);	//Show DAC device address
                    dataGridMulti.Rows[1].Cells[dg2 + 1].Value = true;		//Pre-check the multiple device checkbox
                }

                // A second scan follows, then a 300 ms screen update before the address combo box
                // is redrawn.
                btnScanBus_Click(sender, e);
                UpdateScreenForHumanEyes(300);
                comboBoxConfigAddr.Refresh();			//testing for on_end_config combo box refreshment
            }
        }

        private void TxBxVoutRampUp_Note(object sender, EventArgs e)
        {
            String Usage = "35-5000 mS >> 0-100% Vout ramp up rate.";
            tooltip4.UseFading = false;
            // Shows the ramp-up range hint below TxtBxVoutRampUp, offset by the group box
            // position.
            tooltip4.Show(Usage, tabPageConfigure, SwCfgGrpBx.Left + TxtBxVoutRampUp.Left + 25, SwCfgGrpBx.Top + TxtBxVoutRampUp.Bottom + 5);
        }

        private void TxBxVoutRampUp_MouseLeave(object sender, EventArgs e)
        {
            // Hides the ramp-up hint with a blank 1 ms tooltip at the same spot.
            tooltip4.Show(" ", tabPageConfigure, SwCfgGrpBx.Left + TxtBxVoutRampUp.Left + 25, SwCfgGrpBx.Top + TxtBxVoutRampUp.Bottom + 5, 1);
        }

        /// <summary>
        /// Values from 0 to 1023 are sent as a plain 16-bit number, for example 600 gives LSB 0x58
        /// and MSB 0x02. Larger values go through GalmeBexLibrary.FloatToPmbusLinear and the low 16
        /// bits are sent. The (byte) casts keep the low 8 bits, so a negative Int16 still splits
        /// into its two bytes. On bad input, the box is refilled from the device.
        /// </summary>
        private void TxBxRampUp_KeyPress(object sender, KeyPressEventArgs e)		// 12Jul2021 : signed
        {
            if (e.KeyChar == '\r')
            {
                int tstint;
                int MSB, LSB, DataRaw;
                try
                {
                    tstint = Convert.ToInt32(TxtBxVoutRampUp.Text);
                }
                catch (Exception err)
                {
                    AlroTo.XpDisplayLogMsg("Err107: " + err.Message);
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_UP, 2, AlroTo.DATA_TYPE_LINEAR, TxtBxVoutRampUp, null);		//12Jul2021: bytes:1->2
                    return;
                }

                // The cut at 1023 picks the encoding: 1023 is sent raw as 0x03FF, while 1024 goes
                // through FloatToPmbusLinear.
                if (tstint > 1023)		//range: >1023
                {
                    // Only the return value of FloatToPmbusLinear is used. The Int16 cast makes
                    // DataRaw negative when bit 15 is set, so the shift carries the sign into MSB.
                    DataRaw = (Int16)GalmeBexLibrary.FloatToPmbusLinear(tstint, gBuffer);

                    LSB = DataRaw & 0x00FF;
                    MSB = DataRaw >> 8;
                }
                else			//range: 0~1023
                {
                    // Negative input also takes this branch: -5 gives LSB 0xFB and MSB 0, since
                    // only values above 255 set MSB.
                    LSB = tstint & 0x00FF;
                    if (tstint > 255)
                        MSB = tstint >> 8;
                    else
                        MSB = 0;
                }

                Globals.g_DataArray[0] = (byte)LSB;
                Globals.g_DataArray[1] = (byte)MSB;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_UP, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_LINEAR, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Vout Ramp Up error:" + AlroTo.LookUpErrCode(Status));
                }
                // The full configuration read runs whether or not the write succeeded.
                btnReadAllConfig_Click(sender, e);
            }
        }

        private void TxBxVoutRampDn_Note(object sender, EventArgs e)
        {
            String Usage = "35-5000 mS >> 100% - 0% Vout ramp down rate.";
            tooltip5.AutomaticDelay = 0;
            tooltip5.UseFading = false;
            // AutomaticDelay 0 and no fading make the ramp-down hint appear at once.
            tooltip5.Show(Usage, tabPageConfigure, SwCfgGrpBx.Left + TxBxVoutRampDn.Left + 25, SwCfgGrpBx.Top + TxBxVoutRampDn.Bottom + 5);
        }

        private void TxBxVoutRampDn_MouseLeave(object sender, EventArgs e)
        {
            // Hides the ramp-down hint with a blank 1 ms tooltip at the same spot.
            tooltip5.Show(" ", tabPageConfigure, SwCfgGrpBx.Left + TxBxVoutRampDn.Left + 25, SwCfgGrpBx.Top + TxBxVoutRampDn.Bottom + 5, 1);
        }

        /// <summary>
        /// Mirror of the ramp-up handler for VOUT_RAMP_DOWN, with log code Err108. For example, 300
        /// splits into LSB 0x2C and MSB 0x01, and 2000 takes the linear-encoding branch.
        /// </summary>
        private void TxBxVoutRampDn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int tstint;
                int MSB, LSB, DataRaw;

                try
                {
                    tstint = Convert.ToInt32(TxBxVoutRampDn.Text);
                }
                catch (Exception err)
                {
                    AlroTo.XpDisplayLogMsg("Err108: " + err.Message);
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_DOWN, 2, AlroTo.DATA_TYPE_LINEAR, TxBxVoutRampDn, null);		//12Jul2021: bytes:1->2
                    return;
                }


                if (tstint > 1023)		//range: >1023
                {
                    DataRaw = (Int16)GalmeBexLibrary.FloatToPmbusLinear(tstint, gBuffer);

                    LSB = DataRaw & 0x00FF;
                    MSB = DataRaw >> 8;
                }
                else			//range: 0~1023
                {
                    LSB = tstint & 0x00FF;
                    if (tstint > 255)
                        MSB = tstint >> 8;
                    else
                        MSB = 0;
                }

                Globals.g_DataArray[0] = (byte)LSB;
                Globals.g_DataArray[1] = (byte)MSB;
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_DOWN, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_LINEAR, null);
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Vout Ramp Dn error:" + AlroTo.LookUpErrCode(Status));
                }
                btnReadAllConfig_Click(sender, e);
            }
        }

        private void ChkStatusAndCML(UInt32 cmd)
        {
        }

        /// <summary>
        /// The caption picks the byte written to OPERATION: "On" sends 0x00, any other caption
        /// sends 0x80. Bit 7 of the read-back is compared with the written byte to detect a write
        /// that did not take.
        /// </summary>
        private void VoutCtrl_Clicked(object sender, EventArgs e)		//15Jul2021 : monitoring
        {
            if (btnVoutCtrl.Text == "On")
            {
                gBuffer[0] = 0x00;
            }
            else
            {
                gBuffer[0] = 0x80;
            }
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            ChkStatusAndCML(BriteTo.PMBUS_OPERATION);

            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, AlroTo.DATA_TYPE_HEX, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                if ((AlroTo.gDataUint32 & 0x80) != gBuffer[0])		//!match
                    AlroTo.XpDisplayLogMsg("Error No update, Write Protected!");
            }
            // The caption is set from the whole read value, whether or not the read succeeded: 0
            // gives "Off" on gray, anything else "On" on green. So "On" writes 0x00, reads 0 and
            // shows "Off"; the next click writes 0x80 and, on a read of 0x80, shows "On".
            if (AlroTo.gDataUint32 == 0)		// On
            {
                btnVoutCtrl.Text = "Off";
                btnVoutCtrl.BackColor = Color.LightGray;
            }
            else // Off
            {
                btnVoutCtrl.Text = "On";
                btnVoutCtrl.BackColor = Color.LawnGreen;
            }


        }

        /// <summary>
        /// Restores one Monitor tab box from the device. Vout limits are read as
        /// DATA_TYPE_LINEAR_VOLT and Iout limits as DATA_TYPE_LINEAR, as in the other Vout and Iout
        /// reads here.
        /// </summary>
        private void Read_Back_Old_Value(OV_UV_CONST val_type)		//15Jul2021: for Monitor tab
        {
            // Each case refreshes only its own Monitor box. A value with no case reads nothing and
            // leaves Status unchanged.
            switch (val_type)
            {
                case OV_UV_CONST.OV_FAULT_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVF, null);
                    break;
                case OV_UV_CONST.OV_WARN_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVW, null);
                    break;
                case OV_UV_CONST.VOUT_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutCmd, null);
                    break;
                case OV_UV_CONST.UV_WARN_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVW, null);
                    break;
                case OV_UV_CONST.UV_FAULT_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVF, null);
                    break;
                case OV_UV_CONST.OC_WARN_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCW, null);
                    break;
                case OV_UV_CONST.OC_FAULT_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCF, null);
                    break;
                case OV_UV_CONST.OC_LV_FAULT_VAL:
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_LV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCLV, null);
                    break;
            }
        }

        private bool Chk_Voltage_Value(string valstr)		//4Aug2021 /Vout range check value
        {
            decimal vtmp;
            try
            {
                // Parses with the current culture's decimal format. A failure is logged as Err111
                // before the device is contacted.
                vtmp = Convert.ToDecimal(valstr);
            }
            catch (Exception err)
            {
                AlroTo.XpDisplayLogMsg("Err111: " + err.Message);
                return false;
            }

            // The maximum is read into lblVoutMax, so every check also refreshes that label.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, lblVoutMax, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)		//1st read might got 0x13: CMD Unsupported
            {
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_MFR_VOUT_MAX, Status, "Vmax Read Err");
                return false;
            }
            // The range is inclusive: with lblVoutMax at 48, both 0 and 48 pass, while -0.1 and
            // 48.1 are logged as Err112 and fail.
            if (vtmp < decimal.Zero || vtmp > Convert.ToDecimal(lblVoutMax.Text))
            {
                AlroTo.XpDisplayLogMsg("Err112: Value out of valid range.");
                return false;
            }
            return true;
        }
    }
}
