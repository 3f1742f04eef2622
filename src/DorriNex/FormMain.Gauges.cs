/*
 * Reads voltage, current, power and temperature limits from the power supply over PMBus. It uses
 * them to size the VOUT, IOUT and POUT gauges and to colour text boxes and LEDs against values
 * already held in fields such as fVout, fIout and fPout. Each XpRead returns a status and leaves
 * its decoded value in the shared AlroTo.gDataFloat, so every value is copied out right after its
 * own call. A read loop on the UI thread calls btnRead_Click repeatedly and pumps messages between
 * sleeps, so the stop button can clear bReadLoop and end the loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using DorriNex;

namespace DorriNex
{
    public partial class FormMain
    {
        /// <summary>
        /// Works in a fixed order: it reads the maxima first to size the scales, then each group of
        /// thresholds, and colours that group's indicator before the next read overwrites Status.
        /// </summary>
        private void SetGaugeLimits()
        {
            float Power;
            uint Status;
            bool bStatus;
            // bStatus tracks the four voltage threshold reads and bOutStatus the two current
            // threshold reads; one failure in a group shows that group white and gray instead of a
            // coloured band.
            bStatus = true;
            bool bOutStatus = true;
            // MFR_VOUT_MAX
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_VOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR_VOLT,
                                                                                                                                    null, null);
            // The value is taken from gDataFloat only on success; for example, a reported 400
            // becomes 120 before scaling.
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                // Limit fVout_max to 120V when the reported maximum is above 300V
                if (AlroTo.gDataFloat > 300)
                    PsData.vout_max = 120;
                else
                    PsData.vout_max = AlroTo.gDataFloat;
            }
            else
            {
                // On a failed read the fallback below still gives the scaling step a number to
                // work with.
                AlroTo.XpDisplayLogMsg("Err92: MFR_VOUT_MAX read" + AlroTo.LookUpErrCode(Status));
                PsData.vout_max = 120;					// default to 120V
            }
            // MFR_IOUT_MAX
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_IOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.iout_max = AlroTo.gDataFloat;
            }
            else
            {
                // On failure iout_max keeps whatever value PsData already held, and that value is
                // then scaled.
                AlroTo.XpDisplayLogMsg("Err93: MFR_IOUT_MAX read" + AlroTo.LookUpErrCode(Status));
            }
            // POUT_MAX
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_POUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblPoutMax, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.pout_max = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err94: POUT_MAX read" + AlroTo.LookUpErrCode(Status));
            }

            // scale gauges up by 15% to accommodate short term high status
            // VOUT Gauge
            PsData.vout_max *= (float)(1.15);
            // Rounds up to the next multiple of 10, for example 60 * 1.15 = 69, then 69 % 10 = 9,
            // so 1 + 69 = 70. A product already on a multiple of 10 has remainder 0 and still
            // gains a full 10.
            PsData.vout_max = (10 - PsData.vout_max % 10) + PsData.vout_max;
            // Ten major steps across the scale, so 70 gives a step of 7.
            VoutGauge.ScaleLinesMajorStepValue = PsData.vout_max / 10;
            // scale gauges up by 10% to accommodate short term high status
            // IOUT Gauge
            PsData.iout_max *= (float)1.1;
            // Same rounding as VOUT, for example 50 * 1.1 = 55, then 5 + 55 = 60, which gives five
            // major steps of 12.
            PsData.iout_max = (10 - PsData.iout_max % 10) + PsData.iout_max;
            IoutGauge.ScaleLinesMajorStepValue = PsData.iout_max / 5;
            // get uv_warn_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.vout_uv_warn_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err95: VOUT_UV_WARN_LIMIT read" + AlroTo.LookUpErrCode(Status));
                bStatus = false;
            }
            // get vout_uv_fault_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_UV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.vout_uv_fault_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err96: VOUT_UV_FAULT read" + AlroTo.LookUpErrCode(Status));
                bStatus = false;
            }
            // get vout_ov_warn_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.vout_ov_warn_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err97: VOUT_OV_WARN_LIMIT read" + AlroTo.LookUpErrCode(Status));
                bStatus = false;
            }
            // get vout_ov_fault_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_OV_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.vout_ov_fault_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err98: VOUT_OV_FAULT_LIMIT read" + AlroTo.LookUpErrCode(Status));
                bStatus = false;
            }
            // Update Gauge Limits
            if (bStatus)
            {
                SetVoutGaugeLimit(VoutGauge, PsData.vout_max);
                // The bands run from the UV fault limit (red below it) through the UV warn limit
                // (yellow), then green up to the OV warn limit, yellow up to the OV fault limit,
                // and red at or above it. Each band includes its lower bound and excludes its
                // upper one.
                if (fVout < PsData.vout_uv_fault_limit)
                {
                    VoutTextBox.BackColor = Color.Red;
                    pictureBoxVout.Image = imgRedLed;
                }
                else if ((fVout >= PsData.vout_uv_fault_limit) && (fVout < PsData.vout_uv_warn_limit))
                {
                    VoutTextBox.BackColor = Color.Yellow;
                    pictureBoxVout.Image = imgYellowLed;
                }
                else if ((fVout >= PsData.vout_uv_warn_limit) && (fVout < PsData.vout_ov_warn_limit))
                {
                    VoutTextBox.BackColor = Color.Lime;
                    pictureBoxVout.Image = imgGreenLed;
                }
                else if ((fVout >= PsData.vout_ov_warn_limit) && (fVout < PsData.vout_ov_fault_limit))
                {
                    VoutTextBox.BackColor = Color.Yellow;
                    pictureBoxVout.Image = imgYellowLed;
                }
                else if ((fVout >= PsData.vout_ov_fault_limit))
                {
                    VoutTextBox.BackColor = Color.Red;
                    pictureBoxVout.Image = imgRedLed;
                }
            }
            else
            {
                // White and gray mean at least one of the four voltage limits could not be read.
                VoutTextBox.BackColor = Color.White;
                pictureBoxVout.Image = imgGrayLed;
            }
            // get iout_oc_warn_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.iout_oc_warn_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err99: IOUT_OC_WARN_LIMIT read" + AlroTo.LookUpErrCode(Status));
                bOutStatus = false;
            }
            // get iout_oc_fault_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                PsData.iout_oc_fault_limit = AlroTo.gDataFloat;
            }
            else
            {
                AlroTo.XpDisplayLogMsg("Err100: IOUT_OC_FAULT_LIMIT read" + AlroTo.LookUpErrCode(Status));
                bOutStatus = false;
            }
            // Update Gauge Limits
            if (bOutStatus)
            {
                SetIoutGaugeLimit(IoutGauge, PsData.iout_oc_warn_limit, PsData.iout_oc_fault_limit, PsData.iout_max);
                // Comparisons are strict, so a current equal to the fault limit shows yellow and
                // one equal to the warn limit shows green.
                if (fIout > PsData.iout_oc_fault_limit)
                {
                    IoutTextBox.BackColor = Color.Red;
                    pictureBoxIout.Image = imgRedLed;
                }
                else if (fIout > PsData.iout_oc_warn_limit)
                {
                    IoutTextBox.BackColor = Color.Yellow;
                    pictureBoxIout.Image = imgYellowLed;
                }
                else
                {
                    IoutTextBox.BackColor = Color.Lime;
                    pictureBoxIout.Image = imgGreenLed;
                }
            }
            else
            {
                IoutTextBox.BackColor = Color.White;
                pictureBoxIout.Image = imgGrayLed;
            }
            // Adds 8% to the reported maximum and picks the gauge's full scale from fixed buckets.
            // For example, 2000 becomes 2160, which is below 2800, so MaxValue is 3000 and the
            // major step is 600.
            Power = (float)(PsData.pout_max * 1.08);
            if (Power < 1800) PoutGauge.MaxValue = 2000;
            else if (Power < 2800) PoutGauge.MaxValue = 3000;
            else if (Power < 3800) PoutGauge.MaxValue = 4000;
            else if (Power < 4800) PoutGauge.MaxValue = 5000;
            else if (Power < 5800) PoutGauge.MaxValue = 6000;
            else PoutGauge.MaxValue = 7000;
            float Pout_ocp = Power;
            // Range_Idx chooses which range the following Start/End assignments change, so it must
            // be set before them; range 0 only has its end moved here.
            PoutGauge.Range_Idx = 0;
            PoutGauge.RangeEndValue = Pout_ocp;
            PoutGauge.Range_Idx = 1;
            // With 2160, range 1 spans 2150 to 2160 and range 2 spans 2160 to MaxValue.
            PoutGauge.RangeStartValue = Pout_ocp - 10;
            PoutGauge.RangeEndValue = Pout_ocp;
            PoutGauge.Range_Idx = 2;
            PoutGauge.RangeStartValue = Pout_ocp;
            PoutGauge.RangeEndValue = PoutGauge.MaxValue;
            PoutGauge.ScaleLinesMajorStepValue = PoutGauge.MaxValue / 5;
            // Red only when the present power is strictly above the 8%-raised limit.
            if (fPout > Pout_ocp)
            {
                PoutTextBox.BackColor = Color.Red;
                pictureBoxPout.Image = imgRedLed;
            }
            else
            {
                PoutTextBox.BackColor = Color.Lime;
                pictureBoxPout.Image = imgGreenLed;
            }
            // get sec_temp_ot_warn_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_SEC_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            // The warn value is copied whatever the read returned, and Status is then replaced by
            // the fault read. As a result only the fault read decides whether the gauge and
            // colours below are updated.
            PsData.sec_temp_ot_warn_limit = AlroTo.gDataFloat;
            // get ot_fault_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_SEC_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            PsData.sec_temp_ot_fault_limit = AlroTo.gDataFloat;
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                SetTempGaugeLimit(SecTempGauge, PsData.sec_temp_ot_warn_limit, PsData.sec_temp_ot_fault_limit, 120);
                if (SecTempMax > PsData.sec_temp_ot_fault_limit)
                    SecTempTextBox.BackColor = Color.Red;
                else if (SecTempMax > PsData.sec_temp_ot_warn_limit)
                    SecTempTextBox.BackColor = Color.Yellow;
                else
                    SecTempTextBox.BackColor = Color.Lime;
            }
            else
                SecTempTextBox.BackColor = Color.White;

            // Three LEDs are set in three-phase mode and one otherwise, using the stored limits
            // whatever the last read returned.
            if (Globals.gThreePhase)
            {
                SetTemperatureLed(SecTemp1, PsData.sec_temp_ot_warn_limit, PsData.sec_temp_ot_fault_limit, pictureBoxSec1Temp);
                SetTemperatureLed(SecTemp2, PsData.sec_temp_ot_warn_limit, PsData.sec_temp_ot_fault_limit, pictureBoxSec2Temp);
                SetTemperatureLed(SecTemp3, PsData.sec_temp_ot_warn_limit, PsData.sec_temp_ot_fault_limit, pictureBoxSec3Temp);
            }
            else
            {
                SetTemperatureLed(SecTemp1, PsData.sec_temp_ot_warn_limit, PsData.sec_temp_ot_fault_limit, pictureBoxSec1Temp);
            }
            // get pri_temp_ot_warn_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_PRI_WARN_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            PsData.pri_temp_ot_warn_limit = AlroTo.gDataFloat;
            // get pri_temp_ot_fault_limit
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_OT_PRI_FAULT_LIMIT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
            PsData.pri_temp_ot_fault_limit = AlroTo.gDataFloat;
            // As with the secondary limits, only the primary fault read's status is tested here.
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                SetTempGaugeLimit(PfcTempGauge, PsData.pri_temp_ot_warn_limit, PsData.pri_temp_ot_fault_limit, 120);
                if (PfcTempMax > PsData.pri_temp_ot_fault_limit)
                    PfcTempTextBox.BackColor = Color.Red;
                else if (PfcTempMax > PsData.pri_temp_ot_warn_limit)
                    PfcTempTextBox.BackColor = Color.Yellow;
                else
                    PfcTempTextBox.BackColor = Color.Lime;
            }
            else
            {
                PfcTempTextBox.BackColor = Color.White;
            }
            // Status still holds the result of the primary fault-limit read, and that decides
            // whether the fan speed is coloured. A speed under 320 shows red.
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                if (fFanSpeed < 320)
                    FanRpmTextBox.BackColor = Color.Red;
                else
                    FanRpmTextBox.BackColor = Color.Lime;
            }
            else
            {
                FanRpmTextBox.BackColor = Color.White;
                // PoutTextBox is also set to white on this path, replacing the colour chosen
                // earlier.
                PoutTextBox.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Runs on the UI thread; only the Application.DoEvents calls let other clicks, including
        /// stop, be handled while it loops.
        /// </summary>
        private void btnReadLoop_Click(object sender, EventArgs e)
        {
            // Disabled so that a click handled during DoEvents cannot start a second, nested loop.
            btnReadLoop.Enabled = false;
            bReadLoop = true;
            Globals.ReadLoopFlag = true;
            while (bReadLoop)
            {
                int i;
                // The delay is parsed on every pass, so edits take effect on the next read; empty,
                // non-numeric or out-of-range text falls back to 4.
                try { i = Convert.ToInt32(textLoopDelay.Text); } catch { i = 4; }
                btnRead_Click(sender, e);
                if (i > 4)
                {
                    // Splits the delay into four quarter sleeps with a stop check between each.
                    // For example, 1000 gives 250 ms four times, while 10 gives 2 ms four times (8
                    // ms in total) because the shift truncates.
                    i = i >> 2;
                    Application.DoEvents();
                    if (!bReadLoop) break;
                    Thread.Sleep(i);
                    Application.DoEvents();
                    if (!bReadLoop) break;
                    Thread.Sleep(i);
                    Application.DoEvents();
                    if (!bReadLoop) break;
                    Thread.Sleep(i);
                    Application.DoEvents();
                    if (!bReadLoop) break;
                    Thread.Sleep(i);
                }
                else
                {
                    // Delays from 1 to 4 get one message pump and a single sleep.
                    Application.DoEvents();
                    if (!bReadLoop) break;
                    // A delay of 0 or less reads back to back with no sleep.
                    if (i > 0) Thread.Sleep(i);
                }
            }
            // Re-enabled only after the loop has exited through a stop check.
            btnReadLoop.Enabled = true;
        }
        private void btnReadStop_Click(object sender, EventArgs e)
        {
            // Clearing the flag ends the loop at its next check; btnReadLoop is re-enabled by the
            // loop itself, not here.
            bReadLoop = false;
            btnRead.Enabled = true;
            Globals.ReadLoopFlag = false;
        }
    }
}
