/*
 * Reads PMBus commands from a device and runs the utility panel's GFR, nanoFlex, loop and
 * I2C-delay controls on the main form. ReadBtn_Click makes one read per pass of an outer loop and
 * takes one of four paths: a raw path when UseCmdChkBox is checked and nanoFlex is off, then a
 * GFR, a nanoFlex or a regular path chosen by Globals.GFR_Flag and Globals.nanoFlex_Flag. The GFR
 * and nanoFlex command lists set AlroTo.gCmdVal and AlroTo.gDataSize through lookups, copy them
 * into CmdBox and BytesBox, and then call ReadBtn_Click. The two mode checkboxes set those flags
 * and swap which list is visible. ReadLoopChxBx sets Globals.PBUReadLoopFlag, which keeps
 * ReadBtn_Click looping, and the loop calls Application.DoEvents between reads so the box can be
 * cleared. State is shared through static fields on AlroTo and Globals and through FormMain.Status
 * and FormMain.SlaveAdr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DorriNex
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The handler ends either by a break out of the outer while or by a return. Only the GFR
		/// path returns directly, once its retries run out or on an unknown model. Every path
		/// except the raw one uses AlroTo.gCmdVal as last set by the list handlers or an earlier
		/// raw read, not the CmdBox text.
		/// </summary>
		private void ReadBtn_Click(object sender, System.EventArgs e)
		{
			uint tmpuint = 0;
			// This stays 0 unless the GFR model read matches GFR1K5PS36, 48 or 56, which set it to
			// 0xA000. The GFR READ_VOUT step subtracts it from the raw value.
			ushort tmpVoutOffset = 0;
			ushort i, cnt;
			ushort retry = 0;
			string mystring;
			// Only BuffVal[0] is filled. It carries the log index that is sent with the status and
			// shutdown log commands.
			byte[] BuffVal = new byte[4];
			// The Data box is cleared before each read, so its index for 0x97/0x98 is kept here.
			string dataText = DataTxBx.Text;


			// Only emptiness is tested here. Whether the text parses is checked inside the loop.
			if (CmdBox.TextLength == 0 || BytesBox.TextLength == 0) {
				PmbUtilStatusTxtBx.AppendText("Error: Missing one or more read parameter(s).\r\n");
            } else
            {
                // Each pass makes one read. Parse errors and failed raw-path reads break out, and
                // a GFR read that uses up its retries returns. The nanoFlex and regular paths log
                // a failure and keep looping while the flag is set.
                while (true)
                {
                    if (DeviceAddrCboBx.Text == "")
                    {
                        // An empty address box runs the scan handler first. If the box is still
                        // empty after that, the hex parse below fails and the catch ends the
                        // handler.
                        this.ScanAddrBtn_Click(sender, e);
                    }

                    try
                    {
                     
                        // The address box is parsed as hexadecimal, so "58" gives 0x58. Text that
                        // is not hex, or is above FF, throws; the catch below logs it and the
                        // break ends the handler without reading. The bytes box is checked here
                        // too, as a decimal 0..65535.
                        SlaveAdr = System.Convert.ToByte(this.DeviceAddrCboBx.Text, 0x10);
                        cnt = System.Convert.ToUInt16(BytesBox.Text);
                    }
                    catch (System.Exception exc)
                    {
                        // The whole exception, including its type and stack trace, is appended
                        // with no line break after it.
                        this.PmbUtilStatusTxtBx.AppendText("Exception: " + exc);
                        break;
                    }
               

                    DataTxBx.Clear();
                    try
                    {
                        if (MsgReadDelay.TextLength > 0)
                            Globals.NxtReadDelay = System.Convert.ToUInt16(MsgReadDelay.Text);
                        else Globals.NxtReadDelay = 0;
                    }
                    catch (System.Exception exc)
                    {
                        this.PmbUtilStatusTxtBx.AppendText("Exception: " + exc);
                        break;
                    }
                    // The delay is slept here before the read and again at the loop tail. With 100
                    // in MsgReadDelay, looped reads are therefore about 200 ms apart. The text
                    // must parse as a decimal 0..65535, or the read is not made.
                    System.Threading.Thread.Sleep(Globals.NxtReadDelay);

                    // Clear the read-data buffer
                    Array.Clear(gBuffer, 0, gBuffer.Length);

                    // Clear the DATA text-box.
                    DataTxBx.Clear();

                    //**************************************************************************/
                    //                 Non-GFR & Non-nanoFlex 
                    //**************************************************************************/

                    if (UseCmdChkBox.Checked == true && Globals.nanoFlex_Flag == false)
                    {

                        // CmdBox is read as hex. Convert.ToInt32 with base 16 accepts an optional
                        // 0x prefix, so both "79" and the "0x79" written by the list handlers give
                        // 0x79.
                        int myCmd = System.Convert.ToInt32(CmdBox.Text, 16);
                        AlroTo.gCmdVal = (UInt16)myCmd;
                        cnt = System.Convert.ToUInt16(BytesBox.Text);
                        AlroTo.gDataType = AlroTo.DATA_TYPE_BUFFER;
                        // Status and shutdown log reads take an index from the Data box. It is
                        // sent as a one-byte write ahead of the read, using the text saved before
                        // the box was cleared.
                        if (myCmd == BriteTo.PMBUS_READ_STAT_LOG || myCmd == BriteTo.PMBUS_READ_SHTDN_LOG) // MFR_STATUS
                        {
                            try
                            {
                                // The text must be decimal 0..255, so "3" sends index 3. Anything
                                // else logs the message below and ends the handler.
                                BuffVal[0] = System.Convert.ToByte((dataText));
                            }
                            catch (System.Exception exc)
                            {
                                this.PmbUtilStatusTxtBx.AppendText("\r\n Invalid/missing (length) parameter in 'Data' texbox. \r\n");
                                this.PmbUtilStatusTxtBx.AppendText("Exception: " + exc.Message);
                                break;
                            }
                            // Sends the single byte from BuffVal and asks for 66 bytes back into
                            // Globals.g_DataArray.
                            Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr,
                                                      AlroTo.gCmdVal, 1, BuffVal, 66, Globals.g_DataArray, ref pulRead);
                            // A failure breaks out of the outer loop, so looped log reads stop at
                            // the first error.
                            if (Status != ValvaDexConst.ERR_SUCCESS)
                            {
                                 PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " \r\n Read Error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                break;
                            }

                            PmbUtilStatusTxtBx.AppendText("\r\n");

                            // The dump always prints the first four bytes, then one group of four
                            // for each further multiple of 4 below cnt.
                            mystring = Globals.g_DataArray[0].ToString("X2");
                            mystring += Globals.g_DataArray[1].ToString("X2");
                            mystring += Globals.g_DataArray[2].ToString("X2");
                            mystring += Globals.g_DataArray[3].ToString("X2");

                            PmbUtilStatusTxtBx.AppendText(mystring + " ");

                            // For example, cnt 10 gives i = 4 and 8, so bytes 0 through 11 print
                            // as three 8-digit groups. A cnt of 4 or less prints only the first
                            // group, and a cnt that is not a multiple of 4 is rounded up to a
                            // whole group.
                            for (i = 4; i < cnt; i += 4)
                            {
                                mystring = Globals.g_DataArray[i].ToString("X2");
                                mystring += Globals.g_DataArray[i + 1].ToString("X2");
                                mystring += Globals.g_DataArray[i + 2].ToString("X2");
                                mystring += Globals.g_DataArray[i + 3].ToString("X2");

                                PmbUtilStatusTxtBx.AppendText(mystring + " ");
                            }
                        }
                        else
                        {
                            // Other raw commands go through XpRead with the BytesBox count and the
                            // buffer data type set above, and write into DataTxBx.
                            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal, cnt, AlroTo.gDataType, this.DataTxBx, null);
                            if (Status != ValvaDexConst.ERR_SUCCESS)
                            {
                                PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + "\r\n Read Error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                break; // Exit while loop
                            }

                            // For READ_IOUT the box is overwritten with AlroTo.gDataFloat in amps.
                            // The "0.0#" format gives "3.14" for 3.14159 and "3.0" for 3.
                            if (AlroTo.gCmdVal == BriteTo.PMBUS_READ_IOUT)
                            {
                                // create string and load the data
                                AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                DataTxBx.Text = AlroTo.gDataString + "A"; // Append units;

                            }
                            else
                            {
                                // The remaining raw commands also get a hex dump of
                                // Globals.g_DataArray in the status box, grouped the same way as
                                // on the log path.
                                PmbUtilStatusTxtBx.AppendText("\r\n");
                                mystring = "";
                                mystring = Globals.g_DataArray[0].ToString("X2");
                                mystring += Globals.g_DataArray[1].ToString("X2");
                                mystring += Globals.g_DataArray[2].ToString("X2");
                                mystring += Globals.g_DataArray[3].ToString("X2");

                                PmbUtilStatusTxtBx.AppendText(mystring + " ");
                                for (i = 4; i < cnt; i += 4)
                                {
                                    mystring = Globals.g_DataArray[i].ToString("X2");
                                    mystring += Globals.g_DataArray[i + 1].ToString("X2");
                                    mystring += Globals.g_DataArray[i + 2].ToString("X2");
                                    mystring += Globals.g_DataArray[i + 3].ToString("X2");

                                    PmbUtilStatusTxtBx.AppendText(mystring + " ");
                                }
                            } // else path
                        }
                        // Application.DoEvents lets the form handle clicks between looped reads,
                        // such as clearing ReadLoopChxBx. The continue skips the GFR, nanoFlex and
                        // regular paths, because the raw path stands in for them.
                        if (Globals.PBUReadLoopFlag == false) break;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(Globals.NxtReadDelay);
                        continue;
                    }   // not GFR and not nanoFlex

                    //**************************************************************************/
                    //                              GFR
                    //**************************************************************************/
                    if (Globals.GFR_Flag == true) // for GFR
                    {
                        // retry is the number of extra attempts: 3 allows up to 4 tries of a
                        // failing read. The same MaxRetriesTxBx box is loaded from and saved to
                        // Globals.MaxRetries by the delay buttons. When the box is empty, the
                        // count left over from an earlier pass is used.
                        if (MaxRetriesTxBx.Text != "") retry = System.Convert.ToUInt16(MaxRetriesTxBx.Text);
                        // This inner loop handles one GFR read. A continue retries after a 300 ms
                        // pause, a break leaves with a good read, and a return ends the whole
                        // handler once retry reaches 0.
                        while (true)
                        {
                            // Commands other than READ_IOUT, READ_VOUT and MFR_MODEL are read
                            // directly. Those three go through the model read in the else branch,
                            // which picks the scaling constants.
                            if (AlroTo.gCmdVal != BriteTo.PMBUS_READ_IOUT &&
                               AlroTo.gCmdVal != BriteTo.PMBUS_READ_VOUT &&
                               AlroTo.gCmdVal != BriteTo.PMBUS_MFR_MODEL)
                            {
                                tmpuint = System.Convert.ToUInt16(BytesBox.Text);
                                // The inner if has no braces of its own and belongs to this one.
                                // On DEVICE_PICKIT a request for 6 bytes becomes 7, while 4 stays
                                // 4.
                                if (tmpuint > 4)
                                    if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
                                    {
                                        tmpuint = tmpuint + 1;
                                    }

                                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal, tmpuint, AlroTo.gDataType, this.DataTxBx, null);
                                if (Status != ValvaDexConst.ERR_SUCCESS)
                                {
                                    PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                    DataTxBx.Clear();
                                    Application.DoEvents();
                                    // DataTxBx is cleared and DoEvents runs first, and then this
                                    // 300 ms wait spaces out the retries.
                                    System.Threading.Thread.Sleep(300);
                                    if (retry > 0) { retry--; continue; }  // retry
                                    else return;
                                }
                                break;
                            }
                            else
                            {
                                // Read the model name (MFR_MODEL)
                                tmpuint = 10;
                                // The model name is read as 10 ASCII bytes, or 11 on
                                // DEVICE_PICKIT, following the same one-extra-byte rule as above.
                                if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
                                {
                                    tmpuint = 11;
                                }
                                // The name is written into DataTxBx, and the switch below tests
                                // that text. For MFR_MODEL itself the name is the result that
                                // stays shown, while READ_IOUT and READ_VOUT replace it with their
                                // value.
                                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_MFR_MODEL, tmpuint, AlroTo.DATA_TYPE_ASCII, this.DataTxBx, null);
                                if (Status != ValvaDexConst.ERR_SUCCESS)
                                {
                                    PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                    DataTxBx.Clear();
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(300);
                                    if (retry > 0) { retry--; continue; }  // retry
                                    else return;
                                }

                                // The string match is exact and ordinal, so the name must read
                                // back exactly as listed, for example "GFR1K5PS12". Each known
                                // model sets the display boxes and the Globals constants that the
                                // conversions below use.
                                switch (DataTxBx.Text)
                                {
                                    case "GFR1K5PS12":
                                        {
                                            // The mode boxes show the exponent in decimal. 0x1C
                                            // taken as a 5-bit two's-complement number is 28 - 32
                                            // = -4; likewise 0x1E is -2 and 0x1D is -3.
                                            this.VoutModeTxBx.Text = "-4";
                                            this.VoutOffsetTxBox.Text = "A000H";
                                            this.IoutModeTxBox.Text = "-2";
                                            this.IoutOffsetTxtBox.Text = "9000H";

                                            // READ_IOUT below uses GFR_IoutOffset and
                                            // GFR_IoutMode. READ_VOUT uses GFR_VoutMode but
                                            // subtracts tmpVoutOffset, which stays 0 for this
                                            // model and for GFR1K5PS24.
                                            Globals.GFR_VoutMode = 0x1c;
                                            Globals.GFR_VoutOffset = 0xa000;
                                            Globals.GFR_IoutMode = 0x1e;
                                            Globals.GFR_IoutOffset = 0x9000;
                                            AlroTo.VoutMode = 0x1C;
                                            break;
                                        }
                                    case "GFR1K5PS24":
                                        {
                                            this.VoutModeTxBx.Text = "-4";
                                            this.VoutOffsetTxBox.Text = "A000H";
                                            this.IoutModeTxBox.Text = "-3";
                                            this.IoutOffsetTxtBox.Text = "9800H";

                                            Globals.GFR_VoutMode = 0x1c;
                                            Globals.GFR_VoutOffset = 0xa000;
                                            Globals.GFR_IoutMode = 0x1d;
                                            Globals.GFR_IoutOffset = 0x9800;
                                            AlroTo.VoutMode = 0x1c;
                                            break;
                                        }
                                    case "GFR1K5PS36":
                                    case "GFR1K5PS48":
                                    case "GFR1K5PS56":
                                        {
                                            // Voltage Out
                                            this.VoutModeTxBx.Text = "1C";
                                            AlroTo.VoutMode = 0x1c;
                                            //Iout offset
                                            this.IoutOffsetTxtBox.Text = "A000";
                                            // This case is the only one that sets tmpVoutOffset.
                                            // For these three models the READ_VOUT step subtracts
                                            // 0xA000 from the raw value.
                                            tmpVoutOffset = 0xa000;

                                            // These assignments overwrite the "1C" and "A000"
                                            // texts set just above. Only AlroTo.VoutMode and
                                            // tmpVoutOffset remain from the first block.
                                            this.VoutModeTxBx.Text = "-4";
                                            this.VoutOffsetTxBox.Text = "A000H";
                                            this.IoutModeTxBox.Text = "-4";
                                            this.IoutOffsetTxtBox.Text = "A000H";

                                            Globals.GFR_VoutMode = 0x1c;
                                            Globals.GFR_VoutOffset = 0xa000;
                                            Globals.GFR_IoutMode = 0x1c;
                                            Globals.GFR_IoutOffset = 0xa000;
                                            AlroTo.VoutMode = 0x1c;
                                            break;
                                        }

                                    default:
                                        {
                                            // An unrecognised name stops the read with a message
                                            // only when both VoutModeTxBx and IoutOffsetTxtBox
                                            // hold text; checking GFR fills VoutModeTxBx with
                                            // "0x1C". If either box is empty, the read goes on
                                            // with whatever values the Globals.GFR_ fields already
                                            // hold.
                                            if (VoutModeTxBx.Text != "" && IoutOffsetTxtBox.Text != "")
                                            {
                                                System.Windows.Forms.MessageBox.Show("Invalid GFR model\r\n CAn not determine Iout Mode & Iout Offset values.");
                                                return;
                                            }

                                            break;
                                        }
                                }

                                if (AlroTo.gCmdVal == BriteTo.PMBUS_READ_IOUT)
                                {
                                    // This read passes no text box and uses AlroTo.gBuffer, not
                                    // the form's own gBuffer that is cleared at the top of each
                                    // pass.
                                    Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_READ_IOUT, 2, AlroTo.DATA_TYPE_LINEAR, null, null);
                                    if (Status != ValvaDexConst.ERR_SUCCESS)
                                    {
                                        PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                        DataTxBx.Clear();
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(300);
                                        if (retry > 0) { retry--; continue; }  // retry
                                        else return;
                                    }

                                    // The two bytes come low byte first; the second byte is scaled
                                    // by 0x100 before adding.
                                    AlroTo.gDataUint32 = System.Convert.ToUInt32(AlroTo.gBuffer[0]) +
                                                      System.Convert.ToUInt32(AlroTo.gBuffer[1]) * 0x100;

                                    // Example: bytes 0x34 then 0x92 give 0x9234, and subtracting
                                    // the 0x9000 offset of GFR1K5PS12 gives 0x234, which the mask
                                    // keeps. The subtraction is unsigned, so a raw 0x8FFF wraps to
                                    // 0xFFFFFFFF and masks to 0x7FF.
                                    AlroTo.gDataUint32 -= Globals.GFR_IoutOffset;
                                    AlroTo.gDataUint32 &= 0x7FF;

                                    // The masked 11-bit value and the mode byte go to the library
                                    // conversion, and DataTxBx then shows the result in amps.
                                    AlroTo.gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(AlroTo.gDataUint32, Globals.GFR_IoutMode);
                                    // create string and load the data

                                    // convert to a string
                                    AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                    DataTxBx.Text = AlroTo.gDataString + "A"; // Append units;
                                }
                                else if (AlroTo.gCmdVal == BriteTo.PMBUS_READ_VOUT)
                                {
                                    // This read takes its byte count straight from BytesBox,
                                    // without the DEVICE_PICKIT adjustment.
                                    Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal,
                                                                System.Convert.ToUInt16(BytesBox.Text), AlroTo.DATA_TYPE_LINEAR_VOLT, null, null);
                                    if (Status != ValvaDexConst.ERR_SUCCESS)
                                    {
                                        PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                                        DataTxBx.Clear();
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(300);
                                        if (retry > 0) { retry--; continue; }  // retry
                                        else return;
                                    }

                                    // Here the raw value is not rebuilt from bytes;
                                    // AlroTo.gDataUint32 is used as it stands after the read. With
                                    // 0xA000 in tmpVoutOffset, 0xA0C0 becomes 0xC0. With 0, the
                                    // mask alone keeps the low 11 bits, which is also 0x0C0.
                                    AlroTo.gDataUint32 -= tmpVoutOffset;
                                    AlroTo.gDataUint32 &= 0x7FF;

                                    AlroTo.gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(AlroTo.gDataUint32, Globals.GFR_VoutMode); //adjustedValue
                                    // create string and load the data

                                    // convert to a string
                                    AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                    DataTxBx.Text = AlroTo.gDataString + "V";   // Append units;
                                }
                                // This break is reached once the model-based step succeeds.
                                // READ_IOUT and READ_VOUT have replaced the model name in DataTxBx
                                // by now.
                                break;
                            }
                        }   // while(true)

                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                        }

                        // The GFR tail clears DataTxBx after the delay. The top of the outer loop
                        // then sleeps the delay again before the next read.
                        if (Globals.PBUReadLoopFlag == false) break;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(Globals.NxtReadDelay);
                        DataTxBx.Clear();
                        Application.DoEvents();
                    }       // GFR() end
                    //**************************************************************************/
                    //                NANOFLEX OPERATIONS
                    //**************************************************************************/
                    else if (Globals.nanoFlex_Flag == true )
                    {
                        // Paged handling applies only when the PAGE value read by
                        // nanoFlexChkBx_CheckedChanged is non-zero and a command has been chosen.
                        // A page or command of 0 falls through to the plain read below.
                        if ((Globals.Nanoflex_Page != 0) && (AlroTo.gCmdVal != 0))
                        {
                            // A paged read takes two steps. The command code and its length are
                            // written to NANOFLEX_PREFETCH, and after 20 ms the command itself is
                            // read.
                            if (AlroTo.gCmdVal == BriteTo.PMBUS_VOUT_COMMAND ||
                                AlroTo.gCmdVal == BriteTo.PMBUS_READ_VOUT)
                            {
                                // VOUT_MODE is fetched only while VoutModeTxBx is empty, so once
                                // the box is filled, later presses skip this step.
                                if (VoutModeTxBx.Text == "")
                                {
                                    // Read VOUT mode value from device
                                    gBuffer[0] = 0x20;
                                    // This is the prefetch request: code 0x20, the PMBus VOUT_MODE
                                    // command, with a length of 1.
                                    gBuffer[1] = 1;

                                    Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr,
                                                              NANOFLEX_PREFETCH, 2, gBuffer, 0, null, ref pulRead);
                                    System.Threading.Thread.Sleep(20);
                                    Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, this.VoutModeTxBx, null);

                                    // AlroTo.VoutMode is taken from AlroTo.gDataUint32 and shown
                                    // in lowercase hex, so 0x1C appears as "0x1c".
                                    AlroTo.VoutMode = AlroTo.gDataUint32;
                                    VoutModeTxBx.Text = "0x" + System.Convert.ToString((int)AlroTo.VoutMode, 16);
                                }

                                // The form's gBuffer carries the two prefetch bytes and then
                                // receives the two reply bytes, so the reply overwrites the
                                // request.
                                gBuffer[0] = (byte)AlroTo.gCmdVal;
                                gBuffer[1] = (byte)AlroTo.gDataSize;

                                Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr,
                                                          NANOFLEX_PREFETCH, 2, gBuffer, 0, null, ref pulRead);
                                System.Threading.Thread.Sleep(20);

                                // No bytes are written and two are read into gBuffer, whatever
                                // AlroTo.gDataSize was sent in the prefetch.
                                Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0,
                                        SlaveAdr, AlroTo.gCmdVal, 0, null, 2, gBuffer, ref pulRead);
                                // The two bytes just read, low byte first.
                                AlroTo.gDataUint32 = System.Convert.ToUInt32(gBuffer[0]) + (System.Convert.ToUInt32(gBuffer[1]) * 0x100);
                                
                                // Scaling here uses Globals.gVoutMode, not the
                                // AlroTo.VoutMode read above.
                                AlroTo.gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(AlroTo.gDataUint32, Globals.gVoutMode);
                                // create string and load the data

                                // convert to a string
                                AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                DataTxBx.Text = AlroTo.gDataString + "V"; // Append units;

                                // Only the status of the last transfer is tested, after the value
                                // has already been displayed. The prefetch results were replaced
                                // in Status by the calls that followed them.
                                if (Status != ValvaDexConst.ERR_SUCCESS) PmbUtilStatusTxtBx.AppendText("VOUT COMMAND/READ error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                            }
                            else
                            {
                                gBuffer[0] = (byte)AlroTo.gCmdVal;
                                gBuffer[1] = (byte)AlroTo.gDataSize;

                                // For other paged commands the prefetch result is logged on every
                                // read, whether it succeeded or not, before the 20 ms wait.
                                Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr,
                                                 NANOFLEX_PREFETCH, 2, gBuffer, 0, null, ref pulRead);
                                PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " :" +
                                                AlroTo.LookUpErrCode(Status) + "\r\n");
                                System.Threading.Thread.Sleep(20);

                                // The read length is AlroTo.gDataSize, the value set by the
                                // command lookup, not the BytesBox text.
                                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal,
                                        (UInt16)AlroTo.gDataSize, AlroTo.gDataType, this.DataTxBx, null);
                            }
                        }
                        else    // Non-Paged operations
                        {
                            // Plain reads take their length from BytesBox.
                            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal,
                                System.Convert.ToUInt16(BytesBox.Text), AlroTo.gDataType, this.DataTxBx, null);
                        }
                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                        }

                        // Stay in the while loop ony if Loop button is pressed
                        if (Globals.PBUReadLoopFlag == false) break;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(Globals.NxtReadDelay);
                        DataTxBx.Clear();
                        Application.DoEvents();

                    }
                    else // Regular PMBus operations and data type processing
                    {
                        if (AlroTo.gCmdVal == BriteTo.PMBUS_VOUT_MODE)
                        {
                            // The mode byte goes into VoutModeTxBx as hex. On success DataTxBx
                            // shows AlroTo.VoutMode in the same "0x" form.
                            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_VOUT_MODE,
                                1, AlroTo.DATA_TYPE_HEX, this.VoutModeTxBx, null);

                            if (Status != ValvaDexConst.ERR_SUCCESS)
                            {
                                PmbUtilStatusTxtBx.AppendText("\r\nVOUT_MODE read error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                            }
                            else this.DataTxBx.Text = "0x" + System.Convert.ToString((int)AlroTo.VoutMode, 16);
                        }
                        else if (AlroTo.gCmdVal == BriteTo.PMBUS_VOUT_COMMAND || AlroTo.gCmdVal == BriteTo.PMBUS_READ_VOUT)
                        {
                            // A VOUT value needs the mode first. VOUT_MODE is read into
                            // VoutModeTxBx, and the value is read only if that succeeded and
                            // AlroTo.gDataUint32 is non-zero.
                            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_VOUT_MODE,
                                1, AlroTo.DATA_TYPE_HEX, this.VoutModeTxBx, null);
                            if (Status == ValvaDexConst.ERR_SUCCESS && AlroTo.gDataUint32 != 0)
                            {
                                // The value is read as LINEAR_VOLT into DataTxBx, and on success
                                // it is replaced by AlroTo.gDataFloat in volts.
                                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal,
                                        System.Convert.ToUInt16(BytesBox.Text), AlroTo.DATA_TYPE_LINEAR_VOLT, this.DataTxBx, null);


                                // create string and load the data; a failed read shows nothing
                                if (Status == ValvaDexConst.ERR_SUCCESS)
                                {
                                    // convert to a string
                                    AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                    DataTxBx.Text = AlroTo.gDataString + "V"; // Append units;
                                }
                            }
                            else
                            {
                                // A zero mode from a successful read is also logged with this
                                // VOUT_MODE error line.
                                PmbUtilStatusTxtBx.AppendText("\r\nVOUT_MODE read error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                            }
                        }
                        else
                        {
                            // This uses the same DeviceId 2 rule as the GFR path: counts above 4
                            // get one extra byte. The BytesBox parse sits outside the try; bad
                            // text was already refused with the address at the top.
                            tmpuint = System.Convert.ToUInt16(BytesBox.Text);
                            if (tmpuint > 4)
                            {
                                if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
                                {
                                    tmpuint = tmpuint + 1;
                                }
                            }
                            try
                            {
                                // Any other command uses AlroTo.gDataType as set elsewhere. If the
                                // read throws, only the message is logged and Status keeps its
                                // earlier value.
                                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, AlroTo.gCmdVal,
                                        tmpuint, AlroTo.gDataType, this.DataTxBx, null);

                                // Convert READ_IOUT to DataTxBox to Amps, ==> 
                                if (AlroTo.gCmdVal == BriteTo.PMBUS_READ_IOUT)
                                {
                                    // create string and load the data

                                    // convert to a string
                                    AlroTo.gDataString = AlroTo.gDataFloat.ToString("0.0#");
                                    DataTxBx.Text = AlroTo.gDataString + "A"; // Append units;
                                }
                            }
                            catch (System.Exception exc)
                            {
                                PmbUtilStatusTxtBx.AppendText(exc.Message + "\r\n");
                            }
                        }
                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + ": " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                        }

                        if (Globals.PBUReadLoopFlag == false) break;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(Globals.NxtReadDelay);
                        DataTxBx.Clear();
                        Application.DoEvents();
                    }   //Non-nanoflex & non-GFR device operations
                }   // While (True)
            }       // Else path
        }           // ReadBtn_Click()

        /// <summary>
        /// Reads the adapter's I2C timing settings into Globals by reference and copies them into
        /// the delay boxes. The boxes are refreshed even when the call fails, from whatever the
        /// Globals fields then hold. Globals.Protocol is filled but not shown.
        /// </summary>
        private void GetDelayBtn_Click(object sender, System.EventArgs e)
        {
          // Get device I2C delay parameters (if any) from the PICKit.
          Status = AlroTo.XpGetI2CDelay(FormMain.DevInfo1, 0, ref Globals.Protocol, ref Globals.ToutDelay, ref Globals.RdDelay, ref Globals.WrDelay,  ref Globals.RetryDelay,  ref Globals.MaxRetries);

          // The result is logged on success as well as on failure.
          PmbUtilStatusTxtBx.AppendText ("GetI2cDelay: " + AlroTo.LookUpErrCode(Status) +  "\r\n");

          TimeOutTxBx.Text = System.Convert.ToString(Globals.ToutDelay);
          ReadDlayTxBx.Text = System.Convert.ToString(Globals.RdDelay);
          WrtDelayTxBx.Text = System.Convert.ToString(Globals.WrDelay);
          // RetriesTxBx shows RetryDelay; ReadBtn_Click takes the GFR retry count from
          // MaxRetriesTxBx.
          RetriesTxBx.Text = System.Convert.ToString(Globals.RetryDelay);
          MaxRetriesTxBx.Text = System.Convert.ToString(Globals.MaxRetries);
        }

        /// <summary>
        /// Empty boxes get defaults first, 50 for the timeout and 0 for the rest. The defaults are
        /// written back into the boxes, so the form shows what is sent.
        /// </summary>
        private void SetDelayBtn_Click(object sender, System.EventArgs e)
        {
          if (TimeOutTxBx.Text == "") TimeOutTxBx.Text = "50";
          if (ReadDlayTxBx.Text == "") ReadDlayTxBx.Text = "0";
          if (WrtDelayTxBx.Text == "") WrtDelayTxBx.Text = "0";
          if (RetriesTxBx.Text == "") RetriesTxBx.Text = "0";
          if (MaxRetriesTxBx.Text == "") MaxRetriesTxBx.Text = "0";

         // The five values are stored one at a time. A bad entry leaves earlier Globals updated,
         // later ones unchanged, and nothing sent; with "abc" in ReadDlayTxBx, only ToutDelay
         // changes. Each value must be decimal 0..4294967295.
         try 
         {
            Globals.ToutDelay = System.Convert.ToUInt32(TimeOutTxBx.Text);
            Globals.RdDelay = System.Convert.ToUInt32(ReadDlayTxBx.Text);
            Globals.WrDelay = System.Convert.ToUInt32(WrtDelayTxBx.Text);
            Globals.RetryDelay = System.Convert.ToUInt32(RetriesTxBx.Text);
            Globals.MaxRetries = System.Convert.ToUInt32(MaxRetriesTxBx.Text);
         }
         catch (System.Exception exc)
         {
             PmbUtilStatusTxtBx.AppendText(exc.Message);
              return;
         }

         // Apply new I2C delay values (in milliseconds). 
         Status = AlroTo.XpSetI2CDelay(FormMain.DevInfo1, 0, 1, Globals.ToutDelay, Globals.RdDelay, Globals.WrDelay, Globals.RetryDelay, Globals.MaxRetries);

         PmbUtilStatusTxtBx.AppendText("SetI2cDelay: " + AlroTo.LookUpErrCode(Status) + "\r\n");
       }


        /// <summary>
        /// Checking the box switches the panel to GFR mode and configures the adapter; clearing it
        /// restores the basic list and the default delays. Both directions push the delay boxes to
        /// the adapter through SetDelayBtn_Click.
        /// </summary>
        private void GFR_ChxBx_CheckedChanged(object sender, System.EventArgs e)
        {
            uint speed;
            if (GFR_ChxBx.Checked == true) // GFR selected
            {
                Globals.GFR_Flag = true;
                // If this raises nanoFlexChkBx_CheckedChanged, its clear branch shows
                // BasicCmdList, so the hides below must come after it.
                nanoFlexChkBx.Checked = false;
                Application.DoEvents();
                this.BasicCmdList.Visible = false;
                this.BasicCmdLabel.Visible = false;
                this.GFRCmdList.Visible = true;
                this.GFRCmdLabel.Visible = true;
                // The GFR list and label take the slot at (447, 27) and (445, 10), which the
                // nanoFlex list also uses. When hidden they are parked at x 650.
                this.GFRCmdList.Location = new System.Drawing.Point(447, 27);
                this.GFRCmdLabel.Location = new System.Drawing.Point(445, 10);
                this.GfrRdAllPanel.Visible = true;
                this.GfrRdAllPanel.Location = new System.Drawing.Point(610, 5);

                // This fills the mode box, so ReadBtn_Click's unknown-model check finds it
                // non-empty.
                VoutModeTxBx.Text = "0x1C";

                speed = System.Convert.ToUInt32("100000");

                Status = AlroTo.XpSetConfigI2c(FormMain.DevInfo1, DevInfo1.Port, speed, I2cPEC, 0);

                // A failed configuration replaces the whole status text instead of appending to
                // it, and the rest of the setup still runs.
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    PmbUtilStatusTxtBx.Text = "Error: XpSetConfigI2c " + AlroTo.LookUpErrCode(Status);
                }

                // Only the timeout (100) and read delay (50) change. The write, retry and
                // max-retry boxes keep their text, or get SetDelayBtn_Click's defaults if empty.
                this.TimeOutTxBx.Text = "100";
                this.ReadDlayTxBx.Text = "50";

                SetDelayBtn_Click(sender, e);

                lblIoutOffset.Visible = true;
                IoutOffsetTxtBox.Visible = true;
                lblIoutMode.Visible = true;
                IoutModeTxBox.Visible = true;
                lblVoutOffset.Visible = true;
                VoutOffsetTxBox.Visible = true;
            }
            else        // GFR checkbox cleared
            {
                Globals.GFR_Flag = false;
                this.GFRCmdList.Visible = false;
                this.GFRCmdLabel.Visible = false;
                this.GFRCmdList.Location = new System.Drawing.Point(650, 27);
                this.GFRCmdLabel.Location = new System.Drawing.Point(650, 10);
                this.BasicCmdList.Visible = true;
                this.BasicCmdLabel.Visible = true;
                this.GfrRdAllPanel.Visible = false;
                VoutModeTxBx.Text = "";

                lblIoutOffset.Visible = false;
                IoutOffsetTxtBox.Visible = false;
                lblIoutMode.Visible = false;
                IoutModeTxBox.Visible = false;
                lblVoutOffset.Visible = false;
                VoutOffsetTxBox.Visible = false;

                // Clearing GFR restores a 50 timeout and a 50 read delay and pushes them to the
                // adapter the same way.
                this.TimeOutTxBx.Text = "50";
                this.ReadDlayTxBx.Text = "50";

                SetDelayBtn_Click(sender, e);

            }
        }

        /// <summary>
        /// DataTxBx is cleared first, so nothing stale remains when an invalid command skips the
        /// read.
        /// </summary>
        private void GFRCmdList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           // Clear the DATA text-box.
            DataTxBx.Clear();
            Application.DoEvents();
            string CmdString = (string)GFRCmdList.SelectedItem;
            // The lookup sets AlroTo.gCmdVal and AlroTo.gDataSize from the list text. A gCmdVal of
            // 255 is treated as invalid below.
            AlroTo.LookUpGFRCmdString(CmdString);

            // The "0x" hex form written here parses back through the base-16 read of CmdBox; for
            // example, 140 gives "0x8c".
            CmdBox.Text = "0x" + System.Convert.ToString((int)AlroTo.gCmdVal, 16);
            BytesBox.Text = System.Convert.ToString(AlroTo.gDataSize);

            if (AlroTo.gCmdVal == 255)
            {
                PmbUtilStatusTxtBx.AppendText("INVALID COMMAND SELECTED! \r\n");
            }
            else ReadBtn_Click(sender, e);

        }

        private void ClrStatBtn_Click(object sender, System.EventArgs e)
        {
            // The message counter is reset along with the status box.
            Globals.MsgCount = 0;
            PmbUtilStatusTxtBx.Clear();
        }

        /// <summary>
        /// This mirrors the GFR handler: checking the box selects nanoFlex mode and reads the
        /// device's PAGE register, and clearing it restores the basic list.
        /// </summary>
        private void nanoFlexChkBx_CheckedChanged(object sender, System.EventArgs e)
        {
            if (nanoFlexChkBx.Checked == true) // nanoFlex selected
            {
                // If GFR was checked and this raises GFR_ChxBx_CheckedChanged, its clear branch
                // shows BasicCmdList, resets the delays and calls SetDelayBtn_Click. The hides
                // below come after it.
                GFR_ChxBx.Checked = false;
                Globals.nanoFlex_Flag = true;
                Application.DoEvents();
                this.BasicCmdList.Visible = false;
                this.BasicCmdLabel.Visible = false;
                this.nanoCmdList.Visible = true;
                this.nanoCmdLabel.Visible = true;
                this.PageTxBx.Visible = true;
                this.lblPage.Visible = true;

                this.nanoCmdList.Location = new System.Drawing.Point(447, 27);
                this.nanoCmdLabel.Location = new System.Drawing.Point(445, 10);

                // Read PAGE register
                Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, 0, 1, AlroTo.DATA_TYPE_NONE, null, null);
                // The PAGE read (command 0, one byte) uses FormMain.SlaveAdr as already set,
                // because this handler does not parse the address box. On failure,
                // Globals.Nanoflex_Page keeps its earlier value.
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    PmbUtilStatusTxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + "\r\n PAGE read error: " + AlroTo.LookUpErrCode(FormMain.Status) + "\r\n");
                }
                else
                {
                    // keep the current value of the PAGE register inside the nanoFlex device
                    Globals.Nanoflex_Page = AlroTo.gBuffer[0];
                    // A page of 0 sends ReadBtn_Click's nanoFlex path to plain, non-paged reads.
                    PageTxBx.Text = System.Convert.ToString(AlroTo.gBuffer[0]);
                }
            }
            else  // Basic  selected
            {
                Globals.nanoFlex_Flag = false;
                this.nanoCmdList.Visible = false;
                this.nanoCmdLabel.Visible = false;
                // Hidden nanoFlex controls are parked at x 822, clear of the shared slot.
                this.nanoCmdList.Location = new System.Drawing.Point(822, 27);
                this.nanoCmdLabel.Location = new System.Drawing.Point(822, 10);
                this.BasicCmdList.Visible = true;
                this.BasicCmdLabel.Visible = true;

                this.PageTxBx.Visible = false;
                this.lblPage.Visible = false;
            }
        }

        /// <summary>
        /// This follows the same flow as the GFR list but uses the generic lookup and does not
        /// clear DataTxBx first; ReadBtn_Click clears it anyway.
        /// </summary>
        private void nanoCmdList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string CmdString = (string)nanoCmdList.SelectedItem;
            AlroTo.LookUpCmdString(CmdString);

            CmdBox.Text = "0x" + System.Convert.ToString((int)AlroTo.gCmdVal, 16);
            BytesBox.Text = System.Convert.ToString(AlroTo.gDataSize);

            if (AlroTo.gCmdVal == 255)
            {
                PmbUtilStatusTxtBx.AppendText("INVALID CPMMAND SELECTED! \r\n");
            }
            else ReadBtn_Click(sender, e);
        }

        /// <summary>
        /// ReadBtn_Click runs on the UI thread, so this handler runs only during that loop's
        /// Application.DoEvents calls. The loop sees the new flag at its next check.
        /// </summary>
        private void ReadLoopChxBx_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ReadLoopChxBx.Checked == true)
            {
                Globals.PBUReadLoopFlag = true;
            }
            else
            {
                Globals.PBUReadLoopFlag = false;
            }
        }

        /// <summary>
        /// Reads the statistic and shutdown log version words and appends them to EngrPwdTxtBox.
        /// After each two-byte read, Globals.g_DataArray[1] is shown as the version and [0] as the
        /// bucket count, so {0x05, 0x01} prints version 01 with 05 buckets.
        /// </summary>
        private void BlkBoxData_Clicked(object sender, System.EventArgs e)
        {
            // On error the message is logged in place of that log's line.
            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_READ_STAT_LOG_VER, 2, AlroTo.DATA_TYPE_BUFFER, null, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayLogMsg("Error:" + AlroTo.LookUpErrCode(FormMain.Status));
            }
            else
            {
                EngrPwdTxtBox.AppendText("\r\nStatistic Log Version: " + Globals.g_DataArray[1].ToString("X2"));
                EngrPwdTxtBox.AppendText("   Number of Data Bucket: " + Globals.g_DataArray[0].ToString("X2") + "\r\n");
            }

            // The second read runs whether or not the first one succeeded.
            Status = AlroTo.XpRead(FormMain.DevInfo1, FormMain.SlaveAdr, BriteTo.PMBUS_READ_SHTDN_LOG_VER, 2, AlroTo.DATA_TYPE_BUFFER, null, null);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayLogMsg("Error:" + AlroTo.LookUpErrCode(FormMain.Status));
            }
            else
            {
                EngrPwdTxtBox.AppendText("\r\nShutdown Log Version: " + Globals.g_DataArray[1].ToString("X2"));
                EngrPwdTxtBox.AppendText("   Number of Data Bucket: " + Globals.g_DataArray[0].ToString("X2") + "\r\n");
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Reads one shutdown log entry. The index typed in ShtDnTxtBxIdx, decimal 0..255, goes in
        /// byte 0 of the four-byte buffer passed to Read_BB_Log, and errors are written to
        /// BB_Data_TxtBx.
        /// </summary>
        private void BtnRdShtDnLog_Click(object sender, System.EventArgs e)
        {
            byte[] BuffVal = new byte[4];
            try
            {
                BuffVal[0] = System.Convert.ToByte(this.ShtDnTxtBxIdx.Text);
            }
            catch (System.Exception exc)
            {
                this.BB_Data_TxtBx.AppendText("\r\n Invalid/missing parameter in 'Data' texbox. \r\n");
                this.BB_Data_TxtBx.AppendText("Exception: " + exc.Message);
                return;
            }
            Read_BB_Log(BriteTo.PMBUS_READ_SHTDN_LOG, BuffVal);


        }

	} // public class FormMain

} // namespace DorriNex
