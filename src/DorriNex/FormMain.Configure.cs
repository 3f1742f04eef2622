using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorriNex
{
    public partial class FormMain
    {
        private void tabGalmeBex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While an address scan is in progress, a tab change does no bus traffic at all.
            if (Globals.ScanBtnClickedFlag)
                return;
            btnRead_Click(sender, e);
            // VOUT_MODE is read first and stored in AlroTo.VoutMode, so the type-1
            // output-voltage reads after it decode with the device's current mode. They are
            // skipped if that read fails.
            Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 32, 1, 6, textBoxVoutMode, null);
            if (Status == 0)
            {
                AlroTo.VoutMode = AlroTo.gDataUint32;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 33, 2, 1, textBoxVoutCmd, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 66, 2, 1, textBoxVoutOVW, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 64, 2, 1, textBoxVoutOVF, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 67, 2, 1, textBoxVoutUVW, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 68, 2, 1, textBoxVoutUVF, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 70, 2, 2, textBoxIoutOCF, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 74, 2, 2, textBoxIoutOCW, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 72, 2, 1, textBoxIoutOCLV, null);
            }

            // The Configure tab reads VOUT_MODE again and repeats the reads above. Each PsData
            // field and each DisplayFaultResponse call takes AlroTo.gDataFloat or gDataUint32
            // from the read just before it, so a read and its consumer must stay adjacent.
            if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageConfigure"])
            {
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 87, 2, 2, textBoxVinOVW, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 85, 2, 2, textBoxVinOVF, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 88, 2, 2, textBoxVinUVW, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 89, 2, 2, textBoxVinUVF, null);

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 86, 1, 6, textBoxVinOVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 90, 1, 6, textBoxVinUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP, (byte)AlroTo.gDataUint32);

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 32, 1, 6, textBoxVoutMode, null);
                if (Status == 0)
                {
                    AlroTo.VoutMode = AlroTo.gDataUint32;
                    Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 33, 2, 1, textBoxVoutCmd, null);
                }
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 66, 2, 1, textBoxVoutOVW, null);
                PsData.vout_ov_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 64, 2, 1, textBoxVoutOVF, null);
                PsData.vout_ov_fault_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 67, 2, 1, textBoxVoutUVW, null);
                PsData.vout_uv_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 68, 2, 1, textBoxVoutUVF, null);
                PsData.vout_uv_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 65, 1, 6, textBoxVoutOVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 69, 1, 6, textBoxVoutUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP, (byte)AlroTo.gDataUint32);

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 210, 2, 2, TxtBxVoutRampUp, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 223, 2, 2, TxBxVoutRampDn, null);

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 219, 2, 2, textBoxIRampUp, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 221, 2, 2, textBoxIRampDown, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 74, 2, 2, textBoxIoutOCW, null);
                PsData.iout_oc_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 70, 2, 2, textBoxIoutOCF, null);
                PsData.iout_oc_fault_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 71, 1, 6, textBoxIoutOCResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 72, 2, 1, textBoxIoutOCLV, null);

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 81, 2, 2, textBoxOTW, null);
                PsData.sec_temp_ot_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 79, 2, 2, textBoxOTF, null);
                PsData.sec_temp_ot_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 77, 2, 2, textBoxPfcOTW, null);
                PsData.pri_temp_ot_warn_limit = AlroTo.gDataFloat;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 78, 2, 2, textBoxPfcOTF, null);
                PsData.pri_temp_ot_fault_limit = AlroTo.gDataFloat;

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 80, 1, 6, textBoxOTResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP, (byte)AlroTo.gDataUint32);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 59, 2, 2, textBoxFanMinCtrl, null);

                // Only the four values 0x00, 0x20, 0x40 and 0x80 map to combo entries 0 to 3. Any
                // other value clears the selection and logs Err32.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 16, 1, 6, null, null);
                if (Status == 0)
                {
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
                            AlroTo.XpDisplayLogMsg("Err32: Invalid Write Protect regiter value");
                            break;
                    }
                }


                // Zero shows "Off". Any nonzero value shows "On".
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 01, 1, 6, null, null);
                if (Status == 0)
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


                // This is a two-byte value. Bit 0 drives the first user checkbox, bit 1 the
                // second, and so on.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 214, 2, 6, textBoxUserConfig, null);
                if (Status == 0)
                {
                    CheckBoxDisplayUserConfig((ushort)AlroTo.gDataUint32);
                }

                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 212, 1, 6, BaseAddrTxtBx, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 211, 1, 6, NewAddrtxtbox, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 176, 16, 3, UserData0TxtBx, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 177, 16, 3, UserData1TxtBx, null);

                // Bit 0 sets ModBusSCPIChkbox and bit 1 sets HwCfg485ChkBox. For example, 2 checks
                // only the RS-485 box. Values above 3 leave both boxes as they were.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 222, 1, 6, textBoxHwConfig, null);
                if (Status == 0)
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

                // Register 169 fills lblTempMin and register 168 fills lblTempMax. The
                // output-voltage limits 164 and 165 are read as type 1, like the other
                // VoutMode-dependent values.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 160, 2, 2, lblVinMin, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 161, 2, 2, lblVinMax, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 162, 2, 2, lblIinMax, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 163, 2, 2, lblPinMax, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 164, 2, 1, lblVoutMin, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 165, 2, 1, lblVoutMax, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 166, 2, 2, lblIoutMax, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 167, 2, 2, lblPoutMaxLimit, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 169, 2, 2, lblTempMin, null);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 168, 2, 2, lblTempMax, null);

            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageFactory"])
            {
                // The calibration address combo is seeded from SlaveAdr only the first time this
                // tab opens. An address the user picks later survives tab switches.
                if (Globals.CalAddrComboBox_UpdatedFlag == false)
                {
                    comboBoxCalSlaveAddress.Text = "0x" + SlaveAdr.ToString("X");
                    Globals.CalAddrComboBox_UpdatedFlag = true;
                }
                // Identity fields are copied from labels filled elsewhere, so they show whatever
                // was last read there. No bus read happens here.
                textBoxMfrId.Text = lblMfrId.Text;
                textBoxMfrModel.Text = lblMfrModel_2.Text;
                textBoxMfrRev.Text = lblMfrRev_2.Text;
                textBoxMfrSn.Text = lblMfrSerial_2.Text;
                textBoxMfrDate.Text = lblMfrDate_2.Text;
                textBoxMfrLocation.Text = lblMfrLocation_2.Text;
                textBoxMfrComcode00.Text = lblUserData00.Text;
                textBoxMfrComcode01.Text = lblUserData01.Text;
                CalVoutCmdTxtBox.Text = textBoxVout.Text;
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 235, 4, 6, lblSystemStatus, null);

                // Bit 14 of the four-byte system status lights LED_Sec_Cal. For example,
                // 0x00004000 gives green and 0x00000000 gives gray.
                gSystemStatus = AlroTo.gDataUint32;
                if ((gSystemStatus & 0x00004000) != 0)
                    LED_Sec_Cal.Image = imgGreenLed;
                else
                    LED_Sec_Cal.Image = imgGrayLed;
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageMultiUnits"])
            {
                ReadMultiplePsu(sender, e);
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPageMonitor"])
            {
                comboBoxMonSlaveAddress.Text = "0x" + SlaveAdr.ToString("X");
                if (Globals.ReadLoopFlag)
                {
                    btnReadLoop_Click(sender, e);
                }
            }
            else if (tabGalmeBex.SelectedTab == tabGalmeBex.TabPages["tabPagePMBusUtil"])
            {
                ScanAddrBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows a 16-bit value on the user checkboxes, bit 0 first. For example, 0x0005 checks
        /// boxes 0 and 2. At most 16 boxes are set, and fewer if UserCheckBox is shorter.
        /// </summary>
        public void CheckBoxDisplayUserConfig(UInt16 value)
        {
            // boolReadUserConfig stays true until the loop and the DoEvents pump have finished.
            // Handlers that run in that window can tell these changes apart from user clicks.
            boolReadUserConfig = true;
            for (int i = 0; (i < UserCheckBox.Length && i < 16); i++)
            {
                if ((value & 0x01) == 0x01)
                    UserCheckBox[i].Checked = true;
                else
                    UserCheckBox[i].Checked = false;
                value = (UInt16)(value >> 1);
            }
            Application.DoEvents();
            boolReadUserConfig = false;
        }

        /// <summary>
        /// Same bit-to-checkbox mapping as CheckBoxDisplayUserConfig, but no flag is raised around
        /// the updates.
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

        private void btnClearConfigureLog_Click(object sender, EventArgs e)
        {
            listBoxComLog.Items.Clear();
            listBoxCalibration.Items.Clear();
            listBoxConfigureLog.Items.Clear();
        }

        /// <summary>
        /// Splits a fault response byte into three fields: bits 7-6 give the response type, bits
        /// 5-3 the retry count and bits 2-0 the delay. For example, 0xBA gives type 2, retry 7 and
        /// delay 2.
        /// </summary>
        public void DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE index, byte value)
        {
            // The three arrays are indexed by the COMBOBOX_PMBUS_RESPONSE value, so their order
            // must match the enum. Each combo needs enough items for its field: 4 types, 8 retries
            // and 8 delays. Otherwise setting SelectedIndex throws.
            ComboBox[] cbRespType = { CmbVinOvRespType, CmbVinUvRespType, CmbVoutOvRespType, CmbVoutUvRespType, CmbIoutOcRespType, CmbIoutUcRespType, CmbOTRespType, CmbUTRespType };
            ComboBox[] cbRetry = { CmbVinOvRetry, CmbVinUvRetry, CmbVoutOvRetry, CmbVoutUvRetry, CmbIoutOcRetry, CmbIoutUcRetry, CmbOTRetry, CmbUTRetry };
            ComboBox[] cbDelay = { CmbVinOvDelay, CmbVinUvDelay, CmbVoutOvDelay, CmbVoutUvDelay, CmbIoutOcDelay, CmbIoutUcDelay, CmbOTDelay, CmbUTDelay };

            // CodeCalled makes the Update*TextChanged handlers return at once. Setting these
            // combos therefore never writes back to the device.
            CodeCalled = true;
            cbRespType[(byte)index].SelectedIndex = (value & 0xC0) >> 6;
            cbRetry[(byte)index].SelectedIndex = (value & 0x38) >> 3;
            cbDelay[(byte)index].SelectedIndex = (value & 0x07) >> 0;
            CodeCalled = false;


        }

        private void textBoxVinOVResp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the box text is written as a raw byte. It is then read back so the box and
            // the three combos show what the device actually holds.
            if (e.KeyChar == 0x0D)
            {
                Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, 86, 1, null, 6, textBoxVinOVResp);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 86, 1, 6, textBoxVinOVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP, (byte)AlroTo.gDataUint32);
            }
        }

        private void textBoxVinUVResp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, 90, 1, null, 6, textBoxVinUVResp);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 90, 1, 6, textBoxVinUVResp, null);
                DisplayFaultResponse(COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP, (byte)AlroTo.gDataUint32);
            }
        }

        /// <summary>
        /// Replaces only bits 7-6 of the response byte with the type combo's index and keeps the
        /// retry and delay bits from the text box.
        /// </summary>
        private void UpdateResponseTypeTextChanged(TextBox tbResponse, ComboBox cmbResponseType, uint Register, COMBOBOX_PMBUS_RESPONSE index)
        {
            // Skipped while DisplayFaultResponse is setting combos, which prevents a write loop.
            if (CodeCalled) return;
            int tbVal;
            try
            {
                tbResponse.Text = tbResponse.Text.Trim();
                // Text with a "0x" or "0X" prefix is parsed as hex, anything else as decimal.
                // Empty, non-numeric or over-255 text throws and goes to the catch below.
                if (tbResponse.Text.IndexOf("0x") == 0 || tbResponse.Text.IndexOf("0X") == 0)
                    tbVal = Convert.ToByte(tbResponse.Text, 16);
                else
                    tbVal = Convert.ToByte(tbResponse.Text);

                // For example, text "0x3A" with type index 2 gives 0x3A & 0x3F = 0x3A, then 0x3A |
                // 0x80 = 0xBA.
                tbVal = (tbVal & 0x3F) | ((cmbResponseType.SelectedIndex & 0x03) << 6);
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, Register, 1, null, 6, tbResponse);
                // The read-back refreshes the box and the combos from the device. When it differs
                // from the value written, the write is reported as denied. Any setting that leaves
                // a different value in the register triggers the same message.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err33: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err34: " + ex.Message);
                // After a parse or bus error, the box is reloaded from the device so it does not
                // keep the bad text.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
            }
        }

        /// <summary>
        /// Replaces only bits 5-3 with the retry combo's index. Mask 0xC7 keeps the type and delay
        /// bits.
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

                // For example, 0xBA with retry index 1 gives 0xBA & 0xC7 = 0x82, then 0x82 | 0x08
                // = 0x8A.
                tbVal = (tbVal & 0xC7) | ((cmbResponseRetry.SelectedIndex & 0x07) << 3);
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, Register, 1, null, 6, tbResponse);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err35: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err36: " + ex.Message);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
            }
        }

        /// <summary>
        /// Replaces only bits 2-0 with the delay combo's index. Mask 0xF8 keeps the type and retry
        /// bits.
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

                // For example, 0xBA with delay index 5 gives 0xBA & 0xF8 = 0xB8, then 0xB8 | 0x05
                // = 0xBD.
                tbVal = (tbVal & 0xF8) | (cmbResponseDelay.SelectedIndex & 0x07);
                tbResponse.Text = "0x" + tbVal.ToString("X2");

                Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, Register, 1, null, 6, tbResponse);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
                DisplayFaultResponse(index, (byte)AlroTo.gDataUint32);
                if (tbVal != AlroTo.gDataUint32)
                {
                    AlroTo.XpDisplayLogMsg("Err37: Access Denied, no update, Write Protected!");
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err38: " + ex.Message);
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, Register, 1, 6, tbResponse, null);
            }


        }

        /// <summary>
        /// Each response register has three combo handlers, one per field. All of them pass the
        /// same text box, register and enum index, so every edit starts from the box's current
        /// byte.
        /// </summary>
        private void CmbVinOvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVinOVResp, CmbVinOvRespType, 86, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinOvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVinOVResp, CmbVinOvRetry, 86, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinOvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVinOVResp, CmbVinOvDelay, 86, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_OV_RESP);
        }

        private void CmbVinUvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVinUVResp, CmbVinUvRespType, 90, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVinUvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVinUVResp, CmbVinUvRetry, 90, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVinUvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVinUVResp, CmbVinUvDelay, 90, COMBOBOX_PMBUS_RESPONSE.COMBOX_VIN_UV_RESP);
        }

        private void CmbVoutOvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVoutOVResp, CmbVoutOvRespType, 65, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutOvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVoutOVResp, CmbVoutOvRetry, 65, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutOvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVoutOVResp, CmbVoutOvDelay, 65, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_OV_RESP);
        }

        private void CmbVoutUvRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxVoutUVResp, CmbVoutUvRespType, 69, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbVoutUvRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxVoutUVResp, CmbVoutUvRetry, 69, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbVoutUvDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxVoutUVResp, CmbVoutUvDelay, 69, COMBOBOX_PMBUS_RESPONSE.COMBOX_VOUT_UV_RESP);
        }

        private void CmbIoutOcRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxIoutOCResp, CmbIoutOcRespType, 71, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbIoutOcRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxIoutOCResp, CmbIoutOcRetry, 71, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbIoutOcDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxIoutOCResp, CmbIoutOcDelay, 71, COMBOBOX_PMBUS_RESPONSE.COMBOX_IOUT_OC_RESP);
        }

        private void CmbOTRespType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseTypeTextChanged(textBoxOTResp, CmbOTRespType, 80, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        private void CmbOTRetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseRetryTextChanged(textBoxOTResp, CmbOTRetry, 80, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        private void CmbOTDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateResponseDelayTextChanged(textBoxOTResp, CmbOTDelay, 80, COMBOBOX_PMBUS_RESPONSE.COMBOX_OT_RESP);
        }

        /// <summary>
        /// Writes a two-byte limit in the given data type, then reads it back. The box ends up
        /// showing the device's value rather than the typed text, which makes a refused or adjusted
        /// write visible.
        /// </summary>
        public void textBoxPmbusConfigUpdate(TextBox tb, uint register, uint DataType)
        {
            Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, register, 2, null, DataType, tb);
            Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, register, 2, DataType, tb, null);
        }

        private void textBoxVinOVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVinOVW, 87, 2);
            }
        }

        private void textBoxVinOVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinOVF, 85, 2);
        }

        private void textBoxVinUVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinUVW, 88, 2);
        }

        private void textBoxVinUVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBoxPmbusConfigUpdate(textBoxVinUVF, 89, 2);
        }

        private void textBoxVoutCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                // VOUT_MODE is refreshed just before writing the command, so the value is encoded
                // with the device's current mode. If that read fails, the write is skipped, but
                // the read-back below still refreshes the box.
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 32, 1, 6, null, null);
                if (Status == 0)
                {
                    AlroTo.VoutMode = AlroTo.gDataUint32;
                    Status = AlroTo.XpWrite(DevInfo1, (uint)SlaveAdr, 33, 2, null, 1, textBoxVoutCmd);
                }
                Status = AlroTo.XpRead(DevInfo1, (uint)SlaveAdr, 33, 2, 1, textBoxVoutCmd, null);
            }
        }

        /// <summary>
        /// Output-voltage limits use type 1, which depends on VoutMode. Input-voltage and current
        /// limits use type 2.
        /// </summary>
        private void textBoxVoutOVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutOVW, 66, 1);
            }
        }

        private void textBoxVoutOVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutOVF, 64, 1);
            }
        }

        private void textBoxVoutUVW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutUVW, 67, 1);
            }
        }

        private void textBoxVoutUVF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxVoutUVF, 68, 1);
            }
        }

        private void textBoxIoutOCW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCW, 74, 2);
            }
        }

        private void textBoxIoutOCF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCF, 70, 2);
            }
        }

        private void textBoxIoutOCLV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
            {
                textBoxPmbusConfigUpdate(textBoxIoutOCLV, 72, 1);
            }
        }
    }
}
