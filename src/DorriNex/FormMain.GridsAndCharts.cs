/*
 * Sets up the status lamp grids and the per-device grid, keeps the status grids free of any
 * selection, shuts the form down, and drives the charts and gauges. ChartDisplayProcess runs as a
 * loop on ChartThread: about every 250 ms it pushes the current fVout, fIout and temperature
 * fields into fixed-length history arrays, then uses Invoke to run the Update* methods on the UI
 * thread, and each of these rebuilds its chart series from those arrays. FormMain_FormClosing ends
 * that loop by clearing ChartThreadEnable and the read-loop flags, pumps messages while it waits,
 * and then closes the device. The gauge methods split a gauge into coloured ranges from warn and
 * fault limits, and SetTemperatureLed picks a lamp image from the same kind of limits.
 */
using System;
using System.Runtime;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace DorriNex
{
    public partial class FormMain : Form
    {
        /****************************************************************************/
        /* Chart & DataGrid Utility Function
        /****************************************************************************/
        private void InitDataGrid()
        {
            // The five lamp images are loaded once here and reused by reference in every grid cell
            // and in SetTemperatureLed, so this must run before anything assigns a lamp.
            imgGrayLed = DorriNex.Properties.Resources.glossy_darkgray_button_300px;
            imgRedLed = DorriNex.Properties.Resources.glossy_red_button_300px;
            imgGreenLed = DorriNex.Properties.Resources.glossy_green_button_300px;
            imgOrangeLed = DorriNex.Properties.Resources.glossy_orange_button_300px;
            imgYellowLed = DorriNex.Properties.Resources.glossy_yellow_button_300px;
    
            // Each of the seven status grids gets 8 rows, one per bit, and each row starts with a
            // gray lamp in column 0 and its label in column 1. Rows[i] assumes the grids start
            // empty, because Rows.Add appends. The seven label arrays need at least 8 entries
            // each.
            for (int i = 0; i < 8; i++)
            {
                dataGridStatusWord.Rows.Add();
                dataGridStatusWord.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridStatusWord.Rows[i].Cells[1].Value = strStatusWord[i];

                dataGridStatusByte.Rows.Add();
                dataGridStatusByte.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridStatusByte.Rows[i].Cells[1].Value = strStatusByte[i];

                dataGridStatusPmbus.Rows.Add();
                dataGridStatusPmbus.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridStatusPmbus.Rows[i].Cells[1].Value = strStatusVout[i];

                dataGridSystem3.Rows.Add();
                dataGridSystem3.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridSystem3.Rows[i].Cells[1].Value = strSystemSDEvent3[i];

                dataGridSystem2.Rows.Add();
                dataGridSystem2.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridSystem2.Rows[i].Cells[1].Value = strSystemSDEvent2[i];

                dataGridSystem1.Rows.Add();
                dataGridSystem1.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridSystem1.Rows[i].Cells[1].Value = strSystemSDEvent1[i];

                dataGridSystem0.Rows.Add();
                dataGridSystem0.Rows[i].Cells[0].Value = imgGrayLed;
                dataGridSystem0.Rows[i].Cells[1].Value = strSystemSDEvent0[i];
            }

            // These record which register the shared Pmbus and System grids are showing, and they
            // match the labels just loaded. The Pmbus grid was labelled from strStatusVout and the
            // System grids from the SD event arrays.
            dataGridPmbusStatusSelection = DATAGRID_PMBUS_STATUS_SELECTION.DATAGRID_STATUS_VOUT; 
            dataGridSystemStatusSelection = DATAGRID_SYSTEM_STATUS_SELECTION.DATAGRID_SYSTEM_SD_EVENT;

        }

        /// <summary>
        /// Builds fixed row 0 for address and row 1 for monitor, then one row per GridMultiTable
        /// entry. Columns 1 to 8 are device columns, so the grid needs at least 9 columns, and the
        /// row indexes assume it starts empty.
        /// </summary>
        public void InitDataGridMulti()
        {

            dataGridMulti.Rows.Add();
            dataGridMulti.Rows[0].Cells[0].Value = "Address/ID";
            // Only the label cell is read-only; the eight address cells stay editable and start as
            // the text "0x00".
            dataGridMulti.Rows[0].Cells[0].ReadOnly = true;

            for (int i = 1; i <= 8; i++)
            {
                dataGridMulti.Rows[0].Cells[i].Value = "0x00";
                dataGridMulti.Rows[0].Cells[i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            dataGridMulti.Rows.Add();
            dataGridMulti.Rows[1].Cells[0].Value = "Monitor";

            for (int i = 1; i <= 8; i++)
            {
                // Each cell is swapped for a checkbox cell, so this row can hold checkboxes
                // whatever cell type the column has by default. Setting the value to false starts
                // every device unmonitored.
                dataGridMulti.Rows[1].Cells[i] = new DataGridViewCheckBoxCell();
                dataGridMulti.Rows[1].Cells[i].Value = false;
                dataGridMulti.Rows[1].Cells[i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Table entry i goes to grid row i + 2 because rows 0 and 1 are taken. For example,
            // entry 0 lands in row 2 and entry 3 in row 5.
            for (int i = 0; i < GridMultiTable.Length; i++)
            {

                dataGridMulti.Rows.Add();
                dataGridMulti.Rows[i + 2].Cells[0].Value = GridMultiTable[i].lbl;
                dataGridMulti.Rows[i + 2].Cells[0].ReadOnly = true;
          
                for (int j = 1; j <= 8; j++)
                {
                    // The cell type comes from the table row. If CellType matches no case, the
                    // column's default cell stays in place.
                    switch (GridMultiTable[i].CellType)
                    {
                        case DATAGRID_CELL_TYPE.CELL_TEXTBOX:
                            dataGridMulti.Rows[i + 2].Cells[j] = new DataGridViewTextBoxCell();
                            break;
                        case DATAGRID_CELL_TYPE.CELL_BUTTON:
                            dataGridMulti.Rows[i + 2].Cells[j] = new DataGridViewButtonCell();
                            break;
                        case DATAGRID_CELL_TYPE.CELL_COMBOBOX:
                            dataGridMulti.Rows[i + 2].Cells[j] = new System.Windows.Forms.DataGridViewComboBoxCell();
                            break;
                        case DATAGRID_CELL_TYPE.CELL_CHECKBOX:
                            dataGridMulti.Rows[i + 2].Cells[j] = new DataGridViewCheckBoxCell();
                            break;
                    }

                    // Read-only is set cell by cell after the cell is replaced, because a new cell
                    // object would not keep an earlier ReadOnly setting.
                    if (GridMultiTable[i].CellAccess == DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY)
                        dataGridMulti.Rows[i + 2].Cells[j].ReadOnly = true;

                    if (GridMultiTable[i].Register == BriteTo.PMBUS_CLEAR_FAULTS)
                        dataGridMulti.Rows[i + 2].Cells[j].Value = "Clear Fault";

                    // This cast needs the Write Protect table entry to use CELL_COMBOBOX. With any
                    // other cell type it throws InvalidCastException. Each of the eight cells gets
                    // its own copy of the four choices.
                    if (GridMultiTable[i].Register == BriteTo.PMBUS_WRITE_PROTECT)
                    {
                        System.Windows.Forms.DataGridViewComboBoxCell ComboBox = (System.Windows.Forms.DataGridViewComboBoxCell)dataGridMulti.Rows[i + 2].Cells[j];
                        ComboBox.Items.Add("Protect None");
                        ComboBox.Items.Add("Excpt OP,PG,Vo");
                        ComboBox.Items.Add("Excpt OP,PG");
                        ComboBox.Items.Add("All cmds");
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the selection in every SelectionChanged handler keeps these status grids
        /// display-only, so no row or cell stays highlighted after a click.
        /// </summary>
        private void dataGridStatusWord_SelectionChanged(object sender, EventArgs e)
        {
            dataGridStatusWord.ClearSelection();
        }
        private void dataGridStatusByte_SelectionChanged(object sender, EventArgs e)
        {
            dataGridStatusByte.ClearSelection();
        }
        private void dataGridStatusPmbus_SelectionChanged(object sender, EventArgs e)
        {
            dataGridStatusPmbus.ClearSelection();
        }
        private void dataGridSystem3_SelectionChanged(object sender, EventArgs e)
        {
            dataGridSystem3.ClearSelection();
        }
        private void dataGridSystem2_SelectionChanged(object sender, EventArgs e)
        {
            dataGridSystem2.ClearSelection();
        }
        private void dataGridSystem1_SelectionChanged(object sender, EventArgs e)
        {
            dataGridSystem1.ClearSelection();
        }
        private void dataGridSystem0_SelectionChanged(object sender, EventArgs e)
        {
            dataGridSystem0.ClearSelection();
        }

        /// <summary>
        /// Clears the selection in all seven status grids in one call, with the same effect as the
        /// per-grid handlers.
        /// </summary>
        public void dataGrid_ClearInfo()
        {
            dataGridStatusWord.ClearSelection();
            dataGridStatusByte.ClearSelection();
            dataGridStatusPmbus.ClearSelection();
            dataGridSystem3.ClearSelection();
            dataGridSystem2.ClearSelection();
            dataGridSystem1.ClearSelection();
            dataGridSystem0.ClearSelection();
        }

        /****************************************************************************/

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing these flags makes the read loops and ChartDisplayProcess leave their while
            // loops on their next check.
            int timeout_count = 0;
            bReadLoop = false;
            Globals.ReadLoopFlag = false;
            Globals.MultiReadLoop = false;
            ChartThreadEnable = false;

            // The messages have to be pumped here. ChartThread may be blocked inside this.Invoke,
            // waiting for the UI thread, and without DoEvents it could never return or see the
            // cleared flag.
            Application.DoEvents();
            Thread.Sleep(300);
            // The loop waits until the chart thread has ended and btnReadLoop is enabled again, or
            // gives up after 10 passes. The post-increment checks the count before adding, so
            // there are at most 10 passes of about 100 ms, on top of the first 300 ms.
            while ((ChartThread.IsAlive != false ||
                     btnReadLoop.Enabled != true) && timeout_count++ < 10)
            {
                Application.DoEvents();
                Thread.Sleep(50);
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Abort is called whether or not the wait above ended the thread.
            ChartThread.Abort();

            // The device is closed only after the loops have been told to stop, and the settings
            // are saved after it closes.
            Status = AlroTo.XpCloseDevice(DevInfo1);
            SaveProperties();

            // When Refresh_Flag is set, the close goes on normally and the process keeps running.
            // Otherwise Environment.Exit(0) ends the whole process at once, together with any
            // threads still running.
            if (Globals.Refresh_Flag == true)
            {
                   
            }
            else
                System.Environment.Exit(0);
        }

        /****************************************************************************/
        /* Chart & DataGrid Utility Function
        /****************************************************************************/
        private void ChartDisplayProcess()
        {
            // The histories and current readings are reset to zero, so every run of the chart loop
            // starts from flat zero traces.
            Thread.Sleep(100);

            Array.Clear(VoutArray, 0, VoutArray.Length);
            Array.Clear(IoutArray, 0, IoutArray.Length);
            Array.Clear(SecTemp1Array, 0, SecTemp1Array.Length);
            Array.Clear(SecTemp2Array, 0, SecTemp2Array.Length);
            Array.Clear(SecTemp3Array, 0, SecTemp3Array.Length);
            Array.Clear(PfcTemp1Array, 0, PfcTemp1Array.Length);
            Array.Clear(PfcTemp2Array, 0, PfcTemp2Array.Length);
            Array.Clear(PfcTemp3Array, 0, PfcTemp3Array.Length);

            fVout = 0f;
            fIout = 0f;

            SecTemp1 = 0;
            SecTemp2 = 0;
            SecTemp3 = 0;
            PfcTemp1 = 0;
            PfcTemp2 = 0;
            PfcTemp3 = 0;

            // Each pass writes the current reading into the last slot and then shifts the array
            // left by one. After the shift, slot Length-2 holds the newest sample and the last
            // slot holds a duplicate. For example, [a,b,c,_] with reading d becomes [a,b,c,d] and
            // then [b,c,d,d]. Array.Copy handles the overlapping source and destination correctly.
            while (ChartThreadEnable)
            {
                VoutArray[VoutArray.Length - 1] = fVout;
                IoutArray[IoutArray.Length - 1] = fIout;
                SecTemp1Array[SecTemp1Array.Length - 1] = SecTemp1;
                SecTemp2Array[SecTemp2Array.Length - 1] = SecTemp2;
                SecTemp3Array[SecTemp3Array.Length - 1] = SecTemp3;
                PfcTemp1Array[PfcTemp1Array.Length - 1] = PfcTemp1;
                PfcTemp2Array[PfcTemp2Array.Length - 1] = PfcTemp2;
                PfcTemp3Array[PfcTemp3Array.Length - 1] = PfcTemp3;

                Array.Copy(VoutArray, 1, VoutArray, 0, VoutArray.Length - 1);
                Array.Copy(IoutArray, 1, IoutArray, 0, IoutArray.Length - 1);
                Array.Copy(SecTemp1Array, 1, SecTemp1Array, 0, SecTemp1Array.Length - 1);
                Array.Copy(SecTemp2Array, 1, SecTemp2Array, 0, SecTemp2Array.Length - 1);
                Array.Copy(SecTemp3Array, 1, SecTemp3Array, 0, SecTemp3Array.Length - 1);
                Array.Copy(PfcTemp1Array, 1, PfcTemp1Array, 0, PfcTemp1Array.Length - 1);
                Array.Copy(PfcTemp2Array, 1, PfcTemp2Array, 0, PfcTemp2Array.Length - 1);
                Array.Copy(PfcTemp3Array, 1, PfcTemp3Array, 0, PfcTemp3Array.Length - 1);

                // Chart controls belong to the UI thread, so each redraw goes through Invoke,
                // which blocks until the UI thread has run it. The IsHandleCreated check avoids
                // calling Invoke before the control has a window handle.
                if (ChartOutput.IsHandleCreated)
                this.Invoke((MethodInvoker)(() => { UpdateChartOutput(); }));

                if (ChartPfcTemp.IsHandleCreated)
                this.Invoke((MethodInvoker)(() => { UpdateChartPfcTemp(); }));

                if (ChartSecTemp.IsHandleCreated)
                    this.Invoke((MethodInvoker)(() => { UpdateChartSecTemp(); }));

                // The flag is checked again so the thread can stop right after the redraws without
                // another 250 ms sleep.
                if (ChartThreadEnable == false) return;

                // The sleep gives about four chart updates per second, plus the time the three
                // Invoke calls take.
                Thread.Sleep(250);
            }
        }

        private void UpdateChartOutput()
        {
            // Both series are cleared and rebuilt from the arrays on every tick. AddY numbers the
            // points by position, so the x axis is the sample index and not time.
            ChartOutput.Series["Vout"].Points.Clear();
            ChartOutput.Series["Iout"].Points.Clear();

            // The loop stops at Length-1 to skip the duplicate last slot. IoutArray uses
            // VoutArray's bound, so it must be at least as long. A failing point is logged with
            // the Err19 tag and the loop goes on to the next index.
            for (int i = 0; i < (VoutArray.Length - 1); i++)
            {
                try
                {
                    ChartOutput.Series["Vout"].Points.AddY(VoutArray[i]);
                    ChartOutput.Series["Iout"].Points.AddY(IoutArray[i]);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err19: UpdateChartOutput: " + ex.Message);
                    MessageBox.Show("Oh Oh !");
                }
            }
        }

        private void UpdateChartSecTemp()
        {
            // Series names must match the names defined on the chart. A wrong name throws here,
            // outside the try blocks.
            ChartSecTemp.Series["SEC1"].Points.Clear();
            ChartSecTemp.Series["SEC2"].Points.Clear();
            ChartSecTemp.Series["SEC3"].Points.Clear();

            // All three SEC series use SecTemp1Array's length, so SecTemp2Array and SecTemp3Array
            // must be at least that long. One try block covers all three, so an error in SEC1
            // skips SEC2 and SEC3 for that index.
            for (int i = 0; i < (SecTemp1Array.Length - 1); i++)
            {
                try
                {
                    ChartSecTemp.Series["SEC1"].Points.AddY(SecTemp1Array[i]);
                    ChartSecTemp.Series["SEC2"].Points.AddY(SecTemp2Array[i]);
                    ChartSecTemp.Series["SEC3"].Points.AddY(SecTemp3Array[i]);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err20: UpdateChartSecTemp: " + ex.Message);
                    MessageBox.Show("Oh Oh !");
                }

            }
        }

        private void UpdateChartPfcTemp()
        {
            ChartPfcTemp.Series["PFC1"].Points.Clear();
            ChartPfcTemp.Series["PFC2"].Points.Clear();
            ChartPfcTemp.Series["PFC3"].Points.Clear();

            // Each PFC series has its own try block, so a failure in one series does not stop the
            // others for the same index. Each error tag names the series that failed.
            for (int i = 0; i < (PfcTemp1Array.Length - 1); i++)
            {
                try
                {
                    ChartPfcTemp.Series["PFC1"].Points.AddY(PfcTemp1Array[i]);

                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err21: UpdateChartPfc1Temp: " + ex.Message);
                    MessageBox.Show("Oh Oh !");
                }
                try
                {
                    ChartPfcTemp.Series["PFC2"].Points.AddY(PfcTemp2Array[i]);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err22: UpdateChartPfc2Temp: " + ex.Message);
                    MessageBox.Show("Oh Oh !");
                }
                try
                {
                    ChartPfcTemp.Series["PFC3"].Points.AddY(PfcTemp3Array[i]);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("Err23: UpdateChartPfc3Temp: " + ex.Message);
                    MessageBox.Show("Oh Oh !");
                }

            }
        }

        /// <summary>
        /// The limit fields in PsData are changed in place, so the corrected values stay after the
        /// gauge is drawn.
        /// </summary>
        private void SetVoutGaugeLimit(AGaugeApp.AGauge Gauge,float max)
        {

            Gauge.MaxValue = max;

            // Repeats until uv_fault < uv_warn < ov_warn < ov_fault holds; each pass nudges limits
            // 0.01 apart and logs the pair still out of order. For example, ov_fault 12.00 with
            // uv_fault 12.50 becomes ov_warn 11.99, uv_warn 11.98, uv_fault 11.97. The faults need
            // 0.03 between them and ov_warn 0.02 above uv_fault, or the nudges go back and forth.
            while (true)
            {
                // When the two fault limits are less than 0.03 apart, the warn limits and the UV
                // fault are placed just below the OV fault. The checks after this one then go
                // through the remaining pairs.
                if (PsData.vout_ov_fault_limit - PsData.vout_uv_fault_limit < 0.03f)
                {
                    PsData.vout_ov_warn_limit =  PsData.vout_ov_fault_limit - 0.01f;
                    PsData.vout_uv_warn_limit =  PsData.vout_ov_fault_limit - 0.02f;
                    PsData.vout_uv_fault_limit = PsData.vout_ov_fault_limit - 0.03f;
                }

                if (PsData.vout_ov_fault_limit <= PsData.vout_ov_warn_limit)
                {
                    // Also, vout_uv_fault_limit < PsData.vout_ov_fault_limit
                    PsData.vout_ov_warn_limit = PsData.vout_ov_fault_limit - 0.01f;

                }

                if (PsData.vout_ov_fault_limit <= PsData.vout_uv_warn_limit)
                {
                    // Also, vout_uv_fault_limit < PsData.vout_ov_fault_limit
                    PsData.vout_ov_warn_limit = PsData.vout_ov_fault_limit - 0.01f;
                    PsData.vout_uv_warn_limit = PsData.vout_ov_fault_limit - 0.02f;
                }
                if (PsData.vout_ov_warn_limit <= PsData.vout_uv_warn_limit)
                {
                    // Also, vout_uv_fault_limit < PsData.vout_ov_warn_limit
                    PsData.vout_uv_warn_limit = PsData.vout_ov_warn_limit - 0.01f;
                }
                if (PsData.vout_ov_warn_limit - PsData.vout_uv_fault_limit < 0.02f)
                {
                    // Also, vout_uv_warn_limit < PsData.vout_ov_warn_limit
                    PsData.vout_uv_warn_limit = PsData.vout_uv_fault_limit + 0.01f;
                    PsData.vout_ov_warn_limit = PsData.vout_uv_fault_limit + 0.02f;
                }

                if (PsData.vout_uv_warn_limit <= PsData.vout_uv_fault_limit)
                {
                    // Also, vout_uv_fault_limit < PsData.vout_ov_warn_limit
                    PsData.vout_uv_warn_limit = PsData.vout_uv_fault_limit + 0.01f;
                }

                // The order is checked from the bottom up, and the first pair found out of order
                // is the one logged on this pass. The "0.00" and "n2" formats both give two
                // decimals, but n2 also adds group separators, such as 1,234.00.
                if(PsData.vout_uv_fault_limit < PsData.vout_uv_warn_limit)
                {
                    if( PsData.vout_uv_warn_limit < PsData.vout_ov_warn_limit)
                    {
                        if(PsData.vout_ov_warn_limit < PsData.vout_ov_fault_limit)
                        {
                            break;
                        }
                        else
                        {
                            string ErrMsg =
                                    "Error: OVW:" +
                                    PsData.vout_ov_warn_limit.ToString("0.00") +
                                    " > OVF:" +
                                    PsData.vout_ov_fault_limit.ToString("n2");
                            AlroTo.XpDisplayLogMsg(ErrMsg);
                        }
                    }
                    else
                    {
                        string ErrMsg =
                                "Error: UVW:" +
                                PsData.vout_uv_warn_limit.ToString("0.00") +
                                " > OVW:" +
                                PsData.vout_ov_warn_limit.ToString("n2");
                        AlroTo.XpDisplayLogMsg(ErrMsg);
                    }
                }
                else
                {
                    string ErrMsg =
                            "Error: UVF:" +
                            PsData.vout_uv_fault_limit.ToString("0.00") +
                            " > UVW:" +
                            PsData.vout_uv_warn_limit.ToString("n2");
                    AlroTo.XpDisplayLogMsg(ErrMsg);
                }
            }

            // Range_Idx chooses which range the next Start and End values apply to, so the index
            // must be set before each pair. With max 15 and limits 10.8, 11.4, 12.6 and 13.2, the
            // bands are 0–10.8, 10.8–11.4, 11.4–12.6, 12.6–13.2 and 13.2–15.
            Gauge.Range_Idx = 0;
            Gauge.RangeStartValue = 0f;
            Gauge.RangeEndValue = PsData.vout_uv_fault_limit;

            Gauge.Range_Idx = 1;
            Gauge.RangeStartValue = PsData.vout_uv_fault_limit;
            Gauge.RangeEndValue = PsData.vout_uv_warn_limit;

            Gauge.Range_Idx = 2;
            Gauge.RangeStartValue = PsData.vout_uv_warn_limit;
            Gauge.RangeEndValue = PsData.vout_ov_warn_limit;

            Gauge.Range_Idx = 3;
            Gauge.RangeStartValue = PsData.vout_ov_warn_limit;
            Gauge.RangeEndValue = PsData.vout_ov_fault_limit;

            Gauge.Range_Idx = 4;
            Gauge.RangeStartValue = PsData.vout_ov_fault_limit;
            Gauge.RangeEndValue = max;
        }

        private void SetIoutGaugeLimit(
            AGaugeApp.AGauge Gauge,
            float warn_limit,
            float fault_limit,
            float max)

        {
            // The warn limit is clamped to the fault limit so that range 1 is never reversed. With
            // warn 30 and fault 25, warn becomes 25 and range 1 is empty at 25–25.
            if (warn_limit > fault_limit)
                warn_limit = fault_limit;

            Gauge.MaxValue = max;

            // Only the end of range 0 is set here, so its start stays at whatever value the gauge
            // already had.
            Gauge.Range_Idx = 0;
            Gauge.RangeEndValue = warn_limit;

            Gauge.Range_Idx = 1;
            Gauge.RangeStartValue = warn_limit;
            Gauge.RangeEndValue = fault_limit;
            
            Gauge.Range_Idx = 2;
            Gauge.RangeStartValue = fault_limit;
            // This reads back the MaxValue set above, so range 2 ends at max.
            Gauge.RangeEndValue = Gauge.MaxValue;
        }
        /// <summary>
        /// Uses the same three-band layout and the same warn clamp as SetIoutGaugeLimit: below
        /// warn, from warn to fault, and from fault to max.
        /// </summary>
        private void SetTempGaugeLimit(
            AGaugeApp.AGauge Gauge,
            float warn_limit,
            float fault_limit,
            float max)

        {
            if (warn_limit > fault_limit)
                warn_limit = fault_limit;

            Gauge.MaxValue = max;

            Gauge.Range_Idx = 0;
            Gauge.RangeEndValue = warn_limit;

            Gauge.Range_Idx = 1;
            Gauge.RangeStartValue = warn_limit;
            Gauge.RangeEndValue = fault_limit;

            
            Gauge.Range_Idx = 2;
            Gauge.RangeStartValue = fault_limit;
            Gauge.RangeEndValue = Gauge.MaxValue;
        }
        /// <summary>
        /// The Int16 reading is widened to float for the comparisons, so fractional limits work.
        /// For example, with warn 85.5 and fault 90, a reading of 86 shows yellow.
        /// </summary>
        private void SetTemperatureLed(
            Int16 Temperature,
            float warn_limit,
            float fault_limit,
            PictureBox Box)
        {
            // The comparisons are strict, so a reading exactly at a limit gets the lower colour.
            // For example, with warn 80 and fault 90, a reading of 90 shows yellow. Green also
            // needs Status == ERR_SUCCESS from the last interface call; otherwise the lamp is gray.
            if (Temperature > fault_limit)
                Box.Image = imgRedLed;
            else if (Temperature > warn_limit)
                Box.Image = imgYellowLed;
            else if (Status == ValvaDexConst.ERR_SUCCESS)
                Box.Image = imgGreenLed;
            else
                Box.Image = imgGrayLed;
        }

        /****************************************************************************/
        /****************************************************************************/
    }
}
