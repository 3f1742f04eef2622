/*
 * Reads Intel HEX text records into a static in-memory flash image. From that image it either
 * writes a new HEX file with key, encryption and checksum records, or streams each data record to
 * a device's bootloader over the AlroTo bus helpers. All working state is held in static fields,
 * so the steps depend on call order: the parsed record, the upper address, MemoryBlock, the shared
 * Buffer, SlaveAdr, the timing values and Status. EnterBootloader loads the erase and write delays
 * that EraseFlash and ProgramBlock sleep on. Bootloading then runs ParseRecord, ProcessRecord and
 * ProgramRecord for each line, and MemoryChecksum and BootloadingReset or BootloadingJumpApp
 * finish the session. The main form's project combo box picks the blank pattern: index 1 treats
 * 0xFF at even bytes and 0x3F at odd bytes as blank, and other indices use the padding byte.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace DorriNex
{
    public class Bootloader
    {
        #region types

        /// <summary>
        /// Values 0 to 5 match the Intel HEX record type field, so ParseRecord can cast the type
        /// byte directly. Any other byte value is cast as well, and ProcessRecord ignores it
        /// through its default case.
        /// </summary>
        public enum RecordType
        {
            DATA = 0,
            EOF,
            EXT_SEG,
            START_SEG,
            EXT_LIN,
            START_LIN,
            UNKNOWN = 255
        }

        #endregion types

        /// <summary>
        /// ProgramBlock can also return a raw nonzero device response byte or 1, so callers test
        /// against ERR_BL_SUCCESS rather than matching one of these codes.
        /// </summary>
        public const uint ERR_BL_SUCCESS = 0x0;
        public const uint ERR_BL_WRITE_PROTECT = 0x81;
        public const uint ERR_BL_NOT_BOOTMODE = 0x82;
        public const uint ERR_BL_PACKET_SIZE = 0x83;
        public const uint ERR_BL_INVALID_CMD_SIZE = 0x84;
        public const uint ERR_BL_INVALID_DATA_SIZE = 0x85;
        public const uint ERR_BL_SIZE_NOT_MODULO = 0x86;
        public const uint ERR_BL_INVALID_MEMORY_ADR = 0x87;
        public const uint ERR_BL_ACCESS_DENIED = 0x88;
        public const uint ERR_BL_PROGRAM = 0x89;
        /// <summary>
        /// Largest data payload per write; Buffer is this size plus 4 so an addressed write can put
        /// a 4-byte address ahead of a full packet. A ProgramBlock Size above 128 would not fit in
        /// Buffer.
        /// </summary>
        public const uint MAX_DATA_PKT = 128;

        /// <summary>
        /// MemoryBlock is allocated once from this value when the type is initialised, and
        /// CleanMemoryBlock and the data-record bounds check read it later. Raising it after
        /// initialisation makes those loops run past the array.
        /// </summary>
        public static uint SEC_FLASH_MEMORY_SIZE = 0x40000;
        public static uint SEC_START_APP_ADDRESS = 0x8000;
        public static uint SEC_END_APP_ADDRESS = 0x37fef;
        public static uint SEC_CRC_APP_ADDRESS = 0x37ffc;
        public static uint PRI_FLASH_MEMORY_SIZE = 0x2000;
        public static uint PRI_START_APP_ADDRESS = 0x500;
        public static uint PRI_END_APP_ADDRESS = 0x1FEF;
        public static uint PRI_CRC_APP_ADDRESS = 0x1FFE;
        /// <summary>
        /// Set from the argument of each public bus method; ProgramBlock has no argument for it and
        /// sends to whatever address was stored last, so another of those methods must run first.
        /// </summary>
        private static uint SlaveAdr;
        public const byte BOOTLOADER_SEC_DEVICE_LEVEL = 0x01;
        public const byte BOOTLOADER_PRI_DEVICE_LEVEL = 0x21;

        /// <summary>
        /// One-based count of lines read, used only in log messages; both reading loops reset it to
        /// 0 before reading.
        /// </summary>
        public static uint recordIdx = 0;
        public static ushort Checksum = 0;
        /// <summary>
        /// Fields of the most recent parsed record. ParseRecord fills them and ProcessRecord and
        /// ProgramRecord read them, so each line must be parsed before it is processed.
        /// </summary>
        private static RecordType record_Type;
        private static uint record_Length = 0;
        private static byte[] record_Data;
        /// <summary>
        /// Blank value for layouts other than index 1. CheckBlankMemory and the CRC slot check
        /// compare with a literal 0xFF, so they agree with this only while padding stays 0xFF.
        /// </summary>
        public static byte padding = 0xFF;
        /// <summary>
        /// Upper address from the last EXT_LIN or EXT_SEG record, OR'd with the 16-bit data offset.
        /// For example, EXT_LIN data 00 03 gives 0x30000, and a data record at 0x1234 then lands at
        /// 0x31234.
        /// </summary>
        private static uint record_UpperAddress = 0;
        private static uint record_Address = 0;
        /// <summary>
        /// Result of the most recent bus or programming call; each call overwrites it.
        /// </summary>
        public static uint Status;
        /// <summary>
        /// Must be assigned before any method here runs, since they read the combo box and write
        /// labels on it.
        /// </summary>
        public static FormMain gMainForm;
        public static byte bootloading_level = 0x00;
        private static uint startAddress = 0;
        /// <summary>
        /// Shared transmit buffer for every command; each sender overwrites only the leading bytes
        /// it needs.
        /// </summary>
        private static byte[] Buffer = new byte[MAX_DATA_PKT + 4];
        /// <summary>
        /// Flash image indexed by absolute address; the index 1 layout uses two image bytes per
        /// unit.
        /// </summary>
        private static byte[] MemoryBlock = new byte[SEC_FLASH_MEMORY_SIZE];
        /// <summary>
        /// Plain 16-bit byte sum that wraps modulo 65536, not a polynomial CRC.
        /// </summary>
        private static ushort MemoryBlockCrc = 0;
        /// <summary>
        /// In ProgramBlock this holds the address the device should write next, and 0xFFFFFFFF
        /// forces an addressed write. CreateBootloadingHexFile reuses it as its read cursor.
        /// </summary>
        private static uint MemoryBlockIndex = 0;

        /// <summary>
        /// Both delays are loaded from the bootloader summary in EnterBootloader; until then they
        /// are 0 and the sleeps that use them return at once.
        /// </summary>
        public static uint flash_erase_time = 0;  // in [ms]
        public static uint flash_write_record_time = 0;  // in [ms]

        /// <summary>
        /// Written into the first record of the generated HEX file.
        /// </summary>
        public static byte BOOTLOADER_ENTRY_KEY0 = 0x85;
        public static byte BOOTLOADER_ENTRY_KEY1 = 0x5D;
        public static byte BOOTLOADER_ERASE_ALL_KEY0 = 0xAA;
        public static byte BOOTLOADER_ERASE_ALL_KEY1 = 0x55;

        /// <summary>
        /// Set by ParseRecord on a checksum or length mismatch. Bootloading clears it and stops on
        /// it; CreateBootloadingHexFile neither clears nor checks it.
        /// </summary>
        public static bool Hex_File_Error_Detected = false;

        /// <summary>
        /// Opened for append when the class is first touched. Bootloading closes it on entry, so
        /// any later write through it throws ObjectDisposedException.
        /// </summary>
        public static StreamWriter BL_Class_Error_Log_File = new StreamWriter("C:\\HPT5K0_Scripts\\Test_Data\\Comm_Testing\\Comm. Robustness Stress Test Error Log List of Errors.txt", true);

        /// <summary>
        /// Converts one text line into bytes by reading hex pairs after the start character. For
        /// example, ":020010001234A8" has 15 characters, giving 7 bytes: 02 00 10 00 12 34 A8.
        /// Length 2 plus 5 equals 7, the address is 0x0010, the type is 0 and the data is 12 34. An
        /// empty line makes data empty, so data[0] throws, and the caller's catch logs it.
        /// </summary>
        private static void ParseRecord(string record)
        {
            byte sum = 0;
            uint length = 0;
            byte type = 0;
            // Record needs to begin with record start code.
            if (!record.StartsWith(":"))
            {
                // A missing start code is only logged. The flag stays clear, and the loop below
                // still treats the first character as the start code.
                AlroTo.XpDisplayBootLog("Invalid Intel HEX record (" + recordIdx + ")");
            }
            // Determine record length.
            length = (uint)(record.Length / 2);
            // Uses a byte array to save conversion time.
            byte[] data = new byte[length];
            // Scan record and compute checksum and length info.
            for (int i = 0; i < data.Length; i++)
            {
                // Grab the record fields, convert them to integer.
                string field = record.Substring(2 * i + 1, 2);
                // Throws FormatException on any non-hex character; the exception leaves
                // ParseRecord and is caught by the calling method.
                data[i] = System.Convert.ToByte(field, 16);
                // Byte addition wraps at 256, and a valid record's bytes, including its checksum,
                // sum to exactly 0. In the example, 02+10+12+34 = 0x58, and adding 0xA8 gives
                // 0x100, which wraps to 0.
                sum = (byte)(sum + data[i]);
            }
            if (sum != 0)
            {
                AlroTo.XpDisplayBootLog("Invalid checksum (" + recordIdx + ")");
                Hex_File_Error_Detected = true;
            }
            // Data length field
            record_Length = data[0];
            // 5 counts the length byte, two address bytes, the type byte and the checksum. After a
            // mismatch the copy below still runs, and it throws if fewer data bytes exist than the
            // length byte claims.
            if (record_Length + 5 != data.Length)
            {
                AlroTo.XpDisplayBootLog("Invalid record length (" + recordIdx + ")");
                Hex_File_Error_Detected = true;
            }
            record_Data = new byte[record_Length];
            // Data starts at byte 4, after length, address high, address low and type.
            Array.Copy(data, 4, record_Data, 0, record_Length);
            // Record type.
            type = (byte)(data[3] & 0xFF);
            // An undefined type such as 6 is logged but still stored, and ProcessRecord then does
            // nothing with it.
            if (!Enum.IsDefined(typeof(RecordType), (RecordType)type))
            {
                AlroTo.XpDisplayBootLog("Unsupported record type " + (data[3] & 0xFF) + " (" + recordIdx + ")");
            }
            record_Type = (RecordType)type;

            // Only data records update the 16-bit offset; other types keep the previous value,
            // which is read only for data records.
            if (record_Type == RecordType.DATA)
            {
                // The offset is big-endian: bytes 00 10 give 0x0010.
                record_Address = (uint)(((data[1] & 0xFF) << 8) | (data[2] & 0xFF));
            }
        }

        /// <summary>
        /// Applies the last parsed record to the shared state. Data records are copied into
        /// MemoryBlock, extended address records set the upper address, and start address records
        /// set startAddress.
        /// </summary>
        private static void ProcessRecord()
        {
            uint addr = record_UpperAddress | record_Address;
            switch (record_Type)
            {
                case RecordType.DATA:
                    // Data at or beyond the image size is not stored. Addresses from 0x20000000 up
                    // are skipped without a log entry.
                    if (addr < SEC_FLASH_MEMORY_SIZE)
                    {
                        if (gMainForm.cmbProjectListHex.SelectedIndex == 1)  // For KV46F Primary
                        {
                            // For index 1, a record whose start address falls in 0x10000 to
                            // 0x10010 inclusive is dropped entirely.
                            if ((addr >= 0x10000) && (addr <= 0x10010))
                            {
                                return;
                            }
                        }
                        uint i;
                        // Checks each target byte against the blank pattern before copying. A
                        // record that starts inside the image but runs past its end throws
                        // IndexOutOfRangeException here.
                        for (i = addr; i < addr + record_Length; i++)
                        {
                            if (gMainForm.cmbProjectListHex.SelectedIndex == 1)  // For KV46F Primary
                            {
                                // Even bytes must still be blank 0xFF and odd bytes 0x3F, matching
                                // what CleanMemoryBlock wrote. One message is logged for each byte
                                // that differs.
                                if ((MemoryBlock[i] != Bootloader.padding) && (i % 2 == 0))
                                {
                                    AlroTo.XpDisplayBootLog("Overlapped Memory (" + recordIdx + ")");
                                }
                                if ((MemoryBlock[i] != 0x3F) && (i % 2 == 1))
                                {
                                    AlroTo.XpDisplayBootLog("Overlapped Memory (" + recordIdx + ")");
                                }
                            }
                            else  // For MSP430F
                            {
                                if (MemoryBlock[i] != Bootloader.padding)
                                {
                                    AlroTo.XpDisplayBootLog("Overlapped Memory (" + recordIdx + ")");
                                }
                            }
                        }
                        // The copy runs even after overlap messages, so a later record overwrites
                        // an earlier one.
                        for (i = addr; i < addr + record_Length; i++)
                        {
                            MemoryBlock[i] = record_Data[i - addr];
                        }

                    }
                    else
                    {
                        // Only data below this bound is reported; higher addresses are skipped
                        // without a message.
                        if (addr < 0x20000000)
                        {
                            AlroTo.XpDisplayBootLog("Invalid addr (" + recordIdx + ")");
                        }
                    }
                    break;

                case RecordType.EOF:
                    break;

                case RecordType.EXT_LIN:
                    // Extended Linear Address Record.
                    if (record_Length == 2)
                    {
                        // The big-endian 16-bit value is shifted to bits 16 to 31. For example, 00
                        // 03 becomes 0x30000.
                        record_UpperAddress = (uint)(((record_Data[0] & 0xFF) << 8) + (record_Data[1] & 0xFF));
                        record_UpperAddress <<= 16;
                    }
                    else
                    {
                        AlroTo.XpDisplayBootLog("Invalid EXT_LIN record (" + recordIdx + ")");
                    }
                    break;

                case RecordType.EXT_SEG:
                    // Extended Segment Address Record.
                    if (record_Length == 2)
                    {
                        record_UpperAddress = (uint)(((record_Data[0] & 0xFF) << 8) + (record_Data[1] & 0xFF));
                        // Segment form: the value is shifted by 4. For example, 10 00 becomes
                        // 0x10000.
                        record_UpperAddress <<= 4;
                    }
                    else
                    {
                        AlroTo.XpDisplayBootLog("Invalid EXT_SEG record (" + recordIdx + ")");
                    }
                    break;

                case RecordType.START_LIN:
                    // Start Linear Address Record.
                    if (record_Length == 4)
                    {                        
                        // The four bytes are assembled big-endian. For example, 00 00 80 00 gives
                        // 0x8000.
                        startAddress = 0;
                        foreach (byte b in record_Data)
                        {
                            startAddress <<= 8;
                            startAddress |= (uint)(b & 0xFF);
                        }
                    }
                    else
                    {
                        AlroTo.XpDisplayBootLog("Invalid START_LIN record at line #" + recordIdx);
                    }
                    break;

                case RecordType.START_SEG:
                    // Start Segment Address Record.
                    if (record_Length == 4)
                    {
                        // Assembled the same way as START_LIN; both record types write the same
                        // startAddress field.
                        startAddress = 0;
                        foreach (byte b in record_Data)
                        {
                            startAddress <<= 8;
                            startAddress |= (uint)(b & 0xFF);
                        }
                    }
                    else
                    {
                        AlroTo.XpDisplayBootLog("Invalid START_SEG record at line #" + recordIdx);
                    }
                    break;

                // Record type not recognized.
                case RecordType.UNKNOWN:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Clean memory block
        /// </summary>
        private static void CleanMemoryBlock()
        {
            //Clean memory block with KV46 blank memory mark
            if (gMainForm.cmbProjectListHex.SelectedIndex == 1)  // For KV46F
            {
                // Index 1 blank pattern: even offsets 0xFF, odd offsets 0x3F, so bytes 0 and 1
                // become FF 3F. This must stay in step with CheckBlankMemory and the overlap
                // checks.
                for (var i = 0; i < SEC_FLASH_MEMORY_SIZE; i++)
                {
                    if ((i % 2) == 0x01)
                    {
                        MemoryBlock[i] = 0x3F;
                    }
                    else
                    {
                        MemoryBlock[i] = 0xFF;
                    }
                }
            }
            else  // For MSP430F
            {
                //Clean memory block filling in with default padding
                for (uint i = 0; i < SEC_FLASH_MEMORY_SIZE; i++)
                {
                    // Other layouts fill every byte with the padding value.
                    MemoryBlock[i] = Bootloader.padding;
                }
            }
        }

        /// <summary>
        /// Clean buffer
        /// </summary>
        private static void CleanBuffer()
        {
            //Clean Block Buffer
            for (uint i = 0; i < MAX_DATA_PKT; i++)
            {
                // Fills the first 128 bytes only; the last 4 bytes of Buffer keep their previous
                // contents.
                Buffer[i] = 0xFF;
            }
        }

        /// <summary>
        /// Sums MemoryBlock from startAdr to endAdr inclusive into a 16-bit total. For example,
        /// bytes 0x12, 0x34 and 0xFF give 0x145. A sum past 0xFFFF wraps.
        /// </summary>
        private static void ChecksumCalculation(uint startAdr, uint endAdr)
        {
            MemoryBlockCrc = 0;
            //Calculate CRC
            for (var i = startAdr; i <= endAdr; i++)
            {
                MemoryBlockCrc += MemoryBlock[i];
            }
        }

        /// <summary>
        /// Sends the 8-byte entry command with the target level from the text box, then reads the
        /// unit's model. It checks the selected firmware file name against that model, then reads
        /// the 10-byte bootloader summary into the info labels and timing fields. Each failure is
        /// logged and ends the method early.
        /// </summary>
        public static void EnterBootloader(uint SlaveID)
        {
            byte[] XpResponse = new byte[64];
            uint SummarySum;
            uint temp_val;

            SlaveAdr = SlaveID;

            gMainForm.lblBtldrModel.Text = "-----";
            gMainForm.lblBootLdrVersion.Text = "-----";
            gMainForm.lblBootLdrMaxData.Text = "-----";
            gMainForm.lblBootLdrEraseTime.Text = "-----";
            gMainForm.lblBootLdrWriteTime.Text = "-----";
            gMainForm.lblTargetLvl.Text = "-----";

            // The text box is parsed as hex, so "21" gives 0x21. Non-hex text throws
            // FormatException, which this method does not catch.
            bootloading_level = System.Convert.ToByte(gMainForm.textTargetLevel.Text, 16);

            Buffer[0] = 0xC3;
            Buffer[1] = 0x95;
            Buffer[2] = 0x55;
            Buffer[3] = 0x87;
            Buffer[4] = bootloading_level;  // Bootloading level
            Buffer[5] = 0x01;
            Buffer[6] = 0x00;
            Buffer[7] = 0x00;
            Status = AlroTo.XpWrite(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_ENTRY, 0x08, Buffer, AlroTo.DATA_TYPE_NONE, null);
            AlroTo.XpDisplayBootLog("BL Entry Command Sent");

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayBootLog("Error Bootloader Entry: " + AlroTo.LookUpErrCode(Status));
                Application.DoEvents();
            }
            else
            {
                // Pause between the entry command and the model read.
                Thread.Sleep(100);  //Delay between commands

                FormMain.Read_ModelNum(gMainForm.lblMfrModel);  // Read current manufacturer model

                // Picks one of three model prefixes found in the model text; if none matches,
                // PrimaryModel keeps its previous value.
                if (gMainForm.lblMfrModel.Text.Contains("HPA"))
                {
                    Globals.PrimaryModel = String.Copy("HPA");
                }
                else if (gMainForm.lblMfrModel.Text.Contains("HPF"))
                {
                    Globals.PrimaryModel = String.Copy("HPF");
                }
                else if (gMainForm.lblMfrModel.Text.Contains("HPT"))
                {
                    Globals.PrimaryModel = String.Copy("HPT");
                }

                // The selected firmware file name must contain the model prefix; otherwise the
                // summary is not read.
                if (!Globals.Fwfilename.Contains(Globals.PrimaryModel))
                {
                    AlroTo.XpDisplayBootLog("Please select primary file for " + Globals.PrimaryModel);
                    Application.DoEvents();
                }
                else
                {
                    Status = AlroTo.XpRead(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_INFO, 0x0A, AlroTo.DATA_TYPE_BUFFER, null, null);  // Bootloader summary

                    if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        AlroTo.XpDisplayBootLog("Error Bootloader Entry: " + AlroTo.LookUpErrCode(Status));
                    }
                    else
                    {
                        // Level 0x10 skips the all-zero check. For other levels, a summary of ten
                        // zero bytes means no answer: the labels are filled from those zeros and
                        // the method returns before the status reads.
                        if (bootloading_level != 0x10)
                        {
                            SummarySum = 0;
                            for (uint i = 0; i < 0x0A; i++)
                            {
                                SummarySum += Globals.g_DataArray[i];
                            }
                            if (SummarySum == 0)
                            {
                                AlroTo.XpDisplayBootLog("Error: Primary Bootloader not responding.");
                                temp_val = System.Convert.ToUInt32(Globals.g_DataArray[0]);  // Bootloader version
                                gMainForm.lblBootLdrVersion.Text = "0x" + temp_val.ToString("X2");
                                // Summary layout: byte 0 is the version and byte 1 times 2 is the
                                // block size. Bytes 2 and 3 are the little-endian erase time,
                                // bytes 4 and 5 the write time, and byte 9 the target level. For
                                // example, bytes 2 and 3 of F4 01 give 244 + 256 = 500 ms.
                                temp_val = System.Convert.ToUInt32(Globals.g_DataArray[1]) * 2;  // Maximum data write block size
                                gMainForm.lblBootLdrMaxData.Text = temp_val.ToString() + " bytes";
                                temp_val = System.Convert.ToUInt32(Globals.g_DataArray[2]) + System.Convert.ToUInt32(Globals.g_DataArray[3]) * 256;  // Flash erase time (ms)
                                gMainForm.lblBootLdrEraseTime.Text = temp_val.ToString() + " ms";
                                flash_erase_time = temp_val;
                                temp_val = System.Convert.ToUInt32(Globals.g_DataArray[4]) + System.Convert.ToUInt32(Globals.g_DataArray[5]) * 256;  // Flash write time (ms)
                                gMainForm.lblBootLdrWriteTime.Text = temp_val.ToString() + " ms";
                                flash_write_record_time = temp_val;  // delay time required after each flash record writing (500B)
                                if (flash_write_record_time == 0)
                                {
                                    // A zero write time falls back to 125 ms so ProgramBlock still
                                    // waits after each write.
                                    flash_write_record_time = 125;
                                }
                                gMainForm.lblTargetLvl.Text = "0x" + Globals.g_DataArray[9].ToString("X2");
                                return;
                            }
                        }
                        // Same decoding as the zero-summary path, used when the bootloader
                        // answered.
                        gMainForm.lblBtldrModel.Text = gMainForm.lblMfrModel.Text;
                        temp_val = System.Convert.ToUInt32(Globals.g_DataArray[0]);  // Bootloader version
                        gMainForm.lblBootLdrVersion.Text = "0x" + temp_val.ToString("X2");
                        temp_val = System.Convert.ToUInt32(Globals.g_DataArray[1]) * 2;  // Maximum data write block size
                        gMainForm.lblBootLdrMaxData.Text = temp_val.ToString() + " bytes";
                        temp_val = System.Convert.ToUInt32(Globals.g_DataArray[2]) + System.Convert.ToUInt32(Globals.g_DataArray[3]) * 256;  // Flash erase time (ms)
                        gMainForm.lblBootLdrEraseTime.Text = temp_val.ToString() + " ms";
                        flash_erase_time = temp_val;
                        temp_val = System.Convert.ToUInt32(Globals.g_DataArray[4]) + System.Convert.ToUInt32(Globals.g_DataArray[5]) * 256;  // Flash write time (ms)
                        gMainForm.lblBootLdrWriteTime.Text = temp_val.ToString() + " ms";
                        flash_write_record_time = temp_val;  // delay time required after each flash record writing (500B)
                        if (flash_write_record_time == 0)
                        {
                            flash_write_record_time = 125;
                        }
                        gMainForm.lblTargetLvl.Text = "0x" + Globals.g_DataArray[9].ToString("X2");
                        // Both status reads refresh their labels; their results are not checked,
                        // and Status ends holding the second one.
                        Status = AlroTo.XpRead(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_STATUS, 0x02, AlroTo.DATA_TYPE_BOOT_STATUS, gMainForm.lblMfrBoot, null);  // Bootloader status
                        Status = AlroTo.XpRead(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_STATUS_CML, 0x01, AlroTo.DATA_TYPE_PMBUS_STATUS, gMainForm.lblCml, null);  // CML status
                        AlroTo.XpDisplayBootLog("Unit is in Bootloader mode.");
                    }
                }
            }
        }

        /// <summary>
        /// Sends the erase command with Option in byte 0, waits the erase time from
        /// EnterBootloader, then reads the bootloader status to report the result. Option 0xFF and
        /// 0x01 get named error messages; other values are sent but fail without a message.
        /// </summary>
        public static void EraseFlash(uint SlaveID, byte Option)
        {
            byte[] XpResponse = new byte[64];
            uint nResponseSize = 0;

            SlaveAdr = SlaveID;

            Globals.BtldrErasedFlag = false;

            Buffer[0] = Option;
            Buffer[1] = 0xA5;
            Buffer[2] = 0x5A;
            Buffer[3] = 0xC8;
            Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_ERASE, 0x04, Buffer, 0, XpResponse, ref nResponseSize);

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                if (Option == 0xFF)
                {
                    AlroTo.XpDisplayBootLog("Error Erase All: " + AlroTo.LookUpErrCode(Status));
                }
                else if (Option == 0x01)
                {
                    AlroTo.XpDisplayBootLog("Error Erase App: " + AlroTo.LookUpErrCode(Status));
                }
            }
            else
            {
                // flash_erase_time comes from EnterBootloader; if that has not run, it is 0 and
                // the status read follows at once.
                Thread.Sleep((int)flash_erase_time);  // initial delay before the first Write Block command; > 500[ms]
                Status = AlroTo.XpRead(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_STATUS, 0x02, AlroTo.DATA_TYPE_BOOT_STATUS, gMainForm.lblMfrBoot, null);  // Bootloader status
                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayBootLog("Erase Err1: " + AlroTo.LookUpErrCode(Status));
                }
                // gDataUint32 holds the status word from the read above. Any bit in 0xFF00 counts
                // as an error, and a word of 0 counts as an invalid reply.
                if ((AlroTo.gDataUint32 & 0xFF00) != 0)
                {
                    AlroTo.XpDisplayBootLog("Erase Err2: " + AlroTo.gDataString);
                }
                else if (AlroTo.gDataUint32 == 0)
                {
                    AlroTo.XpDisplayBootLog("Status Bits all 0 - Invalid Data Return");
                }
                else
                {
                    AlroTo.XpDisplayBootLog("Successful Erase");
                }
                // Set whenever the erase command was accepted, including when the status word
                // reports an error.
                Globals.BtldrErasedFlag = true;
            }
        }

        /// <summary>
        /// Returns true when every byte in the range matches the blank pattern, and true for Size
        /// 0. In the index 1 layout, parity is taken from the offset i, not the absolute address.
        /// It matches CleanMemoryBlock only when StartIndex is even, as with the 16-aligned cursor
        /// in CreateBootloadingHexFile.
        /// </summary>
        public static bool CheckBlankMemory(byte[] SourceArray, uint StartIndex, uint Size)
        {
            for (uint i = 0; i < Size; i++)
            {
                if (gMainForm.cmbProjectListHex.SelectedIndex == 1)  // For KV46F Primary
                {
                    if (((i % 2) == 0) && (SourceArray[StartIndex + i] != 0xFF))
                    {
                        return false;
                    }
                    else if (((i % 2) == 1) && (SourceArray[StartIndex + i] != 0x3F))
                    {
                        return false;
                    }
                }
                else  // For MSP430F
                {
                    if (SourceArray[StartIndex + i] != 0xFF)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends Size data bytes to the device. If StartAddress differs from where the previous
        /// block ended, it uses an addressed write; otherwise it uses a write-next that continues
        /// at the device's current address. Example: 16 bytes at 0x8000 after a reset cursor go as
        /// 00 00 80 00 plus data, 20 bytes in all, and the cursor moves to 0x8010. A next record at
        /// 0x8010 then goes as a 16-byte write-next.
        /// </summary>
        public static uint ProgramBlock(uint StartAddress, byte[] Data, uint Size)
        {
            byte[] XpResponse = new byte[64];
            uint nResponseSize = 1;

            if (MemoryBlockIndex != StartAddress)
            {
                // The cursor is moved before sending. After a failed send it already equals
                // StartAddress, so a retry of the same address would go as write-next.
                MemoryBlockIndex = StartAddress;
                // The address is sent big-endian ahead of the data.
                Buffer[0] = (byte)(StartAddress >> 24 & 0xFF);
                Buffer[1] = (byte)(StartAddress >> 16 & 0xFF);
                Buffer[2] = (byte)(StartAddress >> 8 & 0xFF);
                Buffer[3] = (byte)(StartAddress & 0xFF);
                Array.Copy(Data, 0, Buffer, 4, Size);
                Status = AlroTo.XpWrite(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_WRITE, Size + 4, Buffer, AlroTo.DATA_TYPE_NONE, null);
            }
            else
            {
                Array.Copy(Data, 0, Buffer, 0, Size);
                Status = AlroTo.XpWrite(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_WRITE_NEXT, Size, Buffer, AlroTo.DATA_TYPE_NONE, null);
            }

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayBootLog("Error ProgramBlock Communication (0x" + Status.ToString("X") + ") @: 0x" + MemoryBlockIndex.ToString("X4"));
                return Status;
            }
            // Gives the device its write time before the status read.
            Thread.Sleep((int)flash_write_record_time);  //minimum delay time before each Write Block command execution > 500 [ms]
            Status = AlroTo.XpRead(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_STATUS, 0x02, AlroTo.DATA_TYPE_BOOT_STATUS, gMainForm.lblMfrBoot, null);  // Bootloader status 

            // The decision rests on the status word only; the Status returned by this read is not
            // checked.
            if (AlroTo.gDataUint32 == 0)
            {
                AlroTo.XpDisplayBootLog("ProgramBlock Err: " + AlroTo.gDataString + ", at @: 0x" + MemoryBlockIndex.ToString("X"));
                return ERR_BL_PROGRAM;
            }

            // Advanced only after a non-zero status word, so a failed block leaves the cursor at
            // that block's start.
            MemoryBlockIndex += Size;

            if (nResponseSize == 1)
            {
                if (XpResponse[0] == 0)
                {
                    // MemoryBlockIndex has already advanced, so the logged address is the end of
                    // the block just written.
                    AlroTo.XpDisplayBootLog("ProgramBlock OK @: 0x" + MemoryBlockIndex.ToString("X4"));
                    return ERR_BL_SUCCESS;
                }
                else
                {
                    AlroTo.XpDisplayBootLog("ErrorBl ProgramBlock (0x" + XpResponse[0].ToString("X") + ") @: 0x" + MemoryBlockIndex.ToString("X4"));
                    return XpResponse[0];
                }
            }
            else
            {
                AlroTo.XpDisplayBootLog("ErrorBl ProgramBlock (No Error Returned) @: 0x" + MemoryBlockIndex.ToString("X4"));
                return 1;
            }
        }

        public static void ProgramMemory(uint StartAddress, uint EndAddress)
        {
            uint Size = EndAddress - StartAddress;
            // EndAddress is exclusive, and the span must be a multiple of 4. For example, 0x8000
            // to 0x8010 is 16 bytes and is accepted.
            if (Size % 4 != 0)
            {
                AlroTo.XpDisplayBootLog("Invalid programming size");
            }
            else
            {
                MemoryBlockIndex = 0xFFFFFFFF;  // Forces the first 4-Byte write block case
                while (Size != 0)
                {
                    uint Index;
                    if (Size >= MAX_DATA_PKT) Index = MAX_DATA_PKT; else Index = Size;
                    StartAddress += Index;
                    Size -= Index;
                }
            }
        }

        /// <summary>
        /// Asks the device to compute its application checksum, then reads back four bytes and
        /// compares the computed value with the stored one. Only the final read's status is
        /// checked; earlier results are overwritten.
        /// </summary>
        public static void MemoryChecksum(uint SlaveID)
        {
            byte[] XpResponse = new byte[64];
            uint nResponseSize = 0;
            int FlashCalculateCrc = 0;
            int FlashStoredCrc = 0;

            SlaveAdr = SlaveID;

            // Wait for 1st stage CRC check on secondary
            if (bootloading_level >= 0x20)
            {
                Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_CHECKSUM, 0x00, Buffer, 4, XpResponse, ref nResponseSize);
                Thread.Sleep(500);//First CRC calculation finish after 500ms
            }

            Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_CHECKSUM, 0x00, Buffer, 0, XpResponse, ref nResponseSize);  //request CRC calculation
            // The 35 ms wait lets the requested calculation finish before the value is read.
            Thread.Sleep(35);
            Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_CHECKSUM, 0x00, Buffer, 4, XpResponse, ref nResponseSize);  // read crc value assuming prior calculation is over

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayBootLog("Error Checksum (0x" + Status.ToString("X") + ")");
            }
            else
            {
                if (nResponseSize == 4)
                {
                    // Bytes 0 and 1 hold the computed value and bytes 2 and 3 the stored one, both
                    // little-endian. For example, 34 12 34 12 gives 0x1234 for each, which counts
                    // as a match.
                    FlashCalculateCrc = (XpResponse[1] * 256) + (XpResponse[0]);
                    AlroTo.XpDisplayBootLog("App Calculated Checksum Value: 0x" + FlashCalculateCrc.ToString("X4"));
                    FlashStoredCrc = (XpResponse[3] * 256) + (XpResponse[2]);
                    AlroTo.XpDisplayBootLog("Stored Checksum Value: 0x" + FlashStoredCrc.ToString("X4"));
                    if (FlashCalculateCrc != FlashStoredCrc)
                    {
                        AlroTo.XpDisplayBootLog("***************************************************************************");
                        AlroTo.XpDisplayBootLog("\nCS values mismatching - Application will not be able to launch.");
                        AlroTo.XpDisplayBootLog("***************************************************************************");
                    }
                }
                else
                {
                    AlroTo.XpDisplayBootLog("Error Checksum return size: " + nResponseSize.ToString() + " bytes");
                }
            }
        }

        /// <summary>
        /// Reads hexfileIn into a fresh image without any bus traffic, then writes the 16-bit sum
        /// into the checksum slot for combo index 0 or 1. It then writes hexfileOut: an 0xA1 record
        /// with the entry keys, an 0xA0 record with the encryption type, EXT_LIN records as needed,
        /// a data record for each non-blank RecordLenght-byte chunk, and EOF. Other indices get no
        /// checksum. Any exception is logged, and the output may then be partial.
        /// </summary>
        public static void CreateBootloadingHexFile(string hexfileIn, string hexfileOut, uint StartAddress, uint EndAddress, uint CrcAddress, ushort RecordLenght, int encryption_type)
        {
            string line;
            System.IO.StreamReader inFile = null;
            System.IO.StreamWriter outFile = null;
            byte[] empBuffer = new byte[64];

            IntelHex hex = new IntelHex();
            byte[] b = new byte[256];
            try
            {
                //Open hex file passed as parameter
                inFile = new System.IO.StreamReader(hexfileIn);
                //Configure Hex file name
                outFile = new System.IO.StreamWriter(hexfileOut);
                Checksum = 0;
                recordIdx = 0;

                // Clearing first makes untouched bytes read as blank, so the overlap checks and
                // the blank-chunk skipping below work.
                CleanMemoryBlock();
                //Clean upper address
                record_UpperAddress = 0;

                //loop through hex file reading lines
                while ((line = inFile.ReadLine()) != null)
                {
                    recordIdx++;//increase record index
                    ParseRecord(line);
                    ProcessRecord();
                }

                // Index 0: the two slot bytes must still be 0xFF, the sum runs from StartAddress
                // to EndAddress inclusive, and it is stored little-endian at CrcAddress.
                if (gMainForm.cmbProjectListHex.SelectedIndex == 0)  // For MSP430F
                {
                    //If CRC location is overwritten it will result in wrong CRC calculation
                    if (((MemoryBlock[CrcAddress] == 0xFF) && (MemoryBlock[CrcAddress + 1] == 0xFF)) == false)
                    {
                        AlroTo.XpDisplayBootLog("CRC location not blank or overwritten");
                    }
                    //Calculate CRC
                    ChecksumCalculation(StartAddress, (EndAddress));
                    //Set CRC on MemoryBlock
                    MemoryBlock[CrcAddress] = (byte)(MemoryBlockCrc);
                    MemoryBlock[CrcAddress + 1] = (byte)((MemoryBlockCrc >> 8) & 0xFF);
                    AlroTo.XpDisplayBootLog("KV46F CRC: 0x" + MemoryBlockCrc.ToString("X4"));
                }
                else if (gMainForm.cmbProjectListHex.SelectedIndex == 1)  // For KV46F Primary
                {
                    // Index 1 addresses count two image bytes per unit, so they are doubled into
                    // image offsets. For example, a CrcAddress of 0x100 becomes offset 0x200.
                    StartAddress *= 2;
                    EndAddress *= 2;
                    CrcAddress *= 2;

                    //If CRC location is overwritten it will result in wrong CRC calculation
                    if ((MemoryBlock[CrcAddress] == 0xFF) && (MemoryBlock[CrcAddress + 2] == 0xFF) && (MemoryBlock[CrcAddress + 1] == 0x3F) && (MemoryBlock[CrcAddress + 3] == 0x3F))
                    {
                    }
                    else
                    {
                        AlroTo.XpDisplayBootLog("CRC location not blank or overwritten");
                    }
                    //Calculate CRC
                    ChecksumCalculation(StartAddress, (EndAddress + 1));
                    //Set CRC on MemoryBlock
                    MemoryBlock[CrcAddress] = (byte)(MemoryBlockCrc);
                    // The low byte goes in the first unit's even byte and the high byte in the
                    // second unit's even byte, with 0x00 in both odd bytes.
                    MemoryBlock[CrcAddress + 1] = 0x00;
                    MemoryBlock[CrcAddress + 2] = (byte)((MemoryBlockCrc >> 8) & 0xFF);
                    MemoryBlock[CrcAddress + 3] = 0x00;
                    AlroTo.XpDisplayBootLog("PIC16F CRC: 0x" + MemoryBlockCrc.ToString("X4"));
                }

                //Clean upper address
                record_UpperAddress = 0;

                //Force/Align address values
                if ((StartAddress % 16) != 0) StartAddress = StartAddress & 0xFFFFFFF0;
                // Aligns to 16-byte boundaries. For example, a start of 0x8005 becomes 0x8000, and
                // an end of 0x37FEF becomes 0x37FF0.
                if ((EndAddress % 16) != 0)
                {
                    EndAddress = EndAddress + 16;
                    EndAddress = EndAddress & 0xFFFFFFF0;
                }

                //////////////////////
                // hex file creation
                //////////////////////

                //Write the first record - Prepare Bootloader Key Command
                b[0] = Bootloader.BOOTLOADER_ENTRY_KEY0;
                b[1] = Bootloader.BOOTLOADER_ENTRY_KEY1;
                // Custom type 0xA1 at address 0 carries the two entry key bytes.
                hex.NewRecord(0xA1, 0, b, 2, 0);
                hex.Write(outFile);

                //Write the second record - Encryption byte
                b[0] = 0x00;
                b[1] = (byte)encryption_type;
                // Custom type 0xA0 carries 0x00 and the low byte of encryption_type.
                hex.NewRecord(0xA0, 0, b, 2, 0);
                hex.Write(outFile);

                //If there is a upper address byte difference
                if ((StartAddress >> 16) != record_UpperAddress)
                {
                    //update upper value
                    record_UpperAddress = StartAddress >> 16;
                    //Write upper address value to file
                    b[0] = (byte)(record_UpperAddress >> 8);
                    b[1] = (byte)(record_UpperAddress & 0xFF);
                    hex.NewRecord((int)RecordType.EXT_LIN, 0, b, 2, 0);
                    hex.Write(outFile);
                }
                else//Discount address difference from this point forward due to upper address change
                {
                    hex.NewRecord((int)RecordType.DATA, (int)(StartAddress & 0xFFFF), null, 0, 0);
                }

                // The loop counts DataL down by RecordLenght and ends when it reaches exactly 0,
                // so RecordLenght must divide it and be at most 256, the size of b. For example, a
                // start of 0x8000 leaves 0x38000 bytes, which is 0x3800 chunks of 16.
                uint DataL = Bootloader.SEC_FLASH_MEMORY_SIZE - StartAddress;

                MemoryBlockIndex = StartAddress;
                while (DataL != 0)
                {
                    // All-blank chunks produce no record, so the output has gaps wherever the
                    // image is blank.
                    if (CheckBlankMemory(MemoryBlock, MemoryBlockIndex, RecordLenght) == false)
                    {
                        //If upper address is different of the value the same record in memory, it will save it to file
                        if ((MemoryBlockIndex >> 16) != record_UpperAddress)
                        {
                            //update upper value
                            record_UpperAddress = MemoryBlockIndex >> 16;
                            //Write upper address value to file
                            b[0] = (byte)(record_UpperAddress >> 8);
                            b[1] = (byte)(record_UpperAddress & 0xFF);
                            hex.NewRecord((int)RecordType.EXT_LIN, 0, b, 2, 0);
                            hex.Write(outFile);
                        }
                        //Copy data from block memory to buffer
                        Array.Copy(MemoryBlock, MemoryBlockIndex, b, 0, RecordLenght);
                        //Create Data record in the HEX buffer
                        hex.NewRecord((int)RecordType.DATA, (int)(MemoryBlockIndex & 0xFFFF), b, RecordLenght, encryption_type);
                        //Save it to file
                        hex.Write(outFile);
                    }
                    //Prepare Block Index for next record
                    MemoryBlockIndex += RecordLenght;
                    //Reajust record count number
                    DataL -= RecordLenght;
                    if (StartAddress >= 0x38000) break;
                }

                //Create and write Eof record
                hex.NewRecord((int)RecordType.EOF, 0, null, 0, 0);
                hex.Write(outFile);

                inFile.Close();
                outFile.Close();
            }
            catch (Exception e)
            {
                AlroTo.XpDisplayBootLog("Error: " + e.Message);
            }
            finally
            {
                if (inFile != null) inFile.Close();
                if (outFile != null) outFile.Close();
            }
        }

        /// <summary>
        /// Sends the current parsed data record to the device through ProgramBlock and returns its
        /// result. Non-data records return success without any bus traffic.
        /// </summary>
        public static uint ProgramRecord()
        {
            uint Address;
            if (record_Type != RecordType.DATA) return Bootloader.ERR_BL_SUCCESS;
            Address = record_UpperAddress | record_Address;

            // The data length must be a multiple of 4. For example, 0x10 bytes are sent, while
            // 0x0E bytes return ERR_BL_PACKET_SIZE before anything is sent.
            if (record_Length % 4 != 0)
            {
                AlroTo.XpDisplayBootLog("Invalid programming size at @" + Address.ToString("X"));
                return ERR_BL_PACKET_SIZE;
            }

            Status = ProgramBlock(Address, record_Data, record_Length); if (Status != ERR_BL_SUCCESS)
            {
                return Status;
            }

            return Status;
        }

        /// <summary>
        /// Programs a HEX file line by line: each record is parsed, applied to the image, and, if
        /// it is a data record, written to the device. The loop stops at the first malformed record
        /// or the first programming error. Records written before that point stay programmed.
        /// </summary>
        public static void Bootloading(string fileIn)
        {
            string line;
            System.IO.StreamReader inFile = null;
            byte[] XpResponse = new byte[64];

            // Closes the shared error log before programming starts; later writes through that log
            // will throw.
            BL_Class_Error_Log_File.Close();

            try
            {
                //Open Hex file
                inFile = new System.IO.StreamReader(fileIn);
                Checksum = 0;
                recordIdx = 0;
                record_UpperAddress = 0;
                // Resetting the cursor to 0xFFFFFFFF makes the first data record go as an
                // addressed write.
                MemoryBlockIndex = 0xFFFFFFFF;

                //Clean memory block
                CleanMemoryBlock();

                //Reset Hex file error flag
                if (Hex_File_Error_Detected == true)
                {
                    Hex_File_Error_Detected = false;
                }
                //Loop through the lines of the hex file parsing each line and writing to the device
                while (((line = inFile.ReadLine()) != null) && (Hex_File_Error_Detected == false))
                {
                    recordIdx++;//Records read index
                    ParseRecord(line);//parse record
                    // A record with a bad checksum or length is not programmed.
                    if (Hex_File_Error_Detected) break;
                    // ProcessRecord must run before ProgramRecord, because it sets the upper
                    // address that ProgramRecord combines with the offset.
                    ProcessRecord();//process record
                    Status = ProgramRecord();//program record
                    if (Status != ERR_BL_SUCCESS) //if an error is returned exit
                    {
                        break;
                    }
                }

            }
            catch (Exception e)
            {
                // File, parse and index exceptions land here and end programming at the failing
                // line.
                AlroTo.XpDisplayBootLog("Error: " + e.Message);
            }
            finally
            {
                if (inFile != null) inFile.Close();
            }
        }

        /// <summary>
        /// Sends a 2-byte exit command to SlaveID. bootID 1 sends one fixed payload, and any other
        /// value sends two zero bytes.
        /// </summary>
        public static void BootloadingReset(uint SlaveID, int bootID)  // bootID: 0 = Secondary, 1 = Primary
        {
            byte[] XpResponse = new byte[64];
            uint nResponseSize = 0;

            SlaveAdr = SlaveID;

            if (bootID == 1)  // if Primary
            {
                Buffer[0] = 0x35;
                Buffer[1] = 0x1A;
            }
            else  // if Secondary
            {
                Buffer[0] = 0x00;
                Buffer[1] = 0x00;
            }

            AlroTo.XpDisplayBootLog("Sent BL reset command");
            Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_EXIT, 0x02, Buffer, 0, XpResponse, ref nResponseSize);

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayBootLog("Error Bootload Exit : " + AlroTo.LookUpErrCode(Status));
            }
            else
            {
                AlroTo.XpDisplayBootLog("Unit is running application firmware.");
            }
        }

        /// <summary>
        /// Uses the same exit command as BootloadingReset with a different 2-byte payload, and logs
        /// whether the command was accepted.
        /// </summary>
        public static void BootloadingJumpApp(uint SlaveID)
        {
            byte[] XpResponse = new byte[64];
            uint nResponseSize = 0;

            SlaveAdr = SlaveID;

            Buffer[0] = 0x4A;
            Buffer[1] = 0x96;

            Status = AlroTo.XpProcess(FormMain.DevInfo1, SlaveAdr, BriteTo.PMBUS_BOOTLOADER_EXIT, 0x02, Buffer, 0, XpResponse, ref nResponseSize);

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayBootLog("Error Bootload Jump Application (0x" + Status.ToString("X") + ")");
            }
            else
            {
                AlroTo.XpDisplayBootLog("Success Bootload Jump Application");
            }
        }
    }
}
