/*
 * Engineering-mode handlers of the main form tune a power device over PMBus through
 * AlroTo.XpWrite, and show its status and shutdown-event bits read with AlroTo.XpRead. Most tuning
 * values live in a text box paired with a track bar. Scroll copies the bar position into the box.
 * Enter in the box checks the bar maximum and sends. A second handler sends the box text, mostly
 * through TxSlider with a per-setting code. Clicking a shutdown box toggles one bit of the 32-bit
 * Globals.ShutDownMask, and the send button writes that mask. Reads and several writes share
 * Globals.g_DataArray as their byte buffer, and every direct XpRead or XpWrite call stores its
 * result in Status.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorriNex
{
    partial class FormMain
    {
        #region Methods

        /// <summary>
        /// Turns the chosen combo item into a three-byte calibration command. Byte 0 is 0xf3 and
        /// byte 2 is 0x08 for every item, and byte 1 picks the action, so "Close Loop On" sends f3
        /// 09 08. The message box is modal, so the write happens only after the user dismisses it.
        /// </summary>
        private void OtherCmboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is a local buffer, not Globals.g_DataArray, so the write leaves the shared
            // buffer untouched. Every matched case overwrites bytes 0 to 2, and only those three
            // go out because the length passed is 3.
            byte[] WxData = { 1, 2, 3, 4, 5 };
            // Matching is on the exact, case-sensitive item text. Renaming a combo item means
            // changing its label here too, or it falls to the default branch and nothing is
            // written.
            switch (OtherCmboBox.Text)
            {
                case ("DCBus Auto Adj On"):
                    MessageBox.Show("DCBus Auto Adj On");
                    WxData[0] = 0xf3;
                    WxData[1] = 0x01;
                    WxData[2] = 0x08;
                    break;
                case ("DCBus Auto Adj Off"):
                    MessageBox.Show("DCBus Auto Adj Off");
                    WxData[0] = 0xf3;
                    WxData[1] = 0x00;
                    WxData[2] = 0x08;
                    break;
                case ("Close Loop On"):
                    MessageBox.Show("Close Loop On");
                    WxData[0] = 0xf3;
                    WxData[1] = 0x09;
                    WxData[2] = 0x08;
                    break;
                case ("Close Loop Off"):
                    MessageBox.Show("Close Loop Off");
                    WxData[0] = 0xf3;
                    WxData[1] = 0x08;
                    WxData[2] = 0x08;
                    break;
                default:
                    MessageBox.Show("Selection not matched!");
                    return;
            }
            // Only the four matched items reach this call, since the default branch has already
            // returned.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 3, WxData, AlroTo.DATA_TYPE_BUFFER, null);

        }
        private void PwmCtrlCmboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter (character 13) passes the raw text with code 0xF5 to TxSlider. No maximum is
        /// checked for this box.
        /// </summary>
        private void PfcUvTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                TxSlider(sender, e, PfcUvTxtBox.Text, 0xF5);
        }

        /// <summary>
        /// On Enter, this parses the box and rejects values above the track bar maximum with a
        /// message. Otherwise it moves the bar and runs SlewRateAdj_TrkLv, which reads the value
        /// back from the text box rather than from the bar.
        /// </summary>
        private void SlewRateAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
                // outside -32768 to 32767. Only the upper bound is tested here, and TrackBar.Value
                // throws ArgumentOutOfRangeException for a value below Minimum.
                int val = Convert.ToInt16(SlewRateTxtBox.Text);
                if( val > SlewRateTrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(SlewRateTrkBar.Maximum));
                else
                {
                    SlewRateTrkBar.Value = val;
                    SlewRateAdj_TrkLv(sender, e);
                }
            }
        }

        /// <summary>
        /// Same Enter pattern as the slew rate box, but the send goes through TxSlider with code
        /// 0x1a. IkiAdj_TrkLv uses the same code, so the two handlers must keep it in step.
        /// </summary>
        private void IkiAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(CurrKiTxtBox.Text);
                if (val > CurrKiTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(CurrKiTrkBar.Maximum));
                else
                {
                    CurrKiTrkBar.Value = val;
                    TxSlider(sender, e, CurrKiTxtBox.Text, 0x1a);
                }
            }
        }

        /// <summary>
        /// Code 0x19 is shared with IkpAdj_TrkLv, so a change to one needs the same change in the
        /// other.
        /// </summary>
        private void IkpAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(CurrKpTxtBox.Text);
                if (val > CurrKpTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(CurrKpTrkBar.Maximum));
                else
                {
                    CurrKpTrkBar.Value = val;
                    TxSlider(sender, e, CurrKpTxtBox.Text, 0x19);
                }
            }
        }

        /// <summary>
        /// This parses with Convert.ToInt32, so text above 32767 still parses and is then rejected
        /// by the maximum check rather than by an overflow. Code 0xfa matches VkiAdj_TrkLv.
        /// </summary>
        private void VkiAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt32(VKiTxtBox.Text);
                if (val > VoltKiTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(VoltKiTrkBar.Maximum));
                else
                {
                    VoltKiTrkBar.Value = val;
                    TxSlider(sender, e, VKiTxtBox.Text, 0xfa);
                }
            }
        }
        /// <summary>
        /// Like VkiAdj_KeyPress it parses with Convert.ToInt32. Code 0xf9 matches VkpAdj_TrkLv.
        /// </summary>
        private void VkpAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt32(VKpTxtBox.Text);
                if (val > VoltKpTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(VoltKpTrkBar.Maximum));
                else
                {
                    VoltKpTrkBar.Value = val;
                    TxSlider(sender, e, VKpTxtBox.Text, 0xf9);
                }
            }
        }

        /// <summary>
        /// Code 0xfd is shared with DeadTmAdj_TrkLv.
        /// </summary>
        private void DeadTmAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(DeadTmTxtBox.Text);
                if (val > DeadTimeTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(DeadTimeTrkBar.Maximum));
                else
                {
                    DeadTimeTrkBar.Value = val;
                    TxSlider(sender, e, DeadTmTxtBox.Text, 0xfd);
                }
            }
        }
        /// <summary>
        /// Code 0xfc is shared with ResFrqAdj_TrkLv.
        /// </summary>
        private void ResFrqAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(ResFreqTxtBox.Text);
                if (val > ResFreqTrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(ResFreqTrkBar.Maximum));
                else
                {
                    ResFreqTrkBar.Value = val;
                    TxSlider(sender, e, ResFreqTxtBox.Text, 0xfc);
                }
            }
        }

        /// <summary>
        /// This handler does not use TxSlider. It encodes the value itself as two bytes, low byte
        /// first, in Globals.g_DataArray and writes them to PMBUS_IOUT_OC_FAULT_LIMIT, using the
        /// same encoding as IoutAdj_TrkLv.
        /// </summary>
        private void IoutAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Int16 val = Convert.ToInt16(IoutAdjTxtBox.Text);
                if( val > IoutTrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(IoutTrkBar.Maximum));
                else
                {
                    IoutTrkBar.Value = val; // only to limit the value for IOUT max.
                    // Example: 300 is 0x012C, giving byte 0 = 0x2C and byte 1 = 0x01. The 0xff
                    // masks keep only eight bits per byte, so -2 would give 0xFE, 0xFF.
                    Globals.g_DataArray[0] = Convert.ToByte(val & 0xff);
                    Globals.g_DataArray[1] = Convert.ToByte((val >> 8) & 0xff);
                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_BUFFER, null);
                }
            }
        }

        /// <summary>
        /// Code 0xf8 is shared with VoutAdj_TrkLv.
        /// </summary>
        private void VoutAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(VoutAdjTxtBox.Text);
                if( val > VoutTrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(VoutTrkBar.Maximum));
                else
                {
                    VoutTrkBar.Value = val; // only to limit the value for VOUT max.
                    TxSlider(sender, e, VoutAdjTxtBox.Text, 0xf8);
                }
            }
        }

        /// <summary>
        /// Code 0xf4 is shared with DCBAdj_TrkLvb.
        /// </summary>
        private void DCBAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(DCBTxtBox.Text);
                if( val > DCBusTrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(DCBusTrkBar.Maximum));
                else
                {
                    DCBusTrkBar.Value = val;
                    TxSlider(sender, e, DCBTxtBox.Text, 0xf4);
                }
            }
        }

        /// <summary>
        /// Code 0xf2 is shared with DCB3Adj_TrkLv.
        /// </summary>
        private void DCB3Adj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(DCB3TxtBox.Text);
                if( val > DCBus3TrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(DCBus3TrkBar.Maximum));
                else
                {
                    DCBus3TrkBar.Value = val;
                    TxSlider(sender, e, DCB3TxtBox.Text, 0xf2);
                }
            }
        }

        /// <summary>
        /// Code 0xf1 is shared with DCB2Adj_TrkLv.
        /// </summary>
        private void DCB2Adj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(DCB2TxtBox.Text);
                if (val > DCBus2TrkBar.Maximum)
                    MessageBox.Show("Maximum value: " + Convert.ToString(DCBus2TrkBar.Maximum));
                else
                {
                    DCBus2TrkBar.Value = val;
                    TxSlider(sender, e, DCB2TxtBox.Text, 0xf1);
                }
            }
        }

        /// <summary>
        /// Code 0xf0 is shared with DCB1Adj_TrkLv.
        /// </summary>
        private void DCB1Adj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int val = Convert.ToInt16(DCB1TxtBox.Text);
                if( val > DCBus1TrkBar.Maximum )
                    MessageBox.Show("Maximum value: " + Convert.ToString(DCBus1TrkBar.Maximum));
                else
                {
                    DCBus1TrkBar.Value = val;
                    TxSlider(sender, e, DCB1TxtBox.Text, 0xf0);
                }
            }
        }

        /// <summary>
        /// Scroll handlers like this one only copy the bar position into the paired text box.
        /// Nothing is sent until the paired send handler runs or Enter is pressed in the box.
        /// </summary>
        private void SlewRateTrkBar_Scroll(object sender, EventArgs e)
        {
            SlewRateTxtBox.Text = Convert.ToString(SlewRateTrkBar.Value);
        }


        /// <summary>
        /// Converts the entered slew rate into the value written to PMBUS_VOUT_RAMP_UP by the
        /// integer division 26481 / (4 * val), then splits it into low and high bytes. Example: 10
        /// gives 26481 / 40 = 662 = 0x0296, sent as 0x96 then 0x02. Larger entries give smaller
        /// register values, and 1 gives the largest, 6620.
        /// </summary>
        private void SlewRateAdj_TrkLv(object sender, EventArgs e)
        {
            // This reads the text box, not the bar, so the KeyPress path and this handler both act
            // on the text currently in the box.
            int val = Convert.ToInt32(SlewRateTxtBox.Text);

            val = 26481 / (4 * val);

            int LowB = val & 0xff;
            // For results up to 255 both branches give 0, so the test only skips a shift. A result
            // from a positive input is at most 6620, whose high byte of 25 fits Convert.ToByte.
            int HighB;
            if (val > 255)
                HighB = val >> 8;
            else
                HighB = 0;

            // The shared Globals.g_DataArray is reused as the write buffer, which overwrites
            // whatever the last read left there.
            Globals.g_DataArray[0] = Convert.ToByte(LowB);
            Globals.g_DataArray[1] = Convert.ToByte(HighB);
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_RAMP_UP, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_BUFFER, null);
        }

        private void CurrKiTrkBar_Scroll(object sender, EventArgs e)
        {
            CurrKiTxtBox.Text = Convert.ToString(CurrKiTrkBar.Value);
        }

        /// <summary>
        /// Sends the text box value, which Scroll keeps in step with the bar, through TxSlider with
        /// code 0x1a, the same code IkiAdj_KeyPress uses.
        /// </summary>
        private void IkiAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, CurrKiTxtBox.Text, 0x1a);
        }

        private void CurrKpTrkBar_Scroll(object sender, EventArgs e)
        {
            CurrKpTxtBox.Text = Convert.ToString(CurrKpTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0x19, the same as IkpAdj_KeyPress.
        /// </summary>
        private void IkpAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, CurrKpTxtBox.Text, 0x19);
        }

        private void VoltKiTrkBar_Scroll(object sender, EventArgs e)
        {
            VKiTxtBox.Text = Convert.ToString(VoltKiTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xfa, the same as VkiAdj_KeyPress.
        /// </summary>
        private void VkiAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, VKiTxtBox.Text, 0xfa);
        }

        private void VoltKpTrkBar_Scroll(object sender, EventArgs e)
        {
            VKpTxtBox.Text = Convert.ToString(VoltKpTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf9, the same as VkpAdj_KeyPress.
        /// </summary>
        private void VkpAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, VKpTxtBox.Text, 0xf9);
        }


        private void DeadTimeTrkBar_Scroll(object sender, EventArgs e)
        {
            DeadTmTxtBox.Text = Convert.ToString(DeadTimeTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xfd, the same as DeadTmAdj_KeyPress.
        /// </summary>
        private void DeadTmAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, DeadTmTxtBox.Text, 0xfd);
        }

        private void ResFreqTrkBar_Scroll(object sender, EventArgs e)
        {
            ResFreqTxtBox.Text = Convert.ToString(ResFreqTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xfc, the same as ResFrqAdj_KeyPress.
        /// </summary>
        private void ResFrqAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, ResFreqTxtBox.Text, 0xfc);
        }

        private void IoutTrkBar_Scroll(object sender, EventArgs e)
        {
            IoutAdjTxtBox.Text = Convert.ToString(IoutTrkBar.Value);
        }
        /// <summary>
        /// Applies no maximum check of its own. It encodes the box value into the same two bytes as
        /// IoutAdj_KeyPress, writes them, and appends a line to EngrPwdTxtBox.
        /// </summary>
        private void IoutAdj_TrkLv(object sender, EventArgs e)
        {
            Int16 val = Convert.ToInt16(IoutAdjTxtBox.Text);
            Globals.g_DataArray[0] = Convert.ToByte(val & 0xff);
            Globals.g_DataArray[1] = Convert.ToByte((val >> 8) & 0xff);
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, Globals.g_DataArray, AlroTo.DATA_TYPE_BUFFER, null);
            EngrPwdTxtBox.AppendText("IOUT_OC_FAULT_LIMIT sent \n");
        }


        private void VoutTrkBar_Scroll(object sender, EventArgs e)
        {
            VoutAdjTxtBox.Text = Convert.ToString(VoutTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf8, the same as VoutAdj_KeyPress.
        /// </summary>
        private void VoutAdj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, VoutAdjTxtBox.Text, 0xf8);
        }

        private void DCBusTrkBar_Scroll(object sender, EventArgs e)
        {
            DCBTxtBox.Text = Convert.ToString(DCBusTrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf4, the same as DCBAdj_KeyPress.
        /// </summary>
        private void DCBAdj_TrkLvb(object sender, EventArgs e)
        {
            TxSlider(sender, e, DCBTxtBox.Text, 0xf4);
        }

        private void DCBus3TrkBar_Scroll(object sender, EventArgs e)
        {
            DCB3TxtBox.Text = Convert.ToString(DCBus3TrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf2, the same as DCB3Adj_KeyPress.
        /// </summary>
        private void DCB3Adj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, DCB3TxtBox.Text, 0xf2);
        }

        private void DCBus2TrkBar_Scroll(object sender, EventArgs e)
        {
            DCB2TxtBox.Text = Convert.ToString(DCBus2TrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf1, the same as DCB2Adj_KeyPress.
        /// </summary>
        private void DCB2Adj_TrkLv(object sender, KeyPressEventArgs e)
        {
            TxSlider(sender, e, DCB2TxtBox.Text, 0xf1);
        }

        private void DCBus1TrkBar_Scroll(object sender, EventArgs e)
        {
            DCB1TxtBox.Text = Convert.ToString(DCBus1TrkBar.Value);
        }

        /// <summary>
        /// Uses code 0xf0, the same as DCB1Adj_KeyPress.
        /// </summary>
        private void DCB1Adj_TrkLv(object sender, EventArgs e)
        {
            TxSlider(sender, e, DCB1TxtBox.Text, 0xf0);
        }

        /// <summary>
        /// Shows the four bytes of PMBUS_STATUS_INTERNAL as 32 indicator boxes. Array T{n}Stat
        /// matches byte n, box i matches bit i, and red means the bit is set. Every box is whitened
        /// first, repainted with DoEvents, then held for 300 ms, so a refresh is visible even when
        /// no bit changed.
        /// </summary>
        private void RdEngrStatBtn_Click(object sender, EventArgs e)
        {
            TextBox[] T0Stat = { InClTxtBox, InPwlTxtBox, AcHlTxtBox, PwmEnTxtBox, OtWrnTxtBox, OtFltTxtBox, LowTmpTxtBox, FanFltTxtBox };
            TextBox[] T1Stat = { Resrv1TxtBox, EngrUvTxtBox, AnalogTxtBox, Ena5vTxtBox, IWlkTxtBox, OvpTstTxtBox, SecCalTxtBox, PriCalTxtBox };
            TextBox[] T2Stat = { BusAdjTxtBox, SftStTxtBox, Resrv5TxtBox, PreLdTxtBox, Resrv2TxtBox, IshEnTxtBox, Resrv3TxtBox, DckFstTxtBox };
            TextBox[] T3Stat = { Resrv4TxtBox, PriOtpTxtBox, P1OtpTxtBox, P2OtpTxtBox, P3OtpTxtBox, S1OtpTxtBox, S2OtpTxtBox, S3OtpTxtBox };
            // BitMask[i] equals 1 << i, so index i of each box array is bit i of its byte.
            int[] BitMask = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

            for (int i = 0; i < 8; i++)
            {
                T0Stat[i].BackColor = Color.White;
                T1Stat[i].BackColor = Color.White;
                T2Stat[i].BackColor = Color.White;
                T3Stat[i].BackColor = Color.White;
            }

            Application.DoEvents();
            // The sleep blocks the UI thread for 300 ms, which is why DoEvents runs first to paint
            // the white boxes.
            System.Threading.Thread.Sleep(300);

            // The loops below read from Globals.g_DataArray, so this read is expected to fill that
            // shared array. Example: byte 0 = 0x05 turns InClTxtBox and AcHlTxtBox red.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_INTERNAL, 4, AlroTo.DATA_TYPE_BUFFER, null, null);
            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[0], BitMask[i]))
                    T0Stat[i].BackColor = Color.Red;
                else
                    T0Stat[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[1], BitMask[i]))
                    T1Stat[i].BackColor = Color.Red;
                else
                    T1Stat[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[2], BitMask[i]))
                    T2Stat[i].BackColor = Color.Red;
                else
                    T2Stat[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[3], BitMask[i]))
                    T3Stat[i].BackColor = Color.Red;
                else
                    T3Stat[i].BackColor = Color.White;
            }
            // Processes pending paint messages so the new colours appear at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Sends Globals.ShutDownMask as a six-byte calibration write: two fixed leading bytes,
        /// then the mask least significant byte first. Example: mask 0x00004002 goes out as 30 e9
        /// 02 40 00 00. The mask comes only from the toggle clicks, and the boxes are not read
        /// here.
        /// </summary>
        private void TxShtDnMaskBtn_Click(object sender, EventArgs e)
        {
            Globals.g_DataArray[0] = 0x30;
            Globals.g_DataArray[1] = 0xe9;
            Globals.g_DataArray[2] = Convert.ToByte((Globals.ShutDownMask) & 0xff);
            Globals.g_DataArray[3] = Convert.ToByte((Globals.ShutDownMask >> 8) & 0xff);
            Globals.g_DataArray[4] = Convert.ToByte((Globals.ShutDownMask >> 16) & 0xff);
            Globals.g_DataArray[5] = Convert.ToByte((Globals.ShutDownMask >> 24) & 0xff);
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 6, Globals.g_DataArray, AlroTo.DATA_TYPE_BUFFER, null);
        }

        /// <summary>
        /// Each click handler like this toggles one mask bit. The box at index i of the byte-n
        /// array in the shutdown reads uses bit 8*n + i, here bit 1 for Ac2TxtBox.
        /// </summary>
        private void ShtDnAC2Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Ac2TxtBox, 0x00000002);
        }

        /// <summary>
        /// Bit 14: SwOcpTxtBox is index 6 of the byte-1 array.
        /// </summary>
        private void SwOcpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, SwOcpTxtBox, 0x00004000);
        }

        /// <summary>
        /// Uses the same whiten, repaint and 300 ms pause sequence as RdShtdnBtn_Click_1, mapping
        /// byte n to Stat{n} and bit i to box i.
        /// </summary>
        private void LastShtsnBtn_Click(object sender, EventArgs e)
        {
            TextBox[] Stat0 = { Ac1TxtBox, Ac2TxtBox, Ac3TxtBox, In0ImbTxtBox, Pfc1TxtBox, Pfc2TxtBox, Pfc3TxtBox, PriOvpTxtBox };
            TextBox[] Stat1 = { HwOvpTxtBox, UsrOvpTxtBox, SwOvpTxtBox, Resrv0TxtBox, IxImbTxtBox, HwOcpTxtBox, SwOcpTxtBox, FltHldTxtBox };
            TextBox[] Stat2 = { ShtdnUvTxtBox, LthFltTxtBox, PfcOt1TxtBox, PfcOt2TxtBox, PfcOt3TxtBox, SecOt1TxtBox, SecOt2TxtBox, SecOt3TxtBox };
            TextBox[] Stat3 = { Fan1TxtBox, PfcOtpTxtBox, RmtOffTxtBox, I2cOffTxtBox, OcxFltTxtBox, PriCm1TxtBox, PriCm2TxtBox, PriCm3TxtBox };
            int[] BitMask = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

            for (int i = 0; i < 8; i++)
            {
                Stat0[i].BackColor = Color.White;
                Stat1[i].BackColor = Color.White;
                Stat2[i].BackColor = Color.White;
                Stat3[i].BackColor = Color.White;
            }

            // DoEvents paints the cleared boxes before the blocking sleep holds the UI thread.
            Application.DoEvents();
            System.Threading.Thread.Sleep(300);

            // The layout is the same as the SHUTDOWN_EVENT read, here taken from
            // SHUTDOWN_EVENT_LAST. Both reads recolour the mask toggle boxes.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SHUTDOWN_EVENT_LAST, 4, AlroTo.DATA_TYPE_BUFFER, null, null);
            // Byte 0 holds bits 0 to 7 of the same 32-bit layout the mask click handlers use, so a
            // red box and the mask bit its click toggles share a bit position.
            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[0], BitMask[i]))
                    Stat0[i].BackColor = Color.Red;
                else
                    Stat0[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[1], BitMask[i]))
                    Stat1[i].BackColor = Color.Red;
                else
                    Stat1[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[2], BitMask[i]))
                    Stat2[i].BackColor = Color.Red;
                else
                    Stat2[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[3], BitMask[i]))
                    Stat3[i].BackColor = Color.Red;
                else
                    Stat3[i].BackColor = Color.White;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Enter in the mask box sends the current Globals.ShutDownMask. Typed text is not parsed,
        /// and Display_Shutdown_Mask overwrites it on the next toggle.
        /// </summary>
        private void ShtDnMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                TxShtDnMaskBtn_Click(sender, e);
        }

        /// <summary>
        /// Toggles one bit of Globals.ShutDownMask and uses the box text as the state. Empty text
        /// means the bit is clear, so a click marks the box "X" and sets the bit, and any other
        /// text clears both. The reads change only BackColor and leave this text alone. Example:
        /// with a mask of 0, clicking SwOcpTxtBox gives 0x00004000, and a second click returns it
        /// to 0.
        /// </summary>
        private void ShtDnMaskBit(object sender, EventArgs e, TextBox TBox, UInt32 MaskBit)
        {
            if (TBox.Text == "")
            {
                TBox.Text = "X";
                Globals.ShutDownMask = Globals.ShutDownMask | MaskBit;
            }
            else
            {
                TBox.Text = "";
                Globals.ShutDownMask = Globals.ShutDownMask & ~MaskBit;
            }
            // Refreshes the hex display after every toggle so ShtDnMaskTxtBox mirrors the mask.
            Display_Shutdown_Mask(sender, e);
        }
        /// <summary>
        /// Formats the mask as eight zero-padded lowercase hex digits, then upper-cases them. So
        /// 0x4002 shows as 00004002 and 0xA0000000 as A0000000.
        /// </summary>
        private void Display_Shutdown_Mask(object sender, EventArgs e)
        {
            ShtDnMaskTxtBox.Text = String.Format("{0:x8}", Globals.ShutDownMask);
            ShtDnMaskTxtBox.Text = ShtDnMaskTxtBox.Text.ToUpper();
        }

        /// <summary>
        /// Bit 16: ShtdnUvTxtBox is index 0 of the byte-2 array.
        /// </summary>
        private void ShtdnUvClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, ShtdnUvTxtBox, 0x00010000);
        }

        private void LthFltClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, LthFltTxtBox, 0x00020000);
        }

        private void PfcOt3Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PfcOt3TxtBox, 0x00100000);
        }

        private void ShtDnAC3Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Ac3TxtBox, 0x00000004);
        }

        /// <summary>
        /// Bit 29: PriCm1TxtBox is index 5 of the byte-3 array.
        /// </summary>
        private void PriCm1Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PriCm1TxtBox, 0x20000000);
        }

        private void PriCm2Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PriCm2TxtBox, 0x40000000);
        }

        private void PfcOtpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PfcOtpTxtBox, 0x02000000);
        }

        private void RmtOffClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, RmtOffTxtBox, 0x04000000);
        }

        private void PfcOt2Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PfcOt2TxtBox, 0x00080000);
        }

        private void I2cOffClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, I2cOffTxtBox, 0x08000000);
        }

        private void HwOvpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, HwOvpTxtBox, 0x00000100);
        }

        private void ShtDnIn0Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, In0ImbTxtBox, 0x00000008);
        }

        /// <summary>
        /// Bit 15: FltHldTxtBox is the last box of the byte-1 array.
        /// </summary>
        private void FltHldClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, FltHldTxtBox, 0x00008000);
        }

        private void Fan1Click(object sender, MouseEventArgs e)
        {
            // Bit 24: Fan1TxtBox opens the byte-3 array.
            ShtDnMaskBit(sender, e, Fan1TxtBox, 0x01000000);
        }

        private void IxImbClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, IxImbTxtBox, 0x00001000);
        }

        private void OcxFltClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, OcxFltTxtBox, 0x10000000);
        }

        private void PriCm3Click(object sender, MouseEventArgs e)
        {
            // Bit 31: 0x80000000 is a uint literal, which the UInt32 parameter accepts without a
            // cast.
            ShtDnMaskBit(sender, e, PriCm3TxtBox, 0x80000000);
        }

        private void ShtDnPfc2Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Pfc2TxtBox, 0x00000020);
        }

        private void HwOcpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, HwOcpTxtBox, 0x00002000);
        }

        private void SecOt1Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, SecOt1TxtBox, 0x00200000);
        }

        /// <summary>
        /// Bit 11: Resrv0TxtBox is index 3 of the byte-1 array, and it toggles like any other box.
        /// </summary>
        private void Resrv0Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Resrv0TxtBox, 0x00000800);
        }

        private void SwOvpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, SwOvpTxtBox, 0x00000400);
        }

        private void SecOt2Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, SecOt2TxtBox, 0x00400000);
        }

        private void UsrOvpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, UsrOvpTxtBox, 0x00000200);
        }

        private void ShtDnPfc3Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Pfc3TxtBox, 0x00000040);
        }

        private void SecOt3Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, SecOt3TxtBox, 0x00800000);
        }

        private void ShtDnPfc1Click(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, Pfc1TxtBox, 0x00000010);
        }

        private void ShtDnPriOvpClick(object sender, MouseEventArgs e)
        {
            ShtDnMaskBit(sender, e, PriOvpTxtBox, 0x00000080);
        }

        private void ShtDnAC1Click(object sender, MouseEventArgs e)
        {
            // Bit 0: Ac1TxtBox is index 0 of the byte-0 array.
            ShtDnMaskBit(sender, e, Ac1TxtBox, 0x00000001);
        }

        /// <summary>
        /// Reads the four PMBUS_SHUTDOWN_EVENT bytes into the same 32 boxes as LastShtsnBtn_Click,
        /// with red marking a set bit. The boxes are whitened, repainted and held for 300 ms first,
        /// so a refresh is visible even when nothing changed.
        /// </summary>
        private void RdShtdnBtn_Click_1(object sender, EventArgs e)
        {
            TextBox[] Stat0 = { Ac1TxtBox, Ac2TxtBox, Ac3TxtBox, In0ImbTxtBox, Pfc1TxtBox, Pfc2TxtBox, Pfc3TxtBox, PriOvpTxtBox };
            TextBox[] Stat1 = { HwOvpTxtBox, UsrOvpTxtBox, SwOvpTxtBox, Resrv0TxtBox, IxImbTxtBox, HwOcpTxtBox, SwOcpTxtBox, FltHldTxtBox };
            TextBox[] Stat2 = { ShtdnUvTxtBox, LthFltTxtBox, PfcOt1TxtBox, PfcOt2TxtBox, PfcOt3TxtBox, SecOt1TxtBox, SecOt2TxtBox, SecOt3TxtBox };
            TextBox[] Stat3 = { Fan1TxtBox, PfcOtpTxtBox, RmtOffTxtBox, I2cOffTxtBox, OcxFltTxtBox, PriCm1TxtBox, PriCm2TxtBox, PriCm3TxtBox };
            int[] BitMask = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

            for (int i = 0; i < 8; i++)
            {
                Stat0[i].BackColor = Color.White;
                Stat1[i].BackColor = Color.White;
                Stat2[i].BackColor = Color.White;
                Stat3[i].BackColor = Color.White;
            }

            Application.DoEvents();
            System.Threading.Thread.Sleep(300);

            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SHUTDOWN_EVENT, 4, AlroTo.DATA_TYPE_BUFFER, null, null);
            // A failed read leaves the boxes cleared.
            if (Status != ValvaDexConst.ERR_SUCCESS) return;
            // Example: bytes 01 40 00 00 turn Ac1TxtBox (byte 0, bit 0) and SwOcpTxtBox (byte 1,
            // bit 6) red and leave the rest white.
            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[0], BitMask[i]))
                    Stat0[i].BackColor = Color.Red;
                else
                    Stat0[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[1], BitMask[i]))
                    Stat1[i].BackColor = Color.Red;
                else
                    Stat1[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[2], BitMask[i]))
                    Stat2[i].BackColor = Color.Red;
                else
                    Stat2[i].BackColor = Color.White;
            }

            for (int i = 0; i < 8; i++)
            {
                if (GetBits2(Globals.g_DataArray[3], BitMask[i]))
                    Stat3[i].BackColor = Color.Red;
                else
                    Stat3[i].BackColor = Color.White;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Returns true when any bit of mask is set in val, which is a plain bit test for the
        /// single-bit masks used here. The AND of a byte with a non-negative mask is never
        /// negative, so &gt; 0 matches != 0.
        /// </summary>
        private bool GetBits2(Byte val, int mask)
        {
            if ((val & mask) > 0)
                return true;
            else
                return (false);
        }

        /// <summary>
        /// Reveals the shutdown-fault, adjustment and engineering-status group boxes by setting
        /// only their Visible flags, without reading any input.
        /// </summary>
        private void EngrLogInBtn_Click_1(object sender, EventArgs e)
        {
            ShutDnFltGrpBox.Visible = true;
            AdjGrpBox.Visible = true;
            EngrStatGrpBox.Visible = true;
        }	
        #endregion
    }
}
