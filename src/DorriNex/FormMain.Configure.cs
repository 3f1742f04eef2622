/*
 * Reads power-supply settings over PMBus into the main form's tab pages and writes the user's
 * edits back to the device. Each AlroTo.XpRead call leaves its decoded value in the shared
 * AlroTo.gDataUint32 or AlroTo.gDataFloat, and the code takes that value right after the read, so
 * a read and the line that uses it must stay together. Each one-byte fault-response register is
 * split into three fields shown in three combo boxes per fault. DisplayFaultResponse unpacks a
 * register byte into those boxes, and three Update helpers pack one changed field back, write it,
 * read it back and redisplay it. The shared CodeCalled flag stops those helpers from writing while
 * code is setting the boxes. Limit text boxes commit on Enter with a write followed by a
 * read-back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorriNex
{
    public partial class FormMain
    {
        /// <summary>
        /// Tab-change handler. Unless Globals.ScanBtnClickedFlag is set, it refreshes the form
        /// through btnRead_Click and the common output reads, then picks a branch by comparing the
        /// selected page with pages looked up by key in TabPages. A page whose key is not listed
        /// gets only the common reads.
        /// </summary>
        private void tabGalmeBex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While this flag is set, the tab change does nothing at all: no general refresh and
            // no per-tab reads.
            if (Globals.ScanBtnClickedFlag)
                return;
            // The general read runs first, so every tab-specific branch below runs after the form
            // has been refreshed.
            btnRead_Click(sender, e);
            // VOUT_MODE is read first and stored in AlroTo.VoutMode, so the output-voltage reads
            // after it (DATA_TYPE_LINEAR_VOLT) decode with the device's current mode. They are
            // skipped if that read fails.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, textBoxVoutMode, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                // The raw VOUT_MODE byte is kept for the LINEAR_VOLT decodes that follow, here and
                // in later handlers that do not read the mode again themselves.
                AlroTo.VoutMode = AlroTo.gDataUint32;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutCmd, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVW, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVF, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVW, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVF, null);
                // Current limits use plain DATA_TYPE_LINEAR, so they do not depend on the VoutMode
                // stored above.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCF, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCW, null);
                // IOUT_OC_LV_FAULT_LIMIT is decoded as DATA_TYPE_LINEAR_VOLT despite its IOUT
                // prefix. Its Enter handler near the end uses the same type, and the two must
                // match.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_LV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxIoutOCLV, null);
            }

            // The Configure tab reads VOUT_MODE again and repeats the reads above. Each PsData
            // field and each DisplayFaultResponse call takes AlroTo.gDataFloat or gDataUint32
            // from the read just before it, so a read and its consumer must stay adjacent.
            if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageConfigure"])
            {
                // Input-voltage limits are two-byte DATA_TYPE_LINEAR values and do not need
                // VoutMode.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_OV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxVinOVW, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_OV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxVinOVF, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_UV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxVinUVW, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_UV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxVinUVF, null);

                // A fault-response register is one byte. It is shown as hex in its text box, and
                // DisplayFaultResponse then splits the same byte into the three combo boxes.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVinOVResp, null);
                // The cast keeps the low 8 bits of the shared result, which is the whole value for
                // a one-byte read.
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVinUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP, (byte)AlroTo.gDataUint32);

                // If this VOUT_MODE read fails, only VOUT_COMMAND is skipped. The limit reads
                // below still run and decode with whatever AlroTo.VoutMode already holds.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, textBoxVoutMode, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.VoutMode = AlroTo.gDataUint32;
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutCmd, null);
                }
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVW, null);
                // PsData keeps the decoded limit as a float next to the text shown in the box.
                PsData.vout_ov_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutOVF, null);
                PsData.vout_ov_fault_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVW, null);
                PsData.vout_uv_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutUVF, null);
                PsData.vout_uv_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVoutOVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVoutUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP, (byte)AlroTo.gDataUint32);

                // The ramp rates for voltage and current are plain two-byte DATA_TYPE_LINEAR reads
                // with no stored copy.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_UP, 2, AlroTo.DATA_TYPE_LINEAR, TxtBxVoutRampUp, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_DOWN, 2, AlroTo.DATA_TYPE_LINEAR, TxBxVoutRampDn, null);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_UP, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIRampUp, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_CURRENT_RAMP_DOWN, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIRampDown, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCW, null);
                PsData.iout_oc_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxIoutOCF, null);
                PsData.iout_oc_fault_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxIoutOCResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_LV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxIoutOCLV, null);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_SEC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxOTW, null);
                PsData.sec_temp_ot_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_SEC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxOTF, null);
                PsData.sec_temp_ot_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_PRI_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxPfcOTW, null);
                PsData.pri_temp_ot_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_PRI_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, textBoxPfcOTF, null);
                PsData.pri_temp_ot_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxOTResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_COMMAND_1, 2, AlroTo.DATA_TYPE_LINEAR, textBoxFanMinCtrl, null);

                // No display control is passed, so WRITE_PROTECT is shown only through the combo
                // index chosen below, and only when the read succeeds.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, AlroTo.DATA_TYPE_HEX, null, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    // Only four exact values are recognised, in steps of one bit: 0x00 gives index
                    // 0, 0x20 gives 1, 0x40 gives 2 and 0x80 gives 3. A value such as 0x60 falls
                    // to the default case.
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
                            // An index of -1 clears the combo selection, so an unrecognised
                            // register value is not shown as one of the four modes.
                            cmbWriteProtect.SelectedIndex = -1;
                            AlroTo.XpDisplayLogMsg("Err32: Invalid Write Protect regiter value");
                            break;
                    }
                }


                // Any nonzero OPERATION byte is shown as On in green and only 0x00 as Off. On a
                // failed read the button keeps its previous text and colour.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, AlroTo.DATA_TYPE_HEX, null, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    if (AlroTo.gDataUint32 == 0)
                    {
                        btnVoutCtrl.Text = "Off";
                        btnVoutCtrl.BackColor = Color.LightGray;
                    }
                    else
                    {
                        btnVoutCtrl.Text = "On";
                        btnVoutCtrl.BackColor = Color.LawnGreen;
                    }
                }


                // USER_CONFIGURATION is a two-byte word. On success each of its low 16 bits is
                // mirrored onto one user check box.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_CONFIGURATION, 2, AlroTo.DATA_TYPE_HEX, textBoxUserConfig, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    CheckBoxDisplayUserConfig((ushort)AlroTo.gDataUint32);
                }

                // The base address and slave ID are single hex bytes shown in their text boxes.
                // They are only read here, not checked against SlaveAdr.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_BASE_ADDR, 1, AlroTo.DATA_TYPE_HEX, BaseAddrTxtBx, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_ID, 1, AlroTo.DATA_TYPE_HEX, NewAddrtxtbox, null);
                // Each user-data field is read as 16 bytes and decoded as ASCII text.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_00, 16, AlroTo.DATA_TYPE_ASCII, UserData0TxtBx, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_USER_DATA_01, 16, AlroTo.DATA_TYPE_ASCII, UserData1TxtBx, null);

                // The HW_CONFIGURATION byte acts as two flags. Bit 1 drives HwCfg485ChkBox and bit
                // 0 drives ModBusSCPIChkbox, so 2 gives RS-485 on and ModBus off. Values above 3
                // leave both boxes as they were.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, AlroTo.DATA_TYPE_HEX, textBoxHwConfig, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    if (AlroTo.gDataUint32 == 00)
                    {
                        HwCfg485ChkBox.Checked = false;
                        ModBusSCPIChkbox.Checked = false;
                    }
                    else if (AlroTo.gDataUint32 == 01)
                    {
                        HwCfg485ChkBox.Checked = false;
                        ModBusSCPIChkbox.Checked = true;
                    }
                    else if (AlroTo.gDataUint32 == 02)
                    {
                        HwCfg485ChkBox.Checked = true;
                        ModBusSCPIChkbox.Checked = false;
                    }
                    else if (AlroTo.gDataUint32 == 03)
                    {
                        HwCfg485ChkBox.Checked = true;
                        ModBusSCPIChkbox.Checked = true;
                    }
                }

                // MFR_TAMBIENT_MIN fills lblTempMin and MFR_TAMBIENT_MAX fills lblTempMax. The
                // output-voltage limits MFR_VOUT_MIN and MFR_VOUT_MAX are read as
                // DATA_TYPE_LINEAR_VOLT, like the other VoutMode-dependent values.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VIN_MIN, 2, AlroTo.DATA_TYPE_LINEAR, lblVinMin, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VIN_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblVinMax, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_IIN_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblIinMax, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_PIN_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblPinMax, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VOUT_MIN, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, lblVoutMin, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, lblVoutMax, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_IOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblIoutMax, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_POUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblPoutMaxLimit, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_TAMBIENT_MIN, 2, AlroTo.DATA_TYPE_LINEAR, lblTempMin, null);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_TAMBIENT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblTempMax, null);

            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageFactory"])
            {
                // The calibration address combo is seeded from SlaveAdr only on the first visit to
                // this tab, so an address the user picks later is not overwritten. For example,
                // SlaveAdr 0x5A becomes the text "0x5A", since "X" formats uppercase hex with no
                // padding.
                if (Globals.CalAddrComboBox_UpdatedFlag == false)
                {
                    comboBoxCalSlaveAddress.Text = "0x" + SlaveAdr.ToString("X");
                    Globals.CalAddrComboBox_UpdatedFlag = true;
                }
                // These fields are copied from labels already filled elsewhere on the form, so no
                // bus traffic happens here and stale labels give stale values.
                textBoxMfrId.Text = lblMfrId.Text;
                textBoxMfrModel.Text = lblMfrModel_2.Text;
                textBoxMfrRev.Text = lblMfrRev_2.Text;
                textBoxMfrSn.Text = lblMfrSerial_2.Text;
                textBoxMfrDate.Text = lblMfrDate_2.Text;
                textBoxMfrLocation.Text = lblMfrLocation_2.Text;
                textBoxMfrComcode00.Text = lblUserData00.Text;
                textBoxMfrComcode01.Text = lblUserData01.Text;
                CalVoutCmdTxtBox.Text = textBoxVout.Text;
                // STATUS_INTERNAL is a four-byte word. It is kept in gSystemStatus, and bit 14
                // (mask 0x4000) turns the secondary-calibration LED green. For example, 0x00004001
                // lights it and 0x00000001 leaves it gray.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_HEX, lblSystemStatus, null);

                gSystemStatus = AlroTo.gDataUint32;
                if ((gSystemStatus & 0x00004000) != 0)
                    LED_Sec_Cal.Image = imgGreenLed;
                else
                    LED_Sec_Cal.Image = imgGrayLed;
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageMultiUnits"])
            {
                // The Multi-units tab hands its whole refresh to ReadMultiplePsu, passing on the
                // same sender and arguments.
                ReadMultiplePsu(sender, e);
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageMonitor"])
            {
                // Unlike the Factory tab, the Monitor address combo is overwritten with the
                // current SlaveAdr on every visit. If Globals.ReadLoopFlag is set, the read loop
                // is then started through its button handler.
                comboBoxMonSlaveAddress.Text = "0x" + SlaveAdr.ToString("X");
                if (Globals.ReadLoopFlag)
                {
                    btnReadLoop_Click(sender, e);
                }
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPagePMBusUtil"])
            {
                // Selecting the PMBus utility tab runs the address scan through the scan button's
                // own handler.
                ScanAddrBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Maps the word onto UserCheckBox, least significant bit first. Bit i sets box i checked
        /// or unchecked, so 0x0005 checks boxes 0 and 2 and clears the rest. boolReadUserConfig
        /// stays true for the whole update, including the DoEvents call, so any queued messages are
        /// handled while the flag still marks the change as coming from code.
        /// </summary>
        public void CheckBoxDisplayUserConfig(UInt16 value)
        {
            boolReadUserConfig = true;
            // The loop stops at whichever is smaller, the array length or 16 bits. Boxes beyond 16
            // are never touched, and bits beyond the array are ignored.
            for (int i = 0; (i < UserCheckBox.Length && i < 16); i++)
            {
                if ((value & 0x01) == 0x01)
                    UserCheckBox[i].Checked = true;
                else
                    UserCheckBox[i].Checked = false;
                // The shift brings the next bit down to position 0. Casting back to UInt16 keeps
                // the value in the 16-bit type after int arithmetic.
                value = (UInt16)(value >> 1);
            }
            Application.DoEvents();
            boolReadUserConfig = false;
        }

        /// <summary>
        /// Same bit-to-box mapping as CheckBoxDisplayUserConfig, applied to BootStatusCheckBox. It
        /// sets no guard flag around the updates.
        /// </summary>
        public void CheckBoxDisplayBootStatus(UInt16 value)
        {
            for (int i = 0; (i < BootStatusCheckBox.Length && i < 16); i++)
            {
                if ((value & 0x01) == 0x01)
                    BootStatusCheckBox[i].Checked = true;
                else
                    BootStatusCheckBox[i].Checked = false;
                value = (UInt16)(value >> 1);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Copies the current monitor readings from their labels into the matching Configure-tab
        /// labels. It only copies text and does no device access.
        /// </summary>
        private void DisplayConfigurationReadings()
        {
            lblIout1_1.Text = lblIout1.Text;
            lblIout2_1.Text = lblIout2.Text;
            lblIout3_1.Text = lblIout3.Text;
            lblFanRpm_1.Text = lblFan1Rpm.Text;
            lblFanCtrl_1.Text = lblFanCtrl.Text;
            lblPoutMax_1.Text = lblPoutMax.Text;
            lblSecTemp1_1.Text = lblSecTemp1.Text;
            lblSecTemp2_1.Text = lblSecTemp2.Text;
            lblSecTemp3_1.Text = lblSecTemp3.Text;
        }

        /// <summary>
        /// Clears the communication, calibration and configure logs together.
        /// </summary>
        private void btnClearConfigureLog_Click(object sender, EventArgs e)
        {
            listBoxComLog.Items.Clear();
            listBoxCalibration.Items.Clear();
            listBoxConfigureLog.Items.Clear();
        }

        /// <summary>
        /// Splits one fault-response byte across three combo boxes. Bits 7-6 are the response type,
        /// bits 5-3 the retry count and bits 2-0 the delay, so 0xBA gives type 2, retry 7 and delay
        /// 2. The three arrays are indexed by the enum value cast to byte, so their order must
        /// match COMBOBOX_PMBUS_RESPONSE. Each combo must hold at least 4, 8 and 8 items
        /// respectively, or setting SelectedIndex throws.
        /// </summary>
        public void DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE index, byte value)
        {
            ComboBox[] cbRespType = { CmbVinOvRespType, CmbVinUvRespType, CmbVoutOvRespType, CmbVoutUvRespType, CmbIoutOcRespType, CmbIoutUcRespType, CmbOTRespType, CmbUTRespType };
            ComboBox[] cbRetry = { CmbVinOvRetry, CmbVinUvRetry, CmbVoutOvRetry, CmbVoutUvRetry, CmbIoutOcRetry, CmbIoutUcRetry, CmbOTRetry, CmbUTRetry };
            ComboBox[] cbDelay = { CmbVinOvDelay, CmbVinUvDelay, CmbVoutOvDelay, CmbVoutUvDelay, CmbIoutOcDelay, CmbIoutUcDelay, CmbOTDelay, CmbUTDelay };

            // The Update helpers return at once while CodeCalled is true, so setting the combos
            // here does not trigger a write back to the device. The flag must be cleared
            // afterwards or later user edits would be ignored.
            CodeCalled = true;
            cbRespType[(byte)index].SelectedIndex = (value & 0xC0) >> 6;
            cbRetry[(byte)index].SelectedIndex = (value & 0x38) >> 3;
            cbDelay[(byte)index].SelectedIndex = (value & 0x07) >> 0;
            CodeCalled = false;


        }

        /// <summary>
        /// Enter (carriage return 0x0D) writes the typed hex byte, reads the register back into the
        /// same box and redisplays the combos from the value read back.
        /// </summary>
        private void textBoxVinOVResp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, 1, null, AlroTo.DATA_TYPE_HEX, textBoxVinOVResp);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVinOVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP, (byte)AlroTo.gDataUint32);
            }
        }

        private void textBoxVinUVResp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, 1, null, AlroTo.DATA_TYPE_HEX, textBoxVinUVResp);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, 1, AlroTo.DATA_TYPE_HEX, textBoxVinUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP, (byte)AlroTo.gDataUint32);
            }
        }

        /// <summary>
        /// Replaces only the response-type field (bits 7-6) of the byte in the text box with the
        /// combo's index, then writes it, reads it back and redisplays it. For example, text "0x1A"
        /// with index 3 gives (0x1A &amp; 0x3F) | 0xC0 = 0xDA. If the value read back differs from
        /// the one written, it logs a write-protect message.
        /// </summary>
        private void UpdateResponseTypeTextChanged(TextBox tbResponse, ComboBox cmbResponseType, uint Register, COMBOBOX_PMBUS_RESPONSE index)
        {
            // Returning here keeps DisplayFaultResponse's own combo updates from starting a write.
            if (CodeCalled) return;
            int tbVal;
            try
            {
                tbResponse.Text = tbResponse.Text.Trim();
                // A leading 0x or 0X selects base 16, which Convert.ToByte accepts with the
                // prefix. Any other text is parsed as decimal. Empty text, non-numeric text or a
                // value over 255 throws and is handled by the catch below.
                if (tbResponse.Text.IndexOf("0x") == 0 || tbResponse.Text.IndexOf("0X") == 0)
                    tbVal = Convert.ToByte(tbResponse.Text, 16);
                else
                    tbVal = Convert.ToByte(tbResponse.Text);

                // The 0x3F mask keeps the retry and delay bits. The combo index is masked to two
                // bits and shifted into bits 7-6.
                tbVal = (tbVal & 0x3F) | ((cmbResponseType.SelectedIndex & 0x03) << 6);
                // The box is rewritten in two-digit hex first, because the write that follows
                // takes its value from this text box.
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, Register, 1, null, AlroTo.DATA_TYPE_HEX, tbResponse);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                // A difference between the byte written and the byte read back is reported as
                // write protection. The displayed combos already show the device's actual value.
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err33: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err34: " + ex.Message);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
            }
        }

        /// <summary>
        /// Same write and verify sequence as the type helper, but for the retry field. The 0xC7
        /// mask keeps the type and delay bits, and the index goes into bits 5-3. For example,
        /// "0xC2" with index 5 gives 0xC2 | 0x28 = 0xEA.
        /// </summary>
        private void UpdateResponseRetryTextChanged(TextBox tbResponse, ComboBox cmbResponseRetry, uint Register, COMBOBOX_PMBUS_RESPONSE index)
        {
            if (CodeCalled) return;
            int tbVal;
            try
            {
                tbResponse.Text = tbResponse.Text.Trim();
                if (tbResponse.Text.IndexOf("0x") == 0 || tbResponse.Text.IndexOf("0X") == 0)
                    tbVal = Convert.ToByte(tbResponse.Text, 16);
                else
                    tbVal = Convert.ToByte(tbResponse.Text);

                tbVal = (tbVal & 0xC7) | ((cmbResponseRetry.SelectedIndex & 0x07) << 3);
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, Register, 1, null, AlroTo.DATA_TYPE_HEX, tbResponse);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err35: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err36: " + ex.Message);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
            }
        }

        /// <summary>
        /// Same sequence for the delay field. The 0xF8 mask keeps bits 7-3 and the index fills bits
        /// 2-0. For example, "0xEA" with index 4 gives 0xE8 | 0x04 = 0xEC.
        /// </summary>
        private void UpdateResponseDelayTextChanged(TextBox tbResponse, ComboBox cmbResponseDelay, uint Register, COMBOBOX_PMBUS_RESPONSE index)
        {
            if (CodeCalled) return;
            int tbVal;
            try
            {
                tbResponse.Text = tbResponse.Text.Trim();
                if (tbResponse.Text.IndexOf("0x") == 0 || tbResponse.Text.IndexOf("0X") == 0)
                    tbVal = Convert.ToByte(tbResponse.Text, 16);
                else
                    tbVal = Convert.ToByte(tbResponse.Text);

                tbVal = (tbVal & 0xF8) | (cmbResponseDelay.SelectedIndex & 0x07);
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, Register, 1, null, AlroTo.DATA_TYPE_HEX, tbResponse);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err37: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err38: " + ex.Message);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, Register, 1, AlroTo.DATA_TYPE_HEX, tbResponse, null);
            }


        }

        /// <summary>
        /// Each of the combo handlers below passes one fault's text box, its PMBus register and its
        /// enum index to the matching Update helper. All three of a fault's handlers must name the
        /// same register and index.
        /// </summary>
        private void CmbVinOvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVinOVResp, CmbVinOvRespType, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinOvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVinOVResp, CmbVinOvRetry, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinOvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVinOVResp, CmbVinOvDelay, BriteTo.PMBUS_VIN_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinUvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVinUVResp, CmbVinUvRespType, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVinUvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVinUVResp, CmbVinUvRetry, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVinUvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVinUVResp, CmbVinUvDelay, BriteTo.PMBUS_VIN_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVoutOvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVoutOVResp, CmbVoutOvRespType, BriteTo.PMBUS_VOUT_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutOvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVoutOVResp, CmbVoutOvRetry, BriteTo.PMBUS_VOUT_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutOvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVoutOVResp, CmbVoutOvDelay, BriteTo.PMBUS_VOUT_OV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutUvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVoutUVResp, CmbVoutUvRespType, BriteTo.PMBUS_VOUT_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbVoutUvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVoutUVResp, CmbVoutUvRetry, BriteTo.PMBUS_VOUT_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbVoutUvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVoutUVResp, CmbVoutUvDelay, BriteTo.PMBUS_VOUT_UV_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbIoutOcRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxIoutOCResp, CmbIoutOcRespType, BriteTo.PMBUS_IOUT_OC_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbIoutOcRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxIoutOCResp, CmbIoutOcRetry, BriteTo.PMBUS_IOUT_OC_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbIoutOcDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxIoutOCResp, CmbIoutOcDelay, BriteTo.PMBUS_IOUT_OC_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbOTRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxOTResp, CmbOTRespType, BriteTo.PMBUS_OT_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        private void CmbOTRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxOTResp, CmbOTRetry, BriteTo.PMBUS_OT_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        private void CmbOTDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxOTResp, CmbOTDelay, BriteTo.PMBUS_OT_FAULT_RESPONSE, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        /// <summary>
        /// Writes two bytes taken from the box in the given data type, then reads the register back
        /// into the same box. After Enter, the box therefore shows the value read from the device
        /// rather than the typed text.
        /// </summary>
        public void textBoxPmbusConfigUpdate(TextBox tb, uint register, uint DataType)
        {
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, register, 2, null, DataType, tb);
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, register, 2, DataType, tb, null);
        }

        /// <summary>
        /// Enter commits the input over-voltage warning limit. Other keys are left to the text box
        /// as normal typing.
        /// </summary>
        private void textBoxVinOVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVinOVW, BriteTo.PMBUS_VIN_OV_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }

        private void textBoxVinOVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinOVF, BriteTo.PMBUS_VIN_OV_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR);
        }

        private void textBoxVinUVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinUVW, BriteTo.PMBUS_VIN_UV_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR);
        }

        private void textBoxVinUVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinUVF, BriteTo.PMBUS_VIN_UV_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR);
        }

        /// <summary>
        /// VOUT_MODE is read again just before the write so the LINEAR_VOLT encoding uses the
        /// device's current mode. If that read fails the write is skipped, but the read-back still
        /// runs and replaces the typed text.
        /// </summary>
        private void textBoxVoutCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.VoutMode = AlroTo.gDataUint32;
                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutCmd);
                }
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, textBoxVoutCmd, null);
            }
        }

        /// <summary>
        /// Output-voltage limits use DATA_TYPE_LINEAR_VOLT, which depends on VoutMode.
        /// Input-voltage and current limits use DATA_TYPE_LINEAR.
        /// </summary>
        private void textBoxVoutOVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutOVW, BriteTo.PMBUS_VOUT_OV_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR_VOLT);
            }
        }

        private void textBoxVoutOVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutOVF, BriteTo.PMBUS_VOUT_OV_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR_VOLT);
            }
        }

        private void textBoxVoutUVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutUVW, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR_VOLT);
            }
        }

        private void textBoxVoutUVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutUVF, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR_VOLT);
            }
        }

        /// <summary>
        /// Current limits commit with DATA_TYPE_LINEAR, the same type the tab handler uses to read
        /// them.
        /// </summary>
        private void textBoxIoutOCW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCW, BriteTo.PMBUS_IOUT_OC_WARN_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }

        private void textBoxIoutOCF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCF, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR);
            }
        }

        /// <summary>
        /// This limit is written and read back as DATA_TYPE_LINEAR_VOLT, matching how the tab
        /// handler reads it, so it depends on the stored VoutMode.
        /// </summary>
        private void textBoxIoutOCLV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCLV, BriteTo.PMBUS_IOUT_OC_LV_FAULT_LIMIT, AlroTo.DATA_TYPE_LINEAR_VOLT);
            }
        }
    }
}
