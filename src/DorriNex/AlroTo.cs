/*
 * Routes PMBus-style register reads and writes, bus scans and adapter setup through one of two USB
 * adapter libraries, picked on each call by the DeviceType stored in the DeviceInformation passed
 * in. A session runs XpCreateHandle, then XpFindFirstDevice or XpFindDeviceIndex, then the
 * configuration, scan, read and write calls, and ends with XpCloseDevice and XpReleaseHandle. The
 * find calls refuse to run unless State is HANDLE_CREATED, which XpCreateHandle sets. XpRead fills
 * the shared gBuffer from the adapter, then decodes it by a DATA_TYPE code into the g* result
 * fields and an optional display control or gauge. XpWrite builds gBuffer from a byte array or
 * from a control's text before sending it. Command names map to a code, byte count and data type
 * through the lookup tables at the end, and failures are written by result name to the main form's
 * log lists.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Timers;

namespace DorriNex
{
    /// <summary>
    /// Static front end over two adapters, chosen by DevInfo.DeviceType: 1 uses GalmeBexLibrary and
    /// 2 uses the PICkitS library. Most methods answer any other type with UNIT_NOT_FOUND. All
    /// state is static: each call overwrites Status, gBuffer and the g* result fields. Calls must
    /// not overlap, and results must be read before the next call.
    /// </summary>
    public class AlroTo
    {
        /// <summary>
        /// Drives PickitTimerEvent, which bumps Globals.SecondCounts. XpScanBus replaces this timer
        /// on each call and uses that count to give up on a probe that takes too long. Being a
        /// System.Timers.Timer, its handler runs on a thread-pool thread rather than on the form's
        /// thread.
        /// </summary>
        private static System.Timers.Timer PickitTimer;
        #region PMBUS Status Definitions
        /// <summary>
        /// DataType codes kept in the CmdParams tables. XpRead switches on them to decode and
        /// XpWrite to encode. Value 9 has no name. XpRead decodes nothing for a code it has no case
        /// for, such as CMD_NO_ADR. When XpWrite gets no DataArray, it answers INVALID_PARAMETER
        /// for every code other than HEX, LINEAR_VOLT, LINEAR, CMD_NO_ADR, ASCII and NONE.
        /// </summary>
        public const UInt32 DATA_TYPE_NONE = 0;
        public const UInt32 DATA_TYPE_LINEAR_VOLT = 1;
        public const UInt32 DATA_TYPE_LINEAR = 2;
        public const UInt32 DATA_TYPE_ASCII = 3;
        public const UInt32 DATA_TYPE_RUNTIME = 4;
        public const UInt32 DATA_TYPE_DECIMAL = 5;
        public const UInt32 DATA_TYPE_HEX = 6;
        public const UInt32 DATA_TYPE_BUFFER = 7;
        public const UInt32 DATA_TYPE_PMBUS_STATUS = 8;
        public const UInt32 DATA_TYPE_PFC_DATA = 10;
        public const UInt32 DATA_TYPE_PFC_INFO = 11;
        public const UInt32 DATA_TYPE_CMD_NO_ADR = 12;
        public const UInt32 DATA_TYPE_CMD_WRITE_PROTECT = 13;
        public const UInt32 DATA_TYPE_CMD_OPERATION = 14;
        public const UInt32 DATA_TYPE_BOOT_STATUS = 15;
        public const UInt32 DATA_TYPE_READ_CONDITION = 16;
        public const UInt32 DATA_TYPE_READ_OUTPUT = 17;
        #endregion
        /// <summary>
        /// Holds 0xBE until other code assigns it. The transfer methods here take their address
        /// from their SlaveAdr argument instead.
        /// </summary>
        public static UInt32 I2cSlaveAddress = 0xBE;
        /// <summary>
        /// XpWrite encodes LINEAR_VOLT values with this field, whereas XpRead decodes them with
        /// Globals.gVoutMode. Nothing in this class assigns it, so it stays 0x00 unless other code
        /// sets it.
        /// </summary>
        public static UInt32 VoutMode = 0x00;
        /// <summary>
        /// 256-byte scratch area shared by XpRead, XpWrite, HexStringToByteArray and
        /// XpFindDeviceIndex. XpRead zeroes it at the start of each read. The DATA_TYPE_BUFFER
        /// decode hands out this same array, so anyone holding it sees the next call's bytes.
        /// </summary>
        public static byte[] gBuffer = new byte[256];
        #region Global Data PFC Structures
        /// <summary>
        /// XpRead fills a PfcData or PfcInfo in place when one is passed as DataDisplay with the
        /// PFC_DATA or PFC_INFO type. These six static instances are available for that; nothing in
        /// this class touches them itself.
        /// </summary>
        public static PfcData gPfcData1 = new PfcData();
        public static PfcData gPfcData2 = new PfcData();
        public static PfcData gPfcData3 = new PfcData();
        public static PfcInfo gPfcInfo1 = new PfcInfo();
        public static PfcInfo gPfcInfo2 = new PfcInfo();
        public static PfcInfo gPfcInfo3 = new PfcInfo();
        #endregion
        #region Global stored variables returned by the Read Function
        /// <summary>
        /// Shared by every method. Each adapter call stores its result here, and the method then
        /// checks it and returns it.
        /// </summary>
        public static UInt32 Status;
        /// <summary>
        /// XpRead clears gDataString, gDataUint32 and gDataFloat at the start of each read and then
        /// sets them from the decode. gDataInt16 and gDataIndex are not cleared, so after a decode
        /// that skips them they still hold an earlier read's value.
        /// </summary>
        public static string gDataString;
        public static UInt32 gDataUint32;
        public static Int16 gDataInt16;
        public static float gDataFloat;
        /// <summary>
        /// Background color chosen by the WRITE_PROTECT and OPERATION decodes and reset to
        /// SystemColors.Window on each read. Only a DataGridViewButtonCell display uses it.
        /// </summary>
        public static System.Drawing.Color gColor;
        /// <summary>
        /// Item index set only by the WRITE_PROTECT decode, with values 0 to 3. It picks the item
        /// when the display is a DataGridViewComboBoxCell.
        /// </summary>
        public static Int16 gDataIndex;
        /// <summary>
        /// The READ_CONDITION decode fills pmbus_condition_temp, and the READ_OUTPUT decode fills
        /// pmbus_read_output_values. Both are structs held in static fields, so XpRead updates
        /// their members in place.
        /// </summary>
        public static pmbus_cmd_condition_t pmbus_condition_temp;
        public static pmbus_cmd_read_output_t pmbus_read_output_values;
        #endregion
        #region Global variables returned by the Command Lookup
        /// <summary>
        /// LookUpCmdString and LookUpGFRCmdString write gCmdVal, gDataSize and gDataType, setting
        /// each to 0xFF when no name matches. Neither of them writes gCmdName.
        /// </summary>
        public static string gCmdName;
        public static UInt16 gCmdVal;
        public static UInt32 gDataSize;
        public static UInt32 gDataType;
        #endregion
        #region Global Parameters
        /// <summary>
        /// Byte count of the last transfer. The PICkit read sets it to the block count the unit
        /// sent (the requested Size for 1 or 2 bytes), and XpScanBus to the number of units found.
        /// </summary>
        private static UInt32 pulRead = 0;
        /// <summary>
        /// Counts failed PICkit reads and writes for the log messages. Only a successful PICkit
        /// setup in XpFindFirstDevice sets it back to 0.
        /// </summary>
        public static UInt32 PKSA_Err_Count = 0;
        #endregion
        #region XPPWRLIB Interface Functions

        /// <summary>
        /// Main window whose list boxes receive the log text. While it is null the log methods do
        /// nothing. The PICkit scan and the BOOT_STATUS decode use it without a null check, so it
        /// must be set before those run.
        /// </summary>
        public static FormMain gMainForm;

        /// <summary>
        /// Create Handle
        /// </summary>
        public static UInt32 XpCreateHandle(DeviceInformation DevInfo, UInt32 DeviceType, UInt32 Port, UInt32 Protocol)
        {
            // DeviceType is stored before the switch. A type with no case is therefore still
            // recorded, its State stays as it was, and SUCCESS is returned.
            DevInfo.DeviceType = DeviceType;
            switch (DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // The two arguments go to the library unchanged. A zero handle is treated as
                    // failure, and State is then left untouched.
                    DevInfo.hDevicehandle = GalmeBexLibrary.XP_CreateHandle(0, 256);
                    if (DevInfo.hDevicehandle == IntPtr.Zero)
                    {
                        XpDisplayLogMsg("Err54: CreateHandle: 0x" + Status.ToString("X2"));
                        return ValvaDexConst.ERR_CONTEXT_INIT_FAILED;
                    }

                    // Port and Protocol are kept on DevInfo because the scan, read, write and
                    // XpProcess calls take them from there rather than from their own arguments.
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_HANDLE_CREATED;
                    DevInfo.Port = Port;
                    DevInfo.Protocol = Protocol;
                    break;

                case ValvaDexConst.DEVICE_PICKIT:
                    // The PICkit needs no library handle here, so hDevicehandle is left as it was.
                    // The adapter itself is opened later, in XpFindFirstDevice.
                    DevInfo.Port = Port;
                    DevInfo.Protocol = Protocol;
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_HANDLE_CREATED;
                    break;
            }
            return ValvaDexConst.ERR_SUCCESS;

        }

        /// <summary>
        /// Release Handle
        /// </summary>
        public static UInt32 XpReleaseHandle(DeviceInformation DevInfo)
        {
            // State is set to UNDEFINED before the library call, so it stays UNDEFINED even if the
            // release fails.
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_UNDEFINED;
                    return GalmeBexLibrary.XP_ReleaseHandle(DevInfo.hDevicehandle);
                case ValvaDexConst.DEVICE_PICKIT:
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_UNDEFINED;
                    DevInfo.hDevicehandle = IntPtr.Zero;
                    break;
            }
            return ValvaDexConst.ERR_SUCCESS;
        }

        /// <summary>
        /// Find the First Device
        /// </summary>
        public static UInt32 XpFindFirstDevice(DeviceInformation DevInfo)
        {
            uint Result = ValvaDexConst.ERR_SUCCESS;
            // Requires State HANDLE_CREATED, which only XpCreateHandle sets.
            if (DevInfo.State != ValvaDexConst.DEVICE_STATE_HANDLE_CREATED)
            {
                XpDisplayLogMsg("Err55: FindDevice: 0x" + Status.ToString("X2"));
                return ValvaDexConst.ERR_CONTEXT_INIT_FAILED;
            }

            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // Index 0 selects the first device; XpFindDeviceIndex makes the same call with
                    // an index from its caller. On failure the library code is logged by name and
                    // ERR_DEVICE_REMOVED is returned in its place. LookUpErrCode raises
                    // Globals.Dev_Removed_Flag only when the library code itself equals
                    // ERR_DEVICE_REMOVED.
                    Status = GalmeBexLibrary.XP_FindDevice(DevInfo.hDevicehandle, 0, DevInfo.DeviceType, 0);
                    if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        XpDisplayLogMsg("Err56: FindDevice: " + LookUpErrCode(Status));
                        Result = ValvaDexConst.ERR_DEVICE_REMOVED;
                    }
                    else
                        DevInfo.State = ValvaDexConst.DEVICE_STATE_DEVICE_OPEN;
                    break;

                case ValvaDexConst.DEVICE_PICKIT:
                    // The flag is set once initialization and configuration both succeed. Once it
                    // is set, this whole block is skipped, and later calls return SUCCESS
                    // without touching the analyzer, until XpCloseDevice clears it.
                    if (Globals.Pickit_Init_Flag == false)
                    {
                        // Initialization and configuration are tried in that order. If the
                        // analyzer is found but will not take the I2C master setup, the flag stays
                        // false and State stays HANDLE_CREATED, so the next call tries both steps
                        // again.
                        if (PICkitS.Device.Initialize_PICkitSerial() == true)
                        {
                            if (PICkitS.I2CM.Configure_PICkitSerial_For_I2CMaster() == true)
                            {
                                Globals.Pickit_Init_Flag = true;
                                XpDisplayLogMsg("PICkit Serial Analyzer found and configured for PMBus");
                                PKSA_Err_Count = 0;
                                DevInfo.State = ValvaDexConst.DEVICE_STATE_DEVICE_OPEN;
                            }
                            else
                            {
                                XpDisplayLogMsg("Please check PICkit Serial Analyzer connection.");
                                XpDisplayLogMsg("Please cycle power to PICkit Analyzer.");
                                XpDisplayLogMsg("If XP USB I²C is connected, please restart this app.");
                                Result = ValvaDexConst.ERR_DEVICE_REMOVED;
                            }
                        }
                        else
                        {
                            // When the analyzer is not found at all, nothing is logged here,
                            // unlike the configure failure above.
                            Result = ValvaDexConst.ERR_DEVICE_REMOVED;
                        }
                    }
                    break;

                default:
                    // Any DeviceType other than the two adapters lands here, even though the state
                    // check passed.
                    XpDisplayLogMsg("Please verify that an PICkit or XP USB I2C device is connected.");
                    Result = ValvaDexConst.ERR_DEVICE_REMOVED;
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Find the specific device by Index
        /// </summary>
        public static UInt32 XpFindDeviceIndex(DeviceInformation DevInfo, UInt32 Index)
        {
            // Uses the same state rule as XpFindFirstDevice, so a call made after a device is
            // already open is refused with CONTEXT_INIT_FAILED.
            if (DevInfo.State != ValvaDexConst.DEVICE_STATE_HANDLE_CREATED)
            {
                XpDisplayLogMsg("Err57: XpFindDeviceIndex: 0x" + Status.ToString("X2"));
                return ValvaDexConst.ERR_CONTEXT_INIT_FAILED;
            }

            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // Find a device using the HANDLE
                    Status = GalmeBexLibrary.XP_FindDevice(DevInfo.hDevicehandle, 0, DevInfo.DeviceType, Index);
                    if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        XpDisplayLogMsg("Err58: XpFindDeviceIndex: " + LookUpErrCode(Status));
                        return ValvaDexConst.ERR_DEVICE_REMOVED;
                    }

                    // State becomes DEVICE_OPEN as soon as the device is found. If the information
                    // read below fails, that failure is ignored, the method still returns SUCCESS,
                    // and the product and version fields keep their old values.
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_DEVICE_OPEN;

                    //Get DEVICE version
                    Status = GalmeBexLibrary.XP_DeviceInformation(DevInfo.hDevicehandle, 0, 32, gBuffer, ref pulRead);
                    if (Status == ValvaDexConst.ERR_SUCCESS)
                    {
                        // [1] Product_Code
                        // [2] Major version
                        // [3] Minor version
                        // [4] Serial ID LS uint8
                        // [5] Serial ID
                        // [6] Serial ID
                        // [7] Serial ID MS uint8

                        DevInfo.Product_Code = gBuffer[1];
                        DevInfo.VersionMajor = gBuffer[2];
                        DevInfo.VersionMinor = gBuffer[3];

                        // the adapter with product code 65 does not report a serial number.
                        if (DevInfo.Product_Code != 65)
                        {
                            // Bytes 4 to 7 form the serial number, low byte first: bytes 78 56 34
                            // 12 give 0x12345678.
                            DevInfo.Serial = Convert.ToUInt32(gBuffer[4]) + 
                                            (Convert.ToUInt32(gBuffer[5]) * 0x100) +
                                            (Convert.ToUInt32(gBuffer[6]) * 0x10000) +
                                            (Convert.ToUInt32(gBuffer[7]) * 0x1000000);
                        }

                        // A 10-byte reply is too short to hold bytes 11 and 12, so version 1.0 is
                        // assumed. Any other count takes the version from those two bytes.
                        if (pulRead == 10)
                        {
                            //pre version 1.00.03 does not support PMBUS version request
                            DevInfo.XpLibraryVersionMajor = 1;
                            DevInfo.XpLibraryVersionMinor = 0;
                        }
                        else
                        {
                            DevInfo.XpLibraryVersionMajor = gBuffer[11];
                            DevInfo.XpLibraryVersionMinor = gBuffer[12];
                        }
                    }
                    break;


                // Nothing is done for the PICkit. State stays HANDLE_CREATED, the product and
                // version fields are not filled, and SUCCESS is returned.
                case ValvaDexConst.DEVICE_PICKIT:
                        break;
            }

            return ValvaDexConst.ERR_SUCCESS;
        }

        // Close a Device
        public static UInt32 XpCloseDevice(DeviceInformation DevInfo)
        {
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // State is set to CLOSE before the library call. The library's result is
                    // returned as is, without logging.
                    DevInfo.State = ValvaDexConst.DEVICE_STATE_DEVICE_CLOSE;
                    return GalmeBexLibrary.XP_CloseDevice(DevInfo.hDevicehandle);

                case ValvaDexConst.DEVICE_PICKIT:
                    try
                    {
                        // Cleanup and the flag reset sit in one try block. If Cleanup throws,
                        // Pickit_Init_Flag stays true and State is unchanged, so a later
                        // XpFindFirstDevice skips initialization.
                        PICkitS.Device.Cleanup();
                        Globals.Pickit_Init_Flag = false;
                        DevInfo.State = ValvaDexConst.DEVICE_STATE_DEVICE_CLOSE;
                        Status = ValvaDexConst.ERR_SUCCESS;
                    }
                    catch (Exception e)
                    {
                        XpDisplayLogMsg("PICKit Cleanup failed >> " + e.Message);
                        Status = ValvaDexConst.ERR_CONTEXT_INIT_FAILED;
                    }
                    break;
            }
            return Status;
        }
        #endregion


        #region Display log message to the received text box
        /// <summary>
        /// Adds the same line to the COM, configuration and calibration logs and scrolls each one
        /// to its last line. The list boxes are touched directly, so callers must be on the form's
        /// UI thread, as Windows Forms requires.
        /// </summary>
        public static void XpDisplayLogMsg(string text)
        {
            if (gMainForm != null)
            {
                gMainForm.listBoxComLog.Items.Add(text);
                gMainForm.listBoxComLog.TopIndex = gMainForm.listBoxComLog.Items.Count - 1;
                // The clear comes after the add. When a list passes 10000 items it is emptied,
                // including the line just added, and fills up again from zero.
                if (gMainForm.listBoxComLog.Items.Count > 10000)
                    gMainForm.listBoxComLog.Items.Clear();

                gMainForm.listBoxConfigureLog.Items.Add(text);
                gMainForm.listBoxConfigureLog.TopIndex = gMainForm.listBoxConfigureLog.Items.Count - 1;
                if (gMainForm.listBoxConfigureLog.Items.Count > 10000)
                    gMainForm.listBoxConfigureLog.Items.Clear();

                gMainForm.listBoxCalibration.Items.Add(text);
                gMainForm.listBoxCalibration.TopIndex = gMainForm.listBoxCalibration.Items.Count - 1;
                if (gMainForm.listBoxCalibration.Items.Count > 10000)
                    gMainForm.listBoxCalibration.Items.Clear();
            }
        }
        /// <summary>
        /// Log for the bootloader page, capped higher at 30000 lines. When
        /// Globals.CopyUpdateFwStatBx is set, the text is also appended with CR LF to the
        /// UpdateFwStatus box, which has no cap here.
        /// </summary>
        public static void XpDisplayBootLog(string text)
        {
            if (gMainForm != null)
            {
                gMainForm.listBoxBootloader.Items.Add(text);
                gMainForm.listBoxBootloader.TopIndex = gMainForm.listBoxBootloader.Items.Count - 1;
                if (gMainForm.listBoxBootloader.Items.Count > 30000)
                {
                    gMainForm.listBoxBootloader.Items.Clear();
                }

                if (Globals.CopyUpdateFwStatBx == true)
                {
                        gMainForm.UpdateFwStatus.AppendText(text + "\r\n");
                }


            }
        }
        #endregion


        #region Scan the bus
        /// <summary>
        /// Finds units on the bus and writes their addresses into Buffer and Globals.DevAddrArray.
        /// It sets lRead and Globals.DevCount to the number found and shows the address list in an
        /// optional TextBox or Label. Buffer must have room for every address reported; the PICkit
        /// path reports at most 8.
        /// </summary>
        public static UInt32 XpScanBus(DeviceInformation DevInfo, UInt32 Size, Byte[] Buffer, ref UInt32 lRead, Object DataDisplay = null)
        {
            UInt32 i;
            string s = "";

            Status = ValvaDexConst.ERR_SUCCESS;

            // Disposing the previous timer before creating the next keeps a single handler
            // counting. Interval 100 replaces the constructor's 10000 ms before the timer starts,
            // so it ticks every 100 ms and keeps running after the scan returns.
            if (PickitTimer != null)
                PickitTimer.Dispose();
            PickitTimer = new System.Timers.Timer(10000);
            PickitTimer.Elapsed += PickitTimerEvent;
            PickitTimer.Interval = 100;
            PickitTimer.Enabled = true;

            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // In SCPI mode no scan runs. The user is asked to run a script instead, lRead
                    // and DevCount become 0, and the display gets an empty string.
                    if (FormMain.DeviceProtocol == ValvaDexConst.PROTOCOL_SCPI)
                    {
                        //setup the device for the First CAN protocol scan
                        MessageBox.Show("Execute 'SCPI_ScanAddr.txt' script file in SCPI tab page.");
                        // No address is scanned here, so none is reported.
                        lRead = pulRead = 0;
                    }
                    else
                    {
                        // The library fills Buffer with up to Size addresses and reports the count
                        // in pulRead. A failing call is treated as finding nothing, but Status
                        // keeps the library's error code and is what the method returns.
                        Status = GalmeBexLibrary.XP_ScanDevice(DevInfo.hDevicehandle, DevInfo.Port, DevInfo.Protocol, 0, 0, Size, Buffer, ref pulRead);
                        if (Status != ValvaDexConst.ERR_SUCCESS)
                        {
                            XpDisplayLogMsg("Err Scan Device: " + LookUpErrCode(Status));
                            pulRead = 0;
                        }
                        if (pulRead == 0)
                        {
                            s = "No Power Supply found";
                            XpDisplayLogMsg(s);
                            lRead = 0;
                        }
                        else
                        {
                            s = "";
                            // Only the first 16 entries of DevAddrArray are cleared before the
                            // found addresses are copied in. The display text collects them as
                            // hex, each led by a space, for example " 0x58 0x5A".
                            Array.Clear(Globals.DevAddrArray, 0, 16);
                            for (i = 0; i < pulRead; i++)
                            {
                                s = s + " 0x" + Buffer[i].ToString("X");
                                Globals.DevAddrArray[i] = Buffer[i];
                            }
                            lRead = pulRead;
                        }
                    }

                    Globals.DevCount = pulRead;
                    break;


                case ValvaDexConst.DEVICE_PICKIT:
                    // Both early exits return SUCCESS without changing lRead, DevCount or the
                    // display, so the caller's lRead keeps the value it passed in.
                    if (Globals.DeviceClosed)
                    {
                        XpDisplayLogMsg("Err84: 'PICkit Serial' adapter closed.");
                        return ValvaDexConst.ERR_SUCCESS;
                    }


                    if (Globals.gNoPickitModule == true)
                    {
                        XpDisplayLogMsg("Err84: No 'PICkit Serial' adapter found.");
                        return ValvaDexConst.ERR_SUCCESS;
                    }
                    //XP is controlling the device protocol
                    Globals.DevCount = 0;
                    Globals.DevAddrString = "";
                    Array.Clear(Globals.DevAddrArray, 0, 16);
                    FormMain.DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;
                    // Every probe uses a read wait time of 50. That setting is not put back within
                    // this method.
                    int ReadWaitTime = PICkitS.I2CM.Get_Read_Wait_Time();
                    PICkitS.I2CM.Set_Read_Wait_Time(50);
                    Globals.SecondCounts = 0;

                    // Probes the even addresses from 0x10 up to 0xFC, 119 in all. It stops early
                    // once 8 units answer or once one failed probe has been too slow.
                    for (i = 0x10; i < 0xFE; i += 2)
                    {
                        gBuffer[0] = 0x00;
                        // SecondCounts is zeroed before each probe, so the check after a failed
                        // read measures only that probe. More than five timer ticks, about 600 ms
                        // at the 100 ms interval, ends the scan with COMMUNICATIONS_ERROR.
                        Globals.SecondCounts = 0;
                        XpDisplayLogMsg("Scanning addr: 0x" + Convert.ToString(i, 16));
                        // Each probe reads one byte of VOUT_MODE.
                        // An address counts as found only when that read succeeds.
                        if (PICkitS.I2CM.Read((byte)(i), (byte)BriteTo.PMBUS_VOUT_MODE, (byte)1, ref gBuffer, ref Globals.Debug_String))
                        {
                            Globals.DevAddrArray[Globals.DevCount] = Convert.ToByte(i);
                            Globals.DevAddrString = Globals.DevAddrString + " 0x" + i.ToString("X");
                            // Each address found is also added to the monitor address combo box.
                            // Items left there by an earlier scan are not removed here.
                            gMainForm.comboBoxMonSlaveAddress.Items.Add("0x" + Globals.DevAddrArray[Globals.DevCount].ToString("X"));
                            // DevCount is incremented before the test, so the loop stops right
                            // after the eighth address: a count of 7 becomes 8, which is above 7.
                            if (++Globals.DevCount > 7)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // After a failed probe the adapter's communication and status errors
                            // are cleared, so the next address starts without them.
                            PICkitS.Device.Clear_Comm_Errors();
                            PICkitS.Device.Clear_Status_Errors();
                            if (Globals.SecondCounts > 5)
                            {
                                gMainForm.listBoxComLog.Items.Add("Please verify that power supply is active." + "\r\n");
                                Status = ValvaDexConst.ERR_COMMUNICATIONS_ERROR;
                                break;
                            }
                        }
                        // A 10 ms pause follows each probe that does not end the loop. A full pass
                        // over all 119 addresses spends at least 1.19 s in these pauses.
                        System.Threading.Thread.Sleep(10);
                    }

                    // The count goes to lRead and pulRead, and through DevCount to other code. The
                    // addresses are copied from DevAddrArray into Buffer, and the display text is
                    // the space-led list built during the loop.
                    lRead = Globals.DevCount;
                    pulRead = Globals.DevCount;
                    if (lRead == 0)
                    {
                        s = "No Power Supply found";
                        XpDisplayLogMsg(s);
                    }
                    else
                    {
                        s = Globals.DevAddrString;
                        for (i = 0; i < lRead; i++)
                        {
                            Buffer[i] = Globals.DevAddrArray[i];
                        }
                    }
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }

            // Only a TextBox or a Label is updated. Any other object passed as DataDisplay is
            // ignored.
            if (DataDisplay != null)
            {
                if (DataDisplay is System.Windows.Forms.TextBox)
                {
                    TextBox tmp = (TextBox)DataDisplay;
                    tmp.Text = s;
                }
                else if (DataDisplay is System.Windows.Forms.Label)
                {
                    Label label1 = (Label)DataDisplay;
                    label1.Text = s;
                }
            }

            return Status;
        }
        #endregion


        #region XP I2c Configuration Routines
        // Configuring the I2c interface
        public static UInt32 XpSetConfigI2c(DeviceInformation DevInfo, UInt32 Port, UInt32 BaudRate, UInt32 Flags, UInt32 PullUps)
        {
            // Only the GalmeBexLibrary adapter is configured, and only for the two I2C ports. Port
            // comes from the argument, while Protocol comes from DevInfo.
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    if (Port == ValvaDexConst.PORT_CYVADEX_I2C_0 || Port == ValvaDexConst.PORT_CYVADEX_I2C_1)
                    {
                        Status = GalmeBexLibrary.XP_SetConfigI2C(DevInfo.hDevicehandle, Port, DevInfo.Protocol, BaudRate, Flags, PullUps);
                    }
                    if (Status != ValvaDexConst.ERR_SUCCESS) XpDisplayLogMsg("Err59: I2C Set config >> " + LookUpErrCode(Status) + "\r\n");
                    break;

                case ValvaDexConst.DEVICE_PICKIT:
                    //PICkit is preconfigured
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }

            return Status;
        }

        // Getting the I2c configuration
        public static UInt32 XpGetConfigI2c(DeviceInformation DevInfo, UInt32 Port, ref UInt32 BaudRate, ref UInt32 Flags, ref UInt32 PullUps)
        {
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // The library writes the current baud rate, flags and pull-up setting back
                    // through the ref arguments. For the PICkit they come back exactly as the
                    // caller passed them.
                    Status = GalmeBexLibrary.XP_GetConfigI2C(DevInfo.hDevicehandle, Port, DevInfo.Protocol, ref BaudRate, ref Flags, ref PullUps);
                    if (Status != ValvaDexConst.ERR_SUCCESS) XpDisplayLogMsg("Err60: I2C Get config >> " + LookUpErrCode(Status) + "\r\n");
                    break;

                case ValvaDexConst.DEVICE_PICKIT:
                    //PICkit is preconfigured
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }

            return Status;
        }

        #endregion


        #region XP CAN Configuration Routines
        // Configuring the CAN interface
        public static UInt32 XpSetConfigCAN(DeviceInformation DevInfo, UInt32 Port, UInt32 BaudRate, UInt32 Flags)
        {
            // There is a case only for the GalmeBexLibrary adapter, so a PICkit device gets
            // UNIT_NOT_FOUND.
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    Status = GalmeBexLibrary.XP_SetConfigCAN(DevInfo.hDevicehandle, Port, DevInfo.Protocol, BaudRate, Flags);
                    if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        XpDisplayLogMsg("Err61: CAN Set config >> " + LookUpErrCode(Status) + "\r\n");
                    }
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }
            return Status;
        }

        // Getting the CAN configuration
        public static UInt32 XpGetConfigCAN(DeviceInformation DevInfo, UInt32 Port, ref UInt32 BaudRate, ref UInt32 Flags)
        {
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // The library returns the baud rate and flags through the ref arguments. A
                    // PICkit gets UNIT_NOT_FOUND here as well.
                    Status = GalmeBexLibrary.XP_GetConfigCAN(DevInfo.hDevicehandle, Port, DevInfo.Protocol, ref BaudRate, ref Flags);
                    if (Status != ValvaDexConst.ERR_SUCCESS) XpDisplayLogMsg("Err62: CAN Get config >> " + LookUpErrCode(Status) + "\r\n");
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }
            return Status;
        }
        #endregion


        #region XP Configuration UART Routines
        // Configuring the UART interface
        public static UInt32 XpSetConfigUART(DeviceInformation DevInfo, UInt32 Port, UInt32 BaudRate, UInt32 StopBits, UInt32 Parity, UInt32 BitCount, UInt32 Flags)
        {
            // As with CAN, there is no PICkit case: any device type other than the GalmeBexLibrary
            // adapter returns UNIT_NOT_FOUND.
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    Status = GalmeBexLibrary.XP_SetConfigUART(DevInfo.hDevicehandle, Port, DevInfo.Protocol, BaudRate, StopBits, Parity, BitCount, Flags);
                    if (Status != ValvaDexConst.ERR_SUCCESS)
                    {
                        XpDisplayLogMsg("Err63: UART Set config >> " + LookUpErrCode(Status) + "\r\n");
                    }
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }
            return Status;
        }

        // Getting the UART configuration
        public static UInt32 XpGetConfigUART(DeviceInformation DevInfo, UInt32 Port, ref UInt32 BaudRate, ref UInt32 StopBits, ref UInt32 Parity, ref UInt32 BitCount, ref UInt32 Flags)
        {
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // Baud rate, stop bits, parity, bit count and flags all come back through the
                    // ref arguments when the call succeeds.
                    Status = GalmeBexLibrary.XP_GetConfigUART(DevInfo.hDevicehandle, Port, DevInfo.Protocol, ref BaudRate, ref StopBits, ref Parity, ref BitCount, ref Flags);
                    if (Status != ValvaDexConst.ERR_SUCCESS) XpDisplayLogMsg("Err64: UART Get config >> " + LookUpErrCode(Status) + "\r\n");
                    break;

                default:
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }

            return Status;
        }
        #endregion


        #region XP I2C Delay Routines

        // Set the I2C delays
        public static UInt32 XpSetI2CDelay(DeviceInformation DevInfo, UInt32 Port, UInt32 Protocol,
                                        UInt32 TimeOutDelay, UInt32 ReadDelay, UInt32 WriteDelay, UInt32 RetryDelay, UInt32 MaxRetry)
        {
            // No device type check is made. The GalmeBexLibrary is called with DevInfo's handle
            // whatever the adapter is, and Port and Protocol come from the arguments rather than
            // from DevInfo.
            Status = GalmeBexLibrary.XP_SetDelayI2c(DevInfo.hDevicehandle, Port, Protocol, TimeOutDelay, ReadDelay, WriteDelay, RetryDelay, MaxRetry);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                XpDisplayLogMsg("Err64: XpSetI2CDelay >> " + LookUpErrCode(Status) + "\r\n");
            }

            return Status;
        }

        // Get the I2C delays
        public static UInt32 XpGetI2CDelay(DeviceInformation DevInfo, UInt32 Port, ref UInt32 Protocol,
                                        ref UInt32 TimeOutDelay, ref UInt32 ReadDelay, ref UInt32 WriteDelay, ref UInt32 RetryDelay, ref UInt32 MaxRetry)
        {
            // Protocol is passed to the library by value. Only the five delay and retry values can
            // be updated through the ref arguments; Protocol comes back unchanged.
            Status = GalmeBexLibrary.XP_GetDelayI2c(DevInfo.hDevicehandle, Port, Protocol, ref TimeOutDelay, ref ReadDelay, ref WriteDelay, ref RetryDelay, ref MaxRetry);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                XpDisplayLogMsg("Err64: XpGetI2CDelay >> " + LookUpErrCode(Status) + "\r\n");
            }

            return Status;
        }
        #endregion

        #region XP Read and Write Routines
        //*** Read Data from a device
        public static UInt32 XpRead(DeviceInformation DevInfo, UInt32 SlaveAdr, UInt32 Register, UInt32 Size, UInt32 DataType,
                                Object DataDisplay = null, AGaugeApp.AGauge Gauge = null)
        {
            // Reads Size bytes from register Register at SlaveAdr into gBuffer. It then decodes
            // them by DataType into the g* fields, Globals.Resp_String or a structure, and pushes
            // the text to DataDisplay and the number to Gauge. The decode and display run even
            // when the transfer failed, on whatever gBuffer then holds, so callers must test the
            // returned Status before trusting the fields. echoStr receives the PICkit's transfer
            // details and is not kept.
            string echoStr = "TxRx details";

            // With this flag set the method returns before clearing anything, so every result
            // field keeps the previous read's values.
            if (Globals.NoInterfaceDeviceFlag == true)
            {

                return ValvaDexConst.ERR_DEVICE_REMOVED;
            }

            gDataString = "";
            gDataUint32 = 0;
            gDataFloat = 0.0F;
            // Zeroing all 256 bytes makes any byte the adapter does not send read as 0 in the
            // decode below.
            Array.Clear(gBuffer, 0, gBuffer.Length);
            gColor = SystemColors.Window;


            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // A write count of 0 with a null write array makes this a pure read of Size
                    // bytes. pulRead gets the byte count the library reports.
                    Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo.hDevicehandle, DevInfo.Port, DevInfo.Protocol, 0, SlaveAdr, Register, 0, null, Size, gBuffer, ref pulRead);
                    break;

                case ValvaDexConst.DEVICE_PICKIT:

                    try
                    {
                        gBuffer.Initialize();

                        if (!(PICkitS.I2CM.Read((byte)SlaveAdr, (byte)Register, (byte)Size, ref gBuffer, ref echoStr)))
                        {
                            // A failed read resets the adapter's error state and control block so
                            // later transfers can go on, and the count shown in the log line grows
                            // with each failure.
                            PKSA_Err_Count++;
                            XpDisplayLogMsg("Err66: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " ErrCnt:" + Convert.ToString(PKSA_Err_Count));
                            //sending MFR_ID cause errors on nVSNS interface
                            PICkitS.Device.Clear_Comm_Errors();
                            PICkitS.Device.Clear_Status_Errors();
                            PICkitS.Device.Reset_Control_Block();
                            Status = ValvaDexConst.ERR_COMMUNICATIONS_ERROR;
                        }
                        else
                        {
                            // The block count is capped at Size: a count of 20 with Size 16 gives
                            // 16. For 1 or 2 bytes no count byte is expected, and pulRead is
                            // simply Size.
                            pulRead = Size > 2 ? Math.Min(gBuffer[0], Size) : Size;
                            // For sizes above 2, the PICkit reply carries the block byte count
                            // ahead of the data: it gives pulRead, and the data is moved down one
                            // place. For example, with Size 3 a reply of 03 A1 B2 C3 leaves A1 B2
                            // C3 at offsets 0 to 2. The loop reads gBuffer[Size], so Size must
                            // stay below 256 on this path.
                            if (Size>2)
                                for (int i =0; i<Size;i++)
                                    gBuffer[i] = gBuffer[i + 1];
                            Status = ValvaDexConst.ERR_SUCCESS;
                        }
                    }                   
                    catch
                    {
                        // Any exception from the PICkit library is reported as
                        // COMMUNICATIONS_ERROR. Unlike a failed read, it does not reset the
                        // adapter or raise the error count.
                        XpDisplayLogMsg("XpRead: 'PICkit' port error!");
                        Status = ValvaDexConst.ERR_COMMUNICATIONS_ERROR;
                    }                    
                    break;

                default:
                    XpDisplayLogMsg("Err67: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: Invalid Device Type");
                    Status = ValvaDexConst.ERR_UNIT_NOT_FOUND;
                    break;
            }

            // Each decode takes multi-byte values from gBuffer low byte first. The choice depends
            // only on DataType and Size, not on Status.
            switch (DataType)
            {
                // Display Decimal
                case DATA_TYPE_NONE:
                case DATA_TYPE_DECIMAL:
                    // Sizes 1, 2 and 4 are decoded; any other size leaves gDataString empty and
                    // gDataUint32 and gDataFloat at 0. Example: Size 2 with bytes 34 12 gives
                    // 0x1234, shown as 4660.
                    if (Size == 1)
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]);
                    else if (Size == 2)
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                    else if (Size == 4)
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) +
                                     (Convert.ToUInt32(gBuffer[1]) * 0x100) +
                                     (Convert.ToUInt32(gBuffer[2]) * 0x10000) +
                                     (Convert.ToUInt32(gBuffer[3]) * 0x1000000);
                    else
                        break;

                    gDataFloat = gDataUint32;
                    gDataString = Convert.ToString(gDataUint32);
                    break;

                // Display PMBus Linear Voltage format
                case DATA_TYPE_LINEAR_VOLT:
                    // The low byte comes first, so bytes 00 0C give 0x0C00. The conversion uses
                    // Globals.gVoutMode, not this class's VoutMode field. The text keeps one or
                    // two decimals, so 12 shows as 12.0 and 3.25 as 3.25.
                    gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                    gDataInt16 = (Int16)gDataUint32;

                    gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(gDataUint32, Globals.gVoutMode);
                    gDataString = gDataFloat.ToString("0.0#");
                    Globals.Resp_String = gDataString;
                    break;

                // Display PMBus Linear format
                case DATA_TYPE_LINEAR:
                    if (Size == 8)
                    {
                        Byte[] DataBuffer = new Byte[9];
                        if (Size > 2)
                            for (int i = 0; i < Size; i++)
                                DataBuffer[i] = gBuffer[i];
                    }
                    else
                    {
                        // The first two bytes are converted through PmbusLinearToFloat. gDataInt16
                        // takes the float cut toward zero, so 23.75 gives 23, while the text shows
                        // up to two decimals, here 23.75.
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                        gDataFloat = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);
                        gDataInt16 = (Int16)gDataFloat;
                        gDataString = gDataFloat.ToString("0.##");
                        Globals.Resp_String = gDataString;
                    }
                    break;

                // Display ASCII format
                case DATA_TYPE_ASCII:
                    // A first byte of 0xFF is shown as "-" instead of being decoded.
                    if (gBuffer[0] == 0xFF)
                    {
                        gDataString = "-";
                    }
                    else
                    {
                        // pulRead is the count the library or the PICkit block count reports.
                        // Every byte becomes one char, so zero padding within it stays in the
                        // string as NUL characters, and bytes above 0x7F map to the Latin-1
                        // code points of the same value.
                        if (pulRead != 0) Size = pulRead;
                        for (int i = 0; i < Size; i++)
                            gDataString = gDataString + Convert.ToChar(gBuffer[i]).ToString();
                    }
                    Globals.Resp_String = gDataString;
                    break;

                // Display Run Time in hours
                case DATA_TYPE_RUNTIME:
                    // A first byte of 0xFF shows "-". Otherwise three bytes, low byte first, give
                    // the hours: 10 27 00 is 0x002710, shown as "10000 Hours". A fourth byte, as
                    // in the GFR table's 4-byte RUN_TIME, is not read, and gDataFloat stays 0.
                    if (gBuffer[0] == 0xFF)
                    {
                        gDataString = "-";
                    }
                    else
                    {
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) +
                                     (Convert.ToUInt32(gBuffer[1]) * 0x100) +
                                     (Convert.ToUInt32(gBuffer[2]) * 0x10000);
                        gDataString = Convert.ToString(gDataUint32) + " Hours";
                    }
                    break;

                // Display HEX format
                case DATA_TYPE_HEX:
                case DATA_TYPE_PMBUS_STATUS:
                    // The width of the hex text follows Size: 1, 2 and 4 bytes give X2, X4 and X8,
                    // so bytes 40 00 with Size 2 show as 0x0040. Other sizes, such as the 64-byte
                    // logs, leave gDataString empty and leave Globals.Resp_String as it was.
                    if (Size == 1)
                    {
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]);
                        gDataString = "0x" + gDataUint32.ToString("X2");
                    }
                    else if (Size == 2)
                    {
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                        gDataString = "0x" + gDataUint32.ToString("X4");
                    }
                    else if (Size == 4)
                    {
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) +
                                     (Convert.ToUInt32(gBuffer[1]) * 0x100) +
                                     (Convert.ToUInt32(gBuffer[2]) * 0x10000) +
                                     (Convert.ToUInt32(gBuffer[3]) * 0x1000000);
                        gDataString = "0x" + gDataUint32.ToString("X8");
                    }
                    else
                        break;
                    Globals.Resp_String = gDataString;
                    gDataInt16 = (Int16)gDataUint32;
                    gDataFloat = (float)gDataUint32;
                    break;

                // Boot Loader Status
                case DATA_TYPE_BOOT_STATUS:
                    // The two bytes go to the main form as a UInt16. The round trip through Int16
                    // keeps the bits: 0x8001 becomes -32767 and then 0x8001 again. gDataFloat
                    // stays 0 for this type.
                    gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                    gDataInt16 = (Int16)gDataUint32;
                    gDataString = "0x" + gDataUint32.ToString("X4");
                    gMainForm.CheckBoxDisplayBootStatus((UInt16)gDataInt16);
                    break;

                // "None" Byte Buffer
                case DATA_TYPE_BUFFER:
                    // The array reference itself is handed over, not a copy. The next XpRead's
                    // Array.Clear and the next XpWrite therefore both change what
                    // Globals.g_DataArray shows.
                    Globals.g_DataArray = gBuffer;
                    break;

                case DATA_TYPE_CMD_WRITE_PROTECT:
                    // Four byte values are recognized: 0x00, 0x20, 0x40 and 0x80 give combo box
                    // indexes 0 to 3. Any other value shows "?" and shares index 3 with 0x80. Only
                    // 0x00 is colored green, and the two values in between are colored orange.
                    gDataUint32 = Convert.ToUInt32(gBuffer[0]);
                    gDataFloat = gDataUint32;
                    gDataInt16 = (Int16)gDataUint32;
                    if (gDataUint32 == 0x00)
                    {
                        gDataString = "Enable";
                        gColor = Color.Green;
                        gDataIndex = 0;
                    }
                    else if (gDataUint32 == 0x20)
                    {
                        gDataString = "Disable(0x20)";
                        gColor = Color.Orange;
                        gDataIndex = 1;
                    }
                    else if (gDataUint32 == 0x40)
                    {
                        gDataString = "Disable(0x40)";
                        gColor = Color.Orange;
                        gDataIndex = 2;
                    }
                    else if (gDataUint32 == 0x80)
                    {
                        gDataString = "Disable";
                        gColor = SystemColors.Window;
                        gDataIndex = 3;
                    }
                    else
                    {
                        gDataString = "?";
                        gColor = SystemColors.Window;
                        gDataIndex = 3;
                    }
                    break;

                case DATA_TYPE_CMD_OPERATION:
                    // Only 0x00 and 0x80 are named. Any other value, such as 0x40, shows "?" with
                    // the default color, while gDataUint32 and gDataFloat still hold the raw byte.
                    gDataUint32 = Convert.ToUInt32(gBuffer[0]);
                    gDataFloat = gDataUint32;
                    gDataInt16 = (Int16)gDataUint32;
                    if (gDataUint32 == 0x00)
                    {
                        gDataString = "OFF";
                        gColor = SystemColors.Window;
                    }
                    else if (gDataUint32 == 0x80)
                    {
                        gDataString = "ON";
                        gColor = Color.Green;
                    }
                    else
                    {
                        gDataString = "?";
                        gColor = SystemColors.Window;
                    }
                    break;

                // Display PFC data structure
                case DATA_TYPE_PFC_DATA:
                    // The PfcData to fill arrives through DataDisplay. It is not a control, so the
                    // display step at the end passes over it. Bytes 0-1, 2-3 and 4-5 are Linear11
                    // words, byte 6 is dc_bus_ref, byte 7 is fault and byte 8 is status.
                    if (DataDisplay is PfcData)
                    {
                        PfcData tmp = (PfcData)DataDisplay;
                        gDataUint32 = Convert.ToUInt32(gBuffer[0]) + (Convert.ToUInt32(gBuffer[1]) * 0x100);
                        tmp.vin = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);

                        gDataUint32 = Convert.ToUInt32(gBuffer[2]) + (Convert.ToUInt32(gBuffer[3]) * 0x100);
                        tmp.dc_bus = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);

                        gDataUint32 = Convert.ToUInt32(gBuffer[4]) + (Convert.ToUInt32(gBuffer[5]) * 0x100);
                        tmp.temperature_c = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);

                        tmp.dc_bus_ref = Convert.ToUInt32(gBuffer[6]);
                        tmp.fault = Convert.ToUInt32(gBuffer[7]);
                        tmp.status = Convert.ToUInt32(gBuffer[8]);
                    }
                    break;

                case DATA_TYPE_PFC_INFO:
                    // As with PFC_DATA, the PfcInfo arrives through DataDisplay and is filled in
                    // place. The 18 bytes hold two single bytes, six 16-bit counters at bytes 2 to
                    // 13 (low byte first), two single bytes at 14 and 15, and a limit at 16 and 17
                    // converted through PmbusLinearToFloat.
                    if (DataDisplay is PfcInfo)
                    {
                        PfcInfo pfcInfo = (PfcInfo)DataDisplay;

                        pfcInfo.frw_version = Convert.ToUInt32(gBuffer[0]);
                        pfcInfo.pfc_state = Convert.ToUInt32(gBuffer[1]);
                        pfcInfo.frame_error_cnt = Convert.ToUInt32(gBuffer[2]) + (Convert.ToUInt32(gBuffer[3]) * 0x100);
                        pfcInfo.overrun_cnt = Convert.ToUInt32(gBuffer[4]) + (Convert.ToUInt32(gBuffer[5]) * 0x100);
                        pfcInfo.pkt_err_cnt = Convert.ToUInt32(gBuffer[6]) + (Convert.ToUInt32(gBuffer[7]) * 0x100);
                        pfcInfo.pkt_crc_error_cnt = Convert.ToUInt32(gBuffer[8]) + (Convert.ToUInt32(gBuffer[9]) * 0x100);
                        pfcInfo.pkt_timeout_cnt = Convert.ToUInt32(gBuffer[10]) + (Convert.ToUInt32(gBuffer[11]) * 0x100);
                        pfcInfo.relay_close_cnt = Convert.ToUInt32(gBuffer[12]) + (Convert.ToUInt32(gBuffer[13]) * 0x100);
                        pfcInfo.last_pfc_fault = Convert.ToUInt32(gBuffer[14]);

                        pfcInfo.cpu_reset_state = Convert.ToUInt32(gBuffer[15]);

                        gDataUint32 = Convert.ToUInt32(gBuffer[16]) + (Convert.ToUInt32(gBuffer[17]) * 0x100);
                        pfcInfo.pfc_uv_limit = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);
                    }
                    break;

                case DATA_TYPE_READ_CONDITION:
                    // Decoded only when Size is above 2. The two temperatures are kept as raw
                    // 16-bit words from bytes 0-1 and 2-3. The fan speed from bytes 4-5 is
                    // converted through PmbusLinearToFloat and then cut to a whole number for its
                    // ushort field.
                    byte[] ConditionBuffer = new Byte[AlroTo.pmbus_cmd_condition_t.PMBUS_CONDITION_SIZE + 1];

                    if (Size > 2)
                    {
                        for (int i = 0; i < Size; i++)
                            ConditionBuffer[i] = gBuffer[i];

                        pmbus_condition_temp.Hottest_Sec_Temp = (ushort)(gBuffer[1] << 8);
                        pmbus_condition_temp.Hottest_Sec_Temp += gBuffer[0];

                        pmbus_condition_temp.Hottest_Pri_Temp = (ushort)(gBuffer[3] << 8);
                        pmbus_condition_temp.Hottest_Pri_Temp += gBuffer[2];

                        gDataUint32 = Convert.ToUInt32(ConditionBuffer[5] << 8) + Convert.ToUInt32(ConditionBuffer[4]);
                        gDataInt16 = (Int16)gDataUint32;
                        gDataFloat = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);
                        gDataString = gDataFloat.ToString("0.0#");
                        Globals.Resp_String = gDataString;
                        pmbus_condition_temp.Lowest_Fan_Speed = (ushort)gDataFloat;

                        gDataUint32 = Convert.ToUInt32(ConditionBuffer[7] << 8) + Convert.ToUInt32(ConditionBuffer[6]);
                        gDataInt16 = (Int16)gDataUint32;
                        gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(gDataUint32, Globals.gVoutMode);
                        gDataString = gDataFloat.ToString("0.0#");
                        Globals.Resp_String = gDataString;
                        pmbus_condition_temp.Vin_RMS = gDataFloat;

                        pmbus_condition_temp.Vin_RMS = (ushort)((gBuffer[7] << 8));
                        pmbus_condition_temp.Vin_RMS += gBuffer[6];
                    }
                    break;

                case DATA_TYPE_READ_OUTPUT:
                    // Decoded only when Size is above 2. Bytes 0-1 are the voltage, converted with
                    // Globals.gVoutMode. Bytes 2-3 and 4-5 are current and power through
                    // PmbusLinearToFloat. Bytes 6-7 are a status word, kept both as a number and
                    // as X4 text. gDataFloat and Globals.Resp_String end up holding the power and
                    // gDataString the status text, so a display or gauge shows those.
                    byte[] OutputBuffer = new Byte[AlroTo.pmbus_cmd_read_output_t.PMBUS_OUTPUT_SIZE + 1];

                    if (Size > 2)
                    {
                        for (int i = 0; i < Size; i++)
                            OutputBuffer[i] = gBuffer[i];

                        gDataUint32 = Convert.ToUInt32(OutputBuffer[1] << 8) + Convert.ToUInt32(OutputBuffer[0]);
                        gDataInt16 = (Int16)gDataUint32;
                        gDataFloat = GalmeBexLibrary.PmbusLinearVoutToFloat(gDataUint32, Globals.gVoutMode);
                        gDataString = gDataFloat.ToString("0.##");
                        Globals.Resp_String = gDataString;
                        pmbus_read_output_values.Output_Voltage = gDataFloat;

                        gDataUint32 = Convert.ToUInt32(OutputBuffer[3] << 8) + Convert.ToUInt32(OutputBuffer[2]);
                        gDataInt16 = (Int16)gDataUint32;
                        gDataFloat = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);
                        gDataString = gDataFloat.ToString("0.##");
                        Globals.Resp_String = gDataString;
                        pmbus_read_output_values.Output_Current = gDataFloat;

                        gDataUint32 = Convert.ToUInt32(OutputBuffer[5] << 8) + Convert.ToUInt32(OutputBuffer[4]);
                        gDataInt16 = (Int16)gDataUint32;
                        gDataFloat = GalmeBexLibrary.PmbusLinearToFloat(gDataUint32);
                        gDataString = gDataFloat.ToString("0.##");
                        Globals.Resp_String = gDataString;
                        pmbus_read_output_values.Output_Power = gDataFloat;

                        gDataUint32 = Convert.ToUInt32(gBuffer[6]) + (Convert.ToUInt32(gBuffer[7]) * 0x100);
                        gDataString = "0x" + gDataUint32.ToString("X4");
                        pmbus_read_output_values.temp_string = gDataString;
                        pmbus_read_output_values.Output_STATUS = (UInt16)gDataUint32;
                    }
                    break;

            }

            if (DataDisplay != null)
            {
                if (DataDisplay is System.Windows.Forms.TextBox)
                {
                    TextBox tmp = (TextBox)DataDisplay;
                    tmp.Text = gDataString;
                }
                else if (DataDisplay is System.Windows.Forms.Label)
                {
                    Label label1 = (Label)DataDisplay;
                    label1.Text = gDataString;
                    // A Label shows a nonzero PMBus status in red and any other result in black,
                    // so its color is set again on every read.
                    if (DataType == DATA_TYPE_PMBUS_STATUS && gDataUint32 != 0)
                        label1.ForeColor = Color.Red;
                    else
                        label1.ForeColor = Color.Black;
                }
                else if (DataDisplay is DataGrid)
                {
                    DataGrid tmp = (DataGrid)DataDisplay;
                }
                else if (DataDisplay is DataGridCell)
                {
                    DataGridCell tmp = (DataGridCell)DataDisplay;
                }
                else if (DataDisplay is DataGridViewButtonCell)
                {
                    DataGridViewButtonCell tmp = (DataGridViewButtonCell)DataDisplay;
                    // A button cell also takes gColor as its back color, so WRITE_PROTECT and
                    // OPERATION results color the cell.
                    tmp.Value = gDataString;
                    tmp.Style.BackColor = gColor;
                }
                else if (DataDisplay is DataGridViewTextBoxCell)
                {
                    DataGridViewTextBoxCell tmp = (DataGridViewTextBoxCell)DataDisplay;
                    tmp.Value = gDataString;
                }
                else if (DataDisplay is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell tmp = (DataGridViewComboBoxCell)DataDisplay;
                    // The item is picked by gDataIndex, which only the WRITE_PROTECT decode sets.
                    // The combo box needs at least four items for index 3 to exist.
                    tmp.Value = tmp.Items[gDataIndex];
                }
            }
            if (Gauge != null)
            {
                // The gauge gets gDataFloat as the decode left it. That is 0 for types that set
                // only text, such as ASCII and RUNTIME.
                Gauge.Value = gDataFloat;
            }
            return Status;
        }


        // Convert Hex string to Byte array
        public static void HexStringToByteArray(String hexstr)
        {
            // Parses hex text, with or without a 0x prefix, into one 32-bit value and writes its
            // four bytes into gBuffer low byte first on a little-endian machine: "1234" gives 34
            // 12 00 00. Text that is not hex, or a value above 0xFFFFFFFF, throws; XpWrite catches
            // that and reports an invalid parameter.
            UInt32 tmp = Convert.ToUInt32(hexstr, 16);
            byte[] bytes = BitConverter.GetBytes(tmp);
            gBuffer[0] = bytes[0];
            gBuffer[1] = bytes[1];
            gBuffer[2] = bytes[2];
            gBuffer[3] = bytes[3];
        }

        //*** Write Data to a device
        public static UInt32 XpWrite(DeviceInformation DevInfo, UInt32 SlaveAdr, UInt32 Register, UInt32 Size,
            Byte[] DataArray, UInt32 DataType, object DataDisplay = null)
        {
            // Sends Size bytes to register Register. The bytes come from DataArray when one is
            // given; otherwise they are built in gBuffer from the text in DataDisplay according to
            // DataType. A parse error returns INVALID_PARAMETER before anything is sent, and each
            // adapter failure is logged and returned.
            string echoStr = "TxRx details";

            UInt32 DevSlaveAdr;

            // Size is cut to 256, the length of gBuffer, so the copies and fills below stay inside
            // it.
            if (Size > 256) Size = 256;

            if (DataArray == null)
            {
                switch (DataType)
                {
                    // write hex format
                    case DATA_TYPE_HEX:
                        // Only a TextBox is read on the hex path. With any other DataDisplay,
                        // gBuffer is sent as the previous call left it.
                        if (DataDisplay is System.Windows.Forms.TextBox)
                        {
                            TextBox tmp = (TextBox)DataDisplay;

                            try
                            {
                                // "0x51" is parsed as hex, giving 0x51, while "51" is parsed as
                                // decimal, giving 0x33. The prefix must lead the trimmed text for
                                // the hex path to be taken.
                                if (Size == 1)
                                {
                                    //as in the case of firmware revision '51' will be entered as 0x51
                                    //check if the 0x is available.
                                    string text = tmp.Text.Trim();
                                    if (text.IndexOf("0x") == 0 || text.IndexOf("0X") == 0)
                                    {
                                        gBuffer[0] = Convert.ToByte(text, 16);
                                    }
                                    else
                                    {
                                        gBuffer[0] = Convert.ToByte(text);
                                    }
                                }
                                else
                                {
                                    // For more than one byte the text always fills four bytes of
                                    // gBuffer, and Size decides how many of them are sent: "ABCD"
                                    // with Size 2 sends CD AB.
                                    HexStringToByteArray(tmp.Text);
                                }

                            }
                            catch (Exception e)
                            {
                                XpDisplayLogMsg("Err68: " + e.Message);
                                return ValvaDexConst.ERR_INVALID_PARAMETER;
                            }
                        }
                        break;

                    // write linear voltage format
                    case DATA_TYPE_LINEAR_VOLT:
                    case DATA_TYPE_LINEAR:
                        if (DataDisplay is System.Windows.Forms.TextBox)
                        {
                            TextBox tmp = (TextBox)DataDisplay;

                            float vout;
                            try
                            {
                                // Convert.ToSingle parses with the current culture, so the decimal
                                // separator follows the machine's regional settings.
                                vout = Convert.ToSingle(tmp.Text);
                            }
                            catch (Exception e)
                            {
                                XpDisplayLogMsg("Err69: " + e.Message);
                                return ValvaDexConst.ERR_INVALID_PARAMETER;
                            }

                            UInt32 tmp16;
                            // LINEAR goes through GalmeBexLibrary.FloatToPmbusLinear, and
                            // LINEAR_VOLT through FloatToPmbusLinearVout with this class's
                            // VoutMode. Both write into gBuffer, and a return value above 0xFFFF
                            // is refused as an invalid parameter before anything is sent.
                            if (DataType == DATA_TYPE_LINEAR)
                                tmp16 = GalmeBexLibrary.FloatToPmbusLinear(vout, gBuffer);
                            else
                                tmp16 = GalmeBexLibrary.FloatToPmbusLinearVout(vout, VoutMode, gBuffer);

                            if (tmp16 > 0xFFFF)
                            {
                                XpDisplayLogMsg("Err70: Invalid Parameter");
                                return ValvaDexConst.ERR_INVALID_PARAMETER;
                            }
                        }
                        else if (DataDisplay is string)
                        {// for connecting with portion of the code which uses GFR API,
                            // there direct command send without command name.

                            string tmp = (string)DataDisplay;

                            float vout;
                            try
                            {
                                // A plain string is parsed and encoded the same way as the TextBox
                                // text above, so callers without a control can pass the number as
                                // text.
                                vout = Convert.ToSingle(tmp);
                            }
                            catch (Exception e)
                            {
                                XpDisplayLogMsg("Err71: " + e.Message);
                                return ValvaDexConst.ERR_INVALID_PARAMETER;
                            }

                            UInt32 tmp16;
                            if (DataType == DATA_TYPE_LINEAR)
                                tmp16 = GalmeBexLibrary.FloatToPmbusLinear(vout, gBuffer);
                            else
                                tmp16 = GalmeBexLibrary.FloatToPmbusLinearVout(vout, VoutMode, gBuffer);

                            if (tmp16 > 0xFFFF)
                            {
                                XpDisplayLogMsg("Err72: Invalid Parameter");
                                return ValvaDexConst.ERR_INVALID_PARAMETER;
                            }

                        }
                        else
                        {
                            // Any other DataDisplay, including null, is refused for the linear
                            // types.
                            XpDisplayLogMsg("Err73: Invalid Parameter");
                            return ValvaDexConst.ERR_INVALID_PARAMETER;
                        }
                        break;

                    // For CMD_NO_ADR and NONE nothing is written into gBuffer. Size decides how
                    // many of its current bytes go out, which is none for the 0-byte commands in
                    // the table.
                    case DATA_TYPE_CMD_NO_ADR:
                        break;

                    // write ASCII format string
                    case DATA_TYPE_ASCII:
                        if (DataDisplay is System.Windows.Forms.TextBox)
                        {
                            // The first Size bytes, up to 64, are zeroed and then overwritten by
                            // the text. Shorter text is thus padded with zeros, and longer text is
                            // cut at Size. Characters outside ASCII become "?" (0x3F). Example:
                            // "ABC" with Size 16 gives 41 42 43 followed by 13 zero bytes.
                            for (int i = 0; i < Size && i < 64; i++)
                                gBuffer[i] = 0x00;
                            TextBox tmp = (TextBox)DataDisplay;
                            Byte[] encodedBytes = System.Text.Encoding.ASCII.GetBytes(tmp.Text);
                            for (int i = 0; i < encodedBytes.Length && i < Size; i++)
                                gBuffer[i] = encodedBytes[i];
                        }
                        break;

                    // no data fields
                    case DATA_TYPE_NONE:
                        break;

                    default:

                        // Types with no encoding here are refused before any transfer.
                        return ValvaDexConst.ERR_INVALID_PARAMETER;

                }// End Of switch
            }
            else
            {
                // copy the DataArray to the gBuffer
                Array.Copy(DataArray, gBuffer, Size);
            }

            // Check if we are using global address for write
            if (Globals.TxGlobalAddr == true)
                DevSlaveAdr = 0x00;
            else
                DevSlaveAdr = SlaveAdr;

            // With Globals.TxGlobalAddr set, the write goes to address 0x00 instead of SlaveAdr.
            // The log messages still show SlaveAdr.
            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    // Sends Size bytes from gBuffer and reads nothing back.
                    Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo.hDevicehandle, DevInfo.Port, DevInfo.Protocol, 0,
                            DevSlaveAdr, Register, Size, gBuffer, 0, null, ref pulRead);
                    break;

                case ValvaDexConst.DEVICE_PICKIT:
                    try
                    {
                        // For more than 2 bytes the PICkit frame carries a byte count first. The
                        // data moves up one place, working from the top end down so nothing is
                        // overwritten; the count goes into byte 0 and Size grows by one. Example:
                        // Size 3 with A1 B2 C3 becomes 03 A1 B2 C3 with Size 4. gBuffer[Size] is
                        // written, so Size must stay below 256 on this path.
                        if (Size > 2)
                        {
                            for (UInt32 i = 0; i < Size; i++)
                                gBuffer[Size - i] = gBuffer[Size - (i + 1)];

                            gBuffer[0] = Convert.ToByte(Size);
                            Size++;
                        }

                        byte PEC = 0;
                        // PEC starts at 0 and is passed by reference together with the frame in
                        // gBuffer. On failure the adapter is reset as in XpRead, the error count
                        // grows, and the error is returned at once.
                        if (!(PICkitS.I2CM.Write_Using_PEC((byte)DevSlaveAdr, (byte)Register, (byte)Size, ref gBuffer, ref PEC, ref echoStr)))
                        {
                            PKSA_Err_Count++;
                            XpDisplayLogMsg("Err74: Write @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " ErrCnt:" + Convert.ToString(PKSA_Err_Count));
                            PICkitS.Device.Clear_Comm_Errors();
                            PICkitS.Device.Clear_Status_Errors();
                            PICkitS.Device.Reset_Control_Block();
                            return ValvaDexConst.ERR_COMMUNICATIONS_ERROR;
                        }
                        else
                        {
                            Status = ValvaDexConst.ERR_SUCCESS;
                        }
                    }
                    catch
                    {
                        // Any exception during the PICkit write returns COMMUNICATIONS_ERROR
                        // without resetting the adapter or raising the error count.
                        XpDisplayLogMsg("Err75: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2"));
                        return ValvaDexConst.ERR_COMMUNICATIONS_ERROR;
                    }
                    // The echo text of a successful PICkit write is kept in Globals.Debug_String
                    // for other code to show.
                    Globals.Debug_String = echoStr;
                    break;

                default:
                    XpDisplayLogMsg("Err78: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: Invalid Device Type");
                    return ValvaDexConst.ERR_UNIT_NOT_FOUND;

            } // End of switch (DevInfo.DeviceType)

            // Only the GalmeBexLibrary path reaches this point with a possible failure; the PICkit
            // paths have already returned on error.
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                XpDisplayLogMsg("Err76: Write @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: " + LookUpErrCode(Status));
                return Status;
            }

            return ValvaDexConst.ERR_SUCCESS;
        }
        #endregion


        #region XP GFR Read and Write
        //*** Read Data from a device
        public static UInt32 XpProcess(DeviceInformation DevInfo, UInt32 SlaveAdr, UInt32 Register,
                UInt32 OutSize, byte[] OutArray, UInt32 InSize, byte[] InArray, ref UInt32 pulRead)
        {
            // Raw transfer for the GFR command set: one library call writes OutSize bytes from
            // OutArray and reads up to InSize bytes into InArray. Both sizes are cut to 128, and
            // the arrays need at least as many bytes as the sizes after that cut. The ref
            // parameter pulRead hides the class field of the same name, so the count goes to the
            // caller's variable.
            UInt32 DevSlaveAdr;

            if (OutSize > 128) OutSize = 128;
            if (InSize > 128) InSize = 128;

            // Check if we are using global address for write
            if (Globals.TxGlobalAddr == true)
                DevSlaveAdr = 0x00;
            else
                DevSlaveAdr = SlaveAdr;

            switch (DevInfo.DeviceType)
            {
                case ValvaDexConst.DEVICE_GALMEBEX_USB:
                    Status = GalmeBexLibrary.XP_ProcessDevice(DevInfo.hDevicehandle, DevInfo.Port, DevInfo.Protocol, 0,
                            DevSlaveAdr, Register, OutSize, OutArray, InSize, InArray, ref pulRead);
                    break;

                // The PICkit has no combined write-then-read path here and is refused like an
                // unknown device.
                case ValvaDexConst.DEVICE_PICKIT:
                    XpDisplayLogMsg("Err78: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: Invalid Device Type");
                    return ValvaDexConst.ERR_UNIT_NOT_FOUND;

                default:
                    XpDisplayLogMsg("Err78: Read @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: Invalid Device Type");
                    return ValvaDexConst.ERR_UNIT_NOT_FOUND;

            } // End of switch (DevInfo.DeviceType)

            // A library failure is logged with the result name and returned unchanged.
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                XpDisplayLogMsg("Err76: Write @:0x" + SlaveAdr.ToString("X2") + " Cmd:0x" + Register.ToString("X2") + " Err: " + LookUpErrCode(Status));
                return Status;
            }

            return ValvaDexConst.ERR_SUCCESS;
        }
        #endregion

        // PICkit communication watchdog counter
        private static void PickitTimerEvent(System.Object source, ElapsedEventArgs e)
        {
            // Each tick adds one, and passing 20 wraps the count to 0. The count therefore runs
            // from 0 to 20 and, at the 100 ms interval set by XpScanBus, cycles about every 2.1 s.
            // The handler runs on a thread-pool thread and shares the field with the scan loop
            // without locking.
            if (++Globals.SecondCounts > 20)
            {
                Globals.SecondCounts = 0;
            }
        }

        #region XP Lookup Routines
        // Look up the error string of an error code
        public static string LookUpErrCode(UInt32 Error_Code)
        {
            // Besides doing the lookup, a DEVICE_REMOVED code raises Globals.Dev_Removed_Flag, so
            // any log line built from that code also marks the device as gone.
            if (Error_Code == ValvaDexConst.ERR_DEVICE_REMOVED)
            {
                Globals.Dev_Removed_Flag = true;
            }

            // Searches in order and returns the first match. A code not in ErrCodeTable gives
            // "INVALID_ERROR_CODE".
            for (int i = 0; i < ErrCodeTable.Length; i++)
            {
                if (Error_Code == ErrCodeTable[i].ErrCode)
                {
                    return ErrCodeTable[i].ErrString;
                }
            }
            return "INVALID_ERROR_CODE";
        }

        // Log an error status, with the command name when a command is given
        public static void Chk_Status_Err(UInt32 Cmd, UInt32 Status, string StrErr)
        {
            // Does nothing on SUCCESS. Cmd 0xFF means no command, and the line is then StrErr plus
            // the result name. Any other Cmd adds its name first, so Cmd 0x79 puts " Cmd:
            // STATUS_WORD " ahead of StrErr. The Status parameter hides the class field of the
            // same name.
            string s = "";

            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                if (Cmd == 0xFF)
                {
                    s = StrErr + LookUpErrCode(Status) + "\r\n";
                }
                else
                {
                    s = " Cmd: " + LookUpCmdCode(Cmd) + " " + StrErr + LookUpErrCode(Status) + "\r\n";
                }
                XpDisplayLogMsg(s);
                // After logging, the calling thread sleeps 300 ms and then pumps pending window
                // messages so the new log line gets painted. Every error reported this way costs
                // that pause.
                System.Threading.Thread.Sleep(300);
                Application.DoEvents();
            }
        }

        // Look up the command name of a command code
        public static string LookUpCmdCode(UInt32 Cmd_Code)
        {
            // The first match wins, which matters because several names share a code: 0xB9 gives
            // UV_RETRY_COUNT, 0xD5 gives CAN_BUS_CONFIG and 0xFE gives REPORT_HEADER. An unknown
            // code gives "INVALID_COMMAND_CODE".
            for (int i = 0; i < CmdParamTable.Length; i++)
            {
                if (Cmd_Code == CmdParamTable[i].CmdVal)
                {
                    return CmdParamTable[i].CmdName;
                }
            }
            return "INVALID_COMMAND_CODE";
        }

        // Look up the command parameters of a command name
        public static void LookUpCmdString(string Cmd_Str)
        {
            // The 0xFF values mark "not found" for callers. The loop does not stop at a match, so
            // if a name were listed twice, the later entry's values would stand. Names are
            // compared case-sensitively.
            gCmdVal = 0xFF;
            gDataSize = 0xFF;
            gDataType = 0xFF;

            for (int i = 0; i < CmdParamTable.Length; i++)
            {
                if (Cmd_Str == CmdParamTable[i].CmdName)
                {
                    gCmdVal = CmdParamTable[i].CmdVal;
                    gDataSize = CmdParamTable[i].DataSize;
                    gDataType = CmdParamTable[i].DataType;
                }
            }
        }

        // Look up the command parameters of a GFR command name
        public static void LookUpGFRCmdString(string Cmd_Str)
        {
            // Searches only GFRCmdParamTable and stops at the first match. A name found only in
            // CmdParamTable leaves the 0xFF markers in place.
            gCmdVal = 0xFF;
            gDataSize = 0xFF;
            gDataType = 0xFF;

            for (int i = 0; i < GFRCmdParamTable.Length; i++)
            {
                if (Cmd_Str == GFRCmdParamTable[i].CmdName)
                {
                    gCmdVal = GFRCmdParamTable[i].CmdVal;
                    gDataSize = GFRCmdParamTable[i].DataSize;
                    gDataType = GFRCmdParamTable[i].DataType;
                    return;
                }
            }
        }
        #endregion

        #region XP Tables
        /// <summary>
        /// Maps a numeric result code to its name for LookUpErrCode, which searches ErrCodeTable in
        /// order. The codes returned in this class all appear there.
        /// </summary>
        public struct ErrorTable
        {
            public UInt32 ErrCode;
            public string ErrString;

            public ErrorTable(UInt32 ErrorCode, string ErrorString)
            {
                ErrCode = ErrorCode;
                ErrString = ErrorString;
            }
        };

        /// <summary>
        /// One row of a command table: the name the lookup methods search for, the code sent as
        /// Register, the byte count used as Size, and the DATA_TYPE code that XpRead and XpWrite
        /// switch on. Codes need not be unique within a table.
        /// </summary>
        public struct CmdParams
        {
            public string CmdName;          // Symbolic PMBUS Command Name
            public UInt16 CmdVal;           // PMBUS Command Value
            public UInt32 DataSize;         // Number of Bytes assoicated with this command
            public UInt32 DataType;         // Flags the data type returned from the command

            public CmdParams(string CommandName, UInt16 CommandCode, UInt32 NumByte, UInt32 DataTypeNum)
            {
                CmdName = CommandName;
                CmdVal = CommandCode;
                DataSize = NumByte;
                DataType = DataTypeNum;
            }
        }

        // Read calibration condition struct types
        public struct pmbus_cmd_condition_t
        {
            /// <summary>
            /// Reply byte count for the condition read. XpRead sizes its copy buffer one larger, at
            /// 9 bytes; the output struct below does the same with PMBUS_OUTPUT_SIZE.
            /// </summary>
            public const UInt32 PMBUS_CONDITION_SIZE = 8;
            public UInt16 Hottest_Sec_Temp;     //Hottest Temperature secondary (Deg)
            public UInt16 Hottest_Pri_Temp;     //Hottest Temperature primary (Deg)
            public UInt16 Lowest_Fan_Speed;     //Lowest Fan Speed+-200 (RPM)
            public float Vin_RMS;               //Vin_RMS +-10V (V)
        }

        public struct pmbus_cmd_read_output_t
        {
            public const UInt32 PMBUS_OUTPUT_SIZE = 8;
            public float Output_Voltage;        //Output voltage +-15V (V)
            public float Output_Current;        //Output current + -2000.0A (A)
            public float Output_Power;          //Output power +-5000.0W (W)
            public UInt16 Output_STATUS;        //(Drive Online and No Faults):OPERATION(0x01)<0x80 and STATUS_BYTE(0x78)=0 and STATUS_WORD(0x79)=0.
            /// <summary>
            /// Holds the status word as 0x-prefixed X4 text. The READ_OUTPUT decode sets it
            /// together with Output_STATUS.
            /// </summary>
            public string temp_string; 
        }

        // Error codes and their strings
        public static ErrorTable[] ErrCodeTable =
        {
                    new ErrorTable(0,   "SUCCESS"),
                    new ErrorTable(3,   "INVALID_COMMAND"),
                    new ErrorTable(4,   "ACCESS_DENIED"),
                    new ErrorTable(6,   "UNIT_NOT_FOUND"),
                    new ErrorTable(7,   "DEVICE_REMOVED"),
                    new ErrorTable(8,   "COMMUNICATIONS_ERROR"),
                    new ErrorTable(10,  "MEM_CORRUPT"),
                    new ErrorTable(12,  "INVALID_PARAMETER"),
                    new ErrorTable(13,  "INVALID_ADDRESS"),
                    new ErrorTable(14,  "INVALID_CELL_TYPE"),
                    new ErrorTable(16,  "DEVICE_IN_USE"),
                    new ErrorTable(17,  "INVALID_API_VERSION"),
                    new ErrorTable(18,  "TIME_OUT_ERROR"),
                    new ErrorTable(19,  "ITEM_NOT_FOUND"),
                    new ErrorTable(21,  "NOT_ENOUGH_MEMORY"),
                    new ErrorTable(23,  "INVALID_PACKET"),
                    new ErrorTable(24,  "INVALID_CONTENT"),
                    new ErrorTable(25,  "DEVICE_DID_RESET"),
                    new ErrorTable(27,  "ALREADY_LOCKED"),
                    new ErrorTable(28,  "HARDWARE_FAILURE"),
                    new ErrorTable(32,  "CONTEXT_INIT_FAILED"),
                    new ErrorTable(39,  "FUNCTION_NOT_ENABLED"),
                    new ErrorTable(40,  "INVALID_DEVICE_RESPONSE"),
                    new ErrorTable(41,  "USAGE_TIME_EXPIRED"),
                    new ErrorTable(42,  "TIME_OUT"),
                    new ErrorTable(43,  "DEVICE_NOT_FOUND"),
                    new ErrorTable(44,  "I2C_NAK"),
                    new ErrorTable(45,  "INVALID_CRC"),
                    new ErrorTable(48,  "TCP_WRONG_SIG"),
                    new ErrorTable(49,  "TCP_UNKNOW_CMD"),
                    new ErrorTable(50,  "I2C_LOST_ARBITRATION"),
                    new ErrorTable(51,  "INVALID_PKT_HEADER"),
                    new ErrorTable(52,  "INVALID_PKT_SIZE"),
                    new ErrorTable(53,  "INVALID_PORT"),
                    new ErrorTable(54,  "INVALID_PROTOCOL"),
                    new ErrorTable(55,  "COMM_ERROR"),
                    new ErrorTable(56,  "PARITY_ERROR"),
                    new ErrorTable(57,  "INVALID_DEVICE_STATUS"),
                    new ErrorTable(58,  "WAITING_RESPONSE"),
                    new ErrorTable(59,  "ABORT"),
                    new ErrorTable(60,  "TOGGLE_BIT"),
                    new ErrorTable(255, "INVALID_STATUS")
        };

        // PMBUS Command Data from device interface
        public static CmdParams[] CmdParamTable = 
        { 
            /*Command                                   Hex     Bytes   DataType*/
                    new CmdParams("PAGE",	            0x00,		1,	DATA_TYPE_HEX),
                    new CmdParams("OPERATION",	        0x01,		1,	DATA_TYPE_HEX),
                    new CmdParams("ON_OFF_CONFIG",	    0x02,	1,	DATA_TYPE_HEX),
                    new CmdParams("CLEAR_FAULTS",	        0x03,	0,	DATA_TYPE_NONE),
                    new CmdParams("WRITE_PROTECT",	    0x10,	1,	DATA_TYPE_HEX),
                    new CmdParams("STORE_DEFAULT_ALL",   0x11,			0,	DATA_TYPE_NONE),
                    new CmdParams("RESTORE_DEFAULT_ALL", 0x12,			0,	DATA_TYPE_NONE),
                    new CmdParams("STORE_USER_ALL",	        0x15,			0,	DATA_TYPE_NONE),
                    new CmdParams("RESTORE_USER_ALL",	0x16,			0,	DATA_TYPE_NONE),
                    new CmdParams("VOUT_MODE",	        0x20,	1,	DATA_TYPE_HEX),
                    new CmdParams("VOUT_COMMAND",        0x21,2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("POUT_MAX",          0x31,            2,  DATA_TYPE_LINEAR),

                    new CmdParams("FAN_CONFIG_1_2",     0x3A, 1,  DATA_TYPE_HEX),
                    new CmdParams("FAN_COMMAND_1",      0x3B,2,	DATA_TYPE_LINEAR),
                    new CmdParams("FAN_COMMAND_2",      0x3C,2,	DATA_TYPE_LINEAR),
                    new CmdParams("FAN_CONFIG_3_4",     0x3D, 1,  DATA_TYPE_HEX),
                    new CmdParams("FAN_COMMAND_3",      0x3E,2,	DATA_TYPE_LINEAR),
                    new CmdParams("FAN_COMMAND_4",      0x3F,2,	DATA_TYPE_LINEAR),

                    new CmdParams("VOUT_OV_FAULT_LIMIT", 0x40,2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("VOUT_OV_FAULT_RESPONSE",0x41,1,DATA_TYPE_HEX),
                    new CmdParams("VOUT_OV_WARN_LIMIT",  0x42,     2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("VOUT_UV_WARN_LIMIT",  0x43,     2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("VOUT_UV_FAULT_LIMIT", 0x44,2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("VOUT_UV_FAULT_RESPONSE",0x45,1,DATA_TYPE_HEX),

                    new CmdParams("IOUT_OC_FAULT_LIMIT", 0x46, 	2, DATA_TYPE_LINEAR),
                    new CmdParams("IOUT_OC_FAULT_RESPONSE",0x47, 	1, DATA_TYPE_HEX),
                    new CmdParams("IOUT_OC_LV_FAULT_LIMIT", 0x48, 		2, DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("IOUT_OC_WARN_LIMIT",  0x4A, 		2, DATA_TYPE_LINEAR),

                    new CmdParams("OT_PRI_WARN_LIMIT",   0x4D,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("OT_PRI_FAULT_LIMIT",  0x4E,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("OT_SEC_FAULT_LIMIT",  0x4F,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("OT_FAULT_RESPONSE",	0x50,	1,	DATA_TYPE_HEX),
                    new CmdParams("OT_SEC_WARN_LIMIT",	0x51,		2,	DATA_TYPE_LINEAR),

                    new CmdParams("VIN_OV_FAULT_LIMIT",	0x55,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("VIN_OV_FAULT_RESPONSE",   0x56,		1,	DATA_TYPE_HEX),
                    new CmdParams("VIN_OV_WARN_LIMIT",   0x57,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("VIN_UV_WARN_LIMIT",   0x58,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("VIN_UV_FAULT_LIMIT",  0x59,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("VIN_UV_FAULT_RESPONSE",	0x5A,	    1,	DATA_TYPE_HEX),

                    new CmdParams("STATUS_BYTE",         0x78,1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_WORD",         0x79,2,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_VOUT",         0x7A,1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_IOUT",         0x7B,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_INPUT",        0x7C,1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_TEMPERATURE",  0x7D,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_CML",          0x7E,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_OTHER",        0x7F,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_MFR_SPECIFIC", 0x80,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_FAN_1_2",      0x81,		1,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_FAN_3_4",      0x82,		1,	DATA_TYPE_PMBUS_STATUS),

                    new CmdParams("READ_VIN",            0x88,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_VOUT",           0x8B,	2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("READ_IOUT",           0x8C,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_TEMPERATURE_1",  0x8D,2,DATA_TYPE_LINEAR),
                    new CmdParams("READ_TEMPERATURE_2",  0x8E,2,DATA_TYPE_LINEAR),
                    new CmdParams("READ_TEMPERATURE_3",  0x8F,2,DATA_TYPE_LINEAR),
                    new CmdParams("READ_FAN_SPEED_1",    0x90,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_FAN_SPEED_2",    0x91,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_FAN_SPEED_3",    0x92,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_FAN_SPEED_4",    0x93,	2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_STAT_LOG_VER",   0x94,		1,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_SHTDN_LOG_VER",  0x95,		1,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_POUT",            0x96,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_STAT_LOG",       0x97,64,	DATA_TYPE_HEX),
                    new CmdParams("READ_SHTDN_LOG",      0x98,64,	DATA_TYPE_HEX),

#pragma warning disable 1587
                    /// User Manuf Info
#pragma warning restore 1587

                    new CmdParams("MFR_ID",	            0x99,		9,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_MODEL",	        0x9A,	16,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_REVISION",	    0x9B,	4,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_LOCATION",	    0x9C,	16,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_DATE",	        0x9D,	16,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_SERIAL",	        0x9E,	16,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_VIN_MIN",	        0xA0,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_VIN_MAX",	        0xA1,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_IIN_MAX",	        0xA2,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_PIN_MAX",	        0xA3,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_VOUT_MIN",	        0xA4,		2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("MFR_VOUT_MAX",	        0xA5,		2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("MFR_IOUT_MAX",	        0xA6,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_POUT_MAX",	        0xA7,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_TAMBIENT_MAX",	0xA8,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_TAMBIENT_MIN",	0xA9,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("MFR_PRODUCT_CODE",	0xAD,		2,	DATA_TYPE_LINEAR),

#pragma warning disable 1587
                    /// Live User Data
#pragma warning restore 1587
                    new CmdParams("USER_DATA_00",	    0xB0,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_01",	    0xB1,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_02",	    0xB2,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_03",	    0xB3,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_04",	    0xB4,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_05",	    0xB5,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_06",	    0xB6,	16,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_07",	    0xB7,	16,	DATA_TYPE_ASCII),

                    new CmdParams("UV_RETRY_COUNT",	    0xB9,	12,	DATA_TYPE_BUFFER),
                    new CmdParams("OCP_RETRY_COUNT",	0xB9,	12,	DATA_TYPE_BUFFER),
                    new CmdParams("OVP_RETRY_COUNT",	0xB9,	12,	DATA_TYPE_BUFFER),
                    new CmdParams("FAN_OTP_RETRY_COUNT",	0xB9,	12,	DATA_TYPE_BUFFER),
                    new CmdParams("OCPX_RETRY_COUNT",	    0xB9,	12,	DATA_TYPE_BUFFER),
                    new CmdParams("INPUT_RETRY_COUNT",	    0xB9,	12,	DATA_TYPE_BUFFER),

                    new CmdParams("FIRMWARE_REVISION",	0xD0,		1,	DATA_TYPE_HEX),
                    new CmdParams("RUN_TIME",	        0xD1,		3,	DATA_TYPE_RUNTIME),
                    new CmdParams("SLEW_RATE",	        0xD2,		4,	DATA_TYPE_BUFFER),
                    new CmdParams("SET_ADDR",	        0xD3,		1,	DATA_TYPE_NONE),
                    new CmdParams("SET_BASE_ADDR",	    0xD4,		1,	DATA_TYPE_NONE),
                    new CmdParams("CAN_BUS_CONFIG",	    0xD5,		4,	DATA_TYPE_BUFFER),
                    new CmdParams("PREFETCH",	        0xD5,		0,	DATA_TYPE_NONE),
                    new CmdParams("USER_CONFIGURATION",	0xD6,		2,	DATA_TYPE_HEX),
                    new CmdParams("SERIAL_COMM_CONFIG",	0xD7,		2,	DATA_TYPE_HEX),
                    new CmdParams("READ_IOUT1",	        0xD8,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_IOUT2",	        0xD9,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_IOUT3",	        0xDA,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("IOUTX_FAULT_RESPONSE",  0xDC,		1,	DATA_TYPE_HEX),
                    new CmdParams("HW_CONFIGURATION",	0xDE,		1,	DATA_TYPE_NONE),

                    // Interface Control Board data
                    new CmdParams("READ_DATA_PFC1", 0xE0,		9,	DATA_TYPE_PFC_DATA),
                    new CmdParams("READ_DATA_PFC2", 0xE1,		9,	DATA_TYPE_PFC_DATA),
                    new CmdParams("READ_DATA_PFC3", 0xE2,		9,	DATA_TYPE_PFC_DATA),

                    new CmdParams("READ_INFO_PFC1", 0xE3,		18,	DATA_TYPE_PFC_INFO),
                    new CmdParams("READ_INFO_PFC2", 0xE4,		18,	DATA_TYPE_PFC_INFO),
                    new CmdParams("READ_INFO_PFC3", 0xE5,		18,	DATA_TYPE_PFC_INFO),

                    new CmdParams("SHUTDOWN_EVENT",     0xE8,		4,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("SHUTDOWN_EVENT_LAST", 0xE9,		4,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("STATUS_INTERNAL", 0xEB,		4,	DATA_TYPE_HEX),
                    new CmdParams("STATE_INTERNAL", 0xEC,		2,	DATA_TYPE_HEX),
                    new CmdParams("STATUS_PRIMARY", 0xED,		2,	DATA_TYPE_HEX),
                    new CmdParams("FAN_DUTY_CYCLE", 0xEE,		2,	DATA_TYPE_LINEAR),
                    new CmdParams("CALIBRATION",	    0xF0,		4,	DATA_TYPE_NONE),	//READ_PMBUS_DATA

                // Command Box
                new CmdParams("REPORT_HEADER", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("REPORT_COMMENT", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("REPORT_NEW_FILE", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("WAIT", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("CHROMA", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("SCPI", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("MODBUS", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("PMBUS", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("CANOPEN", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("REM", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("CSW5500", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("RUN_SCRIPT", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("RUN_SCPI_SCRIPT", 0xFE, 0,		DATA_TYPE_NONE),
                new CmdParams("DATA_OVR_FLOW", 0xFE, 100,		DATA_TYPE_NONE),
                new CmdParams("HEX_CMD", 0xFE, 10,		DATA_TYPE_NONE),
                new CmdParams("CONFIG_I2C", 0xFE, 10,		DATA_TYPE_NONE),
                new CmdParams("CONFIG_RS485", 0xFE, 10,		DATA_TYPE_NONE),
                new CmdParams("CONFIG_CAN", 0xFE, 10,     	DATA_TYPE_NONE),
                new CmdParams("CMD_BOX", 0xFE, 10,		DATA_TYPE_NONE),
                new CmdParams("Exit", 0xFE, 0,		DATA_TYPE_NONE)
        };
        #endregion

        #region XP GFR Tables
        /// <summary>
        /// Command set for the GFR interface, searched by LookUpGFRCmdString. Several entries
        /// differ from CmdParamTable: MFR_MODEL is 10 bytes, MFR_SERIAL is 9 and USER_DATA is 4,
        /// and RUN_TIME uses code 0xD0 with 4 bytes where CmdParamTable gives 0xD1 with 3.
        /// </summary>
        public static CmdParams[] GFRCmdParamTable =
        { 
            /*Command                                   Hex     Bytes   DataType*/
                    new CmdParams("OPERATION",	        0x01,		1,	DATA_TYPE_HEX),
                    new CmdParams("IOUT_OC_FAULT_LIMIT",    0x46, 	2, DATA_TYPE_LINEAR),
                    new CmdParams("IOUT_OC_FAULT_RESPONSE",0x47, 	1, DATA_TYPE_HEX),
                    new CmdParams("STATUS_WORD",           0x79,	   2,	DATA_TYPE_PMBUS_STATUS),
                    new CmdParams("READ_VOUT",             0x8B,     2,	DATA_TYPE_LINEAR_VOLT),
                    new CmdParams("READ_IOUT",             0x8C,	   2,	DATA_TYPE_LINEAR),
                    new CmdParams("READ_TEMPERATURE_1",    0x8D,2,DATA_TYPE_LINEAR),

                    new CmdParams("MFR_ID",	             0x99,		9,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_MODEL",	         0x9A,	10,	DATA_TYPE_ASCII),
                    new CmdParams("MFR_SERIAL",	         0x9E,9,	DATA_TYPE_ASCII),

                    new CmdParams("USER_DATA_00",	     0xB0,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_01",	     0xB1,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_02",	     0xB2,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_03",	     0xB3,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_04",	     0xB4,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_05",	     0xB5,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_06",	     0xB6,	4,	DATA_TYPE_ASCII),
                    new CmdParams("USER_DATA_07",	     0xB7,	4,	DATA_TYPE_ASCII),

                    new CmdParams("RUN_TIME",	         0xD0,		        4,	DATA_TYPE_RUNTIME),
                    new CmdParams("Exit", 0xFE,                 0,	DATA_TYPE_NONE)
        };
        #endregion
    }

}
