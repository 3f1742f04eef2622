/**********************************************************************************/
/* XP RuggedLite Bootloading Process                                              */
/*   1. Change to bootloading mode by sending command 0xF3  --- Bootloader.EnterBootloader();
/*   2. Erase flash by sending command 0xF4 with subcommand 
        01 to erase application flash region
        FF to erase all flash regions
      Wait 1.0 seconds for erasing process      --------------Bootloader.EraseFlash();
/*   3. (Optional) Verify flash erased by using command 0xF6 MEMORY CHECKSUM
/*   4. Download application hex file using command 0xF2       -------------- Bootloader.Bootloading();
/*   5. Calculate application CRC by command 0xF6 MEMORY CHECKSUM   -----------Bootloader.MemoryChecksum();
/*   6. Reset the device by sending command 0xF5        --------Bootloader.BootloadingReset();
/*   NOTE:  
/*     The Operation Mode (00h - NORMAL, 40h - TEST MODE, 80h-BOOTLOADING) is written to  
        the bit D[7:6] of pin OPTION_1 by connecting to ground or 5Vref pin
/**********************************************************************************/

using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using PICkitS;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DorriNex
{
    //==========================================================================
    // firmware_update_commands.cs  This module handles all of the bootloader
    // firmware update commands.
    //
    //==============================================================================

    public partial class FormMain : Form
    {
        //==============================================================================
        //  Read the 64-byte log data using command code
        // 
        private void Read_BB_Log(uint cmd, byte[] BB_Data)
        {
            // Fetches one 64-byte log block for cmd and echoes it as hex to BB_Data_TxtBx. It then
            // spreads the decoded 32-bit words across text boxes. For PMBUS_READ_STAT_LOG,
            // BB_Data[0] picks the block: 1 fills dispBx[0..14] and 2 fills dispBx[15..29].
            // PMBUS_READ_SHTDN_LOG fills the shutdown summary boxes and Globals.ShtDnBitsLog
            // instead.
            UInt16 i, index;
            UInt32 lx;
            System.String LongStr;
            // dispBx holds 30 boxes, and a box's position in this list is what ties it to a log
            // word, so reordering the list moves values into different fields.
            System.Windows.Forms.TextBox[] dispBx = { Vout1TxtBox, Vout2TxtBox, Vout3TxtBox, Vout4TxtBox,
                                                        Vin1LLTxtBox, Vin2LLTxtBox, Vin1HLTxtBox, Vin2HLTxtBox,
                                                        Iout1TxtBox, Iout2TxtBox, Iout3TxtBox, Iout4TxtBox,
                                                        PfcTmp1TxtBox, PfcTmp2TxtBox, PfcTmp3TxtBox, PfcTmp4TxtBox, 
                                                        SecTmp1TxtBox, SecTmp2TxtBox, SecTmp3TxtBox, SecTmp4TxtBox, 
                                                        FanSpd1TxtBox, FanSpd2TxtBox, FanSpd3TxtBox, FanSpd4TxtBox,
                                                        FanCtrl1TxtBox, FanCtrl2TxtBox, FanCtrl3TxtBox, FanCtrl4TxtBox,
                                                        PriComErrTxtBox, ShortCntTxtBox};
            // sumTxtBx holds 15 boxes, one per word of the shutdown log, matching the 15 passes of
            // the loop below.
            System.Windows.Forms.TextBox[] sumTxtBx = { SdRunTimeTxtBox, SdDcBus1TxtBox, SdDcBus2TxtBox, SdDcBus3TxtBox,
                                                        SdVin1TxtBox, SdVin2TxtBox, SdVin3TxtBox, SdIoutMainTxtBox,
                                                        SdIout1TxtBox, SdIout2TxtBox, SdIout3TxtBox, SdPfcTmpTxtBox,                                                         
                                                        SdSecTmpTxtBox, SdFanSpdTxtBox, SdShtDnStatTxtBox};                             
            
            // The call passes BB_Data with a count of 0x01 and a read size of 64, and the reply
            // lands in Globals.g_DataArray. The loop below reads up to index 62, so that array
            // needs at least 63 bytes.
            Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo1.hDevicehandle, DevInfo1.Port, DevInfo1.Protocol, 0, SlaveAdr, cmd, 0x01, BB_Data, 64, Globals.g_DataArray, ref pulRead);

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                // On failure nothing is decoded and every display box keeps its old value. The log
                // line names the last command through AlroTo.gCmdVal and the error through
                // LookUpErrCode.
                BB_Data_TxtBx.AppendText(AlroTo.LookUpCmdCode(AlroTo.gCmdVal) + " \r\n Read Error: " + AlroTo.LookUpErrCode(Status) + "\r\n");
            }
            else
            {
                BB_Data_TxtBx.AppendText("\r\n");

                // The first four reply bytes are echoed as one 8-digit hex group. X with
                // PadLeft(2,'0') gives the same two digits as X2, so 0x0A prints as 0A either way.
                LongStr = Globals.g_DataArray[0].ToString("X2");
                LongStr += Globals.g_DataArray[1].ToString("X").PadLeft(2, '0');
                LongStr += Globals.g_DataArray[2].ToString("X").PadLeft(2, '0');
                LongStr += Globals.g_DataArray[3].ToString("X").PadLeft(2, '0');
                BB_Data_TxtBx.AppendText(LongStr + " ");
                
                // For block 2, the first three bytes form a 24-bit value, most significant byte
                // first, placed in dispBx[15]. For example, bytes 01 02 03 give 65536 + 512 + 3 =
                // 66051.
                if( (cmd == BriteTo.PMBUS_READ_STAT_LOG) && (BB_Data[0] == 0x02))
                {   // Pri communication error is a 24 bit value
                    lx = Globals.g_DataArray[0] * 65536u + Globals.g_DataArray[1] * 256u + Globals.g_DataArray[2];
                    dispBx[15].Text = Convert.ToString(lx);
                }

                index = 0;
                // i runs 3, 7, ..., 59, which is 15 passes with index 0 to 14. Each pass takes
                // bytes i to i+3, so byte 3 appears both in the first hex group above and as the
                // first byte of the first word.
                for (i = 3; i < 60; i = (UInt16)(i + 4))
                {
                    // Each word is printed as eight hex digits and then assembled most significant
                    // byte first. For example, bytes 00 00 01 2C give 0x0000012C, shown as 300.
                    LongStr = Globals.g_DataArray[i].ToString("X2");
                    LongStr += Globals.g_DataArray[(i+1)].ToString("X2");
                    LongStr += Globals.g_DataArray[(i+2)].ToString("X2");
                    LongStr += Globals.g_DataArray[(i+3)].ToString("X2");
                    BB_Data_TxtBx.AppendText(LongStr + " ");
                
                    // all data words are byte reversed
                    lx = Globals.g_DataArray[i] * 16777216u + Globals.g_DataArray[(i+1)] * 65536u + Globals.g_DataArray[(i+2)] * 256u + Globals.g_DataArray[(i+3)];
                    
                    // Block 1 fills dispBx[0] to dispBx[14]. For block 2 the index+16 < 30 test
                    // stops at dispBx[29], so the fifteenth word of block 2 is echoed in hex but
                    // placed in no box.
                    if ((cmd == BriteTo.PMBUS_READ_STAT_LOG) && (BB_Data[0] == 0x01))
                    {   //black box 16 32 bit values
                        dispBx[index].Text = Convert.ToString(lx);
                    }
                    else if ((cmd == BriteTo.PMBUS_READ_STAT_LOG) && (BB_Data[0] == 0x02)&&((index+16) < 30))
                    {   //black box 16 32 bit values
                        dispBx[index+16].Text = Convert.ToString(lx);
                    }
                    else if (cmd == BriteTo.PMBUS_READ_SHTDN_LOG)
                    {   //supervisory data
                        // Every shutdown word is first written raw, and some boxes are then
                        // overwritten below. PmbusLinearToFloat runs on every word, but its result
                        // is used only for the four current boxes.
                        sumTxtBx[index].Text = Convert.ToString(lx);
                        AlroTo.gDataFloat = GalmeBexLibrary.PmbusLinearToFloat(lx);
                        if(index == 1)
                        {   //runtime is the exception here, 32 bit unsigned integer
                            // At the second word, the run time box (sumTxtBx[0]) is replaced by a
                            // 24-bit value built from bytes 3 to 5, with byte 5 lowest, and byte 6
                            // becomes the fault number. For example, bytes 00 01 00 give 256.
                            lx = Globals.g_DataArray[5] + Globals.g_DataArray[4] * 256u + Globals.g_DataArray[3] * 65536u;
                            SdRunTimeTxtBox.Text = Convert.ToString(lx);
                            SdFaultNumTxtBox.Text = Convert.ToString(Globals.g_DataArray[6]);
                        }
                        else if(index == 7)
                        {
                            // Words 7 to 10 show the converted linear value with at most one
                            // decimal, so 12.34 appears as 12.3 and 5.0 as 5.
                            SdIoutMainTxtBox.Text = AlroTo.gDataFloat.ToString("0.#");
                        }
                        else if(index == 8)
                        {
                            SdIout1TxtBox.Text = AlroTo.gDataFloat.ToString("0.#");
                        }
                        else if(index == 9)
                        {
                            SdIout2TxtBox.Text = AlroTo.gDataFloat.ToString("0.#");
                        }
                        else if(index == 10)
                        {
                            SdIout3TxtBox.Text = AlroTo.gDataFloat.ToString("0.#");
                        }
                        else if(index == 14)
                        {   
                            // The last word (bytes 59 to 62) is kept as the shutdown bit field
                            // that ShtDnBits_Lookup turns into fault names, and it is shown as hex
                            // with a 0x prefix.
                            Globals.ShtDnBitsLog = lx;
                            SdShtDnStatTxtBox.Text = "0x" + LongStr;
                        }
                    }
                    // index advances once per 4-byte word and is the box slot used by all three
                    // branches.
                    index++;
                }
            }   //end if else reading 64 bytes
        } //end private void Read_BB_Log(uint cmd, byte[] BB_Data)
        //
        private void BB_Data_Clr_Btn_Click(object sender, EventArgs e)
        {   BB_Data_TxtBx.Clear();
        }
        //
        private void RdStatLogBtn_Click(object sender, EventArgs e)
        {
            // Reads block 1 and then block 2 of the status log, reusing one buffer with only its
            // first byte changed. Read_BB_Log reports errors as text instead of throwing, so the
            // second read runs even when the first fails.
            byte[] BBData = new byte[4];
            BBData[0] = 0x01;
            Read_BB_Log(BriteTo.PMBUS_READ_STAT_LOG, BBData);
            BBData[0] = 0x02;
            Read_BB_Log(BriteTo.PMBUS_READ_STAT_LOG, BBData);
        }
        // Black Box data drop-down box slave addresse changed
        private void comboBoxBlkBoxAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is parsed as hex, so 58 gives address 0x58 (88). If parsing throws,
            // SlaveAdr keeps its previous value and the monitor combo is not synced.
            try
            {	// Converts the specified string representation of a number 
                // to its 8-bit unsigned integer equivalent. 
                SlaveAdr = Convert.ToByte(comboBoxBlkBoxAddr.Text, 16);
                // The monitor tab's address combo is set to the same index, so both tabs use one
                // address, and its highlight colour is reset to white.
                comboBoxMonSlaveAddress.SelectedIndex = comboBoxBlkBoxAddr.SelectedIndex;
                comboBoxMonSlaveAddress.BackColor = Color.White;
                SyncSlaveAddrComboBox(sender, e);
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err124: " + ex);
            }
        }
       
        private void ShtDnBits_Lookup(object sender, EventArgs e)
        {
            // Builds a newline-separated list of the fault names whose bits are set in
            // Globals.ShtDnBitsLog and shows it in tooltip6 beside the shutdown status box.
            String building = "";
            Int32 n;
            // mask[n] is 1 shifted left by n, so bit n of the logged word selects failureName[n].
            UInt32[] mask = {0x00000001, 0x00000002, 0x00000004, 0x00000008,
                             0x00000010, 0x00000020, 0x00000040, 0x00000080,
                             0x00000100, 0x00000200, 0x00000400, 0x00000800, 
                             0x00001000, 0x00002000, 0x00004000, 0x00008000, 
                             0x00010000, 0x00020000, 0x00040000, 0x00080000,
                             0x00100000, 0x00200000, 0x00400000, 0x00800000,
                             0x01000000, 0x02000000, 0x04000000, 0x08000000, 
                             0x10000000, 0x20000000, 0x40000000, 0x80000000};
             // There are 32 names, one per bit, starting from bit 0. A logged value of 0x00000101
             // lists INPUT1_BAD_FAULT and HW_OVP_FAULT.
             String[] failureName = {
     "INPUT1_BAD_FAULT",
    "INPUT2_BAD_FAULT",
   "INPUT3_BAD_FAULT",
    "INPUT_IMBALANCE_FAULT",
   "PFC1_BAD_FAULT", 
   "PFC2_BAD_FAULT",
   "PFC3_BAD_FAULT", 
   "INPUT_OVP_FAULT", 
   "HW_OVP_FAULT",
   "USER_OVP_FAULT", 
   "SW_OVP_FAULT", 
   "Reserved", 
   "IOUTX_IMBALANCE", 
   "HW_OCP_FAULT", 
   "SW_OCP_FAULT", 
   "HOLD_FAULT", 
   "OUTPUT_UV_FAULT", 
   "LATCH_FAULT", 
   "PFC1_OTP_FAULT", 
   "PFC2_OTP_FAULT", 
   "PFC3_OTP_FAULT", 
   "SEC1_OTP_FAULT", 
   "SEC2_OTP_FAULT", 
   "SEC3_OTP_FAULT", 
   "FAN_FAULT", 
   "PFC_OTP_FAULT", 
   "REMOTE_OFF", 
   "PMBUS_CMD_OFF", 
   "IOUTX_OCP_FAULT", 
   "PFC1_COMM_FAULT", 
   "PFC2_COMM_FAULT", 
   "PFC3_COMM_FAULT", 
  };

            // The loop is bounded by the names array, which has as many entries as mask. A logged
            // value of zero leaves building empty, so the tooltip shows no names.
            for (n = 0; (n < failureName.Length); n++)
            {
                try
                {
                    if (GetBits32(Globals.ShtDnBitsLog, mask[n]))
                    {
                        building = building + failureName[n] + "\n";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // AutomaticDelay 0 and no fading make the tooltip appear at once. Its point is the
            // status box's Location offset by 10 and 90, taken in tabPageBlackBox coordinates.
            tooltip6.AutomaticDelay = 0;
            tooltip6.UseFading = false;
            tooltip6.Show(building, tabPageBlackBox, SdShtDnStatTxtBox.Location.X+10, SdShtDnStatTxtBox.Location.Y+90);
        }

        private void ShtDnBits_MouseLeave(object sender, EventArgs e)
        {
            // Showing a single space for 1 millisecond at the same point replaces the fault list,
            // so the tooltip clears once the pointer leaves.
            tooltip6.Show(" ", tabPageBlackBox, SdShtDnStatTxtBox.Location.X + 10, SdShtDnStatTxtBox.Location.Y + 90, 1);
        }

        private bool GetBits32(UInt32 val, UInt32 mask)
        {
            // Returns true when any bit of mask is set in val; with the one-bit masks used above,
            // this is a single-bit test.
            return ((val & mask) != 0 ? true : false);
        }

        private void btnEnterBootloading_Click(object sender, EventArgs e)
        {
            // textTargetLevel holds 00 when no operation is chosen in cBoxFirmwareSelect. The
            // enter, erase and program buttons all refuse to act in that state.
            if(textTargetLevel.Text == "00")
            {
                AlroTo.XpDisplayBootLog("\r\n Please 'Select Process' first. \r\n");
                return;
            }
            
            //- change to bootloading mode
            btnEnterBootloading.Enabled = false;
            // This is step 1 of the sequence in the file's top comment. The button is disabled
            // only while the synchronous call runs and is re-enabled as soon as it returns.
            Bootloader.EnterBootloader(SlaveAdr);
            btnEnterBootloading.Enabled = true;
        }

        //** Erase the Whole FLASH region of the operating level
        private void btnFlashEraseAll_Click(object sender, EventArgs e)
        {
            if(textTargetLevel.Text == "00")
            {
                AlroTo.XpDisplayBootLog("\r\n Please 'Select Process' first. \r\n");
                return;
            }

            btnFlashEraseAll.Enabled = false;
            // Subcommand 255 (0xFF) erases all flash regions, as the top comment lists.
            // btnEraseAppFlash_Click passes 1 instead, for the application region only.
            Bootloader.EraseFlash(SlaveAdr, 255);
            btnFlashEraseAll.Enabled = true;
        }


        private void btnEraseAppFlash_Click(object sender, EventArgs e)
        {
            if (textTargetLevel.Text == "00")
            {
                AlroTo.XpDisplayBootLog("\r\n Please 'Select Process' first. \r\n");
                return;
            }

            btnEraseAppFlash.Enabled = false;
            // Subcommand 1 limits the erase to the application region.
            Bootloader.EraseFlash(SlaveAdr, 1);
            btnEraseAppFlash.Enabled = true;
        }


        //**
        private void btnProgram_Click(object sender, EventArgs e)
        {
            if (textTargetLevel.Text == "00")
            {
                AlroTo.XpDisplayBootLog("\r\n Please Select operation first. \r\n");
                return;
            }

            // Programming is refused while Globals.BtldrErasedFlag is false, so an erase comes
            // before any download.
            if (!Globals.BtldrErasedFlag)
            {
                AlroTo.XpDisplayBootLog("\r\n Please erase FLASH before program. \r\n");
                return;
            }

            // The model name is refreshed from the device, and the check below treats a model
            // containing Bootloader as bootloading mode. Any other model aborts before the image
            // is sent.
            Read_ModelNum(lblMfrModel);

            //MFR_ID
            if (lblMfrModel.Text.Contains("Bootloader"))
            {
                //- start bootloading
                btnProgram.Enabled = false;
                // Downloads the image whose path is in tbImageFile, which btnSelectFile_Click
                // fills, and then reads the memory checksum (steps 4 and 5 of the top comment).
                Bootloader.Bootloading(tbImageFile.Text);
                //- verify bootloaded memory checksum
                Bootloader.MemoryChecksum(SlaveAdr);
                btnProgram.Enabled = true;            
            }
            else
            {
                AlroTo.XpDisplayBootLog("\r\n Not in Bootloading Mode!! \r\n");
            }

        }

        private void btnChecksum_Click(object sender, EventArgs e)
        {
            // Reads the memory checksum on demand, with no target or mode check.
            Bootloader.MemoryChecksum(SlaveAdr);
        }

        //** Send Bootloading reset command
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sends the bootloading reset with argument 1 (step 6 of the top comment) without
            // checking the target text.
            Bootloader.BootloadingReset(SlaveAdr, 1);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Picks the firmware image for the chosen target and checks its size against the
            // target type; for the auto update button it also checks the file name against the
            // model. Globals.OK2Update ends true only when those checks pass, and BtnPgmFw_Click
            // refuses to run while it is false.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            String FilePath = "";
            long dataBytes = 0;
            String senderText = "";
            
            // The Contains tests below branch on the sender's text, which appears in the string
            // returned by ToString for a button.
            senderText = sender.ToString();
            // OK2Update is cleared before any check, so a cancelled dialog or a rejected file
            // leaves updates blocked.
            Globals.OK2Update = false;

            if (textTargetLevel.Text == "00") // main
            {
                if (senderText.Contains("Select Firmware File")) // auto update section
                {
                    UpdateFwStatus.AppendText("\r\n Please select 'Operation' first. \r\n");
                }
                else // Boot tab select target level (section also named 'Select Firmware File'
                {
                    AlroTo.XpDisplayBootLog("\r\n  Please select 'Operation' first.  \r\n");
                }
                openFileDialog1.Dispose();
                return;
            }

            FilePath = Properties.Settings.Default.FwFilePath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Globals.Fwfilename = Path.GetFileName(openFileDialog1.FileName);
                // The directory gets a trailing separator so that joining it with the file name
                // gives the full path. Both path boxes then hold the same text.
                FilePath = Path.GetDirectoryName(openFileDialog1.FileName) + Path.DirectorySeparatorChar;

                TboxFwFile.Text = FilePath + Globals.Fwfilename;
                tbImageFile.Text = TboxFwFile.Text;

                // The file length in bytes drives the size checks that follow.
                dataBytes = new FileInfo(TboxFwFile.Text).Length;
            }
            else
            {
                UpdateFwStatus.AppendText("Error opening firmware file \r\n");
                openFileDialog1.Dispose();
                return;
            }
           
            // Secondary selected but wrong file
            if (((textTargetLevel.Text == "10") || (textTargetLevel.Text == "0x10")) && (dataBytes < 100000))	
            {
                // A secondary target with a file under 100000 bytes is rejected; for example, an
                // 80000-byte file. DoEvents lets both messages paint before the 2 second pause,
                // after which the path boxes are replaced by a prompt.
                AlroTo.XpDisplayBootLog("\r\n Please select a 'Secondary' firmware file. \r\n");
                UpdateFwStatus.AppendText("\r\n Please select 'Secondary' firmware file. \r\n");
                Application.DoEvents();
                Thread.Sleep(2000);
                TboxFwFile.Text = "Select correct firmware file";
                tbImageFile.Text = "Select correct firmware file";
                openFileDialog1.Dispose();
                return;
            }

            // Secondary selected from the auto update section: file must match the model
            if (((textTargetLevel.Text == "10") || (textTargetLevel.Text == "0x10")) && senderText.Contains("Select Firmware File"))
            {
                // For the auto update button, the file name must contain the model text held in
                // lblMfrModel, so that label has to be current when the file is picked. A match
                // sets OK2Update and skips the remaining checks.
                if (!Globals.Fwfilename.Contains(lblMfrModel.Text))
                {
                    AlroTo.XpDisplayBootLog("\r\n Please select firmware file for model: " + lblMfrModel.Text + "\r\n");
                    UpdateFwStatus.AppendText("\r\n Please select firmware file for model: " + lblMfrModel.Text + " \r\n");
                    Application.DoEvents();
                    openFileDialog1.Dispose();
                    return;
                }
                Globals.OK2Update = true;
                openFileDialog1.Dispose();
                return;
            }

            // Primary selected but wrong file
            if (((textTargetLevel.Text == "0x20") || (textTargetLevel.Text == "20")
                || (textTargetLevel.Text == "0x21") || (textTargetLevel.Text == "21")
                || (textTargetLevel.Text == "0x22") || (textTargetLevel.Text == "22")
                || (textTargetLevel.Text == "0x23") || (textTargetLevel.Text == "23"))
                && (dataBytes > 25000))	
            {
                // Primary targets 20 to 23, with or without 0x, reject files over 25000 bytes. So
                // a 30000-byte file is refused, while a 20000-byte file goes on to the target
                // check.
                AlroTo.XpDisplayBootLog("\r\n Please select a 'Primary' firmware file. \r\n");
                UpdateFwStatus.AppendText("\r\n Please select 'Primary' firmware file. \r\n");
                Application.DoEvents();
                Thread.Sleep(2000);
                TboxFwFile.Text = "Select correct firmware file";
                tbImageFile.Text = "Select correct firmware file";
                openFileDialog1.Dispose();
                return;
            }    

            // wrong target level selected
            if ((textTargetLevel.Text != "20") && (textTargetLevel.Text != "0x20")
                && (textTargetLevel.Text != "0x21") && (textTargetLevel.Text != "0x22")
                && (textTargetLevel.Text != "0x23") && (textTargetLevel.Text != "10")
                && (textTargetLevel.Text != "0x10")) 
                UpdateFwStatus.AppendText("\r\n Select VALID target level please. \r\n");
            else
                Globals.OK2Update = true;

            // Just above, the accepted target texts are 20, 0x20, 0x21, 0x22, 0x23, 10 and 0x10.
            // Any other text leaves OK2Update false and posts a status message.
            openFileDialog1.Dispose();
            return;
        }


        // Select Input Hex File button
        private void btnSelectInputHex_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current input path and its folder.
            openFileDialog2.FileName = tbInputHexFile.Text;
            openFileDialog2.InitialDirectory = Path.GetDirectoryName(tbInputHexFile.Text);

            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    tbInputHexFile.Text = openFileDialog2.FileName; 
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        // Select Output Hex File button
        private void btnSelectOutputHex_Click(object sender, EventArgs e)
        {
            openFileDialog3.FileName = tbOutputHexFile.Text;
            openFileDialog3.InitialDirectory = Path.GetDirectoryName(tbOutputHexFile.Text);

            // CheckFileExists false lets the user name an output file that does not exist yet,
            // while CheckPathExists still requires its folder to exist.
            openFileDialog3.CheckFileExists = false;
            openFileDialog3.CheckPathExists = true;
            openFileDialog3.ValidateNames = false;
            
            if (openFileDialog3.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    tbOutputHexFile.Text = openFileDialog3.FileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        private void btnCreateHexFile_Click(object sender, EventArgs e)
        {
            // This refreshes lblMfrModel before the image is built.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_MODEL, 16, AlroTo.DATA_TYPE_ASCII, lblMfrModel, null);
            
            // The record size is decimal text and must be a multiple of 8: 32 passes, but 36
            // leaves a remainder of 4 and no file is written. The three addresses are parsed as
            // hex, so 1A00 becomes 6656.
            if( (Convert.ToUInt16(tbRecordSize.Text) % 8) != 0)
            {
                AlroTo.XpDisplayBootLog("Invalid record length, size must be modulo 8 bytes.");
            }
            else if(checkBoxEncryption.Checked)
            {// user requested encryption determine which image level based upon model match
                // the tbStartAdr and tbEndAdr and tbCrcAdr are (string textbox) values 
                // which should/are populated correctly for the current device type State.Target
                // they are referenced here even in the download tab
                Bootloader.CreateBootloadingHexFile(tbInputHexFile.Text, tbOutputHexFile.Text, Convert.ToUInt32(tbStartAdr.Text, 16), Convert.ToUInt32(tbEndAdr.Text, 16), Convert.ToUInt32(tbCrcAdr.Text, 16), Convert.ToUInt16(tbRecordSize.Text), 1); // encryped
            }
            else
            {// user does not want encryption so treat it as a non encryped image
                // and the important point as a secondary request for encrypted image
                Bootloader.CreateBootloadingHexFile(tbInputHexFile.Text, tbOutputHexFile.Text, Convert.ToUInt32(tbStartAdr.Text, 16), Convert.ToUInt32(tbEndAdr.Text, 16), Convert.ToUInt32(tbCrcAdr.Text, 16), Convert.ToUInt16(tbRecordSize.Text), 0); // non-encryped
            }
        }

        private void btnClearBootloaderList_Click(object sender, EventArgs e)
        {
            listBoxBootloader.Items.Clear();
        }

        private void btnReadBlStatus_Click(object sender, EventArgs e)
        {
            // The bootloader status is read back as two bytes into lblMfrBoot.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_STATUS, 2, AlroTo.DATA_TYPE_BOOT_STATUS, lblMfrBoot, null);
            // After the two-byte bootloader status, STATUS_CML is read as a single status byte
            // into lblCml.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_CML, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblCml, null);
        }

        private void btnClearFlt_Click(object sender, EventArgs e)
        {
            // The 20 ms pause gives the device time before STATUS_CML is read back.
            Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CLEAR_FAULTS, 0, null, AlroTo.DATA_TYPE_NONE, null);
            Thread.Sleep(20);
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_CML, 1, AlroTo.DATA_TYPE_PMBUS_STATUS, lblCml, null);
        }

        // Convert Hex File tab: select target project from list
        private void cmbProjectListHex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 loads the primary layout with encryption off. Index 0 and any other index,
            // including -1 when nothing is selected, load the secondary layout with encryption on.
            // Every case uses 32-byte records, which passes the multiple-of-8 check in
            // btnCreateHexFile_Click.
            switch (cmbProjectListHex.SelectedIndex)
            {
                case 0:
                    gFlashMemorySize          = Bootloader.SEC_FLASH_MEMORY_SIZE;
                    gStartApplicationAdr      = Bootloader.SEC_START_APP_ADDRESS;
                    gEndApplicationAdr        = Bootloader.SEC_END_APP_ADDRESS;
                    gCrcApplicationAdr        = Bootloader.SEC_CRC_APP_ADDRESS;
                    gRecordSize               = 32;
                    checkBoxEncryption.Checked = true;
                break;
                case 1:
                    gFlashMemorySize = Bootloader.PRI_FLASH_MEMORY_SIZE;
                    gStartApplicationAdr      = Bootloader.PRI_START_APP_ADDRESS;
                    gEndApplicationAdr        = Bootloader.PRI_END_APP_ADDRESS;
                    gCrcApplicationAdr        = Bootloader.PRI_CRC_APP_ADDRESS;
                    gRecordSize               = 32;
                    checkBoxEncryption.Checked = false;
                break;
                default:
                    gFlashMemorySize = Bootloader.SEC_FLASH_MEMORY_SIZE;
                    gStartApplicationAdr      = Bootloader.SEC_START_APP_ADDRESS;
                    gEndApplicationAdr        = Bootloader.SEC_END_APP_ADDRESS;
                    gCrcApplicationAdr        = Bootloader.SEC_CRC_APP_ADDRESS;
                    gRecordSize               = 32;
                    checkBoxEncryption.Checked = true;
                break;
            }
            // Addresses and flash size are written as hex with no prefix, the form
            // btnCreateHexFile_Click parses with base 16. The record size is written in decimal,
            // which is how that handler reads it.
            tbStartAdr.Text = gStartApplicationAdr.ToString("X");
            tbEndAdr.Text   = gEndApplicationAdr.ToString("X");
            tbCrcAdr.Text   = gCrcApplicationAdr.ToString("X");
            tbFlashSize.Text = gFlashMemorySize.ToString("X");
            tbRecordSize.Text = gRecordSize.ToString();
        }
  
        private void GFR_Rd_All_Loop_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the loop on clears ReadLoopChxBx and sets Globals.GFRReadLoopFlag, which
            // GfrRdAllBtn_Click tests after each pass. Turning it off clears the flag, so a
            // running loop ends after its current pass.
            if (GFR_Rd_All_Loop.Checked) //1.9: added loop
            {
                ReadLoopChxBx.Checked = false;
                Globals.GFRReadLoopFlag = true;
            }
            else Globals.GFRReadLoopFlag = false;
        }
        //****************************************************
        private void GfrRdAllBtn_Click(object sender, EventArgs e)
        {
            // Reads every GFR command at least once and repeats while GFRReadLoopFlag is set,
            // waiting Globals.NxtReadDelay milliseconds between passes.
            int i = 0;
            do
            {
                GFRDataTxtBx.Clear();
                for (i = 0; i < GFRCmdList.Items.Count; i++)
                {
                    // The loop only selects each item and then copies DataTxBx, so the copied text
                    // is whatever that box holds after the selection. The last item gets no
                    // trailing line break.
                    GFRCmdList.SelectedIndex = i;
                    if (i < (GFRCmdList.Items.Count - 1)) GFRDataTxtBx.AppendText(DataTxBx.Text + "\r\n");
                    else GFRDataTxtBx.AppendText(DataTxBx.Text);
                    // DoEvents lets pending events run, including the loop checkbox handler, which
                    // is how the flag can change while this handler is still looping.
                    Application.DoEvents();
                }
                DataTxBx.Clear();
                Application.DoEvents();
                Thread.Sleep(Globals.NxtReadDelay);
            } while (Globals.GFRReadLoopFlag);
        }
        
        private void checkBoxPEC_1_CheckedChanged(object sender, EventArgs e)
        {
            UInt32 I2cbitRate = 0;
            UInt32 configflags = 0;
            UInt32 pullUps = 0;


            // Without an interface device the handler stops at once and the PEC setting is left
            // unchanged.
            if (Globals.NoInterfaceDeviceFlag || Globals.Dev_Removed_Flag)
            {
                PmbUtilStatusTxtBx.AppendText("Err12.1: No interface device connected \r\n");
                return;
            }
            //2.38 - flags only required to be readable on a port change.  Was local in nature and inconsistent, 
            //       however this code is here to 'look' that way - all commands use same DLL call now.
            Status = AlroTo.XpGetConfigI2c(DevInfo1, 0, ref I2cbitRate, ref configflags, ref pullUps);

            try
            {
                // I2cbitRate was read just above and is written back unchanged with the new PEC
                // setting.
                if (checkBoxPEC_1.Checked)
                {
                    I2cPEC = 1;
                    Status = AlroTo.XpSetConfigI2c(DevInfo1, DevInfo1.Port, I2cbitRate, I2cPEC, 0);
                }
                else
                {
                    I2cPEC = 0;
                    Status = AlroTo.XpSetConfigI2c(DevInfo1, DevInfo1.Port, I2cbitRate, I2cPEC, 0);
                }

                // A status other than ERR_SUCCESS is logged with its text. The field I2cPEC has
                // already been set to the new value in either case.
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Err12: I2cPEC flag: " + AlroTo.LookUpErrCode(Status));
                }
            }
            catch (Exception ex)
            {
                AlroTo.XpDisplayLogMsg("Err13: Pmbus PEC settting, " + ex.Message);
                return;
            }
            // The 100 ms pause runs only on the normal path; an exception returns before it.
            Application.DoEvents();
            Thread.Sleep(100);
        }
		
        // Selections for Pri and Sec supplies
        private void cBoxFirmwareSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Changing the operation clears OK2Update, so a file must be picked again before
			// BtnPgmFw_Click will run. OpSelected keeps the choice, which the checksum stage of
			// BtnPgmFw_Click tests later.
			Globals.OK2Update = false;
			OpSelected = (string)cBoxFirmwareSelect.SelectedItem;
            switch ((string)cBoxFirmwareSelect.SelectedItem)
            {
                case "Primary":
                          // 0x20 is the primary target and 0x10 the secondary. Any other choice
                          // writes "00", which every bootloader action refuses.
                          textTargetLevel.Text = "0x20";
						break;
                case "Secondary":
                          textTargetLevel.Text = "0x10";
						break;
                default:  
						  textTargetLevel.Text = "00";
						  break;
            }
        }

        //1.9:   AUTO UPDATE with selection Pri or Sec
        private void BtnPgmFw_Click(object sender, EventArgs e)
        {
            // Runs the whole update in one handler on the UI thread, in this order: enter
            // bootloading mode, erase, program, read checksums for the target levels, then reset.
            // The reset is skipped when checkBox2 keeps the device in bootloading mode.
            Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_MFR_MODEL, 16, AlroTo.DATA_TYPE_ASCII, lblMfrModel, null);
						 
			Read_ModelNum(lblMfrModel);

            // OK2Update comes from btnSelectFile_Click and
            // cBoxFirmwareSelect_SelectedIndexChanged. Without a file accepted for the current
            // operation, the update stops with Incorrect setting.
            if (Globals.OK2Update == true)
            {
                UpdateFwStatus.AppendText("\r\nBeginning BL update procedure..");
                // CopyUpdateFwStatBx stays true while the procedure runs and is cleared on both
                // outcomes of the bootloader check below.
                Globals.CopyUpdateFwStatBx = true;
                UpdateFwStatus.AppendText("\r\nEntering BL mode..");
                // Enter bootloading is sent twice, 100 ms apart, through the click handler so its
                // target check still applies. The model is then read again to confirm the mode.
                btnEnterBootloading_Click(sender, e);
                Thread.Sleep(100);
                btnEnterBootloading_Click(sender, e);
                Thread.Sleep(100);
				// Verify the bootloading mode
				Read_ModelNum(lblMfrModel);

                Thread.Sleep(100);
				if (lblMfrModel.Text.Contains("Bootloader"))
				{										
                    if (checkBox1.Checked)
                    {
                        // checkBox1 picks erase all (255) over application only (1). The 1 second
                        // pause after the erase matches the erase time given in the top comment.
                        UpdateFwStatus.AppendText("\r\nErasing all memory regions..\r\n");
                        btnFlashEraseAll_Click(sender, e);
                    }
                    else
                    {
                        UpdateFwStatus.AppendText("\r\nErasing application region..\r\n");
                        btnEraseAppFlash_Click(sender, e);
                    }
                    Thread.Sleep(1000);
                    UpdateFwStatus.AppendText("\r\nProgramming application region..\r\n\r\n");

					// btnProgram_Click repeats its own target, erased-flag and model checks, then
					// downloads the image and reads its checksum.
					btnProgram_Click(sender, e);
                    Thread.Sleep(1000);
                
	
        //** ENSURE TO SELECT 0xXX or XXh
		//** Verify the stored checksum for all levels
        // if all is not done correctly it should display "Hex File checksum failure!!"
                   
					 if (OpSelected == "Secondary")
                     {						 
						// A secondary update reads one checksum, at level 0x10. A primary update
						// reads three, at 0x21, 0x22 and 0x23, entering bootloading before each.
						// textTargetLevel is left on the last level set.
						UpdateFwStatus.AppendText("\r\nSecondary CS Value: \r\n");	
                        textTargetLevel.Text = "0x10";
                        Bootloader.EnterBootloader(SlaveAdr);
					    Thread.Sleep(100);
					    Bootloader.MemoryChecksum(SlaveAdr);
                        Thread.Sleep(100);			
					  }	
                      if (OpSelected == "Primary")
                      {

                          UpdateFwStatus.AppendText("\r\nPFC #1 CS Value: \r\n");
                          textTargetLevel.Text = "0x21";
                          Bootloader.EnterBootloader(SlaveAdr);
                          Thread.Sleep(100);
                          Bootloader.MemoryChecksum(SlaveAdr);
                          Thread.Sleep(100);

                          UpdateFwStatus.AppendText("\r\nPFC #2 CS Value: \r\n");
                          textTargetLevel.Text = "0x22";
                          Bootloader.EnterBootloader(SlaveAdr);
                          Thread.Sleep(100);
                          Bootloader.MemoryChecksum(SlaveAdr);
                          Thread.Sleep(100);

                          UpdateFwStatus.AppendText("\r\nPFC #3 CS Value: ");
                          textTargetLevel.Text = "0x23";
                          Bootloader.EnterBootloader(SlaveAdr);
                          Thread.Sleep(100);
                          Bootloader.MemoryChecksum(SlaveAdr);
                          Thread.Sleep(100);
                      }

                      // Bootloader.Hex_File_Error_Detected decides the outcome. When it is false,
                      // the device is reset into application mode after a 1 second wait, unless
                      // checkBox2 asks to stay in bootloading mode.
                      if(Bootloader.Hex_File_Error_Detected == false) 
					  {
                      UpdateFwStatus.AppendText("\r\nCompleted BL update procedure.. ");
                        if (checkBox2.Checked)
                        {
                          UpdateFwStatus.AppendText( "\r\n Remaining in BL mode..");
                        }
                        else
                        {
                          UpdateFwStatus.AppendText("\r\nLeaving BL mode..");
						  UpdateFwStatus.AppendText("\r\nEntering application mode..\r\n");	
						  Thread.Sleep(1000);						  
                          btnReset_Click(sender, e);
						}
					  }
 					  else 
					  {
					     UpdateFwStatus.AppendText("\r\nError in BL process, check settings and try again. \r\n");
                      }
                      Globals.CopyUpdateFwStatBx = false;
                }
                else
                {
                    // If the model still lacks Bootloader after the two enter attempts, no erase
                    // or programming happens.
                    UpdateFwStatus.AppendText("\r\n BL Update NOT ready. \r\n");
                    Globals.CopyUpdateFwStatBx = false;
                }
            }
            else
            {
               
                UpdateFwStatus.AppendText("\r\n Incorrect setting. \r\n");
            }
        }
        private void UpdStatClrBtn_Click(object sender, EventArgs e)
        {
            UpdateFwStatus.Clear();
        }					
				
		        // qualified test loop
        private void timer1_Tick(object sender, EventArgs e)
        {
            // While the test is enabled and bootloading mode has been entered since the last
            // target change, the state steps 0 to 4 and wraps back to 0. With the test disabled,
            // the state is set to 0xFF. While enabled but not yet entered, the state stays put, so
            // the same step repeats each tick.
            if ((Comm_Test_Enabled == 1) && (entered_bl_mode_after_id_change == 1))
            {
                Comm_Test_State++;
                if (Comm_Test_State > 4)
                {
                    Comm_Test_State = 0;
                }
            }
            else if (Comm_Test_Enabled == 0)
            {
                Comm_Test_State = 0xFF;
            }

            switch (Comm_Test_State)
            {
                case CHECKSUM_CMD:
                    // timer1 is paused around the checksum and its 100 ms sleep and resumed
                    // afterwards. Each pass increments CHECKSUM_CMD_Count.
                    timer1.Enabled = false;
                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    CHECKSUM_CMD_Count++;
                    timer1.Enabled = true;
                    break;
                case ERASE_ALL_CMD:
                    // Both timers are stopped, so the watchdog count does not grow during this
                    // step. The step reads a checksum, erases with subcommand 1 (the application
                    // region per the top comment), waits 1 second, and reads the checksum again.
                    timer1.Enabled = false;
                    timer2.Enabled = false;

                    ERASE_ALL_CMD_Count++;
                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    Bootloader.EraseFlash(SlaveAdr, 1);
                    Thread.Sleep(1000);

                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    timer1.Enabled = true;
                    timer2.Enabled = true;
                    break;
                case ERASE_APP_CMD:
                    // Same pattern as the step above, but the erase uses subcommand 255, which
                    // covers all regions per the top comment.
                    timer1.Enabled = false;
                    timer2.Enabled = false;

                    ERASE_APP_CMD_Count++;
                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    Bootloader.EraseFlash(SlaveAdr, 255);
                    Thread.Sleep(1000);

                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    timer1.Enabled = true;
                    timer2.Enabled = true;
                    break;
                case PROGRAM_CMD:
                    // Runs the full cycle with both timers held throughout: checksum, erase with
                    // 255, checksum, download of the image in tbImageFile, and a final checksum.
                    timer1.Enabled = false;
                    timer2.Enabled = false;

                    PROGRAM_CMD_Count++;
                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(200);

                    Bootloader.EraseFlash(SlaveAdr, 255);
                    Thread.Sleep(1000);

                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    Bootloader.Bootloading(tbImageFile.Text);
                    Thread.Sleep(100);

                    Bootloader.MemoryChecksum(SlaveAdr);
                    Thread.Sleep(100);

                    timer1.Enabled = true;
                    timer2.Enabled = true;
                    break;
                case ENTER_BL_CMD:
                    // timer2 keeps running during this step. The first entry after a target change
                    // sets entered_bl_mode_after_id_change, which lets the state start advancing
                    // on later ticks.
                    timer1.Enabled = false;

                    ENTER_BL_CMD_Count++;
                    Bootloader.EnterBootloader(SlaveAdr);
                    Thread.Sleep(500);

                    if (entered_bl_mode_after_id_change == 0)
                    {
                        entered_bl_mode_after_id_change = 1;
                    }

                    timer1.Enabled = true;

                    break;
                default:
                    break;
            }
        }


        // watchdog timer
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Watchdog: counts ticks only while the stress test is on and timer1 is running, and
            // the working steps stop timer1 while they run. Nothing here clears the count until it
            // passes 100, so the 101st counted tick swaps the target.
            if (timer1.Enabled && (Comm_Test_Enabled == 1))
            {
                timer2_ovf++;
                if (timer2_ovf > 100)
                {

                    // Levels of 32 (0x20) or more switch to 16 (0x10) with the secondary image,
                    // and lower levels switch to 34 (0x22) with the primary image, so the test
                    // alternates between the two. The text box shows the same level in hex.
                    if (Bootloader.bootloading_level >= 32)
                    {
                        Bootloader.bootloading_level = 16;
                        textTargetLevel.Text = "0x10";
                        tbImageFile.Text = @"C:\HPT5K0_Scripts\Hex_Files\Released_FW\Secondary\Application\HPT5K0TS200 5x5 Secondary App. v9.11 - REF - ENCR - 0x56DA.hex";
                    }
                    else if (Bootloader.bootloading_level < 32)
                    {
                        Bootloader.bootloading_level = 34;
                        textTargetLevel.Text = "0x22";
                        tbImageFile.Text = @"C:\HPT5K0_Scripts\Hex_Files\Released_FW\Primary\Application\Primary App. v5.8 REF - 0x7C0E.hex";
                    }
                    // Clearing the entered flag and the state restarts the sequence at state 0.
                    // The state stays there until entered_bl_mode_after_id_change is set again.
                    entered_bl_mode_after_id_change = 0;
                    Comm_Test_State = 0;
                    timer2_ovf = 0;

                    // Each target change appends one line with the new level and the local time to
                    // the stress test log. The file is opened for append, so earlier entries are
                    // kept.
                    using (StreamWriter StreamFile = new StreamWriter(@"C:\HPT5K0_Scripts\Test_Data\Comm_Testing\Comm. Robustness Stress Test Error Log.txt", true))
                    {
                        StreamFile.WriteLine("BL Target ID changed to: " + Bootloader.bootloading_level + " at :" + DateTime.Now);
                        StreamFile.Close();
                    }
                }
            }
        }

        private void tabPageUpDateFw_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Left empty, so editing the start address has no immediate effect; the text is parsed
        /// when the hex file is created.
        /// </summary>
        private void tbStartAdr_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void tabPageBootloader_Click(object sender, EventArgs e)
        {

        }

        private void label451_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox1 also decides between erase all and application only in BtnPgmFw_Click.
            // This handler only posts a notice when it is turned on.
            if (checkBox1.Checked)
                UpdateFwStatus.AppendText("\r\n Erase ALL memory selected! \r\n");
        }
    }
}
