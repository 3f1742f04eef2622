using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using PICkitS;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security;

namespace DorriNex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Picks a 32-bit word and four 8-entry name tables for the current selection. It writes
        /// the names into column 1 and an on/off LED image into column 0 of each grid. Bits 0-7 go
        /// to grid 0 rows 0-7, bits 8-15 to grid 1, and so on up to bit 31 on grid 3 row 7. Each
        /// name table needs at least 8 entries and each grid at least 8 rows, or the indexing
        /// throws.
        /// </summary>
        public void GridDisplaySystemStatus()
        {
            string[] names0;
            string[] names1;
            string[] names2;
            string[] names3;
            uint bits;
            // Every case assigns bits and all four name tables, so the code after the switch can
            // use them; the default case repeats the SD_EVENT view.
            switch (dataGridSystemStatusSelection)
            {
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_SD_EVENT:
                    {
                        bits = gSystemSDEvent;
                        dataGridSystem0.Columns[1].HeaderText = "SD_EVENT0";
                        dataGridSystem1.Columns[1].HeaderText = "SD_EVENT1";
                        dataGridSystem2.Columns[1].HeaderText = "SD_EVENT2";
                        dataGridSystem3.Columns[1].HeaderText = "SD_EVENT3";
                        names0 = this.strSystemSDEvent0;
                        names1 = this.strSystemSDEvent1;
                        names2 = this.strSystemSDEvent2;
                        names3 = this.strSystemSDEvent3;
                        break;
                    }
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_SD_EVENT_LAST:
                    {
                        bits = gSystemSDEventLast;
                        dataGridSystem0.Columns[1].HeaderText = "SD_LAST0";
                        dataGridSystem1.Columns[1].HeaderText = "SD_LAST1";
                        dataGridSystem2.Columns[1].HeaderText = "SD_LAST2";
                        dataGridSystem3.Columns[1].HeaderText = "SD_LAST3";
                        names0 = this.strSystemSDEvent0;
                        names1 = this.strSystemSDEvent1;
                        names2 = this.strSystemSDEvent2;
                        names3 = this.strSystemSDEvent3;
                        break;
                    }
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_STATUS:
                    {
                        bits = gSystemStatus;
                        dataGridSystem0.Columns[1].HeaderText = "SYS_STATUS0";
                        dataGridSystem1.Columns[1].HeaderText = "SYS_STATUS1";
                        dataGridSystem2.Columns[1].HeaderText = "SYS_STATUS2";
                        dataGridSystem3.Columns[1].HeaderText = "SYS_STATUS3";
                        names0 = this.strSystemStatus0;
                        names1 = this.strSystemStatus1;
                        names2 = this.strSystemStatus2;
                        names3 = this.strSystemStatus3;
                        break;
                    }
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS1:
                    {
                        // Packs three bytes into one word: fault in bits 24-31, last_pfc_fault in
                        // 16-23, status in 8-15, and zero in the low byte, so grid 0 shows all
                        // LEDs off. The addition acts as a bitwise OR only while each value fits
                        // in 8 bits. Example: status 0x02 and fault 0x01 give 0x01000200, which
                        // lights grid 1 row 1 and grid 3 row 0.
                        bits = (AlroTo.gPfcData1.fault << 24) + (AlroTo.gPfcInfo1.last_pfc_fault << 16) + (AlroTo.gPfcData1.status << 8);
                        dataGridSystem0.Columns[1].HeaderText = "-";
                        dataGridSystem1.Columns[1].HeaderText = "PFC1_STATUS";
                        dataGridSystem2.Columns[1].HeaderText = "PFC1_SD_LAST";
                        dataGridSystem3.Columns[1].HeaderText = "PFC1_SD";
                        names0 = this.strPfcStatus0;
                        names1 = this.strPfcStatus1;
                        names2 = this.strPfcStatus2;
                        names3 = this.strPfcStatus3;
                        break;
                    }
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS2:
                    {
                        bits = (AlroTo.gPfcData2.fault << 24) + (AlroTo.gPfcInfo2.last_pfc_fault << 16) + (AlroTo.gPfcData2.status << 8);
                        dataGridSystem0.Columns[1].HeaderText = "-";
                        dataGridSystem1.Columns[1].HeaderText = "PFC2_STATUS";
                        dataGridSystem2.Columns[1].HeaderText = "PFC2_SD_LAST";
                        dataGridSystem3.Columns[1].HeaderText = "PFC2_SD";
                        names0 = this.strPfcStatus0;
                        names1 = this.strPfcStatus1;
                        names2 = this.strPfcStatus2;
                        names3 = this.strPfcStatus3;
                        break;
                    }
                case FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS3:
                    {
                        bits = (AlroTo.gPfcData3.fault << 24) + (AlroTo.gPfcInfo3.last_pfc_fault << 16) + (AlroTo.gPfcData3.status << 8);
                        dataGridSystem0.Columns[1].HeaderText = "-";
                        dataGridSystem1.Columns[1].HeaderText = "PFC3_STATUS";
                        dataGridSystem2.Columns[1].HeaderText = "PFC3_SD_LAST";
                        dataGridSystem3.Columns[1].HeaderText = "PFC3_SD";
                        names0 = this.strPfcStatus0;
                        names1 = this.strPfcStatus1;
                        names2 = this.strPfcStatus2;
                        names3 = this.strPfcStatus3;
                        break;
                    }
                default:
                    {
                        bits = gSystemSDEvent;
                        dataGridSystem0.Columns[1].HeaderText = "SD_EVENT0";
                        dataGridSystem1.Columns[1].HeaderText = "SD_EVENT1";
                        dataGridSystem2.Columns[1].HeaderText = "SD_EVENT2";
                        dataGridSystem3.Columns[1].HeaderText = "SD_EVENT3";
                        names0 = this.strSystemSDEvent0;
                        names1 = this.strSystemSDEvent1;
                        names2 = this.strSystemSDEvent2;
                        names3 = this.strSystemSDEvent3;
                        break;
                    }
            }
            // Writes the labels first; the LED loops below only touch column 0.
            int nameRow = 0;
            while (nameRow < 8)
            {
                dataGridSystem0.Rows[nameRow].Cells[1].Value = names0[nameRow];
                dataGridSystem1.Rows[nameRow].Cells[1].Value = names1[nameRow];
                dataGridSystem2.Rows[nameRow].Cells[1].Value = names2[nameRow];
                dataGridSystem3.Rows[nameRow].Cells[1].Value = names3[nameRow];
                nameRow++;
            }
            Bitmap ledOn;
            Bitmap ledOff;
            // The condition is true for SYSTEM_STATUS and the three PFC selections, so those show
            // set bits in green on grids 0 and 1. Both SD event views, including the default case,
            // show set bits in red.
            if (!(this.dataGridSystemStatusSelection != FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_STATUS && this.dataGridSystemStatusSelection != FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS1 && this.dataGridSystemStatusSelection != FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS2) || this.dataGridSystemStatusSelection == FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS3)
            {
                ledOn = this.imgGreenLed;
                ledOff = this.imgGrayLed;
            }
            else
            {
                ledOn = this.imgRedLed;
                ledOff = this.imgGrayLed;
            }
            int row0 = 0;
            while (row0 < 8)
            {
                // Tests the lowest bit and then shifts it out, so the four loops consume the word
                // in order; they must stay in grid 0 to 3 order to keep the bit-to-row mapping.
                if ((bits & 1L) == 1L)
                {
                    dataGridSystem0.Rows[row0].Cells[0].Value = ledOn;
                }
                else
                {
                    dataGridSystem0.Rows[row0].Cells[0].Value = ledOff;
                }
                bits >>= 1;
                row0++;
            }
            int row1 = 0;
            while (row1 < 8)
            {
                if ((bits & 1L) == 1L)
                {
                    dataGridSystem1.Rows[row1].Cells[0].Value = ledOn;
                }
                else
                {
                    dataGridSystem1.Rows[row1].Cells[0].Value = ledOff;
                }
                bits >>= 1;
                row1++;
            }
            // For the PFC selections only, grids 2 and 3 (the last-fault and fault bytes) switch
            // to red. SYSTEM_STATUS keeps green, and the SD event views were already red.
            if (!(this.dataGridSystemStatusSelection != FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS1 && this.dataGridSystemStatusSelection != FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS2) || this.dataGridSystemStatusSelection == FormMain.DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS3)
            {
                ledOn = this.imgRedLed;
                ledOff = this.imgGrayLed;
            }
            int row2 = 0;
            while (row2 < 8)
            {
                if ((bits & 1L) == 1L)
                {
                    dataGridSystem2.Rows[row2].Cells[0].Value = ledOn;
                }
                else
                {
                    dataGridSystem2.Rows[row2].Cells[0].Value = ledOff;
                }
                bits >>= 1;
                row2++;
            }
            int row3 = 0;
            while (row3 < 8)
            {
                if ((bits & 1L) == 1L)
                {
                    dataGridSystem3.Rows[row3].Cells[0].Value = ledOn;
                }
                else
                {
                    dataGridSystem3.Rows[row3].Cells[0].Value = ledOff;
                }
                bits >>= 1;
                row3++;
            }
        }

        /// <summary>
        /// Sets the label colour from fault whether or not the read succeeded. The three LEDs show
        /// fault bits only when Status, left by the caller's last read, is ERR_SUCCESS; otherwise
        /// all go gray. Masks: 3 covers bits 0-1 for input voltage, 60 (0x3C) covers bits 2-5 for
        /// DC bus, 64 is bit 6 for temperature, and 128 is bit 7.
        /// </summary>
        public void SetPrimaryLed(UInt32 fault, Label PfcStatus, PictureBox VinLed, PictureBox DcBusLed, PictureBox PfcTempLed)
        {
            if (fault != 0) PfcStatus.ForeColor = Color.Red;
            else PfcStatus.ForeColor = Color.Black;
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                if ((fault & 3) != 0) VinLed.Image = imgRedLed;
                else VinLed.Image = imgGreenLed;

                if ((fault & 60) != 0) DcBusLed.Image = imgRedLed;
                else DcBusLed.Image = imgGreenLed;
                // Runs after the red/green choice so bit 7 overrides it. Example: fault 0x84 first
                // sets the DC bus LED red through bit 2, then gray through bit 7.
                if ((fault & 128) != 0) DcBusLed.Image = imgGrayLed;
                if ((fault & 64) != 0) PfcTempLed.Image = imgRedLed;
                else PfcTempLed.Image = imgGreenLed;
            }
            else
            {
                VinLed.Image = imgGrayLed;
                DcBusLed.Image = imgGrayLed;
                PfcTempLed.Image = imgGrayLed;
            }
        }

        public void GetPrimaryData()
        {
            // The labels show whatever gPfcData1 holds even if this read failed; its Status, not
            // that of the info read below, picks the LED colours.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_DATA_PFC1, PfcData.PFC_DATA_SIZE, AlroTo.DATA_TYPE_PFC_DATA, AlroTo.gPfcData1, null);
            // The "0.##" format prints up to two decimals and drops trailing zeros, so 230.5 shows
            // as "230.5".
            lblVin1.Text = AlroTo.gPfcData1.vin.ToString("0.##");
            lblDcBus1.Text = AlroTo.gPfcData1.dc_bus.ToString("0.##");
            lblPfcTemp1.Text = AlroTo.gPfcData1.temperature_c.ToString("0.##");
            // The cast to short drops any fraction; these stored temperatures feed the maximum
            // shown on the gauge.
            PfcTemp1 = (short)AlroTo.gPfcData1.temperature_c;
            lblDcBusAdj1.Text = AlroTo.gPfcData1.dc_bus_ref.ToString();
            // Shows status and fault as two hex digits each, for example "0x02/0x01".
            lblPfc1Status.Text = "0x" + AlroTo.gPfcData1.status.ToString("X2") + "/0x" + AlroTo.gPfcData1.fault.ToString("X2");
            // The info record fills gPfcInfo1, which GridDisplaySystemStatus reads for
            // last_pfc_fault and the revision label below reads for frw_version.
            AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_INFO_PFC1, PfcInfo.PFC_INFO_SIZE, AlroTo.DATA_TYPE_PFC_INFO, AlroTo.gPfcInfo1, null);
            SetPrimaryLed(AlroTo.gPfcData1.fault, lblPfc1Status, pictureBoxVin1, pictureBoxPfc1DCBus, pictureBoxPfc1Temp);
            // Only the three-phase path reads PFC2 and PFC3; the single-phase path clears their
            // displays instead.
            if (Globals.gThreePhase == true)
            {
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_DATA_PFC2, PfcData.PFC_DATA_SIZE, AlroTo.DATA_TYPE_PFC_DATA, AlroTo.gPfcData2, null);
                lblVin2.Text = AlroTo.gPfcData2.vin.ToString("0.##");
                lblDcBus2.Text = AlroTo.gPfcData2.dc_bus.ToString("0.##");
                lblPfcTemp2.Text = AlroTo.gPfcData2.temperature_c.ToString("0.##");
                PfcTemp2 = (short)AlroTo.gPfcData2.temperature_c;
                lblDcBusAdj2.Text = AlroTo.gPfcData2.dc_bus_ref.ToString();
                lblPfc2Status.Text = "0x" + AlroTo.gPfcData2.status.ToString("X2") + "/0x" + AlroTo.gPfcData2.fault.ToString("X2");
                if (AlroTo.gPfcData2.fault != 0) lblPfc2Status.ForeColor = Color.Red;
                else lblPfc2Status.ForeColor = Color.Black;
                AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_INFO_PFC2, PfcInfo.PFC_INFO_SIZE, AlroTo.DATA_TYPE_PFC_INFO, AlroTo.gPfcInfo2, null);
                SetPrimaryLed(AlroTo.gPfcData2.fault, lblPfc2Status, pictureBoxVin2, pictureBoxPfc2DCBus, pictureBoxPfc2Temp);

                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_DATA_PFC3, PfcData.PFC_DATA_SIZE, AlroTo.DATA_TYPE_PFC_DATA, AlroTo.gPfcData3, null);
                lblVin3.Text = AlroTo.gPfcData3.vin.ToString("0.##");
                lblDcBus3.Text = AlroTo.gPfcData3.dc_bus.ToString("0.##");
                lblPfcTemp3.Text = AlroTo.gPfcData3.temperature_c.ToString("0.##");
                PfcTemp3 = (short)AlroTo.gPfcData3.temperature_c;
                lblDcBusAdj3.Text = AlroTo.gPfcData3.dc_bus_ref.ToString();
                lblPfc3Status.Text = "0x" + AlroTo.gPfcData3.status.ToString("X2") + "/0x" + AlroTo.gPfcData3.fault.ToString("X2");
                if (AlroTo.gPfcData3.fault != 0) lblPfc3Status.ForeColor = Color.Red;
                else lblPfc3Status.ForeColor = Color.Black;
                AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_READ_INFO_PFC3, PfcInfo.PFC_INFO_SIZE, AlroTo.DATA_TYPE_PFC_INFO, AlroTo.gPfcInfo3, null);
                SetPrimaryLed(AlroTo.gPfcData3.fault, lblPfc3Status, pictureBoxVin3, pictureBoxPfc3DCBus, pictureBoxPfc3Temp);

                // Compares the raw temperatures before casting and keeps the highest of the three.
                // Example: 45.7, 47.2 and 46.0 give PfcTempMax 47.
                if (AlroTo.gPfcData1.temperature_c > AlroTo.gPfcData2.temperature_c) PfcTempMax = (short)AlroTo.gPfcData1.temperature_c;
                else PfcTempMax = (short)AlroTo.gPfcData2.temperature_c;
                if ((Int16)AlroTo.gPfcData3.temperature_c > PfcTempMax) PfcTempMax = (Int16)AlroTo.gPfcData3.temperature_c;
            }
            else
            {
                // Blanks the phase 2 and 3 fields with dashes. This includes the secondary
                // temperature and output current labels, which this method does not otherwise set.
                lblVin2.Text = "----";
                lblDcBus2.Text = "----";
                lblPfcTemp2.Text = "----";
                lblDcBusAdj2.Text = "----";
                lblSecTemp2.Text = "----";
                lblPfc2Status.Text = "----";
                lblIout2.Text = "----";

                lblVin3.Text = "----";
                lblDcBus3.Text = "----";
                lblPfcTemp3.Text = "----";
                lblDcBusAdj3.Text = "----";
                lblSecTemp3.Text = "----";
                lblPfc3Status.Text = "----";
                lblIout3.Text = "----";

                // Grays every phase 2 and 3 LED, including the secondary temperature ones, so no
                // stale state stays lit.
                pictureBoxVin2.Image = imgGrayLed;
                pictureBoxVin3.Image = imgGrayLed;
                pictureBoxPfc2DCBus.Image = imgGrayLed;
                pictureBoxPfc3DCBus.Image = imgGrayLed;
                pictureBoxPfc2Temp.Image = imgGrayLed;
                pictureBoxPfc3Temp.Image = imgGrayLed;
                pictureBoxSec2Temp.Image = imgGrayLed;
                pictureBoxSec3Temp.Image = imgGrayLed;
                // With one phase, the maximum is just phase 1's truncated temperature.
                PfcTempMax = (short)AlroTo.gPfcData1.temperature_c;
            }
            PfcTempTextBox.Text = PfcTempMax.ToString();
            // The gauge and text box both show the same truncated maximum.
            PfcTempGauge.Value = PfcTempMax;

            // Joins the firmware versions of all three info records. In single-phase mode this
            // method does not refresh gPfcInfo2 and gPfcInfo3, so their parts show whatever those
            // objects already held.
            lblMfrPrimaryRev.Text = AlroTo.gPfcInfo1.frw_version.ToString("X2") + "/" + AlroTo.gPfcInfo2.frw_version.ToString("X2") + "/" + AlroTo.gPfcInfo3.frw_version.ToString("X2");
        }


        /// <summary>
        /// Each PMBus status label handler stores its selection in dataGridPmbusStatusSelection and
        /// redraws at once; the stored selection persists after the click.
        /// </summary>
        private void lblStatusVout_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_VOUT;
            GridDisplayPmbusStatus();
        }

        private void lblStatusIout_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_IOUT;
            GridDisplayPmbusStatus();
        }

        private void lblStatusInput_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_INPUT;
            GridDisplayPmbusStatus();
        }

        private void lblStatusTemp_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_TEMP;
            GridDisplayPmbusStatus();
        }

        private void lblStatusCml_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_CML;
            GridDisplayPmbusStatus();
        }

        private void lblStatusFan12_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_FAN12;
            GridDisplayPmbusStatus();
        }

        private void lblStatusFan34_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_FAN34;
            GridDisplayPmbusStatus();
        }

        private void lblStatusMfr_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_MFR_SPECIFIC;
            GridDisplayPmbusStatus();
        }

        private void lblStatusOther_Click(object sender, EventArgs e)
        {
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_OTHER;
            GridDisplayPmbusStatus();
        }

        /// <summary>
        /// The system status label handlers work the same way, storing the value that
        /// GridDisplaySystemStatus switches on.
        /// </summary>
        private void lblSystemSDEvent_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_SD_EVENT;
            GridDisplaySystemStatus();
        }

        private void lblSystemSDEventLast_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_SD_EVENT_LAST;
            GridDisplaySystemStatus();
        }

        private void lblSystemStatus_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_STATUS;
            GridDisplaySystemStatus();
        }


        /// <summary>
        /// The PFC views draw from the records GetPrimaryData last filled, so they are only as
        /// fresh as the last poll.
        /// </summary>
        private void lblPfc1Status_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS1;
            GridDisplaySystemStatus();
        }

        private void lblPfc2Status_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS2;
            GridDisplaySystemStatus();
        }

        private void lblPfc3Status_Click(object sender, EventArgs e)
        {
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_PFC_STATUS3;
            GridDisplaySystemStatus();
        }

        /// <summary>
        /// Clears all three log lists together; none of them is kept.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            listBoxComLog.Items.Clear();
            listBoxCalibration.Items.Clear();
            listBoxConfigureLog.Items.Clear();
        }

        /// <summary>
        /// Toggles WRITE_PROTECT from the LED's current image: gray writes 0x00, anything else
        /// writes 0x80. In PMBus, 0x80 blocks writes to every command except WRITE_PROTECT itself.
        /// The value is then read back into lblWriteProtect. The LED turns green only if the read
        /// succeeded and returned exactly "0x00", so green means writes are enabled.
        /// </summary>
        private void btnWriteProtectON_Click(object sender, EventArgs e)
        {
            // Only the first byte of the shared gBuffer is used; the write sends one byte.
            if (LEDWrtEnable.Image == imgGrayLed) gBuffer[0] = 0;
            else gBuffer[0] = 0x80;
            // This write's Status is overwritten by the read below without being checked; the
            // read-back alone decides the LED.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_WRITE_PROTECT, 1, AlroTo.DATA_TYPE_HEX, lblWriteProtect, null);
            if ((lblWriteProtect.Text == "0x00") && (Status == ValvaDexConst.ERR_SUCCESS)) LEDWrtEnable.Image = imgGreenLed;
            else LEDWrtEnable.Image = imgGrayLed;
        }

        /// <summary>
        /// Toggles OPERATION: a green LED writes 0x00 (off), otherwise it writes 0x80 (on, bit 7 in
        /// PMBus). ChkStatusAndCML runs right after the write. Then the value is read back into
        /// lblOperation.
        /// </summary>
        private void btnPsOn_Click(object sender, EventArgs e)
        {
            if (LED_PsOn.Image == imgGreenLed) gBuffer[0] = 0;
            else gBuffer[0] = 0x80;
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
            ChkStatusAndCML(BriteTo.PMBUS_OPERATION);
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OPERATION, 1, AlroTo.DATA_TYPE_HEX, lblOperation, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                // Compares bit 7 of the value read back, held in AlroTo.gDataUint32, with the byte
                // written. A mismatch after a successful read is logged as a write-protect
                // refusal.
                if ((AlroTo.gDataUint32 & 0x80) != gBuffer[0])
                    AlroTo.XpDisplayLogMsg("Error No update, Write Protected!");
            }

            // Green needs the read-back text to be exactly "0x80", so any other OPERATION bit set
            // alongside bit 7 leaves the LED gray.
            if ((lblOperation.Text == "0x80") && (Status == ValvaDexConst.ERR_SUCCESS)) LED_PsOn.Image = imgGreenLed;
            else LED_PsOn.Image = imgGrayLed;
            
        }

        /// <summary>
        /// On Enter, VOUT_MODE (0x20) is read and stored in AlroTo.VoutMode before
        /// VOUT_COMMAND (0x21) is written, because PMBus encodes VOUT_COMMAND according to
        /// VOUT_MODE. If the mode read fails, the write is skipped.
        /// </summary>
        private void textBoxVout_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return sent by Enter; other keys pass through untouched.
            if (e.KeyChar == 13)
            {
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
                if (Status == ValvaDexConst.ERR_SUCCESS) 
                {
                    AlroTo.VoutMode = AlroTo.gDataUint32;
                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, this.textBoxVout);
                    AlroTo.Chk_Status_Err(BriteTo.PMBUS_VOUT_COMMAND, Status, "Err102:");
                }
                else
                {
                    AlroTo.XpDisplayLogMsg("Err101: Vout_COMAND:" + AlroTo.LookUpErrCode(Status));
                }
                // Runs even if the write was skipped or failed, so the box always ends up showing
                // the device's current VOUT_COMMAND.
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, this.textBoxVout, null);
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_VOUT_COMMAND, Status, "Err103: ");
            }
        }

        /// <summary>
        /// On Enter, writes the box text as a two-byte PMBus linear value to IOUT_OC_FAULT_LIMIT,
        /// then reads it back into the same box. The write's Status is not checked before the read
        /// overwrites it.
        /// </summary>
        private void textBoxIout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, null, AlroTo.DATA_TYPE_LINEAR, this.textBoxIout);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, this.textBoxIout, null);
            }
        }

        /// <summary>
        /// Same write-then-read-back pattern for FAN_COMMAND_1. The box ends up showing the value
        /// the device reports, not the text typed.
        /// </summary>
        private void textBoxFanCtrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_COMMAND_1, 2, null, AlroTo.DATA_TYPE_LINEAR, this.textBoxFanCtrl);
                Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_FAN_COMMAND_1, 2, AlroTo.DATA_TYPE_LINEAR, this.textBoxFanCtrl, null);
            }
        }
    }
}
