/*
 * Handles the Read button by polling a PMBus power supply one command at a time through
 * AlroTo.XpRead, filling labels, text boxes and gauges, and then redraws the status LED grids from
 * the values it collected. Each XpRead leaves its result code in the shared Status field and its
 * decoded value in AlroTo globals such as gDataUint32, gDataInt16, gDataFloat and gDataString,
 * which the next read overwrites. So any line that copies one of those globals has to come
 * straight after the read it belongs to. The fields the handler fills (gStatusWord, gStatusVout,
 * gSystemStatus and the others) are what GridDisplayStatusWord and GridDisplayPmbusStatus later
 * turn into red, green or gray LEDs. Those two methods also check Status as it stands when they
 * are called, so a failed last read turns their LEDs gray.
 */
using System;
using System.Windows.Forms;

namespace DorriNex
{
    partial class FormMain
    {
        #region ReadMode
        #region Read_Config_Button
        /// <summary>
        /// Runs one full read pass. A failed first read (MFR_ID) is the only case that returns
        /// early. After that, each block sits in its own try/catch, so an exception in one block
        /// logs its error code and the next block still runs. The outer catch logs Err31 for
        /// anything else, and the button is then re-enabled below it.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Disabled while the read runs because the Application.DoEvents calls below pump
            // messages, and a second click could otherwise start inside this one. It is re-enabled
            // at the end and on the read-error returns.
            btnRead.Enabled = false;           

            // When the device is flagged as removed, the connection button's handler is run first,
            // and the read pass then goes ahead in the same click.
            if (Globals.Dev_Removed_Flag)
            {
                btnConnection_Click(sender, e);
            }
            try
            {
            #region read register
             // MFR_ID is the probe read: it is the first register read, and the early-return path
             // below checks its Status alone.
             Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_ID, 16, AlroTo.DATA_TYPE_ASCII, lblMfrId, null); //String

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                // A failed probe blanks every manufacturer label, so nothing left from an earlier
                // device or read stays on screen.
                lblMfrId.Text = "";
                lblMfrModel.Text = "";
                lblMfrRev.Text = "";
                lblMfrLocation.Text = "";
                lblMfrProdCode.Text = "";
                lblMfrDate.Text = "";
                lblMfrSerial.Text = "";
                lblMfrSecondaryRev.Text = "";
                lblMfrProdCode.Text = "";
                // For USB-I2C dongle, read error, ok because adapter not yet reconnected
                if ((Status == ValvaDexConst.ERR_DEVICE_NOT_FOUND) && Globals.gSwitchingI2CAdapterFlag) { btnRead.Enabled = true; return; }

                // Any other failure is logged with the looked-up text for the Status code,
                // re-enables the button and ends the pass with no further reads.
                AlroTo.XpDisplayLogMsg("Err24: Check USB cable, interface cable >> " + AlroTo.LookUpErrCode(Status));

                btnRead.Enabled = true;
                // Even on failure the primary LED is redrawn from the fault value already held in
                // AlroTo.gPfcData1.
                SetPrimaryLed(AlroTo.gPfcData1.fault, lblPfc1Status, pictureBoxVin1, pictureBoxPfc1DCBus, pictureBoxPfc1Temp);
                Application.DoEvents();
                return;
            }


