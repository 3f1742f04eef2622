/*
 * Sets up the main window of a power-supply tool that sends PMBus commands through a USB adaptor
 * or a PICkit, and handles connecting and scanning the bus. The constructor builds the controls
 * and grids, loads saved settings into fields and text boxes, labels the port, starts the chart
 * thread and hands this form to AlroTo and Bootloader. GetProperties must run before anything
 * reads DevicePort, DeviceProtocol or the file-path boxes. FormMain_Load then opens a device
 * handle, finds the adapter, configures it and calls btnScanBus_Click. The scan's addresses fill
 * every address list and the first row of dataGridMulti, and SaveProperties writes the same fields
 * back to the settings store.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Drawing;
using System.ComponentModel;
using DorriNex.Properties;

namespace DorriNex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the form passed to FormMain(Form); the parameterless constructor leaves it null.
        /// </summary>
        FormConnection frmConn = null;

        /// <summary>
        /// Indexed by DevInfo1.Port to build lblPort's text, so the order must follow the port
        /// numbering and the port must lie in 0 to 14; a saved port outside that range makes the
        /// constructor throw IndexOutOfRangeException.
        /// </summary>
        public string[] PORT_NAME_STR = new string[] { "I2C #0", 
                                                       "I2C #1", 
                                                       "UART #0", 
                                                       "UART #1", 
                                                       "RS232 #0",
                                                       "RS232 #1", 
                                                       "RS485 HD #0", 
                                                       "RS485 HD #1", 
                                                       "RS485 FD #0", 
                                                       "RS485 FD #1",
                                                       "SPI #0",
                                                       "SPI #1",
                                                       "CAN #0",
                                                       "CAN #1",
                                                       "ETHERNET" };

        /// <summary>
        /// Indexed by DevInfo1.Protocol in the same label, valid for 0 to 5; with port 2 and
        /// protocol 1 the label reads "UART #0/PMBUS".
        /// </summary>
        public string[] PROTOCOL_NAME_STR = new string[] { "NONE", "PMBUS", "MODBUS", "SCPI", "CANOPEN", "TCPIP" };


        /// <summary>
        /// Chart sample buffers, each CHART_SIZE long; voltage and current are kept as float, the
        /// six secondary and PFC temperature buffers below as short.
        /// </summary>
        private float[] VoutArray = new float[CHART_SIZE];
        private float[] IoutArray = new float[CHART_SIZE];

        private short[] SecTemp1Array = new short[CHART_SIZE];
        private short[] SecTemp2Array = new short[CHART_SIZE];
        private short[] SecTemp3Array = new short[CHART_SIZE];

        private short[] PfcTemp1Array = new short[CHART_SIZE];
        private short[] PfcTemp2Array = new short[CHART_SIZE];
        private short[] PfcTemp3Array = new short[CHART_SIZE];

        // controller variables
        public bool bReadLoop = false;

        // XP100 operation parameters
        public byte[] gBuffer = new byte[256];
        /// <summary>
        /// Counts passes through FormMain_Load's connect loop and is not reset there; once it
        /// exceeds 1 the loop gives up.
        /// </summary>
        public UInt16 LoadAgainCount = 0;
        public bool VoutRangeCheckFlag = false;


        ///////////////////////////////////
        // for black box section
        public uint gFlashMemorySize = 0;
        /// <summary>
        /// This field, the next two and gFlashMemorySize stay zero until the constructor copies
        /// Bootloader's SEC_ constants into them.
        /// </summary>
        public uint gStartApplicationAdr = 0;
        public uint gEndApplicationAdr = 0;
        public uint gCrcApplicationAdr = 0;

        public uint gRecordSize = 32;

        /// <summary>
        /// Volatile, so a write from one thread is seen by reads on another without a lock;
        /// Comm_Test_State starts at 0xFF while the other three start at 0.
        /// </summary>
        public volatile UInt16 Comm_Test_Enabled = 0;
        public volatile UInt16 Comm_Test_State = 0xFF;
        public volatile UInt16 timer2_ovf = 0;
        public volatile UInt16 entered_bl_mode_after_id_change = 0;


        ///////////////////////////////////
        // for factory test
        public FormMain(Form callingForm)
        {
            // The as-cast yields null instead of throwing when callingForm is some other Form
            // type, so frmConn may be null.
            frmConn = callingForm as FormConnection;
        }


        // device status display
        public string[] strStatusWord = new string[8]{   
              "UNKNOWN",          // Bit[0] - Need to be read by extended PMBus command
              "OTHER",            // Bit[1]
              "FANS",             // Bit[2]
              "PWR_GOOD",         // Bit[3]
              "MFR_SPEC",         // Bit[4]           
              "INPUT",            // Bit[5]
              "IOUT/POUT",        // Bit[6]
              "VOUT" };           // Bit[7]                    

        /// <summary>
        /// Entry n names bit n of the low byte of the PMBus STATUS_WORD, which is STATUS_BYTE. The
        /// eight names in strStatusWord above are the flags of the word's upper byte, so its entry
        /// n goes with word bit n + 8. For a byte of 0x44, bits 2 and 6 give "TEMP" and "OFF".
        /// </summary>
        public string[] strStatusByte = new string[8]{         
              "NONE",             // bit[0] Can be used to indicate a fault not represented in STATUS_WORD
              "CML",              // bit[1] A communication, memory or logic fault has occurred
              "TEMP",             // bit[2] A temperature fault or warning has occurred
              "VIN UV",           // bit[3] An input undervoltage fault has occurred
              "IOUT_OC",          // bit[4] An output overcurrent fault has occurred
              "VOUT_OV",          // bit[5] An output overvoltage fault has occurred
              "OFF",              // bit[6] This bit is asserted if the unit is not providing power to the output, regardless of the reason, including simply not being enabled
              "BUSY"              // bit[7] The unit is busy and is unable to respond
        };

        /// <summary>
        /// Like the tables that follow, entry n names bit n of one status register, as the inline
        /// bit comments mark; a STATUS_VOUT of 0x90 sets bits 4 and 7, giving VOUT_UV_FLT and
        /// VOUT_OV_FLT.
        /// </summary>
        public string[] strStatusVout = new string[8]            
        { 
              "TRACKING",         // Bit[0]              
              "TOFF_MAX_WRN",     // Bit(1)
              "TON_MAX_FLT",      // Bit[2]             
              "VOUT_MAX_WRN",     // Bit[3]
              "VOUT_UV_FLT",      // Bit[4]
              "VOUT_UV_WRN",      // Bit[5]
              "VOUT_OV_WRN",      // Bit[6]
              "VOUT_OV_FLT" };    // bit[7]

        public string[] strStatusIout = new string[8]            
        { 
              "POUT_OP_WRN",      // Bit[0]
              "POUT_OP_FLT",      // Bit[1]
              "PWR_LIMIT",        // Bit[2]
              "ISHARE_FLT",       // Bit[3]
              "IOUT_UC_FLT",      // Bit[4]
              "IOUT_OC_WRN",      // Bit[5]
              "IOUT_OCLV_FLT",    // Bit[6]
              "IOUT_OC_FLT" };    // Bit[7]

        public string[] strStatusInput = new string[8]            
        { 
              "PIN_OP_WRN",       // Bit[0]
              "IIN_OC_WRN",       // Bit[1]
              "IIN_OC_FLT",       // Bit[2]
              "OFF_LOW_VIN",      // Bit[3]
              "VIN_UV_FLT",       // Bit[4]
              "VIN_UV_WRN",       // Bit[5]
              "VIN_OV_WRN",       // Bit[6]
              "VIN_OV_FLT" };     // Bit[7]
        
        /// <summary>
        /// Bits 0 to 3 are reserved here, so a STATUS_TEMPERATURE of 0x40 names only "OT_WRN".
        /// </summary>
        public string[] strStatusTemp = new string[8]            
        { 
              "Reserved",         // Bit[0]
              "Reserved",         // Bit[1]
              "Reserved",         // Bit[2]
              "Reserved",         // Bit[3]
              "UT_FLT",           // Bit[4]
              "UT_WRN",           // Bit[5]
              "OT_WRN",           // Bit[6]
              "OT_FLT" };         // Bit[7]

        public string[] strStatusCml = new string[8]            
        { 
              "MEM_LG_FLT",      // Bit[0]
              "OTH_COM_FLT",     // Bit[1]
              "Reserved",        // Bit[2]
              "CPU_FLT",         // Bit[3]
              "MEM_FLT",         // Bit[4]
              "PEC_FAILED",      // Bit[5]
              "INV_DATA",        // Bit[6]
              "INV_CMD" };       // Bit[7]            

        /// <summary>
        /// Fans 1 and 2 share this byte; a value of 0x20 sets bit 5 alone, "FAN1_WRN".
        /// </summary>
        public string[] strStatusFan12 = new string[8]            
        { 
              "AIR_FLOW_WRN",    // Bit[0]
              "AIR_FLOW_FLT",    // Bit[1]
              "FAN2_OVERRIDE",   // Bit[2]
              "FAN1_OVERRIDE",   // Bit[3]
              "FAN2_WRN",        // Bit[4]
              "FAN1_WRN",        // Bit[5]
              "FAN2_FLT",        // Bit[6]
              "FAN1_FLT" };      // Bit[7]            

        public string[] strStatusFan34 = new string[8]            
        { 
              "Reserved",        // Bit[0]
              "Reserved",        // Bit[1]
              "FAN4_OVERRIDE",   // Bit[2]
              "FAN3_OVERRIDE",   // Bit[3]
              "FAN4_WRN",        // Bit[4]
              "FAN3_WRN",        // Bit[5]
              "FAN4_FLT",        // Bit[6]
              "FAN3_FLT" };      // Bit[7]           

        public string[] strStatusMfr = new string[8]            
        { 
              "HW_OCP",          // Bit[0]
              "HW_OVP",          // Bit[1]
              "SW_OCP",          // Bit[2]
              "SW_OVP",          // Bit[3]
              "SW_SHORT1",       // Bit[4]
              "SW_SHORT2",       // Bit[5]
              "Reserved",        // Bit[6]
              "SW_OCPX" };       // Bit[7]           

        public string[] strStatusOther = new string[8]            
        {
              "Reserved",        // Bit[0]
              "OUT_OR_FLT",      // Bit[1]
              "Reserved",        // Bit[2]
              "Reserved",        // Bit[3]
              "Reserved",        // Bit[4]
              "Reserved",        // Bit[5]
              "Reserved",        // Bit[6]
              "Reserved" };      // Bit[7]            

        /// <summary>
        /// The SystemSDEvent, SystemStatus and PfcStatus tables each cover four
        /// manufacturer-specific bytes numbered 0 to 3, and entry n again names bit n of its byte.
        /// </summary>
        public string[] strSystemSDEvent0 = new string[8]            
        {
              "VIN1_FLT",        // Bit[0]
              "VIN2_FLT",        // Bit[1]
              "VIN3_FLT",        // Bit[2]
              "VIN_IMBALANCE",   // Bit[3]
              "PFC1_FLT",        // Bit[4]
              "PFC2_FLT",        // Bit[5]
              "PFC3_FLT",        // Bit[6]
              "PRI_OVP_FLT" };   // Bit[7]            

        public string[] strSystemSDEvent1 = new string[8]            
        {
              "HW_OVP_FLT",      // Bit[0]
              "USER_OVP_FLT",    // Bit[1]
              "SW_OVP_FLT",      // Bit[2]
              "Reserved",        // Bit[3]
              "IOUTX_IMBALANCE", // Bit[4]
              "HW_OCP_FLT",      // Bit[5]
              "SW_OCP_FLT",      // Bit[6]
              "FAULT_HOLD" };    // Bit[7]            

        public string[] strSystemSDEvent2 = new string[8]            
        {
              "VOUT_UV_FLT",     // Bit[0]
              "LATCHED_FLT",     // Bit[1]
              "PFC1_OTP",        // Bit[2]
              "PFC2_OTP",        // Bit[3]
              "PFC3_OTP",        // Bit[4]
              "SEC1_OTP",        // Bit[5]
              "SEC2_OTP",        // Bit[6]
              "SEC3_OTP" };      // Bit[7]            

        public string[] strSystemSDEvent3 = new string[8]            
        {
              "FAN_FLT",         // Bit[0]
              "PFC_OTP",         // Bit[1]
              "REMOTE_OFF",      // Bit[2]
              "CMD_OFF",         // Bit[3]
              "IOUTX_OCP",       // Bit[4]
              "PRI_COM1_FLT",    // Bit[5]
              "PRI_COM2_FLT",    // Bit[6]
              "PRI_COM3_FLT" };  // Bit[7]            

        public string[] strSystemStatus0 = new string[8]            
        {
              "IN_CURRENT_LIMIT",// Bit[0]
              "IN_PWR_LIMIT",    // Bit[1]
              "VIN_HIGH_LINE",   // Bit[2]
              "PWM_ENABLE",      // Bit[3]
              "OTP_WARNING",     // Bit[4]
              "OTP_FLT",         // Bit[5]
              "TEMP_TOO_COLD",   // Bit[6]
              "FAN_FLT" };       // Bit[7]            

        public string[] strSystemStatus1 = new string[8]            
        {
              "TEMP_COLD",       // Bit[0]
              "VOUT_UV",         // Bit[1]
              "ANALOG_PROG",     // Bit[2]
              "VSTBY_ENABLE",    // Bit[3]
              "CURRENT_WALKIN",  // Bit[4]
              "HW_OVP_TEST",     // Bit[5]
              "SEC_CALIBRATION", // Bit[6]
              "PRI_CALIBRATION" };  // Bit[7]            

        public string[] strSystemStatus2 = new string[8]            
        {
              "DCBUS_ADJ",       // Bit[0]
              "SOFT_START",      // Bit[1]
              "PRELOAD_OVERLOAD",// Bit[2]
              "PRELOAD_ENABLE",  // Bit[3]
              "Reserved",        // Bit[4]
              "ISHARE_ENABLE",   // Bit[5]
              "Reserved",        // Bit[6]
              "DCOK_FAST" };     // Bit[7]

        public string[] strSystemStatus3 = new string[8]            
        {
              "Rserved",         // Bit[0]
              "PFC_OTP",         // Bit[1]
              "PFC1_OTP",        // Bit[2]
              "PFC2_OTP",        // Bit[3]
              "PFC3_OTP",        // Bit[4]
              "SEC1_OTP",        // Bit[5]
              "SEC2_OTP",        // Bit[6]
              "SEC3_OTP" };      // Bit[7]

        public string[] strPfcStatus0 = new string[8]            
        {
              "",  // Bit[0]
              "",  // Bit[1]
              "",  // Bit[2]
              "",  // Bit[3]
              "",  // Bit[4]
              "",  // Bit[5]
              "",  // Bit[6]
              "" };  // Bit[7]

        public string[] strPfcStatus1 = new string[8]            
        {
              "PFC_READY",       // Bit[0]
              "PFC_RLY_CLOSE",   // Bit[1]
              "AC_UV_QUICK",     // Bit[2]
              "PFC_ON",          // Bit[3]
              "HIGH_LINE",       // Bit[4]
              "PFC_OT_WRN",      // Bit[5]
              "PFC_BOOST_FAIL",  // Bit[6]
              "PFC_CALIBRATION" };  // Bit[7]

        public string[] strPfcStatus2 = new string[8]            
        {
              "AC_UV_FLT",       // Bit[0]
              "AC_OV_FLT",       // Bit[1]
              "PFC_LATCH_FLT",   // Bit[2]
              "PFC_UV_FLT",      // Bit[3]
              "PFC_OV_FLT",      // Bit[4]
              "PFC_LOW_FLT",     // Bit[5]
              "PFC_OT_FLT",      // Bit[6]
              "PFC_RMT_OFF" };   // Bit[7]

        public string[] strPfcStatus3 = new string[8]            
        {
              "AC_UV_FLT",       // Bit[0]
              "AC_OV_FLT",       // Bit[1]
              "PFC_LATCH_FLT",   // Bit[2]
              "PFC_UV_FLT",      // Bit[3]
              "PFC_OV_FLT",      // Bit[4]
              "PFC_LOW_FLT",     // Bit[5]
              "PFC_OT_FLT",      // Bit[6]
              "PFC_RMT_OFF" };   // Bit[7]

        /// <summary>
        /// Each row gives a label, a PMBus command, a data size in bytes, a data type, a cell type
        /// and an access mode. The sizes follow each command's data: 32 and 16 for the ASCII model
        /// and serial strings, 2 for word values and 1 for byte values. CLEAR FAULT has size 0
        /// because it carries no data, and it is a write-only button.
        /// </summary>
        public GridMulti[] GridMultiTable = new GridMulti[] { 
                  new GridMulti("MFR MODEL",    	BriteTo.PMBUS_MFR_MODEL, 32,  AlroTo.DATA_TYPE_ASCII, DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("MFR SERIAL",    	BriteTo.PMBUS_MFR_SERIAL, 16,  AlroTo.DATA_TYPE_ASCII, DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("OPERATION",    	  BriteTo.PMBUS_OPERATION,  1,  AlroTo.DATA_TYPE_CMD_OPERATION,  DATAGRID_CELL_TYPE.CELL_BUTTON,    DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR),        
                  new GridMulti("WRITE PROTECT",  	BriteTo.PMBUS_WRITE_PROTECT,  1,  AlroTo.DATA_TYPE_CMD_WRITE_PROTECT,  DATAGRID_CELL_TYPE.CELL_COMBOBOX,  DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR), 
                  new GridMulti("VOUT MODE",     	 BriteTo.PMBUS_VOUT_MODE,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("VOUT COMMAND",       BriteTo.PMBUS_VOUT_COMMAND,  2,   AlroTo.DATA_TYPE_LINEAR_VOLT,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR),       
                  new GridMulti("IOUT OCP LIMIT",     BriteTo.PMBUS_IOUT_OC_FAULT_LIMIT,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR),           
                  new GridMulti("POUT MAX",       	 BriteTo.PMBUS_POUT_MAX,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("FAN COMMAND",          BriteTo.PMBUS_FAN_COMMAND_1,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR),        
                  new GridMulti("VIN PK",          	  BriteTo.PMBUS_READ_VIN,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("VOUT",           	  BriteTo.PMBUS_READ_VOUT,  2,   AlroTo.DATA_TYPE_LINEAR_VOLT,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("IOUT",           	  BriteTo.PMBUS_READ_IOUT,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("POUT",           	  BriteTo.PMBUS_READ_POUT,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("TEMP1",          	  BriteTo.PMBUS_READ_TEMPERATURE_1,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),    
                  new GridMulti("FAN SPEED",          BriteTo.PMBUS_READ_FAN_SPEED_1,  2,   AlroTo.DATA_TYPE_LINEAR,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),              
                  new GridMulti("STATUS_WORD",        BriteTo.PMBUS_STATUS_WORD,  2,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_VOUT",        BriteTo.PMBUS_STATUS_VOUT,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_IOUT",        BriteTo.PMBUS_STATUS_IOUT,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_INPUT",       BriteTo.PMBUS_STATUS_INPUT,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_CML",         BriteTo.PMBUS_STATUS_CML,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_TEMP",        BriteTo.PMBUS_STATUS_TEMPERATURE,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_FAN12",       BriteTo.PMBUS_STATUS_FAN_1_2,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("STATUS_MFR",         BriteTo.PMBUS_STATUS_MFR_SPECIFIC,  1,   AlroTo.DATA_TYPE_HEX,  DATAGRID_CELL_TYPE.CELL_TEXTBOX,   DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY),       
                  new GridMulti("CLEAR FAULT",          BriteTo.PMBUS_CLEAR_FAULTS,  0,   AlroTo.DATA_TYPE_NONE,  DATAGRID_CELL_TYPE.CELL_BUTTON,    DATAGRID_CELL_ACCESS.CELL_ACCESS_WRITEONLY)
               };
        //////////////////////////////////////////////////////////////////////////////////

        private bool CodeCalled = false;
        private bool boolReadUserConfig = false;

        private ToolTip tooltip1 = new ToolTip();
        private ToolTip tooltip2 = new ToolTip();
        private ToolTip tooltip3 = new ToolTip();
        private ToolTip tooltip4 = new ToolTip();
        private ToolTip tooltip5 = new ToolTip();
        private ToolTip tooltip6 = new ToolTip();

        private IContainer components = null;

        public FormMain()
        {
            // Creates the designer controls; every later step reads or writes them, so it must
            // come first.
            InitializeComponent();

            // Both grids are set up before GetProperties fills the text boxes and before any scan
            // writes dataGridMulti's first row.
            InitDataGrid();
            InitDataGridMulti();

            // initialize checkbox objeect
            UserCheckBox = new CheckBox[16] { cBoxUser0, cBoxUser1, cBoxUser2, cBoxUser3, cBoxUser4, cBoxUser5, cBoxUser6, cBoxUser7,
                                              cBoxUser8, cBoxUser9, cBoxUser10, cBoxUser11, cBoxUser12, cBoxUser13, cBoxUser14, cBoxUser15 };

            // As with UserCheckBox, the array position is the box number, 0 to 15, so a box can be
            // reached by its number in a loop.
            BootStatusCheckBox = new CheckBox[16] { CBoxBoot0, CBoxBoot1, CBoxBoot2, CBoxBoot3, CBoxBoot4, CBoxBoot5, CBoxBoot6, CBoxBoot7,
                                                    CBoxBoot8, CBoxBoot9, CBoxBoot10, CBoxBoot11, CBoxBoot12, CBoxBoot13, CBoxBoot14, CBoxBoot15 };
            // Loads saved settings into fields and text boxes; DevInfo1 takes its port and
            // protocol from them next, and the file dialogs below read the paths this fills in.
            GetProperties();
            DevInfo1.Port = DevicePort;
            DevInfo1.Protocol = DeviceProtocol;

            lblPort.Text = PORT_NAME_STR[DevInfo1.Port] + "/" + PROTOCOL_NAME_STR[DevInfo1.Protocol];

            ChartThreadEnable = true;
            ChartThread = new Thread(ChartDisplayProcess);
            // A background thread does not keep the process alive once the last foreground thread
            // ends.
            ChartThread.IsBackground = true;
            ChartThread.Start();


            // Each dialog opens at the file and folder of its saved path.
            openFileDialog1.FileName = tbImageFile.Text;
            openFileDialog1.InitialDirectory = Path.GetDirectoryName(tbImageFile.Text);
            openFileDialog2.FileName = tbInputHexFile.Text;
            openFileDialog2.InitialDirectory = Path.GetDirectoryName(tbInputHexFile.Text);
            openFileDialog3.FileName = tbOutputHexFile.Text;
            openFileDialog3.InitialDirectory = Path.GetDirectoryName(tbOutputHexFile.Text);

            // Puts this form in static fields of AlroTo and Bootloader, so their static code can
            // reach it.
            AlroTo.gMainForm = this;
            Bootloader.gMainForm = this;

            // project-based bootloader parameters
            gFlashMemorySize = Bootloader.SEC_FLASH_MEMORY_SIZE;
            gStartApplicationAdr = Bootloader.SEC_START_APP_ADDRESS;
            gEndApplicationAdr = Bootloader.SEC_END_APP_ADDRESS;
            gCrcApplicationAdr = Bootloader.SEC_CRC_APP_ADDRESS;

            cmbProjectListHex.SelectedIndex = 0;
        }


        /// <summary>
        /// Copies the saved settings into fields and text boxes. Numeric settings are stored as
        /// strings and parsed with Convert.ToUInt32, which throws on text that is not a whole
        /// number in range. Nothing here catches that, so a bad saved value stops the constructor.
        /// </summary>
        private void GetProperties()
        {
            textLoopDelay.Text = Settings.Default.LoopDelay.ToString();
            SlaveAdr = Settings.Default.SlaveAddress;
            DeviceId = Settings.Default.DeviceID;
            DeviceIndex = Settings.Default.DeviceIndex;
            DevicePort = Settings.Default.DevicePort;
            DeviceProtocol = Settings.Default.DeviceProtocol;
            SerialBaudrate = Convert.ToUInt32(Settings.Default.SerialBaudrate);
            SerialStopBit = Convert.ToUInt32(Settings.Default.SerialStopBit);
            SerialParity = Convert.ToUInt32(Settings.Default.SerialParity);
            CANBusClock = Convert.ToUInt32(Settings.Default.CANBusClock);
            I2cClock = Convert.ToUInt32(Settings.Default.I2cClock);
            I2cPEC = Convert.ToUInt32(Settings.Default.I2cPEC);
            I2cPullUps = Convert.ToUInt32(Settings.Default.I2cPullUps);

            tbImageFile.Text = Settings.Default.ImageProgramPath.ToString();
            tbInputHexFile.Text = Settings.Default.ImageEncryptInputFile.ToString();
            tbOutputHexFile.Text = Settings.Default.ImageEncryptOutputFile.ToString();
            tbStartAdr.Text = Settings.Default.ImageEncryptStartAdr.ToString();
            tbEndAdr.Text = Settings.Default.ImageEncryptEndAdr.ToString();
            tbRecordSize.Text = Settings.Default.ImageEncryptRecordSize.ToString();

            // Only the exact text "1" checks the box; any other stored value leaves it unchecked,
            // matching the "1" and "0" that SaveProperties writes.
            if (Settings.Default.ImageEncrypted.ToString() == "1") checkBoxEncryption.Checked = true;
            else checkBoxEncryption.Checked = false;
        }

        /// <summary>
        /// Writes the fields and text boxes back into the settings and persists them with one Save
        /// call at the end; numbers go back as strings so GetProperties can parse them again.
        /// </summary>
        private void SaveProperties()
        {
            Settings.Default.SlaveAddress = SlaveAdr;
            Settings.Default.DeviceID = DeviceId;
            Settings.Default.DeviceIndex = DeviceIndex;
            Settings.Default.DevicePort = DevicePort;
            Settings.Default.DeviceProtocol = DeviceProtocol;
            Settings.Default.SerialBaudrate = Convert.ToString(SerialBaudrate);
            Settings.Default.SerialStopBit = Convert.ToString(SerialStopBit);
            Settings.Default.SerialParity = Convert.ToString(SerialParity);
            Settings.Default.CANBusClock = Convert.ToString(CANBusClock);
            Settings.Default.I2cClock = Convert.ToString(I2cClock);
            Settings.Default.I2cPEC = Convert.ToString(I2cPEC);
            Settings.Default.I2cPullUps = Convert.ToString(I2cPullUps);

            // A loop delay that is not a whole number in UInt32 range falls back to 200: "abc"
            // throws FormatException and "-5" throws OverflowException, and both land in the
            // catch.
            try
            {
                Settings.Default.LoopDelay = Convert.ToUInt32(textLoopDelay.Text);
            }
            catch
            {
                Settings.Default.LoopDelay = 200;
            }


            Settings.Default.ImageProgramPath = tbImageFile.Text;
            Settings.Default.ImageEncryptInputFile = tbInputHexFile.Text;
            Settings.Default.ImageEncryptOutputFile = tbOutputHexFile.Text;
            Settings.Default.ImageEncryptStartAdr = tbStartAdr.Text;
            Settings.Default.ImageEncryptEndAdr = tbEndAdr.Text;
            Settings.Default.ImageEncryptRecordSize = tbRecordSize.Text;
            Settings.Default.ImageProgramTargetLevel = textTargetLevel.Text;

            if (checkBoxEncryption.Checked) Settings.Default.ImageEncrypted = "1";
            else Settings.Default.ImageEncrypted = "0";


            Settings.Default.Save();
        }


        /// <summary>
        /// Runs the connect loop. Each pass creates a device handle for the saved adapter type and
        /// then does one of three things: connects and breaks out, switches to the other adapter
        /// type and goes round again, or gives up and returns with tab pages removed.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {


            // Exits by break after a successful connect or by one of the returns; a second pass
            // does not reach XpCreateHandle because the count check ends it first.
            while (true)
            {
                //Create connection Handle'
                if (++LoadAgainCount > 1)
                {
                    // On the second pass LoadAgainCount becomes 2 and the loop stops here with a
                    // time-out status. For example, a missing USB adaptor sets DeviceId to PICKIT,
                    // continues, and ends up here.
                    tabGalmeBex.TabPages.Remove(tabPageFactory);
                    tabGalmeBex.TabPages.Remove(tabPageBlackBox);
                    tabGalmeBex.TabPages.Remove(tabPageBootloader);
                    tabGalmeBex.TabPages.Remove(tabPageEngr);
                    tabGalmeBex.TabPages.Remove(tabPagePMBusUtil);
                    Status = ValvaDexConst.ERR_TIME_OUT_ERROR;
                    return;
                }
                // Handle creation uses the saved DeviceId, port and protocol; on failure only the
                // bootloader page of these five stays.
                Status = AlroTo.XpCreateHandle(DevInfo1, DeviceId, DevicePort, DeviceProtocol);

                if (Status != ValvaDexConst.ERR_SUCCESS)
                {
                    AlroTo.XpDisplayLogMsg("Err: XpCreateHandle: " + AlroTo.LookUpErrCode(Status));
                    // DEVICE_NONE and the two Globals flags record that no adapter is present.
                    DeviceId = ValvaDexConst.DEVICE_NONE;
                    Globals.gNoPickitModule = true;
                    Globals.NoInterfaceDeviceFlag = true;
                    tabGalmeBex.TabPages.Remove(tabPageEngr);
                    tabGalmeBex.TabPages.Remove(tabPageFactory);
                    tabGalmeBex.TabPages.Remove(tabPagePMBusUtil);
                    tabGalmeBex.TabPages.Remove(tabPageBlackBox);
                    return;
                }
                else
                {
                    Globals.NoInterfaceDeviceFlag = false;

                    if (DeviceId == ValvaDexConst.DEVICE_GALMEBEX_USB)
                    {
                        // Looks up the adaptor by its saved DeviceIndex.
                        Status = AlroTo.XpFindDeviceIndex(DevInfo1, DeviceIndex);
                        if (Status == ValvaDexConst.ERR_SUCCESS)
                        {
                            GrpBoxConnection.Text = "Connection: GalmeBex USB Adaptor";
                            // For SCPI the serial port is opened once, and
                            // Globals.SCPI_Serial_Openned stops a second open; the flag is set
                            // only when XP_OpenSerial succeeds, so a failed open is tried again on
                            // a later load.
                            if (DeviceProtocol == ValvaDexConst.PROTOCOL_SCPI)
                            {
                                if (Globals.SCPI_Serial_Openned == false)
                                {
                                    Status = GalmeBexLibrary.XP_OpenSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0);
                                    if (Status != ValvaDexConst.ERR_SUCCESS)
                                    {
                                        AlroTo.XpDisplayLogMsg("Err18: SCPI XP_OpenSerial: " + AlroTo.LookUpErrCode(Status));
                                    }
                                    else
                                    {
                                        Globals.SCPI_Serial_Openned = true;
                                    }
                                }
                            }
                            else
                            {
                                // Other protocols close a serial port left open by SCPI; the flag
                                // is cleared before the close call, whatever that call returns.
                                if (Globals.SCPI_Serial_Openned == true)
                                {
                                    Globals.SCPI_Serial_Openned = false;
                                    Status = GalmeBexLibrary.XP_CloseSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0);
                                }
                            }

                            // The saved I2cClock and I2cPEC are applied before the scan, so it
                            // runs with them.
                            Status = AlroTo.XpSetConfigI2c(DevInfo1, DevInfo1.Port, I2cClock, I2cPEC, 0);
                            btnScanBus_Click(sender, e);

                        }
                        else
                        {
                            GrpBoxConnection.Text = "Connection: Failed to connect to GalmeBex USB Adaptor";
                            textBoxDeviceList.Text = "GalmeBex USB Adpator Not Found";
                            textBoxDeviceList.BackColor = textBoxDeviceList.BackColor;
                            textBoxDeviceList.ForeColor = Color.Red;
                            // Switches to the PICkit path and continues; the next pass ends at the
                            // count check, so the PICkit is not tried in this load.
                            DeviceId = ValvaDexConst.DEVICE_PICKIT;
                            listBoxComLog.Items.Add("Please connect or cycle power to PICkit Analyzer\r\n");
                            listBoxComLog.Items.Add("and restart this app.\r\n");
                            listBoxComLog.Items.Add("Allow ~6 seconds for PICkit to start up.\r\n");
                            UpdateScreenForHumanEyes(3000);
                            continue;

                        }
                        // Reached only after the adaptor was found and the scan ran.
                        break;
                    }
                    else if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
                    {
                        // The PICkit path takes the first device found, not a saved index.
                        Status = AlroTo.XpFindFirstDevice(DevInfo1);
                        if (Status == ValvaDexConst.ERR_SUCCESS)
                        {
                            GrpBoxConnection.Text = "Connection: Connected to Microchip PICKit Serial";
                            btnScanBus_Click(sender, e);

                            textBoxDeviceList.BackColor = textBoxDeviceList.BackColor;
                            textBoxDeviceList.ForeColor = Color.Black;

                            Globals.gNoPickitModule = false;
                            // The SCPI page is removed only on a PICkit connection.
                            tabGalmeBex.TabPages.Remove(tabPageScpi);
                            break;

                        }
                        else
                        {                            
                            textBoxDeviceList.Text = "Microchip PICKit Not Found";
                            textBoxDeviceList.BackColor = textBoxDeviceList.BackColor;
                            textBoxDeviceList.ForeColor = Color.Red;
                            GrpBoxConnection.Text = "Connection: Failed to connect to Microchip PICKit Serial";
                            Globals.gNoPickitModule = true;
                            // Without a continue the loop still repeats, and that pass ends at the
                            // count check.
                            DeviceId = ValvaDexConst.DEVICE_GALMEBEX_USB;
                            UpdateScreenForHumanEyes(3000);                          
                            Globals.NoInterfaceDeviceFlag = true;
                        }
                    }
                    else
                    {
                        // Any other DeviceId removes all five pages and leaves the form without an
                        // interface.
                        DeviceId = ValvaDexConst.DEVICE_NONE;
                        Globals.gNoPickitModule = true;
                        tabGalmeBex.TabPages.Remove(tabPageEngr);
                        tabGalmeBex.TabPages.Remove(tabPageFactory);
                        tabGalmeBex.TabPages.Remove(tabPagePMBusUtil);
                        tabGalmeBex.TabPages.Remove(tabPageBlackBox);
                        tabGalmeBex.TabPages.Remove(tabPageBootloader);
                        return;
                    }

                }

            }

            // Reached only by break, so the first read goes to the device that was just found and
            // scanned.
            btnRead_Click(sender, e);

            // Even after a successful connect these five pages are removed, so only the other
            // pages stay visible.
            tabGalmeBex.TabPages.Remove(tabPageEngr);
            tabGalmeBex.TabPages.Remove(tabPageFactory);
            tabGalmeBex.TabPages.Remove(tabPagePMBusUtil);
            tabGalmeBex.TabPages.Remove(tabPageBlackBox);
            tabGalmeBex.TabPages.Remove(tabPageBootloader);

        }



        /// <summary>
        /// Opens FormConnection without blocking, with this form as owner; Show returns at once.
        /// </summary>
        private void btnConnection_Click(object sender, EventArgs e)
        {
            // After device removal the dialog is shown and closed straight away;
            // Globals.ConnectionOpenned is false while it is built and shown, and true afterwards.
            if (Globals.Dev_Removed_Flag)
            {
                Globals.ConnectionOpenned = false;
                FormConnection connForm = new FormConnection(this);
                connForm.Show(this);
                Globals.ConnectionOpenned = true;
                connForm.Close();
            }
            else
            {
                // Failures while building or showing the dialog are logged as Err85 and do not
                // leave the click handler.
                try
                {
                    FormConnection connForm = new FormConnection(this);
                    connForm.Show(this);
                    Globals.ConnectionOpenned = true;
                }
                catch (Exception err)
                {
                    AlroTo.XpDisplayLogMsg("Err85: Verify USB Interface adapter is connected, " + err.Message);
                }

            }            
           
        }

        /// <summary>
        /// Scans the bus through AlroTo.XpScanBus, which fills gBuffer with addresses and pulRead
        /// with their count, then fills the six address lists and row 0 of dataGridMulti;
        /// FormMain_Load calls it directly after connecting.
        /// </summary>
        public void btnScanBus_Click(object sender, EventArgs e)
        {
            // SCPI returns before any state changes, ScanBtnClickedFlag included.
            if (DeviceProtocol == ValvaDexConst.PROTOCOL_SCPI)
            {

                // SCPI doesn't support scan
                return;
            }

             
            // Scan Bus Command
            Globals.ScanBtnClickedFlag = true;
            // Old results are cleared before the scan, so the device text box and monitor list
            // show nothing stale while it runs.
            textBoxDeviceList.Clear();
            dataGrid_ClearInfo();
            comboBoxMonSlaveAddress.Items.Clear();
            // Zeroing gBuffer means bytes past the returned count hold 0.
            Array.Clear(gBuffer, 0, gBuffer.Length);
            UpdateScreenForHumanEyes(300);      

            if (DeviceId == ValvaDexConst.DEVICE_PICKIT)
            {
                // With no PICkit present the handler returns here and leaves ScanBtnClickedFlag
                // set.
                if (Globals.gNoPickitModule == true)
                {
                    AlroTo.XpDisplayLogMsg("Err90: No intrerface device is connected. no scan.");
                    return;
                }
            }

            // initialize
            for (int i = 1; i < 9; i++)
            {
                // Columns 1 to 8 of grid row 0 are reset to "0x00"; found addresses overwrite them
                // from column 1 on.
                dataGridMulti.Rows[0].Cells[i].Value = "0x00";
            }


            // Passes the full 256-byte buffer size; pulRead comes back as the number of address
            // bytes written.
            Status = AlroTo.XpScanBus(DevInfo1,
                          (uint)(gBuffer.Length), // (input), size of the databuffer
                          this.gBuffer,	   // (output), read data buffer
                          ref pulRead,		   // (output), length of read bytes
                          textBoxDeviceList);
            if (Status == ValvaDexConst.ERR_SUCCESS)
            {
                textBoxDeviceList.BackColor = textBoxDeviceList.BackColor;
                // Red text marks a scan that succeeded but found no address.
                if (pulRead == 0) textBoxDeviceList.ForeColor = Color.Red;
                else textBoxDeviceList.ForeColor = Color.Black;
                
                if (pulRead != 0)
                {
                    // Update the slave device List
                    this.comboBoxMonSlaveAddress.Items.Clear();
                    this.comboBoxConfigAddr.Items.Clear();
                    this.comboBoxEngrAddr.Items.Clear();
                    this.SelectAddrSCPI.Items.Clear();
                    this.comboBoxCalSlaveAddress.Items.Clear();
                    this.comboBoxBlkBoxAddr.Items.Clear();



                    // Address k goes to column k + 1 of row 0 and to each list. ToString("X") adds
                    // no zero padding, so 0x58 and 0x0B show as "0x58" and "0xB".
                    for (int i = 0; i < pulRead; i++)
                    {
                        this.comboBoxMonSlaveAddress.Items.Add("0x" + gBuffer[i].ToString("X"));
                        this.comboBoxConfigAddr.Items.Add("0x" + gBuffer[i].ToString("X"));
                        this.SelectAddrSCPI.Items.Add("0x" + gBuffer[i].ToString("X"));
                        this.comboBoxCalSlaveAddress.Items.Add("0x" + gBuffer[i].ToString("X"));
                        this.comboBoxEngrAddr.Items.Add("0x" + gBuffer[i].ToString("X"));
                        this.comboBoxBlkBoxAddr.Items.Add("0x" + gBuffer[i].ToString("X"));
                        dataGridMulti.Rows[0].Cells[i + 1].Value = "0x" + gBuffer[i].ToString("X");
                    }
                    // Selects the first found address in every list.
                    comboBoxMonSlaveAddress.SelectedIndex = 0;
                    comboBoxConfigAddr.SelectedIndex = 0;
                    SelectAddrSCPI.SelectedIndex = 0;
                    comboBoxCalSlaveAddress.SelectedIndex = 0;
                    comboBoxEngrAddr.SelectedIndex = 0;
                    comboBoxBlkBoxAddr.SelectedIndex = 0;


                    // The device list text is copied to Globals once addresses are found.
                    Globals.DevAddrString = textBoxDeviceList.Text;
                    Globals.ScanBtnClickedFlag = false;
                }
                else
                {
                    // Every address list is emptied, so none keeps an address from an earlier scan.
                    comboBoxMonSlaveAddress.Items.Clear();
                    comboBoxConfigAddr.Items.Clear();
                    comboBoxEngrAddr.Items.Clear();
                    SelectAddrSCPI.Items.Clear();
                    comboBoxCalSlaveAddress.Items.Clear();
                    comboBoxBlkBoxAddr.Items.Clear();
                    comboBoxMonSlaveAddress.Text = "";
                    lblMfrId.Text = "";
                    lblMfrModel.Text = "";
                    lblMfrRev.Text = "";
                    lblMfrLocation.Text = "";
                    lblMfrProdCode.Text = "";
                    lblMfrDate.Text = "";
                    lblMfrSerial.Text = "";
                    lblMfrSecondaryRev.Text = "";
                    lblMfrProdCode.Text = "";
                }
            }
            else
            {
                // When XpScanBus fails, only the monitor list and manufacturer labels are cleared;
                // the other lists keep what the last good scan put there.
                try
                {
                    comboBoxMonSlaveAddress.Items.Clear();
                    comboBoxMonSlaveAddress.Text = "";
                    lblMfrId.Text = "";
                    lblMfrModel.Text = "";
                    lblMfrRev.Text = "";
                    lblMfrLocation.Text = "";
                    lblMfrProdCode.Text = "";
                    lblMfrDate.Text = "";
                    lblMfrSerial.Text = "";
                    lblMfrSecondaryRev.Text = "";
                    lblMfrProdCode.Text = "";
                }
                catch
                {
                    btnScanBus.Enabled = true;
                }
            }

            // Setting SelectedIndex to 0 on an empty list throws ArgumentOutOfRangeException, so
            // after an empty or failed scan the catch still re-enables btnScanBus.
            try
            {
                comboBoxMonSlaveAddress.SelectedIndex = 0;
                comboBoxConfigAddr.SelectedIndex = 0;
                SelectAddrSCPI.SelectedIndex = 0;
                comboBoxCalSlaveAddress.SelectedIndex = 0;
                comboBoxBlkBoxAddr.SelectedIndex = 0;
                btnScanBus.Enabled = true;
            }
            catch
            {
                btnScanBus.Enabled = true;
            }

            // Cleared on every path that gets this far, whatever the scan result.
            Globals.ScanBtnClickedFlag = false;
        }

 

    }
}
