/*
 * Holds application-wide state as public static mutable fields: connection and loop flags, device
 * address buffers, per-slot port and protocol choices, I2C timing values and PMBus-related modes.
 * Nothing here locks, so any code on any thread can read or overwrite them.
 */
using System.Windows.Forms.DataVisualization.Charting;
namespace DorriNex {
public static class Globals {
    public static uint SecondCounts = 0;
	
	// use this for global addressing
	public static bool TxGlobalAddr = false;

    public static uint gProductCode = 0;

    public static uint Protocol;

    /// <summary>
    /// Fixed at 75 bytes, and nothing here resizes it.
    /// </summary>
    public static byte[] g_DataArray = new byte[75];

    public static uint ShutDownMask = 0;
    public static string Resp_String = " ";
    public static uint DevCount = 0;
    public static string Debug_String = " ";
    public static string DevAddrString = " ";
    public static uint AdapterCount = 0;
    /// <summary>
    /// Starts at 0x18 rather than the type's default of zero.
    /// </summary>
    public static uint gVoutMode = 0x18;
    public static bool gThreePhase = false;

    public static bool ConnectionOpenned = false;

    public static bool PBUReadLoopFlag = false;

    public static bool Dev_Removed_Flag = false;

    public static bool CopyUpdateFwStatBx = false;
    public static bool OK2Update = false;

    /// <summary>
    /// Holds up to 16 addresses, one byte each.
    /// </summary>
    public static byte[] DevAddrArray = new byte[16];

    public static uint ToutDelay = 0;
    public static uint RdDelay = 0;
    public static uint WrDelay = 0;
    public static uint RetryDelay = 0;
    /// <summary>
    /// Has no initializer but still starts at 0, like the other uint statics.
    /// </summary>
    public static uint MaxRetries;

    public static bool ReadLoopFlag = false;

    public static bool ScanBtnClickedFlag = false;

    public static bool MultiReadLoop = false;

    public static bool Pickit_Init_Flag = false;

    public static bool CalAddrComboBox_UpdatedFlag = false;

    /// <summary>
    /// Stays null until assigned, so reading it earlier throws NullReferenceException.
    /// </summary>
    public static string[] ComboBoxAddrStrArray;

    public static bool SCPI_Serial_Openned = false;

    public static bool Tst232 = false;

    public static bool RS485_HD_Flag = false;

    public static bool gNoPickitModule = false;

    public static uint gSelectedFanNum = 1;

    public static bool gSwitchingI2CAdapterFlag = false;

    public static bool nanoFlex_Flag = false;
    public static ushort Nanoflex_Page = 0;

    /// <summary>
    /// Eight slots, all zero at start.
    /// </summary>
    public static uint[] PortSelected = new uint[8];
    /// <summary>
    /// Eight slots, each starting at 1, indexed in parallel with PortSelected.
    /// </summary>
    public static uint[] ProtocolSelected = new uint[8] { 1, 1,
                                            1, 1, 1,
                                            1, 1, 1};
    public static bool Refresh_Flag = false;
    public static bool DeviceClosed = false;

    public static bool NoInterfaceDeviceFlag = true;

    public static bool GFR_Flag = false;
    public static bool GFRReadLoopFlag = false;

    public static ushort GFR_VoutMode = 0;
    public static ushort GFR_VoutOffset = 0;
    public static ushort GFR_IoutMode = 0;
    public static ushort GFR_IoutOffset = 0;

    /// <summary>
    /// Null until assigned, like Fwfilename.
    /// </summary>
    public static string PrimaryModel;
    /// <summary>
    /// Starts at 50 instead of zero.
    /// </summary>
    public static ushort NxtReadDelay = 50;
    public static uint ShtDnBitsLog;
    public static uint MsgCount = 0;
    public static bool BtldrErasedFlag;
    public static string Fwfilename;
}
}