            //Read Mfr specific registers starting at MFR_MODEL command code
            try
            {
                // Each ChkStatusAndCML below is passed the command code just read, so it must
                // follow that read directly, while Status still holds that read's result.
                Read_ModelNum(lblMfrModel);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_REVISION, 4, AlroTo.DATA_TYPE_ASCII, lblMfrRev, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_MFR_REVISION);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_LOCATION, 16, AlroTo.DATA_TYPE_ASCII, lblMfrLocation, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_MFR_LOCATION);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_DATE, 6, AlroTo.DATA_TYPE_ASCII, lblMfrDate, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_MFR_DATE);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_SERIAL, 16, AlroTo.DATA_TYPE_ASCII, lblMfrSerial, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_MFR_SERIAL);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_RUN_TIME, 3, AlroTo.DATA_TYPE_RUNTIME, lblMfrRuntime, null);
                ChkStatusAndCML(BriteTo.PMBUS_RUN_TIME);

                //Read Mfr secondary rev
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FIRMWARE_REVISION, 1, AlroTo.DATA_TYPE_HEX, lblMfrSecondaryRev, null);

                // This second read passes no target control, so only the AlroTo globals receive
                // the byte, and the label is rebuilt on the next line.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FIRMWARE_REVISION, 1, AlroTo.DATA_TYPE_HEX, null, null);
                // The byte is split into nibbles and shown as "high.low". For example 0x23 gives
                // 35 >> 4 = 2 and 35 & 0x0F = 3, so "2.3"; 0x1A gives "1.10".
                lblMfrSecondaryRev.Text = Convert.ToString(AlroTo.gDataInt16 >> 4) + "." + Convert.ToString(AlroTo.gDataInt16 & 0x0F);
                ChkStatusAndCML(BriteTo.PMBUS_FIRMWARE_REVISION);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_PRODUCT_CODE, 2, AlroTo.DATA_TYPE_HEX, lblMfrProdCode, null); //Int16
                // The product code is kept in Globals because the phase branch further down masks
                // it to choose between three-phase and single or two-phase handling, so this read
                // must come first.
                Globals.gProductCode = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_MFR_PRODUCT_CODE);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_00, 16, AlroTo.DATA_TYPE_ASCII, lblUserData00, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_USER_DATA_00);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_01, 16, AlroTo.DATA_TYPE_ASCII, lblUserData01, null); //String
                ChkStatusAndCML(BriteTo.PMBUS_USER_DATA_01);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
                // VOUT_MODE is read here with no display target and stored in Globals.gVoutMode;
                // the dashboard block reads it again to put it in the group box title.
                Globals.gVoutMode = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_VOUT_MODE);

                //Read temperature to update dashboard.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_CONDITION, AlroTo.pmbus_cmd_condition_t.PMBUS_CONDITION_SIZE, AlroTo.DATA_TYPE_READ_CONDITION, null, null);
                ChkStatusAndCML(BriteTo.PMBUS_READ_CONDITION);

                // These values come from the READ_CONDITION read above and must follow it.
                textBoxConditionHottestPriTemp.Text = AlroTo.pmbus_condition_temp.Hottest_Pri_Temp.ToString();
                textBoxConditionHottestSecTemp.Text = AlroTo.pmbus_condition_temp.Hottest_Sec_Temp.ToString();
                textBoxConditionLowestFanSpeed.Text = AlroTo.pmbus_condition_temp.Lowest_Fan_Speed.ToString();
                textBoxConditionVinRMS.Text = AlroTo.pmbus_condition_temp.Vin_RMS.ToString();

                //Read output to update dashboard.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_OUTPUT, AlroTo.pmbus_cmd_read_output_t.PMBUS_OUTPUT_SIZE, AlroTo.DATA_TYPE_READ_OUTPUT, null, null);
                // Passing PMBUS_OUTPUT_SIZE and DATA_TYPE_READ_OUTPUT makes XpRead fill
                // AlroTo.pmbus_read_output_values, which the lines after the check copy into the
                // output and dashboard boxes.
                ChkStatusAndCML(BriteTo.PMBUS_READ_OUTPUT);

                // Filled by the READ_OUTPUT read above. "0.##" shows at most two decimals and
                // drops trailing zeros, e.g. 12.0 shows as "12" and 3.5 as "3.5".
                textBoxOutputVout.Text = AlroTo.pmbus_read_output_values.Output_Voltage.ToString("0.##");
                textBoxOutputIout.Text = AlroTo.pmbus_read_output_values.Output_Current.ToString("0.##");
                textBoxOutputPout.Text = AlroTo.pmbus_read_output_values.Output_Power.ToString("0.##");
                textBoxOutputSTATUS.Text = AlroTo.pmbus_read_output_values.temp_string;

                //Update TAB-DashBoard
                lblPout_1.Text = AlroTo.pmbus_read_output_values.Output_Power.ToString("0.##");
                lblVout_1.Text = AlroTo.pmbus_read_output_values.Output_Voltage.ToString("0.##");
                lblIout_1.Text = AlroTo.pmbus_read_output_values.Output_Current.ToString("0.##");

                Application.DoEvents();//provide screen update time                
            }
            catch (Exception ex)
            {
                // Logs the message and carries on, so a failure in the manufacturer block still
                // lets the system-register block below run.
                AlroTo.XpDisplayLogMsg("Err25.1: " + ex.Message);
            }

            //Read system register to set led for Write enbable, Ps On, and Sec cal
            try
            {
                // WRITE_PROTECT is shown as hex text in lblWriteProtect, and the LED choice below
                // is made from that text, not from a number.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, AlroTo.DATA_TYPE_HEX, lblWriteProtect, null);
                ChkStatusAndCML(BriteTo.PMBUS_WRITE_PROTECT);

                // Compares the label text, so this depends on the DATA_TYPE_HEX read writing the
                // byte as "0x" followed by two hex digits. Only 0x00 shows green.
                if (lblWriteProtect.Text == "0x00")
                {
                    LEDWrtEnable.Image = imgGreenLed;
                }
                else
                {
                    LEDWrtEnable.Image = imgGrayLed;
                }

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, AlroTo.DATA_TYPE_HEX, lblOperation, null);
                ChkStatusAndCML(BriteTo.PMBUS_OPERATION);

                // Only an OPERATION value of exactly 0x80 lights PS On green; any other byte,
                // including ones with extra bits set, shows gray.
                if (lblOperation.Text == "0x80")
                {
                    LED_PsOn.Image = imgGreenLed;
                }
                else
                {
                    LED_PsOn.Image = imgGrayLed;
                }

                // A box that has keyboard focus is not re-read, so a value the user is typing is
                // not replaced by the device value during a read pass.
                if (!textBoxVout.Focused)
                {
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVout, null); //Vout Linear11 and Real
                    ChkStatusAndCML(BriteTo.PMBUS_VOUT_COMMAND);
                }

                if (!textBoxIout.Focused)
                {
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIout, null); //Iout Linear11 and Real
                    ChkStatusAndCML(BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT);
                }

                if (!textBoxFanCtrl.Focused)
                {
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_DUTY_CYCLE, 2, AlroTo.DATA_TYPE_LINEAR, textBoxFanCtrl, null); //Linear11 and Real
                    ChkStatusAndCML(BriteTo.PMBUS_FAN_DUTY_CYCLE);
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err26: " + ex.Message);
            }
            #endregion

            #region dash board
            //Read Dashboard pmbus data
            try
            {
                //Converter output state
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
                // The title is only given the VOUT_MODE text on success; on failure it shows "??"
                // and the STATE text is still appended after it.
                if (Status == ValvaDexConst.ERR_SUCCESS)
                    GrpBoxOutput.Text = "Output Readings (Vout Mode=" + AlroTo.gDataString + ")";
                else
                    GrpBoxOutput.Text = "Output Readings (Vout Mode=??)";
                ChkStatusAndCML(BriteTo.PMBUS_VOUT_MODE);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATE_INTERNAL, 2, AlroTo.DATA_TYPE_HEX, null, null);
                // Maps the STATE_INTERNAL value to a name appended to the title. Values 0 to 3 and
                // 5 have their own names.
                switch (AlroTo.gDataUint32)
                {
                    case 0:
                        GrpBoxOutput.Text += ", STATE = INIT";
                        break;
                    case 1:
                        GrpBoxOutput.Text += ", STATE = OFF";
                        break;
                    case 2:
                        GrpBoxOutput.Text += ", STATE = Current";
                        break;
                    case 3:
                        GrpBoxOutput.Text += ", STATE = Voltage";
                        break;
                    case 5:
                        GrpBoxOutput.Text += ", STATE = ON";
                        break;
                    // Value 4 and any unlisted value fall through to INIT. For example 7 shows ",
                    // STATE = INIT".
                    case 4:
                    default:
                        GrpBoxOutput.Text += ", STATE = INIT";
                        break;
                }
                ChkStatusAndCML(BriteTo.PMBUS_STATE_INTERNAL);

                // The READ_VOUT read fills both VoutTextBox and VoutGauge. The label copies the
                // box text, and fVout keeps the float from gDataFloat before the next read
                // overwrites it.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_VOUT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, VoutTextBox, VoutGauge);
                lblVout.Text = VoutTextBox.Text;
                fVout = AlroTo.gDataFloat;
                ChkStatusAndCML(BriteTo.PMBUS_READ_VOUT);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_IOUT, 2, AlroTo.DATA_TYPE_LINEAR, IoutTextBox, IoutGauge);
                lblIout.Text = IoutTextBox.Text;
                fIout = AlroTo.gDataFloat;
                ChkStatusAndCML(BriteTo.PMBUS_READ_IOUT);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_POUT, 2, AlroTo.DATA_TYPE_LINEAR, PoutTextBox, PoutGauge);
                lblPout.Text = PoutTextBox.Text;
                fPout = AlroTo.gDataFloat;
                ChkStatusAndCML(BriteTo.PMBUS_READ_POUT);

                //Secondary temperature
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_TEMPERATURE_1, 2, AlroTo.DATA_TYPE_LINEAR, lblSecTemp1, null); //Int16
                // SecTemp1 takes the Int16 form of the temperature, and it is an input to
                // SecTempMax below.
                SecTemp1 = AlroTo.gDataInt16;
                ChkStatusAndCML(BriteTo.PMBUS_READ_TEMPERATURE_1);
                //Max output power, display only.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_POUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblPoutMax, null);
                ChkStatusAndCML(BriteTo.PMBUS_POUT_MAX);

                //Only valid/displayed for three phase
                if ((Globals.gProductCode & MFR_PRODUCT_CODE_PHASE_MASK) == 0)
                {
                    // A masked product code of zero means a three-phase unit. Only then are
                    // temperatures 2 and 3 and the three per-phase currents read, and gThreePhase
                    // set to true.
                    Globals.gThreePhase = true;
                    //Secondary temperature
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_TEMPERATURE_2, 2, AlroTo.DATA_TYPE_LINEAR, lblSecTemp2, null); //Int16
                    SecTemp2 = AlroTo.gDataInt16;
                    ChkStatusAndCML(BriteTo.PMBUS_READ_TEMPERATURE_2);

                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_TEMPERATURE_3, 2, AlroTo.DATA_TYPE_LINEAR, lblSecTemp3, null); //Int16
                    SecTemp3 = AlroTo.gDataInt16;
                    ChkStatusAndCML(BriteTo.PMBUS_READ_TEMPERATURE_3);

                    //Iout phases
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_IOUT1, 2, AlroTo.DATA_TYPE_LINEAR, lblIout1, null);
                    ChkStatusAndCML(BriteTo.PMBUS_READ_IOUT1);

                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_IOUT2, 2, AlroTo.DATA_TYPE_LINEAR, lblIout2, null);
                    ChkStatusAndCML(BriteTo.PMBUS_READ_IOUT2);

                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_IOUT3, 2, AlroTo.DATA_TYPE_LINEAR, lblIout3, null);
                    ChkStatusAndCML(BriteTo.PMBUS_READ_IOUT3);
                }
                else
                {
                    // The PHASE_2 and PHASE_1 codes get the same handling: temperatures 2 and 3
                    // are zeroed and the per-phase current labels show "----".
                    if ((Globals.gProductCode & MFR_PRODUCT_CODE_PHASE_MASK) == MFR_PRODUCT_CODE_PHASE_2)
                    {
                        Globals.gThreePhase = false;
                        SecTemp2 = 0; //two phas
                        SecTemp3 = 0;
                        lblIout1.Text = "----";
                        lblIout2.Text = "----";
                        lblIout3.Text = "----";
                    }
                    else if ((Globals.gProductCode & MFR_PRODUCT_CODE_PHASE_MASK) == MFR_PRODUCT_CODE_PHASE_1)
                    {
                        Globals.gThreePhase = false;
                        SecTemp2 = 0; //one phase
                        SecTemp3 = 0;
                        lblIout1.Text = "----";
                        lblIout2.Text = "----";
                        lblIout3.Text = "----";
                    }
                    else
                    {
                        // Any other masked code also zeroes SecTemp1, so with gThreePhase false
                        // the secondary temperature display shows 0.
                        Globals.gThreePhase = false;
                        SecTemp1 = 0; //one phase
                        SecTemp2 = 0; //one phase
                        SecTemp3 = 0;
                        lblIout1.Text = "----";
                        lblIout2.Text = "----";
                        lblIout3.Text = "----";
                    }
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err27: " + ex.Message);
            }

            //Get the max secondary temperature
            if (Globals.gThreePhase)
            {
                try
                {
                    // Takes the largest of the three secondary temperatures. For example 45, 52
                    // and 48 first give max(45, 52) = 52, and 48 does not exceed it, so 52 is
                    // shown.
                    if (SecTemp1 > SecTemp2)
                        SecTempMax = SecTemp1;
                    else
                        SecTempMax = SecTemp2;

                    if (SecTemp3 > SecTempMax)
                        SecTempMax = SecTemp3;
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err28: " + ex.Message);
                }
            }
            else //1 or 2 phases
            {
                // For one or two phases only SecTemp1 is used, which the product-code branch above
                // may have set to 0.
                SecTempMax = SecTemp1;
            }
            SecTempTextBox.Text = SecTempMax.ToString();
            // SecTempMax goes to both the text box and the gauge, so the two always show the same
            // value.
            SecTempGauge.Value = SecTempMax;

            Application.DoEvents();//provide screen update time

            //Read Fan, system and status registers
            try
            {
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_FAN_SPEED_1, 2, AlroTo.DATA_TYPE_LINEAR, FanRpmTextBox, null);
                lblFan1Rpm.Text = FanRpmTextBox.Text;
                fFanSpeed = AlroTo.gDataFloat;
                ChkStatusAndCML(BriteTo.PMBUS_READ_FAN_SPEED_1);
                // The gauge works in thousands of RPM, so 9500 RPM sets Value to 9.5.
                FanRpmGauge.Value = fFanSpeed / 1000;//normalized to KRPM
                //Set FanRpm gauge range based on the measured fan speed
                if (fFanSpeed < 4000)
                {
                    // Each band is 4000 RPM wide and sets the gauge top to the band's upper edge
                    // in kRPM. For example 9500 RPM falls in the 8000 to 12000 band, giving
                    // MaxValue 12. Range_Idx is set to 2 in every band.
                    FanRpmGauge.MaxValue = 4F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 4F;
                }
                else if ((fFanSpeed >= 4000) && (fFanSpeed < 8000))
                {
                    FanRpmGauge.MaxValue = 8F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 8F;
                }
                else if ((fFanSpeed >= 8000) && (fFanSpeed < 12000))
                {
                    FanRpmGauge.MaxValue = 12F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 12F;
                }
                else if ((fFanSpeed >= 12000) && (fFanSpeed < 16000))
                {
                    FanRpmGauge.MaxValue = 16F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 16F;
                }
                else if ((fFanSpeed >= 16000) && (fFanSpeed < 20000))
                {
                    FanRpmGauge.MaxValue = 20F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 20F;
                }
                else if ((fFanSpeed >= 20000) && (fFanSpeed < 24000))
                {
                    FanRpmGauge.MaxValue = 24F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 24F;
                }
                else if ((fFanSpeed >= 24000) && (fFanSpeed < 28000))
                {
                    FanRpmGauge.MaxValue = 28F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 28F;
                }
                else
                {
                    // 28000 RPM and above all use a top of 32 kRPM, so readings above 32000 RPM go
                    // past the gauge end.
                    FanRpmGauge.MaxValue = 32F;
                    FanRpmGauge.Range_Idx = 2;
                    FanRpmGauge.RangeEndValue = 32F;
                }
                //Fan Command
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_COMMAND_1, 2, AlroTo.DATA_TYPE_LINEAR, lblFanCtrl, null);
                ChkStatusAndCML(BriteTo.PMBUS_FAN_COMMAND_1);

                // FAN_DUTY_CYCLE is read with no target control, so its value only reaches
                // gDataString, which is then appended to the FAN_COMMAND_1 text on the next line.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_DUTY_CYCLE, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
                // Shows FAN_COMMAND_1 and FAN_DUTY_CYCLE as two values joined by a slash.
                lblFanCtrl.Text = lblFanCtrl.Text + "/" + AlroTo.gDataString;
                ChkStatusAndCML(BriteTo.PMBUS_FAN_DUTY_CYCLE);

                //Fan cfg to display configured fan speed
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_CONFIG_1_2, 1, AlroTo.DATA_TYPE_HEX, lblFan12Cfg, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    // Bit 3 of the FAN_CONFIG_1_2 byte gates the fan 2 speed read. For example
                    // 0x88 has bit 3 set, while 0x80 skips the read and leaves lblFan2Rpm as it
                    // was.
                    if ((((AlroTo.gDataUint32 >> 3) & 0x01) != 0) == true)
                    {//Fan2 is configured or enabled
                        Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_FAN_SPEED_2, 2, AlroTo.DATA_TYPE_LINEAR, lblFan2Rpm, null);
                    }
                }
                ChkStatusAndCML(BriteTo.PMBUS_FAN_CONFIG_1_2);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_CONFIG_3_4, 1, AlroTo.DATA_TYPE_HEX, lblFan34Cfg, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    // In this block bit 7 of gDataUint32 gates the fan 3 speed read, and the
                    // config byte itself is only used after a successful config read.
                    if (((AlroTo.gDataUint32 >> 7) & 0x01) != 0)
                    {//Fan3 is configured or enabled
                        Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_FAN_SPEED_3, 2, AlroTo.DATA_TYPE_LINEAR, lblFan3Rpm, null);
                        ChkStatusAndCML(BriteTo.PMBUS_READ_FAN_SPEED_3);
                    }

                    if (((AlroTo.gDataUint32 >> 3) & 0x01) != 0)
                    {//Fan4 is configured or enabled
                        Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_FAN_SPEED_4, 2, AlroTo.DATA_TYPE_LINEAR, lblFan4Rpm, null);
                        ChkStatusAndCML(BriteTo.PMBUS_READ_FAN_SPEED_4);
                    }
                }
                ChkStatusAndCML(BriteTo.PMBUS_FAN_CONFIG_3_4);

                //Status registers
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_BYTE, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusByte, null);
                // STATUS_BYTE is displayed but not stored. STATUS_WORD is kept in gStatusWord,
                // whose low 16 bits GridDisplayStatusWord draws later.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_WORD, 2, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusWord, null);
                gStatusWord = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_VOUT, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusVout, null);
                gStatusVout = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_IOUT, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusIout, null);
                gStatusIout = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INPUT, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusInput, null);
                gStatusInput = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_TEMPERATURE, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusTemp, null);
                gStatusTemperature = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_CML, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusCml, null);
                gStatusCml = AlroTo.gDataUint32;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_FAN_1_2, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusFan12, null);
                gStatusFan12 = AlroTo.gDataUint32;

                //Some products do not have Fan3_4 and this will cause an error.
                //Force to 0x00 though the product has 1_2 and not used.
                lblStatusFan34.Text = "0x00";
                // With gStatusFan34 cleared here, choosing FAN34 in GridDisplayPmbusStatus after
                // this pass shows every bit as clear.
                gStatusFan34 = 0;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_MFR_SPECIFIC, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusMfr, null);
                gStatusMfrSpecific = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_STATUS_MFR_SPECIFIC);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_OTHER, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblStatusOther, null);
                gStatusOther = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_STATUS_OTHER);
                Application.DoEvents();//provide screen update time
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err29: " + ex.Message);
            }

            //For certain products the following registers may not be supported, eg, older FW and older sdk
            try
            {
                // These three reads are 4 bytes long and fill the system fields used below by the
                // Sec Cal LED and by GridDisplaySystemStatus.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SHUTDOWN_EVENT, 4, AlroTo.DATA_TYPE_PMBUS_STATUS, lblSystemSDEvent, null);
                gSystemSDEvent = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_SHUTDOWN_EVENT);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SHUTDOWN_EVENT_LAST, 4, AlroTo.DATA_TYPE_PMBUS_STATUS, lblSystemSDEventLast, null);
                gSystemSDEventLast = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_SHUTDOWN_EVENT_LAST);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_HEX, lblSystemStatus, null);
                gSystemStatus = AlroTo.gDataUint32;
                ChkStatusAndCML(BriteTo.PMBUS_STATUS_INTERNAL);
                Application.DoEvents();//provide screen update time
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err30: " + ex.Message);
            }

            // Bit 14 (mask 0x4000) of gSystemStatus lights the Sec Cal LED. This check is outside
            // the try, so if the read above threw, the value left from an earlier pass is used.
            if ((gSystemStatus & 0x4000) != 0)
            {
                LED_Sec_Cal.Image = imgGreenLed;
            }
            else
            {
                LED_Sec_Cal.Image = imgGrayLed;
            }
            #endregion

            #region dashboard display
            //Visual update of gaguages and status indicators.
            GetPrimaryData();
            // The grid methods check Status as it stands now, so a failure in the last read before
            // this point turns their LEDs gray.
            GridDisplayStatusWord(gStatusWord);
            GridDisplayPmbusStatus();
            GridDisplaySystemStatus();
            DisplayConfigurationReadings();
            DisplayCalibrationReadings();
            SetGaugeLimits();
            #endregion
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err31 " + ex.Message);
            }
            // Reached after normal completion and after the outer catch, so the button is
            // re-enabled in both cases.
            btnRead.Enabled = true;
            return;
        } //Main Read Button
        #endregion Read_Config_Button

         #region clear_button
        //Clear the PMBus faults.
        //If ClearFltBtn_Click called after RUN CMD 01 then new fault bits may be set.
        private void btnClearFault_Click(object sender, EventArgs e)
        {
            // Sends CLEAR_FAULTS with no data bytes and leaves the result in Status. Nothing is
            // redrawn here; the LEDs change only on the next read pass.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CLEAR_FAULTS, 0, null, AlroTo.DATA_TYPE_NONE, null);
        }
        #endregion clear_button
        #endregion ReadMode





        #region display_LED_status
        //Grid to display the pmbus register LED array
        //Display STATUS_WORD iColumn=0
        //Return nothing
        public void GridDisplayStatusWord(uint PmbusStatus)
        {
            // The first loop draws bits 0 to 7 of the value into dataGridStatusByte, lowest bit in
            // row 0, shifting right after each bit. The second loop then draws bits 8 to 15 into
            // dataGridStatusWord. For example 0x0841 lights rows 0 and 6 red in the byte grid and
            // row 3 red in the word grid.
            for (int i = 0; i < 8; i++)
            {
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    if ((PmbusStatus & 0x01) == 0x01)
                        dataGridStatusByte.Rows[i].Cells[0].Value = imgRedLed;
                    else
                        dataGridStatusByte.Rows[i].Cells[0].Value = imgGreenLed;
                    PmbusStatus = (PmbusStatus >> 0x01);
                }
                else
                    dataGridStatusByte.Rows[i].Cells[0].Value = imgGrayLed;
            }
            // The shifts in the first loop only happen when Status is success, so this loop starts
            // at bit 8 only on that path; on failure both grids are all gray.
            for (int i = 0; i < 8; i++)
            {
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    if ((PmbusStatus & 0x01) == 0x01)
                        dataGridStatusWord.Rows[i].Cells[0].Value = imgRedLed;
                    else
                        dataGridStatusWord.Rows[i].Cells[0].Value = imgGreenLed;
                    PmbusStatus = (PmbusStatus >> 0x01);
                }
                else
                    dataGridStatusWord.Rows[i].Cells[0].Value = imgGrayLed;
            }
        }//end GridDisplayStatusWord


        //Display the pmbus srtings and status registers
        //Grid to display the pmbus register LED array and the pmbus status strings
        //Display the register selected by StatusSelection current;y in dataGridStatusSelection
        //The strings and register to display are seslected by enum dataGridStatusSelection.
        //Return nothing
        public void GridDisplayPmbusStatus()
        {
            // Draws one of the stored PMBus status registers, chosen by
            // dataGridPmbusStatusSelection, as eight rows. Column 1 holds the bit names and column
            // 0 the LED for that bit.
            uint tempPmbusStatusReg;
            string[] tempPmbusStatusStr;

            //this 'switch' statement determines which PMBUS pmbusStatus register to display
            switch (dataGridPmbusStatusSelection)
            {
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_VOUT:
                    tempPmbusStatusReg = gStatusVout;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_VOUT";
                    tempPmbusStatusStr = strStatusVout;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_IOUT:
                    tempPmbusStatusReg = gStatusIout;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_IOUT";
                    tempPmbusStatusStr = strStatusIout;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_INPUT:
                    tempPmbusStatusReg = gStatusInput;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_INPUT";
                    tempPmbusStatusStr = strStatusInput;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_TEMP:
                    tempPmbusStatusReg = gStatusTemperature;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_TEMP";
                    tempPmbusStatusStr = strStatusTemp;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_CML:
                    tempPmbusStatusReg = gStatusCml;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_CML";
                    tempPmbusStatusStr = strStatusCml;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_FAN12:
                    tempPmbusStatusReg = gStatusFan12;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_FAN12";
                    tempPmbusStatusStr = strStatusFan12;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_FAN34:
                    tempPmbusStatusReg = gStatusFan34;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_FAN34";
                    tempPmbusStatusStr = strStatusFan34;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_MFR_SPECIFIC:
                    tempPmbusStatusReg = gStatusMfrSpecific;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_MFR";
                    tempPmbusStatusStr = strStatusMfr;
                    break;
                case DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_OTHER:
                    tempPmbusStatusReg = gStatusOther;
                    dataGridStatusPmbus.Columns[1].HeaderText = "STATUS_OTHER";
                    tempPmbusStatusStr = strStatusOther;
                    break;
                // An unknown selection shows register value 0 with a blank header, and borrows the
                // STATUS_VOUT names for the rows.
                default:
                    tempPmbusStatusReg = 0;
                    dataGridStatusPmbus.Columns[1].HeaderText = "";
                    tempPmbusStatusStr = strStatusVout;
                    break;
            }

            //Display the pmbus register strings
            for (int i = 0; i < 8; i++)
            {
                // Row i is labelled with element i, so each name array must hold at least eight
                // entries and the grid must have at least eight rows.
                dataGridStatusPmbus.Rows[i].Cells[1].Value = tempPmbusStatusStr[i];
            }

            //Set status colors
            for (int i = 0; i < 8; i++)
            {
                // Bit i of the register sets row i, starting from the lowest bit: red when set,
                // green when clear. When Status is not success, every row is gray whatever the
                // register holds.
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    if ((tempPmbusStatusReg & 0x01) == 0x01)
                        dataGridStatusPmbus.Rows[i].Cells[0].Value = imgRedLed;
                    else
                        dataGridStatusPmbus.Rows[i].Cells[0].Value = imgGreenLed;

                    tempPmbusStatusReg = (tempPmbusStatusReg >> 0x01);
                }
                else
                    dataGridStatusPmbus.Rows[i].Cells[0].Value = imgGrayLed;
            }
        }//end GridDisplayPmbusStatus
        #endregion display_LED_status
    }//end class FormMain
}
