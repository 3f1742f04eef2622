/*
 * Handlers for a power-supply tool's configuration page: picking and running a configuration
 * script, scanning serial addresses for SCPI devices, scanning the bus for device addresses, and
 * reading or writing single commands. Script lines and list selections are resolved through
 * AlroTo.LookUpCmdString, which leaves the command code, size and data type in shared AlroTo
 * fields (gCmdVal, gDataSize, gDataType). Later writes then read those fields, so a lookup must
 * come before a write. Device I/O shares the form's Status, SlaveAdr, gBuffer and pulRead fields,
 * so each call overwrites what the previous one left there.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DorriNex;
namespace DorriNex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Validating input data accuracy
        /// </summary>
        /// <param name="valstr"></param>
        /// <returns></returns>
        private bool Chk_Current_Value(string valstr)
        {
            // x is the value under test and y is the device's maximum output current. A value
            // passes only if 0 <= x <= y; for example, with a maximum of 20, "20" passes while
            // "25" and "-1" fail.
            decimal x, y;

            try
            {
                // A string that is not a decimal ends the check here, with Err113 in the log,
                // before any device traffic.
                x = Convert.ToDecimal(valstr);
            }
            catch (Exception e)
            {
                AlroTo.XpDisplayLogMsg("Err113: " + e.Message);
                return false;
            }
            // The maximum is read fresh on each call as a 2-byte linear value. The result is
            // written into lblIoutMax, and that label's text is the only place it is picked up
            // from.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_IOUT_MAX, 2, AlroTo.DATA_TYPE_LINEAR, lblIoutMax, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.Chk_Status_Err(BriteTo.PMBUS_MFR_IOUT_MAX, Status, "Imax Read Err");
                return false;
            }
            // Depends on the XpRead above having just put the decoded maximum into the label text.
            y = Convert.ToDecimal(lblIoutMax.Text);
            if (x < 0 || x > y)
            {
                AlroTo.XpDisplayLogMsg("Err114: Value out of valid range.");
                return false;
            }
            return true;
        }

        #region Configurator
        void btnSelectCfgScript_Click(object sender, EventArgs e)
        {
            OpenFileDialog opFileDlg = new OpenFileDialog();
            string inpFile = "";
            string inpPath = "";

            // The saved folder setting is read here but is not handed to the dialog.
            inpPath = Properties.Settings.Default.AllScriptPath;
            if (opFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The folder and the file name are stored as separate settings, and the text box
                // shows them joined. RunCfgScript reads the path from that text box.
                inpFile = System.IO.Path.GetFileName(opFileDlg.FileName);
                Properties.Settings.Default.AllScriptPath = System.IO.Path.GetDirectoryName(opFileDlg.FileName);
                Properties.Settings.Default.CfgScriptFile = inpFile;
                CfgScriptFileTxtBx.Text = System.IO.Path.Combine(Properties.Settings.Default.AllScriptPath, Properties.Settings.Default.CfgScriptFile);
            }
            else
            {
                // On Cancel the settings and text box keep their previous values.
                opFileDlg.Dispose();
                return;
            }
            opFileDlg.Dispose();
        }


        private void RunCfgScript(object sender, EventArgs e)
        {
            // Execute script.............................
            char[] splitchars = { ' ', ',', ':', '\t' };
            // i is the loop-exit flag; done is not read in this method.
            int i, done;
            String newdata, newdata2;
            string[] wordarray, wordarray2;
            // Set when the script's product code matches the unit.
            bool ChkProdCode = false;
            // The file is read and run once: an Exit line, a product code mismatch or the end of
            // the file sets i to 2 and ends the loop.
            i = done = 0;
            do
            {
                // Read data file into string array(each index contains one line)
                try
                {
                    // The whole file is read anew at the start of each pass. If reading fails, the
                    // method returns before the final read-all and the completion message.
                    wordarray2 = File.ReadAllLines(CfgScriptFileTxtBx.Text);
                }
                catch (Exception ex)
                {
                    AlroTo.XpDisplayLogMsg("EXception:" + ex.Message);
                    return;
                }
                try
                {
                    /* Command/Data pair with string */
                    foreach (string s in wordarray2)
                    {
                        // Reading each line(string) of the file
                        listBoxConfigureLog.Items.Add(s);
                        // Auto-scrolls so the line just added is visible.
                        listBoxConfigureLog.TopIndex = listBoxConfigureLog.Items.Count - 1;
                        // Caps the log: once it grows past 10000 entries it is cleared, and
                        // logging starts over from empty.
                        if (listBoxConfigureLog.Items.Count > 10000)
                        {
                            listBoxConfigureLog.Items.Clear();
                        }

                        // Normalises separators: tabs become spaces and runs of spaces collapse to
                        // one. For example "VOUT_COMMAND,\t 12.0" becomes "VOUT_COMMAND, 12.0",
                        // which splits into "VOUT_COMMAND," and "12.0".
                        newdata = s.Replace("\t", " ");
                        newdata2 = String.Join(" ", newdata.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

                        wordarray = newdata2.Split();
                        // Strips trailing separators from the keyword, so "VOUT_COMMAND," and
                        // "VOUT_COMMAND:" both match "VOUT_COMMAND".
                        wordarray[0] = wordarray[0].Trim(splitchars);
                        // Keyword matching is case-sensitive, so "rem" or "exit" are not treated
                        // as special and go on to the command lookup.
                        if (wordarray[0] == "REM")
                        {
                            continue; // bypass comments
                        }
                        else if (wordarray[0] == "STORE_DEFAULT_ALL")
                        {
                            continue; // bypass, don't execute this command
                        }
                        else if (wordarray[0] == "Exit")
                        {
                            // Exit leaves the file loop, and the final read-all still runs
                            // afterwards.
                            i = 2;
                            break;
                        }
                        // Before executing script the product code has to be checked.
                        else if (wordarray[0] == "MFR_PRODUCT_CODE")
                        {
                            // This line indexes the second token without a length check. A
                            // product-code line with no value therefore throws, and the catch
                            // below logs it and returns.
                            wordarray[1] = wordarray[1].Trim(splitchars);
                            // The script value is compared as exact text with what lblMfrProdCode
                            // currently shows.
                            if (wordarray[1] == lblMfrProdCode.Text)
                            {
                                ChkProdCode = true;
                                continue;
                            }
                            else
                            {
                                // On a mismatch no further script lines run, but the read-all
                                // after the loop still happens.
                                AlroTo.XpDisplayLogMsg("Unit's Product Code not matching with script, exiting...");
                                i = 2;
                                break;
                            }
                        }
                        else //other commands
                        {

                            // A line with only one token, including a blank line, is skipped, and
                            // the rest of the script still runs.
                            if (wordarray.Length < 2) continue;
                            // Only the second token is used as data; any further tokens on the
                            // line are ignored.
                            wordarray[1] = wordarray[1].Trim(splitchars);
                            // Sets AlroTo.gCmdVal, gDataSize and gDataType for the keyword.
                            // gCmdVal 255 is the not-found marker checked next.
                            AlroTo.LookUpCmdString(wordarray[0]);
                            if (AlroTo.gCmdVal == 255)
                            {
                                AlroTo.XpDisplayLogMsg("Err: " + wordarray[0] + " is not supported.");
                                // An unknown keyword is logged and skipped, and the script carries
                                // on with the next line.
                                continue;
                            }

                            // XpWrite takes its data from the text box passed as its last
                            // argument, so the value is staged in MemGrpTxtBx first.
                            MemGrpTxtBx.Text = (wordarray[1]);  // write data parameter
                            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, AlroTo.gCmdVal,
                                AlroTo.gDataSize, null, AlroTo.gDataType, MemGrpTxtBx);
                            // bReadLoop stays set for the rest of the run and is cleared only
                            // after the loop, just before the read-all.
                            bReadLoop = true;
                            ChkStatusAndCML(AlroTo.gCmdVal);

                            // DoEvents lets the form repaint and show the log between commands,
                            // and the sleep spaces successive writes 200 ms apart.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(200);
                        }
                    }
                    // Reached after the last line or after a break, so any normal pass ends the
                    // do-while here.
                    i = 2;  // end of the file
                }
                catch (Exception ex)
                {
                    // Any exception while running lines ends the method. Commands already written
                    // stay applied, and no read-all follows.
                    AlroTo.XpDisplayLogMsg("Exception: " + ex.Message);
                    AlroTo.XpDisplayLogMsg("\r\nConfiguration script file selected ?\r\n");
                    return;
                }
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            } while (i < 1);
            // The read-all runs whether the pass ended by Exit, product-code mismatch or end of
            // file.
            bReadLoop = false;
            btnReadAllConfig_Click(sender, e);
            listBoxConfigureLog.Items.Add("Script execution completed.");
            listBoxConfigureLog.TopIndex = listBoxConfigureLog.Items.Count - 1;
        }


        private void CfgScriptFileTxtBx_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the path box runs the script at once, using whatever path is typed
            // there.
            if (e.KeyChar == (char)Keys.Enter)
            {
                RunCfgScript(sender, e);
            }
        }

        #endregion

        #region SCPI_prototcol

        private void SCPI_Addr_Scan(object sender, System.EventArgs e)
        {
            int i = 0;
            byte[] bTemp;
            String sTemp = string.Empty;
            String ConvStr = string.Empty;

            // Only runs while the device link is set to the SCPI protocol.
            if (DeviceProtocol != ValvaDexConst.PROTOCOL_SCPI)
            {
                DisplayScpiErrorMsg("Must be in SCPI protocol\r\n");
                return;
            }

            if (BaseAddrTxtBx.TextLength == 0)
            {
                DisplayScpiErrorMsg("Please enter 'Base Addr' in 'Configure' tap page\r\n");
                return;
            }
            // The base address is parsed as hex, and text that is not hex throws out of the
            // handler. The loop tries 8 even addresses from there: a base of 0x10 probes 0x10,
            // 0x12 and so on up to 0x1E.
            uint baseAddr = Convert.ToUInt32(BaseAddrTxtBx.Text, 16);
            SelectAddrSCPI.Items.Clear();
            // SlaveAdr itself is the loop variable, so after the scan it is left at baseAddr + 16
            // rather than at a found address.
            for (SlaveAdr = baseAddr; SlaveAdr < baseAddr + 16; SlaveAdr += 2)
            {
                // Select the device address first
                sTemp = ":INSTrument:SELect #H" + SlaveAdr.ToString("X") + "\r\n";
                listBoxScpiLog.Items.Add(sTemp);
                bTemp = System.Text.Encoding.ASCII.GetBytes(sTemp);
                // ASCII gives one byte per character, so sTemp.Length is also the byte count
                // copied into the shared gBuffer.
                for (i = 0; i < sTemp.Length; i++)
                    gBuffer[i] = bTemp[i];
                Status = GalmeBexLibrary.XP_WriteSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0, (uint)sTemp.Length, gBuffer);
                System.Threading.Thread.Sleep(ScpiWriteSleep());
                // A failed select is only logged; the *IDN? query is still sent to this address.
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    DisplayScpiErrorMsg("Err XP_WriteSerial: " + AlroTo.LookUpErrCode(Status));
                }

                // check *IDN? - for XP_SCPI_PROTOCOL
                sTemp = "*IDN?\r\n";
                listBoxScpiLog.Items.Add(sTemp);
                bTemp = System.Text.Encoding.ASCII.GetBytes(sTemp);
                for (i = 0; i < sTemp.Length; i++)
                    gBuffer[i] = bTemp[i];
                Status = GalmeBexLibrary.XP_WriteSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0, (uint)sTemp.Length, gBuffer);
                System.Threading.Thread.Sleep(ScpiWriteSleep());
                // read response from XP PS
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    DisplayScpiErrorMsg("Err XP_WriteSerial: " + AlroTo.LookUpErrCode(Status));
                }
                // Reads at most 254 bytes, so the terminator written below always fits in the
                // buffer.
                Status = GalmeBexLibrary.XP_ReadSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0, 254, gBuffer, ref pulRead);
                if (Status == ValvaDexConst.ERR_SUCCESS && pulRead != 0)
                {
                    // Any non-empty reply counts as a device at this address, whatever its
                    // content.
                    if (pulRead < 255)
                    {
                        // A zero byte is placed after the reply, and only the pulRead bytes before
                        // it are converted to text.
                        gBuffer[(int)pulRead] = 0;
                        ConvStr = System.Text.Encoding.ASCII.GetString(gBuffer, 0, (int)pulRead);
                        DisplayScpiLogMsg("   " + ConvStr);
                        SelectAddrSCPI.Items.Add("0x" + SlaveAdr.ToString("X")); // scpi device found at this address
                    }
                }
                else
                {
                    // Also reached when the read succeeds with zero bytes; the error text then
                    // comes from the success status.
                    DisplayScpiErrorMsg("Err XP_ReadSerial: " + AlroTo.LookUpErrCode(Status));
                }
            }
            // find the first device started with the lowest address.
            if (SelectAddrSCPI.Items.Count > 0)
            {
                // Addresses were added in ascending order, so index 0 is the lowest responding
                // address.
                SelectAddrSCPI.SelectedIndex = 0;
            }
            else
            {
                DisplayScpiErrorMsg("No SCPI device found\r\n");
            }
        }

        #endregion
        private void cmboBxCfgScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            OpenFileDialog opFileDlg = new OpenFileDialog();
            string inpFile = "";
            string inpPath = "";
            // Entry 0 means "choose a file"; any other entry runs the script whose path is in
            // CfgScriptFileTxtBx.
            if (cmboBxCfgScript.SelectedIndex == 0)
            {
                // This folder is not handed to the dialog and is replaced by the chosen file's
                // folder.
                inpPath = @"C:\Program Files (x86)\GalmeBex\XP PS Manager\Config_Scripts";
                if (opFileDlg.ShowDialog() == DialogResult.OK)
                {
                    inpFile = System.IO.Path.GetFileName(opFileDlg.FileName);
                    inpPath = System.IO.Path.GetDirectoryName(opFileDlg.FileName);
                    // Only the file name is saved to settings here; unlike
                    // btnSelectCfgScript_Click, the folder setting is left unchanged.
                    Properties.Settings.Default.CfgScriptFile = inpFile;
                    CfgScriptFileTxtBx.Text = System.IO.Path.Combine(inpPath, inpFile);
                }
                else
                {
                    opFileDlg.Dispose();
                    return;
                }
            }
            else
            {
                RunCfgScript(sender, e);
            }
            opFileDlg.Dispose();
        }
        private void ScanAddrBtn_Click(object sender, EventArgs e)
        {
            // The flag is set for the length of the scan and cleared at the end of the handler.
            Globals.ScanBtnClickedFlag = true;
            PmbUtilStatusTxtBx.Clear();
            DeviceAddrCboBx.Items.Clear();
            // The I2C group box is made visible on both branches. The PICkit branch also stops
            // early when no module is present.
            if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
            {
                XpUsbI2CGrpBx.Visible = true;
                if (Globals.gNoPickitModule)
                {
                    PmbUtilStatusTxtBx.Text = ("No intrerface device is connected. no scan.\r\n");
                    return;
                }

            }
            else
                XpUsbI2CGrpBx.Visible = true;

            // The scan fills gBuffer with one address byte per device found, and pulRead gives how
            // many there are.
            Status = AlroTo.XpScanBus(DevInfo1, (uint)(gBuffer.LongLength), gBuffer, ref pulRead, PmbUtilStatusTxtBx);

            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                if (pulRead != 0)
                {
                    // Each address is shown in hex, for example 0x58, and the first one found is
                    // selected.
                    for (int i = 0; i < pulRead; i++)
                        DeviceAddrCboBx.Items.Add("0x" + gBuffer[i].ToString("X"));
                    DeviceAddrCboBx.SelectedIndex = 0;
                    Globals.ScanBtnClickedFlag = false;
                }
                else
                {
                    // On an empty scan the address box is emptied, so a later write has no address
                    // to parse.
                    DeviceAddrCboBx.Items.Clear();
                    DeviceAddrCboBx.Text = "";
                }
            }
            else
            {
                try
                {
                    DeviceAddrCboBx.Items.Clear();
                    DeviceAddrCboBx.Text = "";
                }
                catch
                {
                    // The scan button is re-enabled only if clearing the address box throws.
                    btnScanBus.Enabled = true;
                }
            }
            Globals.ScanBtnClickedFlag = false;
            PmbUtilStatusTxtBx.AppendText("\r\n");
        }


        private void BasicCmdList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UseCmdChkBox.Checked = false;
            string sTemp = (string)BasicCmdList.SelectedItem;
            // The command code is shown in hex and the size in decimal; an unknown name gives the
            // 255 marker and "0xff".
            AlroTo.LookUpCmdString(sTemp);
            CmdBox.Text = "0x" + System.Convert.ToString((int)AlroTo.gCmdVal, 16);
            BytesBox.Text = System.Convert.ToString(AlroTo.gDataSize);
            if (AlroTo.gCmdVal == 255)
            {
                // A valid selection reads the command at once, but an invalid one only logs this
                // message.
                PmbUtilStatusTxtBx.AppendText("INVALID CPMMAND SELECTED! \r\n");
            }
            else ReadBtn_Click(sender, e);

        }


        private void WriteBtn_Click(object sender, System.EventArgs e)
        {
            byte[] bTemp;
            byte[] bPage = new byte[30];
            // SlaveAdr  CmdBox  BytesBox   DataTxBox
            if (CmdBox.TextLength == 0 || BytesBox.TextLength == 0 || (DataTxBx.TextLength == 0))
            {
                PmbUtilStatusTxtBx.AppendText("Error: Missing one or more write parameter(s).\r\n");
                return;
            }

            // The address is always taken from the combo box as hex, replacing whatever SlaveAdr a
            // scan or script left.
            SlaveAdr = System.Convert.ToByte(DeviceAddrCboBx.Text, 16);
            // Puts the address into gBuffer[0]; the VOUT path below overwrites this byte before
            // using the buffer.
            gBuffer[0] = System.Convert.ToByte(DeviceAddrCboBx.Text, 16);

            if (Globals.nanoFlex_Flag)
            {
                // Here gCmdVal is whatever the last lookup set, from the command list or a script.
                // The command number is not read from CmdBox.
                if (AlroTo.gCmdVal == 0x00)
                {
                    // The data is parsed as hex and kept as the current page. For example "1A"
                    // stores 26, and PageTxBx then shows "26" in decimal.
                    Globals.Nanoflex_Page = System.Convert.ToUInt16(DataTxBx.Text, 16);
                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, AlroTo.gCmdVal,
                        System.Convert.ToUInt16(BytesBox.Text), null, AlroTo.gDataType, DataTxBx);
                    PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " :" + AlroTo.LookUpErrCode(Status) + "\r\n");
                    PageTxBx.Text = Convert.ToString(Globals.Nanoflex_Page);
                }
                else
                    if (AlroTo.gCmdVal == BriteTo.PMBUS_VOUT_COMMAND)
                    {

                        // While the stored page is 0, a VOUT_COMMAND write does nothing and logs
                        // nothing.
                        if (Globals.Nanoflex_Page != 0)
                        {
                            // These two bytes are the payload of the NANOFLEX_PREFETCH transfer
                            // sent just before VOUT_MODE is read.
                            gBuffer[0] = 0x20;
                            gBuffer[1] = 0x01;
                            Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle,
                                DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr,
                                NANOFLEX_PREFETCH, 2, gBuffer, 0, null, ref pulRead);
                            System.Threading.Thread.Sleep(20);
                            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, VoutModeTxBx, null);	// sends to function XpDisplaySysMsg that update VoutModeTxBx
                            AlroTo.VoutMode = AlroTo.gDataUint32;	// AlroTo.gDataUint32 was updated in XpDisplaySysMsg()
                            // On this path VoutMode is shown in decimal, for example 23, while the
                            // other path shows it as hex, "0x17".
                            VoutModeTxBx.Text = Convert.ToString(AlroTo.VoutMode);
                            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 0x02, null, AlroTo.DATA_TYPE_LINEAR_VOLT, DataTxBx);
                            if (Status != ValvaDexConst.ERR_SUCCESS)
                            {
                                PmbUtilStatusTxtBx.AppendText("VOUT_COMMAND write error: " + AlroTo.LookUpErrCode(Status) + "\r\n");
                            }
                        }
                    }
                    else
                    {
                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, AlroTo.gCmdVal,
                            System.Convert.ToUInt16(BytesBox.Text), null, AlroTo.gDataType, DataTxBx);
                        PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " :" + AlroTo.LookUpErrCode(Status) + "\r\n");
                    }
            }
            else
            {
                if (AlroTo.gCmdVal == BriteTo.PMBUS_VOUT_COMMAND)
                {
                    // VOUT_MODE is read first so that AlroTo.VoutMode is current before the
                    // voltage is written as a linear value.
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, VoutModeTxBx, null);	// sends to function XpDisplaySysMsg that update VoutModeTxBx
                    if (Status == ValvaDexConst.ERR_SUCCESS)
                    {
                        AlroTo.VoutMode = AlroTo.gDataUint32;	// AlroTo.gDataUint32 was updated in XpDisplaySysMsg()
                        VoutModeTxBx.Text = "0x" + Convert.ToString((long)AlroTo.VoutMode, 16);

                        Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, null, AlroTo.DATA_TYPE_LINEAR_VOLT, DataTxBx);
                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            PmbUtilStatusTxtBx.AppendText("VOUT_COMMAND write error: " + AlroTo.LookUpErrCode(Status) + "\r\n");
                        }
                    }
                    else
                    {
                        // If the mode cannot be read, the write is skipped and the method returns,
                        // so no read-back happens.
                        PmbUtilStatusTxtBx.AppendText("VOUT_MODE read error: " + AlroTo.LookUpErrCode(Status) + "\r\n");
                        return;
                    }
                    // The read-back runs even if the write failed, and it overwrites DataTxBx with
                    // the value the device now reports.
                    Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_VOUT_COMMAND, 2, AlroTo.DATA_TYPE_LINEAR_VOLT, DataTxBx, null);
                    PmbUtilStatusTxtBx.AppendText("VOUT_COMMAND read: " + AlroTo.LookUpErrCode(Status) + "\r\n");

                }
                else
                {
                    // Any other command is written with the size given in BytesBox and the data
                    // type from the last lookup, and the result code is logged.
                    Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, AlroTo.gCmdVal,
                        System.Convert.ToUInt16(BytesBox.Text), null, AlroTo.gDataType, DataTxBx);
                    PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " :" + AlroTo.LookUpErrCode(Status) + "\r\n");

                }
            }
        }
    }
}
