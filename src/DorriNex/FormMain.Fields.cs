/*
 * Keeps the form's shared state in public static fields, so any code in the assembly reads and
 * writes one copy without needing an instance. That state covers the selected device, protocol and
 * bus settings, the latest power-supply readings and limits, an append-mode error log, and command
 * counters. Nested enums and the GridMulti struct describe grid rows, cell kinds and access modes.
 * After the form come plain data classes: a HEX record's fields, PFC readings and counters with
 * declared byte sizes, and device identification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace DorriNex
{
    public partial class FormMain : Form
    {
        #region Variables

        #region Device Related Variable
        /// <summary>
        /// Created once during static initialization and shared through this field; its Protocol
        /// starts at the same PROTOCOL_PMBUS value as DeviceProtocol below.
        /// </summary>
        public static DeviceInformation DevInfo1 = new DeviceInformation();
        public static uint DeviceId = ValvaDexConst.DEVICE_GALMEBEX_USB;
        public static uint DevicePort = 0;
        public static uint DeviceProtocol = ValvaDexConst.PROTOCOL_PMBUS;

        public static uint SerialBaudrate = 19200;
        public static uint SerialStopBit = 0;
        public static uint SerialParity = 2;

        public static uint CANBusClock = 125000;

        public static uint I2cClock = 120000;
        public static uint I2cPEC = 1;
        public static uint I2cPullUps = 0;

        public static uint DeviceIndex = 0;
        public static uint SlaveAdr = 190;

        /// <summary>
        /// PsData has only static members, so its values are reached as FormMain.PsData.name and
        /// never through an instance; the fault and warning limits have no initializer and start at
        /// 0, like the max values.
        /// </summary>
        public class PsData
        {
            public static float vout_max = 0, iout_max = 0, pout_max = 0;

            public static float vout_ov_fault_limit, vout_ov_warn_limit, vout_uv_fault_limit, vout_uv_warn_limit;
            public static float iout_oc_fault_limit, iout_oc_warn_limit;
            public static float pri_temp_ot_fault_limit, pri_temp_ot_warn_limit;
            public static float sec_temp_ot_fault_limit, sec_temp_ot_warn_limit;
            public static float fan_fault_limit;
        }

        /// <summary>
        /// As short fields these hold -32768 to 32767; each group keeps three readings plus a
        /// separate Max field, all starting at 0.
        /// </summary>
        public static short SecTemp1 = 0;
        public static short SecTemp2 = 0;
        public static short SecTemp3 = 0;
        public static short SecTempMax = 0;
        public static short PfcTemp1 = 0;
        public static short PfcTemp2 = 0;
        public static short PfcTemp3 = 0;
        public static short PfcTempMax = 0;

        public static float fVout = 0;
        public static float fIout = 0;
        public static float fPout = 0;
        public static float fFanSpeed = 0;
        #endregion

        #region Data Grid Variable

        /// <summary>
        /// Members take implicit values counting up from 0, so DATAGRID_STATUS_OTHER is 8 and the
        /// nine values are contiguous.
        /// </summary>
        public enum DATAGRID_PMBUS_STATUS_SELECTION
        {
            DATAGRID_STATUS_VOUT = 0,
            DATAGRID_STATUS_IOUT,
            DATAGRID_STATUS_INPUT,
            DATAGRID_STATUS_TEMP,
            DATAGRID_STATUS_CML,
            DATAGRID_STATUS_FAN12,
            DATAGRID_STATUS_FAN34,
            DATAGRID_STATUS_MFR_SPECIFIC,
            DATAGRID_STATUS_OTHER
        }

        public enum DATAGRID_SYSTEM_STATUS_SELECTION
        {
            DATAGRID_SYSTEM_SD_EVENT = 0,
            DATAGRID_SYSTEM_SD_EVENT_LAST,
            DATAGRID_SYSTEM_STATUS,
            DATAGRID_PFC_STATUS1,
            DATAGRID_PFC_STATUS2,
            DATAGRID_PFC_STATUS3,
        }

        public enum COMBOBOX_PMBUS_RESPONSE
        {
            COMBOX_VIN_OV_RESP = 0,
            COMBOX_VIN_UV_RESP,
            COMBOX_VOUT_OV_RESP,
            COMBOX_VOUT_UV_RESP,
            COMBOX_IOUT_OC_RESP,
            COMBOX_IOUT_UC_RESP,
            COMBOX_OT_RESP,
            COMBOX_UT_RESP
        };

        /// <summary>
        /// Bundles what one grid entry carries: label, 16-bit register number, size, data type
        /// code, cell kind and access; the constructor assigns all six fields.
        /// </summary>
        public struct GridMulti
        {
            public string lbl;
            public UInt16 Register;
            public uint Size;
            public uint DataType;
            public DATAGRID_CELL_TYPE CellType;
            public DATAGRID_CELL_ACCESS CellAccess;

            public GridMulti(string Lbl, UInt16 Reg, uint Len, uint Type, DATAGRID_CELL_TYPE Cell_Type, DATAGRID_CELL_ACCESS Cell_Access)
            {
                lbl = Lbl;
                Register = Reg;
                Size = Len;
                DataType = Type;
                CellType = Cell_Type;
                CellAccess = Cell_Access;
            }
        }

        public enum DATAGRID_CELL_TYPE
        {
            CELL_BUTTON,
            CELL_CHECKBOX,
            CELL_COMBOBOX,
            CELL_HEADER,
            CELL_IMAGE,
            CELL_LINK,
            CELL_TEXTBOX
        }

        public enum DATAGRID_CELL_ACCESS
        {
            CELL_ACCESS_READONLY,
            CELL_ACCESS_WRITEONLY,
            CELL_ACCESS_RDWR,
        }

        /// <summary>
        /// Implicit numbering runs from OV_FAULT_VAL at 0 to OC_LV_FAULT_VAL at 7.
        /// </summary>
        public enum OV_UV_CONST
        {
            OV_FAULT_VAL = 0,
            OV_WARN_VAL,
            VOUT_VAL,
            UV_WARN_VAL,
            UV_FAULT_VAL,
            OC_WARN_VAL,
            OC_FAULT_VAL,
            OC_LV_FAULT_VAL
        }
        #endregion

        #region Error
        /// <summary>
        /// The writer opens with append set to true, so earlier log text is kept; because it is
        /// created during FormMain's static initialization, failure to open the file surfaces as a
        /// TypeInitializationException when the type is first used.
        /// </summary>
        public static StreamWriter Error_Log_File = new StreamWriter("C:\\HPT5K0_Scripts\\Test_Data\\Comm_Testing\\Comm. Robustness Stress Test Error Log.txt", true);
        #endregion

        #region Command Count
        /// <summary>
        /// volatile makes each read see the latest value written by any thread; the counters start
        /// at 0 and, as UInt32, wrap past 4294967295 in unchecked code.
        /// </summary>
        public static volatile UInt32 CHECKSUM_CMD_Count = 0;
        public static volatile UInt32 ERASE_ALL_CMD_Count = 0;
        public static volatile UInt32 ERASE_APP_CMD_Count = 0;
        public static volatile UInt32 PROGRAM_CMD_Count = 0;
        public static volatile UInt32 ENTER_BL_CMD_Count = 0;
        #endregion

        #endregion
    }

    /// <summary>
    /// Each instance allocates its own two 128-byte arrays, data and dataClear; the numeric fields
    /// start at 0.
    /// </summary>
    public class IntelHexStructure
    {
        public int address = 0;
        public int dataLen = 0;
        public int type = 0;
        public byte checksum = 0;
        public byte[] data = new byte[128];
        public byte[] dataClear = new byte[128];
    }

    public class PfcData
    {
        public float vin;
        public float dc_bus;
        public float temperature_c;
        public uint dc_bus_ref;
        public uint fault;
        public uint status;

        public const UInt32 PFC_DATA_SIZE = 9; // 9 bytes

    }

    public class PfcInfo
    {
        public UInt32 frw_version;
        public UInt32 pfc_state;
        public UInt32 frame_error_cnt;
        public UInt32 overrun_cnt;


        public UInt32 pkt_err_cnt;
        public UInt32 pkt_crc_error_cnt;
        public UInt32 pkt_timeout_cnt;
        public UInt32 relay_close_cnt;


        public UInt32 last_pfc_fault;
        public UInt32 cpu_reset_state;

        public float pfc_uv_limit;

        public const UInt32 PFC_INFO_SIZE = 18;
    }

    public class DeviceInformation
    {
        /// <summary>
        /// The handle starts as a zero pointer, and State, DeviceType and Port start at 0 until
        /// assigned.
        /// </summary>
        public IntPtr hDevicehandle = (IntPtr)0;
        public uint State = 0;
        public uint DeviceType = 0;
        public uint Port;
        public uint Protocol = ValvaDexConst.PROTOCOL_PMBUS;
        public byte Product_Code;
        public byte VersionMajor;
        public byte VersionMinor;
        public uint Serial;
        public byte XpLibraryVersionMajor;
        public byte XpLibraryVersionMinor;
    }
}
