/*
 * Declares the fields of a Windows Forms main window and no methods. It holds a background chart
 * thread with shared static flags, per-window status and shutdown-event words, vendor command
 * codes and image-update targets, and bit masks that split a manufacturer product code into
 * voltage, profile, phase and line fields. It also holds the LED bitmaps, two check-box arrays,
 * and references to every tab, gauge, chart, grid, list, timer and input control the form uses.
 * Each field starts at its initializer or its default of zero or null until code assigns it.
 * Static members are shared by all instances of the form, and non-private controls can be reached
 * from other classes.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using AGaugeApp;
using PICkitS;

namespace DorriNex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the worker thread for the charts and is null until a Thread is created and stored.
        /// A Thread that has finished cannot be started again (Start throws ThreadStateException),
        /// so each new run needs a fresh Thread object in this field.
        /// </summary>
        private Thread ChartThread;
        /// <summary>
        /// Private compile-time constant: the compiler puts 240 into every use inside this class.
        /// It cannot change at run time, and a new value takes effect only after a rebuild.
        /// </summary>
        private const int CHART_SIZE = 240;

        // declare static global chart thread flag
        //      Making it static will ensure that only one instance
        //      of the chart thread is launched
        static bool ChartThreadEnable;

        /// <summary>
        /// Because it is static, one value is shared by every FormMain instance instead of one per
        /// window. The explicit 0 is the same as the default for a uint field. An unchecked
        /// increment past 4294967295 wraps back to 0.
        /// </summary>
        static uint pulRead = 0;

        /// <summary>
        /// Public and static, so any class can read or write it as FormMain.Status without a form
        /// reference. It is not volatile and has no lock, so any use shared between the chart
        /// thread and the UI thread needs its own ordering.
        /// </summary>
        public static uint Status = 0;

        /// <summary>
        /// Per-window 32-bit words, each starting at 0 and named for one status group. They are
        /// plain public fields, not properties, so a write raises no notification and updates no
        /// label or grid by itself.
        /// </summary>
        public uint gStatusWord = 0;
        public uint gStatusVout = 0;
        public uint gStatusIout = 0;
        public uint gStatusInput = 0;
        public uint gStatusTemperature = 0;
        public uint gStatusCml = 0;
        /// <summary>
        /// Fan status is split across two words, one named for fans 1 and 2 and one for fans 3 and
        /// 4. Their names match the lblStatusFan12 and lblStatusFan34 labels declared with the
        /// status controls.
        /// </summary>
        public uint gStatusFan12 = 0;
        public uint gStatusFan34 = 0;
        public uint gStatusMfrSpecific = 0;
        public uint gStatusOther = 0;

        /// <summary>
        /// A current and a last shutdown-event word plus a system status word, all per window and
        /// starting at 0. Their names match lblSystemSDEvent, lblSystemSDEventLast and
        /// lblSystemStatus further down.
        /// </summary>
        public uint gSystemSDEvent = 0;
        public uint gSystemSDEventLast = 0;
        public uint gSystemStatus = 0;

        // Vendor specific commands
        public const ushort CHECKSUM_CMD = 0x01;
        /// <summary>
        /// The codes are declared out of numeric order. Sorted, they run ENTER_BL_CMD 0x00,
        /// CHECKSUM_CMD 0x01, ERASE_ALL_CMD 0x02, PROGRAM_CMD 0x03, ERASE_APP_CMD 0x04. Every value
        /// from 0x00 to 0x04 is used exactly once, so a new code must not reuse any of these five.
        /// </summary>
        public const ushort ERASE_ALL_CMD = 0x02;
        public const ushort ERASE_APP_CMD = 0x04;
        public const ushort PROGRAM_CMD = 0x03;
        /// <summary>
        /// These are public const, so any other assembly that references them compiles the literal
        /// into its own code. If a value changes here and those callers are not rebuilt, they keep
        /// using the old code.
        /// </summary>
        public const ushort ENTER_BL_CMD = 0x00;

        // Update image targets
        public const byte ALL_FLASH = 0x01;
        /// <summary>
        /// The two targets are 0x01 and 0xFF, the lowest nonzero byte and the highest byte. Any of
        /// the other 254 byte values matches neither constant.
        /// </summary>
        public const byte APP_ONLY = 0xFF;

        /// <summary>
        /// volatile makes every read of this reference see the latest write from any thread.
        /// Strings are immutable, so a reader gets either the whole old text or the whole new text.
        /// A read followed by a write is still not atomic.
        /// </summary>
        public volatile string OpSelected;

        /// <summary>
        /// The literal 0 converts implicitly to any enum type. This field therefore starts at
        /// whichever member has value 0, or at an unnamed zero value if the enum declares none.
        /// </summary>
        public DATAGRID_PMBUS_STATUS_SELECTION dataGridPmbusStatusSelection = 0;

        /// <summary>
        /// Starts at the zero value of the system-status selection enum, in the same way as the
        /// PMBus selection field above.
        /// </summary>
        public DATAGRID_SYSTEM_STATUS_SELECTION dataGridSystemStatusSelection = 0;

        /// <summary>
        /// Five LED images, each null until loaded. Bitmap wraps a GDI+ image and implements
        /// IDisposable, so when one is replaced without Dispose, the old image's resources stay
        /// held until the finalizer runs.
        /// </summary>
        public Bitmap imgGrayLed;
        public Bitmap imgRedLed;
        public Bitmap imgGreenLed;
        public Bitmap imgOrangeLed;
        public Bitmap imgYellowLed;

        /// <summary>
        /// A fixed array of 18 slots, indexed 0 to 17, with every element null until a CheckBox is
        /// stored. Index 18 or above throws IndexOutOfRangeException. A loop over the array must
        /// allow for null slots.
        /// </summary>
        public CheckBox[] UserCheckBox = new CheckBox[18];
        /// <summary>
        /// Sixteen slots, the same count as the CBoxBoot0 to CBoxBoot15 fields declared with the
        /// bootloader controls. If those are stored in order, index n holds CBoxBoot n.
        /// </summary>
        public CheckBox[] BootStatusCheckBox = new CheckBox[16];

        // Data check masks for Manufacture ID(0x99) Product Code
        public const uint MFR_PRODUCT_CODE_VOLTAGE_MASK = 0x007F;
        /// <summary>
        /// The voltage field is the low seven bits. For example, a product code of 0x8085 ANDed
        /// with MFR_PRODUCT_CODE_VOLTAGE_MASK gives 0x0005, which equals
        /// MFR_PRODUCT_CODE_VOLTAGE_48V. The mask allows 128 results (0 to 127), but only six of
        /// them have names.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_VOLTAGE_24V = 0x0002;
        public const uint MFR_PRODUCT_CODE_VOLTAGE_48V = 0x0005;
        public const uint MFR_PRODUCT_CODE_VOLTAGE_60V = 0x0006;
        public const uint MFR_PRODUCT_CODE_VOLTAGE_80V = 0x0008;
        public const uint MFR_PRODUCT_CODE_VOLTAGE_100V = 0x000A;
        /// <summary>
        /// 0x0014 is decimal 20 and fits under the 0x007F mask. A new voltage code must stay at or
        /// below 0x7F, or the mask strips its upper bits and it can be mistaken for another code.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_VOLTAGE_200V = 0x0014;

        /// <summary>
        /// Bits 14 and 15 form the profile field. For 0x8085, 0x8085 &amp; 0xC000 = 0x8000, so that
        /// code matches MFR_PRODUCT_CODE_LOW_PROFILE. Masked results of 0x4000 and 0xC000 match
        /// neither profile constant.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_LOW_PROFILE_MASK = 0xC000;
        public const uint MFR_PRODUCT_CODE_LOW_PROFILE      = 0x8000;
        public const uint MFR_PRODUCT_CODE_5X5_PROFILE      = 0x0000;

        /// <summary>
        /// Bits 7 and 8 give the phase, and 0x0000 is the three-phase value. For 0x8085, 0x8085
        /// &amp; 0x0180 = 0x0080, which is MFR_PRODUCT_CODE_PHASE_2. A masked result of 0x0180 has
        /// no constant.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_PHASE_MASK = 0x0180;
        public const uint MFR_PRODUCT_CODE_PHASE_3    = 0x0000;
        public const uint MFR_PRODUCT_CODE_PHASE_2    = 0x0080;
        public const uint MFR_PRODUCT_CODE_PHASE_1    = 0x0100;

        /// <summary>
        /// Bits 9 and 10 hold the line field. All four two-bit combinations (0x0000, 0x0200,
        /// 0x0400, 0x0600) have a constant, so every masked result matches exactly one name. For
        /// 0x8085 the result is 0x0000, MFR_PRODUCT_CODE_LINE_HL.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_LINE_MASK = 0x0600;
        public const uint MFR_PRODUCT_CODE_LINE_HL   = 0x0000;
        public const uint MFR_PRODUCT_CODE_LINE_LOW  = 0x0200;
        public const uint MFR_PRODUCT_CODE_LINE_HIGH = 0x0400;
        /// <summary>
        /// The four masks 0x007F, 0x0180, 0x0600 and 0xC000 never overlap, so the fields can be
        /// read in any order. Together they cover 0xC7FF, leaving bits 11 to 13 (0x3800) outside
        /// every check.
        /// </summary>
        public const uint MFR_PRODUCT_CODE_LINE_RFU  = 0x0600;
        // for engineering
        public const uint NANOFLEX_PREFETCH = 0xD5;

        /// <summary>
        /// Public, so other classes can select or inspect its pages. The TabPage fields in this
        /// class are named for monitor, configure, SCPI, factory, engineering, multi-unit, PMBus
        /// utility, black box, bootloader and firmware update pages.
        /// </summary>
        public TabControl tabGalmeBex;
        private TabPage tabPageMonitor;
        private TabPage tabPageConfigure;
        private TextBox FanRpmTextBox;
        private TextBox SecTempTextBox;
        /// <summary>
        /// AGauge comes from the AGaugeApp namespace imported at the top. Each gauge field is
        /// paired by name with a TextBox, such as SecTempGauge with SecTempTextBox and VoutGauge
        /// with VoutTextBox.
        /// </summary>
        private AGauge SecTempGauge;
        private TextBox PfcTempTextBox;
        private AGauge PfcTempGauge;
        private TextBox PoutTextBox;
        private AGauge PoutGauge;
        private TextBox IoutTextBox;
        private AGauge IoutGauge;
        private TextBox VoutTextBox;
        private AGauge VoutGauge;
        /// <summary>
        /// Chart is the System.Windows.Forms.DataVisualization.Charting control. ChartOutput is
        /// private, while ChartPfcTemp and ChartSecTemp are protected, so only those two can be
        /// reached from a form derived from this one.
        /// </summary>
        private Chart ChartOutput;
        protected Chart ChartPfcTemp;
        protected Chart ChartSecTemp;
        private GroupBox GrpBoxPsInformation;
        /// <summary>
        /// Numbered labels like this one are plain captions with no state of their own. The
        /// lbl-prefixed labels below are named for the values they sit next to, such as
        /// lblMfrSerial and lblVout.
        /// </summary>
        private Label label242;
        private Label label19;
        private Label label243;
        private Label label17;
        private Label label18;
        private Label label20;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label6;
        private Label lblUserData01;
        private Label lblUserData00;
        private Label lblMfrSecondaryRev;
        private Label lblMfrPrimaryRev;
        private Label lblMfrRuntime;
        private Label lblMfrLocation;
        private Label lblMfrDate;
        private Label lblMfrSerial;
        private Label lblMfrRev;
        private Label lblMfrId;
        private GroupBox GrpBoxOutput;
        private Label lblPoutMax;
        private Label label35;
        private Label lblFanCtrl;
        private Label lblFan1Rpm;
        private Label lblIout3;
        private Label lblIout2;
        private Label lblIout1;
        private Label lblSecTemp3;
        private Label lblSecTemp2;
        private Label lblSecTemp1;
        private Label lblPout;
        private Label lblIout;
        private Label lblVout;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label51;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private GroupBox GrpBoxInput;
        private Label lblDcBusAdj3;
        private Label label33;
        private Label lblDcBusAdj2;
        private Label lblDcBusAdj1;
        private Label lblDcBus3;
        private Label lblDcBus2;
        private Label lblDcBus1;
        private Label lblPfcTemp3;
        private Label lblPfcTemp2;
        private Label lblPfcTemp1;
        private Label lblVin3;
        private Label lblVin2;
        private Label lblVin1;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private GroupBox GrpBoxControl;
        /// <summary>
        /// A Button field only holds a reference. Pressing the button runs whatever Click handlers
        /// are attached to it, and does nothing if none are attached.
        /// </summary>
        private Button btnWriteProtectON;
        private Button btnPsOn;
        private Button btnReadStop;
        private Button btnReadLoop;
        private Button btnRead;
        private GroupBox GrpBoxCommLog;
        private Button btnClearLog;
        private Label label2;
        private Label label1;
        /// <summary>
        /// TextBox.Text is a string, so a loop delay typed here has to be parsed before use, and
        /// that parsing has to deal with empty or non-numeric text.
        /// </summary>
        private TextBox textLoopDelay;
        private GroupBox GrpBoxStatus;
        /// <summary>
        /// Declared internal rather than private, so any class in the same assembly can reach these
        /// status grids. Windows Forms still requires that they be read and changed on the thread
        /// that created them.
        /// </summary>
        internal DataGridView dataGridStatusWord;
        internal DataGridView dataGridSystem3;
        internal DataGridView dataGridSystem2;
        internal DataGridView dataGridSystem0;
        internal DataGridView dataGridSystem1;
        internal DataGridView dataGridStatusPmbus;
        internal DataGridView dataGridStatusByte;
        private Label label4;
        private Label label59;
        private Label lblStatusOther;
        private Label label58;
        private Label lblStatusMfr;
        private Label label45;
        private Label lblStatusFan34;
        private Label label43;
        private Label lblStatusFan12;
        private Label label41;
        private Label lblStatusCml;
        private Label label39;
        private Label lblStatusTemp;
        private Label label37;
        private Label lblStatusInput;
        private Label label34;
        private Label lblStatusIout;
        private Label label12;
        private Label lblStatusVout;
        private Label label10;
        private Label lblStatusByte;
        private Label label8;
        private Label lblStatusWord;
        private Label label5;
        private Label lblSystemSDEventLast;
        private Label label11;
        private Label lblSystemSDEvent;
        private Label label9;
        private Label lblSystemStatus;
        private Label label38;
        private Button btnClearFault;
        private Label lblOperation;
        private Label label40;
        private Label lblWriteProtect;
        private Label label32;
        /// <summary>
        /// PictureBox fields named for the same signals as the Vin, DC bus, temperature and output
        /// labels. Setting a PictureBox's Image to one of the LED bitmaps above changes what it
        /// shows.
        /// </summary>
        private PictureBox pictureBoxPfc1DCBus;
        private PictureBox pictureBoxVin3;
        private PictureBox pictureBoxVin2;
        private PictureBox pictureBoxVin1;
        private PictureBox pictureBoxPfc3DCBus;
        private PictureBox pictureBoxPfc2DCBus;
        private PictureBox pictureBoxSec3Temp;
        private PictureBox pictureBoxSec2Temp;
        private PictureBox pictureBoxSec1Temp;
        private PictureBox pictureBoxIout;
        private PictureBox pictureBoxVout;
        private PictureBox pictureBoxPfc3Temp;
        private PictureBox pictureBoxPfc2Temp;
        private PictureBox pictureBoxPfc1Temp;
        /// <summary>
        /// Public, so other classes can append to this communication log. ListBox.Items keeps every
        /// entry until it is removed or cleared. Adding from a non-UI thread has to go through
        /// Invoke or BeginInvoke.
        /// </summary>
        public ListBox listBoxComLog;
        private TextBox textBoxVout;
        private TextBox textBoxIout;
        private TextBox textBoxFanCtrl;
        private Label label42;
        private Label label36;
        private Label label7;
        private Label lblPfc1Status;
        private Label label60;
        private Label label44;
        private Label lblPfc3Status;
        private Label label63;
        private Label lblPfc2Status;
        private Label label61;
        private Label label46;
        private GroupBox groupBox1;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 while nothing is chosen. Reading a response type,
        /// retry count or delay from these boxes must handle that empty selection.
        /// </summary>
        private ComboBox CmbVinOvRespType;
        private TextBox textBoxVinUVF;
        private TextBox textBoxVinOVF;
        private Label label68;
        private Label label67;
        private Label label66;
        private TextBox textBoxVinUVW;
        private TextBox textBoxVinOVW;
        private Label label64;
        private Label label65;
        private ComboBox CmbVinOvDelay;
        private ComboBox CmbVinOvRetry;
        private Label label70;
        private Label label69;
        private ComboBox CmbVinUvDelay;
        private ComboBox CmbVinUvRetry;
        private ComboBox CmbVinUvRespType;
        private TextBox textBoxVinUVResp;
        private TextBox textBoxVinOVResp;
        private Label label71;
        private GroupBox groupBox3;
        private TextBox textBoxIoutOCLV;
        private Label label82;
        private TextBox textBoxIoutUCResp;
        private TextBox textBoxIoutOCResp;
        private Label label84;
        private ComboBox CmbIoutUcDelay;
        private ComboBox CmbIoutUcRetry;
        private ComboBox CmbIoutUcRespType;
        private ComboBox CmbIoutOcDelay;
        private ComboBox CmbIoutOcRetry;
        private Label label85;
        private Label label86;
        private ComboBox CmbIoutOcRespType;
        private TextBox textBoxIoutUCF;
        private TextBox textBoxIoutOCF;
        private Label label87;
        private Label label88;
        private Label label89;
        private TextBox textBoxIoutUCW;
        private TextBox textBoxIoutOCW;
        private Label label90;
        private Label label91;
        private GroupBox groupBox2;
        private Label lblVoutMode;
        private TextBox textBoxVoutCmd;
        private Label label78;
        private TextBox textBoxVoutUVResp;
        private TextBox textBoxVoutOVResp;
        private Label label72;
        private ComboBox CmbVoutUvDelay;
        private ComboBox CmbVoutUvRetry;
        private ComboBox CmbVoutUvRespType;
        private ComboBox CmbVoutOvDelay;
        private ComboBox CmbVoutOvRetry;
        private Label label73;
        private Label label74;
        private ComboBox CmbVoutOvRespType;
        private TextBox textBoxVoutUVF;
        private TextBox textBoxVoutOVF;
        private Label label75;
        private Label label76;
        private Label label77;
        private TextBox textBoxVoutUVW;
        private TextBox textBoxVoutOVW;
        private Label label79;
        private Label label80;
        private GroupBox groupBox6;
        /// <summary>
        /// Like the other combo boxes, this write-protect selector returns -1 from SelectedIndex
        /// and null from SelectedItem until something is chosen.
        /// </summary>
        private ComboBox cmbWriteProtect;
        private Label label92;
        private Button btnReStoreUserAll;
        private Button btnStoreUserAll;
        private Button btnReStoreDefaultAll;
        private GroupBox SwCfgGrpBx;
        private GroupBox groupBox4;
        private TextBox textBoxPfcOTF;
        private TextBox textBoxPfcOTW;
        private Label label83;
        private TextBox textBoxUTResp;
        private TextBox textBoxOTResp;
        private Label label93;
        private ComboBox CmbUTDelay;
        private ComboBox CmbUTRetry;
        private ComboBox CmbUTRespType;
        private ComboBox CmbOTDelay;
        private ComboBox CmbOTRetry;
        private Label label94;
        private Label label95;
        private ComboBox CmbOTRespType;
        private TextBox textBoxUTF;
        private TextBox textBoxOTF;
        private Label label96;
        private Label label97;
        private Label label98;
        private TextBox textBoxUTW;
        private TextBox textBoxOTW;
        private Label label99;
        private Label label100;
        private CheckBox cBoxUser8;
        private CheckBox cBoxUser7;
        private CheckBox cBoxUser6;
        private CheckBox cBoxUser5;
        private CheckBox cBoxUser4;
        private CheckBox cBoxUser3;
        private CheckBox cBoxUser2;
        private CheckBox cBoxUser1;
        private CheckBox cBoxUser0;
        private Label label102;
        private Label label101;
        private TextBox textBoxVoutMode;
        private GroupBox groupBox7;
        /// <summary>
        /// A second public log list, separate from listBoxComLog. Entries added to one do not
        /// appear in the other, and clearing one leaves the other unchanged.
        /// </summary>
        public ListBox listBoxConfigureLog;
        private Button btnClearConfigureLog;
        private GroupBox groupBox8;
        private Label lblTempMax;
        private Label label122;
        private Label lblTempMin;
        private Label label120;
        private Label lblPoutMaxLimit;
        private Label label118;
        private Label lblIoutMax;
        private Label label116;
        private Label lblVoutMax;
        private Label lblVoutMin;
        private Label lblPinMax;
        private Label lblIinMax;
        private Label lblVinMax;
        private Label lblVinMin;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private TextBox textBoxFanMinCtrl;
        private Label label103;
        private Label label104;
        private Button btnReadAllConfig;
        /// <summary>
        /// Public TabPage. Other classes can reach the SCPI page directly, for example to check
        /// whether it is the selected page of tabGalmeBex.
        /// </summary>
        public TabPage tabPageScpi;
        private GroupBox groupBox9;
        private Button btnScpiWrite;
        private Label label106;
        private ComboBox cmbStandardScpiCmd;
        private Label label105;
        private Button btnClearScpiLog;
        public ListBox listBoxScpiLog;
        private Button btnScpiClear;
        private Button button2;
        private Button btnScpiRead;
        private Button btnScpiQuery;
        private TextBox textBoxScpiCmd;
        private Button btnScpiErrorLogClear;
        private GroupBox groupBox11;
        private Label lblPoutMax_1;
        private Label label143;
        private Label lblFanCtrl_1;
        private Label lblFanRpm_1;
        private Label lblIout3_1;
        private Label lblIout2_1;
        private Label lblIout1_1;
        private Label lblSecTemp3_1;
        private Label lblSecTemp2_1;
        private Label lblSecTemp1_1;
        private Label lblPout_1;
        private Label lblIout_1;
        private Label lblVout_1;
        private Label label155;
        private Label label156;
        private Label label157;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label label161;
        private Label label162;
        private Label label163;
        private Label label164;
        private Label label165;
        private GroupBox groupBox10;
        private TabPage tabPageFactory;
        private GroupBox groupBox12;
        private Button btnStoreCalibration;
        private Button btnEnterCalibration;
        private GroupBox MfrDataGrpBox;
        private Label label173;
        private TextBox textBoxMfrComcode01;
        private Label label172;
        private TextBox textBoxMfrId;
        private Label label171;
        private TextBox textBoxMfrComcode00;
        private Label label170;
        private TextBox textBoxMfrLocation;
        private TextBox textBoxMfrModel;
        private Label label166;
        private TextBox textBoxMfrSn;
        private Label label167;
        private Label label168;
        private TextBox textBoxMfrRev;
        private Label label169;
        private TextBox textBoxMfrDate;
        private Button btnRestoreDefaultCalibration;
        private GroupBox groupBox13;
        private TextBox textBoxVoutCal2;
        private Button btnVoutCal0;
        private TextBox textBox15;
        private GroupBox CalGrpBox;
        private Label label174;
        private TextBox textBoxIoutCal1;
        private ComboBox CalComboBox;
        private TextBox textBoxIoutCal4;
        private TextBox textBoxIoutCal3;
        private TextBox textBoxIoutCal2;
        private TextBox textBox6;
        private Button btnExitCalibrationMode;
        private TextBox textBoxVoutCal1;
        private GroupBox groupBox14;
        /// <summary>
        /// Public calibration log. Like the other public lists, changes from a background thread
        /// must be marshalled to the UI thread.
        /// </summary>
        public ListBox listBoxCalibration;
        private Button btnClearlistBoxCalibration;
        private Label label179;
        private Label label176;
        private Label label175;
        private Label lblIoutCal4;
        private Label lblIoutCal3;
        private Label lblIoutCal2;
        private Label lblIoutCal1;
        private Label lblIoutCal0;
        private Label lblIoutUnitCal4;
        private Label lblIoutUnitCal3;
        private Label lblIoutUnitCal2;
        private Label lblIoutUnitCal1;
        private Button btnIoutCal0;
        private Label label180;
        private GroupBox groupBox16;
        private Label lblPoutMax_2;
        private Label label204;
        private Label lblFanCtrl_2;
        private Label lblFanRpm_2;
        private Label lblIout3_2;
        private Label lblIout2_2;
        private Label lblIout1_2;
        private Label lblSecTemp3_2;
        private Label lblSecTemp2_2;
        private Label lblSecTemp1_2;
        private Label lblPout_2;
        private Label lblIout_2;
        private Label lblVout_2;
        private Label label216;
        private Label label217;
        private Label label218;
        private Label label219;
        private Label label220;
        private Label label221;
        private Label label222;
        private Label label223;
        private Label label224;
        private Label label225;
        private Label label226;
        private GroupBox groupBox15;
        private Label lblUserData01_2;
        private Label lblUserData00_2;
        private Label lblMfrSecondaryRev_2;
        private Label lblMfrPrimaryRev_2;
        private Label lblMfrRuntime_2;
        private Label lblMfrLocation_2;
        private Label lblMfrDate_2;
        private Label lblMfrSerial_2;
        private Label lblMfrRev_2;
        private Label lblMfrModel_2;
        private Label lblMfrId_2;
        private Label label192;
        private Label label193;
        private Label label194;
        private Label label195;
        private Label label196;
        private Label label197;
        private Label label198;
        private Label label199;
        private Label label200;
        private Label label201;
        private Label label202;
        private Button btnReadCalibrationTab;
        private Button btnConnection;
        /// <summary>
        /// Public group box. Setting Enabled to false on a GroupBox also disables every control
        /// inside it, so the connection controls can be switched as a group.
        /// </summary>
        public GroupBox GrpBoxConnection;
        private Label label3;
        /// <summary>
        /// Grid columns are separate component objects that take effect only after being added to a
        /// DataGridView's Columns collection. A column instance can belong to one grid at a time.
        /// </summary>
        private DataGridViewImageColumn Column20;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Label label108;
        /// <summary>
        /// Public text box, so other classes can write the device list shown here. Setting Text
        /// replaces the whole contents rather than appending.
        /// </summary>
        public TextBox textBoxDeviceList;
        private Button btnScanBus;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Label label117;
        private PictureBox LED_PsOn;
        private PictureBox LEDWrtEnable;
        private PictureBox LED_Sec_Cal;
        private Label label119;
        private TextBox CalVoutCmdTxtBox;
        private Label label123;
        private Label label124;
        /// <summary>
        /// Two separate check boxes with near-identical names. Each keeps its own Checked state, so
        /// ticking one does not tick the other.
        /// </summary>
        private CheckBox ChkBoxGlobalCmd;
        private CheckBox ChkBoxGlobalCmd2;
        private CheckBox cBoxUser9;
        private CheckBox cBoxUser10;
        private TabPage tabPageEngr;
        private Button EngrLogInBtn;
        private TextBox EngrPwdTxtBox;
        private GroupBox AdjGrpBox;
        private Label label257;
        private TextBox SlewRateActTxtBox;
        private TextBox CurrKiActTxtBox;
        private TextBox CurrKpActTxtBox;
        private TextBox VKiActTxtBox;
        private TextBox VKpActTxtBox;
        private TextBox DeadTmActTxtBox;
        private TextBox ResFreqActTxtBox;
        private TextBox IoutAdjActTxtBox;
        private TextBox VoutAdjActTxtBox;
        private TextBox DCBActTxtBox;
        private TextBox DCB3ActTxtBox;
        private TextBox DCB2ActTxtBox;
        private TextBox DCB1ActTxtBox;
        private Label label256;
        private Label label255;
        private Label label254;
        private Label label253;
        private Label label252;
        private Label label260;
        private Label label261;
        private Label label262;
        private Label label263;
        private Label label264;
        private Label label265;
        private Button RdAdjValBtn;
        private Label label266;
        private ComboBox OtherCmboBox;
        private Label label267;
        private ComboBox PwmCtrlCmboBox;
        private Label label268;
        private ComboBox PfcCtrlCmboBox;
        private TextBox PfcUvTxtBox;
        private Label label269;
        private TextBox SlewRateTxtBox;
        private TextBox CurrKiTxtBox;
        private TextBox CurrKpTxtBox;
        private TextBox VKiTxtBox;
        private TextBox VKpTxtBox;
        private TextBox DeadTmTxtBox;
        private TextBox ResFreqTxtBox;
        private TextBox IoutAdjTxtBox;
        private TextBox VoutAdjTxtBox;
        private TextBox DCBTxtBox;
        private TextBox DCB3TxtBox;
        private TextBox DCB2TxtBox;
        private TextBox DCB1TxtBox;
        private Label label270;
        /// <summary>
        /// Each TrackBar's Value is an int that must stay between its Minimum and Maximum. Setting
        /// a value outside that range throws ArgumentOutOfRangeException, so a number taken from a
        /// text box must be clamped or checked first.
        /// </summary>
        private TrackBar SlewRateTrkBar;
        private Label label271;
        private Label label272;
        private Label label273;
        private TrackBar CurrKiTrkBar;
        private TrackBar CurrKpTrkBar;
        private Label label274;
        private TrackBar VoltKiTrkBar;
        private TrackBar VoltKpTrkBar;
        private Label label275;
        private Label label276;
        private TrackBar DeadTimeTrkBar;
        private TrackBar ResFreqTrkBar;
        private Label label278;
        private TrackBar IoutTrkBar;
        private Label label279;
        private TrackBar VoutTrkBar;
        private Label label280;
        private TrackBar DCBusTrkBar;
        /// <summary>
        /// The DC bus adjustments come in threes by name: a DCB1TxtBox input, a DCB1ActTxtBox
        /// readout and a DCBus1TrkBar slider. The same pattern repeats for bus 2, bus 3 and the
        /// unnumbered DCB set.
        /// </summary>
        private Label DCBus3Lbl;
        private TrackBar DCBus3TrkBar;
        private Label label281;
        private TrackBar DCBus2TrkBar;
        private Label label282;
        private TrackBar DCBus1TrkBar;
        private GroupBox EngrStatGrpBox;
        private Label label207;
        private TextBox BusAdjTxtBox;
        private Label label209;
        private Button RdEngrStatBtn;
        private TextBox SftStTxtBox;
        private Label label210;
        private TextBox Resrv5TxtBox;
        private Label label211;
        private TextBox PreLdTxtBox;
        private Label label212;
        private TextBox Resrv4TxtBox;
        private Label label213;
        private TextBox IshEnTxtBox;
        private Label label214;
        private TextBox Resrv3TxtBox;
        private Label label215;
        private TextBox DckFstTxtBox;
        private Label label208;
        private TextBox Resrv2TxtBox;
        private Label label227;
        private TextBox PriOtpTxtBox;
        private Label label228;
        private TextBox P1OtpTxtBox;
        private Label label229;
        private TextBox P2OtpTxtBox;
        private Label label230;
        private TextBox P3OtpTxtBox;
        private Label label231;
        private TextBox S1OtpTxtBox;
        private Label label232;
        private TextBox S2OtpTxtBox;
        private Label label233;
        private TextBox S3OtpTxtBox;
        private Label label234;
        private TextBox InClTxtBox;
        private Label label235;
        private TextBox InPwlTxtBox;
        private Label label236;
        private TextBox AcHlTxtBox;
        private Label label237;
        private TextBox PwmEnTxtBox;
        private Label label238;
        private TextBox OtWrnTxtBox;
        private Label label239;
        private TextBox OtFltTxtBox;
        private Label label240;
        private TextBox LowTmpTxtBox;
        private Label label241;
        private TextBox FanFltTxtBox;
        private Label label244;
        private TextBox Resrv1TxtBox;
        private Label label245;
        private TextBox EngrUvTxtBox;
        private TextBox AnalogTxtBox;
        private Label label246;
        private TextBox Ena5vTxtBox;
        private Label label247;
        private TextBox IWlkTxtBox;
        private Label label248;
        private TextBox OvpTstTxtBox;
        private Label label249;
        private TextBox SecCalTxtBox;
        private Label label250;
        private TextBox PriCalTxtBox;
        private Label label251;
        /// <summary>
        /// Groups the shutdown-fault text boxes declared below, together with the read, mask-send
        /// and last-shutdown buttons.
        /// </summary>
        private GroupBox ShutDnFltGrpBox;
        private Button TxShtDnMaskBtn;
        private Label label126;
        private Label label277;
        private Label label127;
        private Label label259;
        private TextBox Ac2TxtBox;
        private TextBox SwOcpTxtBox;
        private Button LastShtsnBtn;
        private TextBox ShtDnMaskTxtBox;
        private Button RdShtdnBtn;
        private Label label128;
        private TextBox ShtdnUvTxtBox;
        private Label label129;
        private TextBox LthFltTxtBox;
        private TextBox PfcOt3TxtBox;
        private Label label130;
        private Label label142;
        private TextBox PfcOt1TxtBox;
        private TextBox Ac3TxtBox;
        private Label label144;
        private TextBox PriCm1TxtBox;
        private Label label145;
        private TextBox PriCm2TxtBox;
        private Label label146;
        private Label label147;
        private Label label148;
        private TextBox PfcOtpTxtBox;
        private Label label149;
        private TextBox RmtOffTxtBox;
        private TextBox PfcOt2TxtBox;
        private TextBox I2cOffTxtBox;
        private TextBox HwOvpTxtBox;
        private Label label150;
        private TextBox In0ImbTxtBox;
        private Label PriCm2Label;
        private TextBox FltHldTxtBox;
        private Label label151;
        private Label label152;
        private TextBox Fan1TxtBox;
        private Label label153;
        private Label label154;
        private TextBox IxImbTxtBox;
        private TextBox OcxFltTxtBox;
        private Label label181;
        private TextBox PriCm3TxtBox;
        private Label label182;
        private Label label183;
        private TextBox Pfc2TxtBox;
        private TextBox HwOcpTxtBox;
        private Label label184;
        private Label label185;
        private TextBox SecOt1TxtBox;
        private TextBox Resrv0TxtBox;
        private Label label186;
        private Label label187;
        private TextBox SwOvpTxtBox;
        private Label label188;
        private Label label189;
        private TextBox SecOt2TxtBox;
        private TextBox UsrOvpTxtBox;
        private TextBox Pfc3TxtBox;
        private Label label190;
        private TextBox SecOt3TxtBox;
        private Label label191;
        private TextBox Pfc1TxtBox;
        private Label label203;
        private TextBox PriOvpTxtBox;
        private Label label205;
        private TextBox Ac1TxtBox;
        private Label label206;
        private TabPage tabPageMultiUnits;
        private Button btn_StoreDefaultAll;
        /// <summary>
        /// Public label, so other classes can show the connected port. It holds only display text
        /// and opens nothing itself.
        /// </summary>
        public Label lblPort;
        private CheckBox cBoxUser15;
        private CheckBox cBoxUser14;
        private CheckBox cBoxUser13;
        private CheckBox cBoxUser12;
        /// <summary>
        /// The first of seven public address combo boxes; the others are comboBoxCalSlaveAddress,
        /// SelectAddrSCPI, comboBoxEngrAddr, comboBoxConfigAddr, DeviceAddrCboBx and
        /// comboBoxBlkBoxAddr. Each keeps its own selection, so choosing an address in one does not
        /// change the others.
        /// </summary>
        public ComboBox comboBoxMonSlaveAddress;
        /// <summary>
        /// Nine text columns, Column0 to Column8. Like the image columns above, they do nothing
        /// until added to one grid's Columns collection.
        /// </summary>
        private DataGridViewTextBoxColumn Column0;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        /// <summary>
        /// Internal grid named for multiple units, reachable from any class in the assembly under
        /// the same UI-thread rule as the status grids.
        /// </summary>
        internal DataGridView dataGridMulti;
        /// <summary>
        /// Public error list for SCPI, kept apart from listBoxScpiLog. Clearing one list leaves the
        /// other unchanged.
        /// </summary>
        public ListBox listBoxScpiErrorLog;
        private Label label107;
        private Label label284;
        private Button btnExecuteScpiScriptFile;
        /// <summary>
        /// Public text box holding a script file path as plain text. Nothing here checks that the
        /// file exists, so code using the path must handle a missing file.
        /// </summary>
        public TextBox textBoxScpiScriptFile;
        private Label label258;
        private Label label283;
        private CheckBox checkBoxLoopScript;
        private Label label285;
        public ComboBox comboBoxCalSlaveAddress;
        private Button SelectScpiScript;
        public ComboBox SelectAddrSCPI;
        private Label label286;
        private Label label287;
        public ComboBox comboBoxEngrAddr;
        private Label label288;
        public ComboBox comboBoxConfigAddr;
        private Label label290;
        private Label label289;
        private TextBox textBoxUserConfig;
        private TextBox textBoxHwConfig;
        private CheckBox ModBusSCPIChkbox;
        private CheckBox HwCfg485ChkBox;
        private TextBox NewAddrtxtbox;
        private GroupBox DVT_Test;
        private Button VoutTransientBtn;
        private Label label293;
        private Label label292;
        private Label label291;
        private TextBox EngrVout2TxtBox;
        private TextBox EngrIntervalTxtBox;
        private TextBox EngrVout1TxtBox;
        private GroupBox AteGrpBox;
        private TextBox AteMsgTxtBox;
        private Button TestCommBtn;
        private Button TstRs232Btn;
        private Label label297;
        private Label label298;
        private Label label299;
        private TextBox RS232_TstResultTxtBox;
        private TextBox UART_TstResultTxtBox;
        private TextBox CAN_TstResultTxtBox;
        private Label label295;
        private Label label296;
        private TextBox RS485FD_TstResultTxtBox;
        private TextBox RS485HD_TstResultTxtBox;
        private TextBox I2C_TstResultTxtBox;
        private Label label294;
        private Button EngrTxtBoxClrBtn;
        /// <summary>
        /// Three DC bus offset text boxes numbered 1 to 3, matching the three DCBus trackbars and
        /// the lblDcBus1 to lblDcBus3 labels.
        /// </summary>
        private TextBox TxBoxDcBusOffset3;
        private TextBox TxBoxDcBusOffset2;
        private TextBox TxBoxDcBusOffset1;
        private Button BtnDcBusAutoCal;
        private Button Vprog_Cal_0;
        private Button Vprog_Cal_100;
        private Button Vprog_Cal_50;
        private Label label305;
        private Label label311;
        private TextBox FanRetry;
        private Label label310;
        private TextBox InpRetry;
        private Label label309;
        private TextBox OcpxRetry;
        private Label label308;
        private TextBox OvpRetry;
        private Label label307;
        private TextBox OcpRetry;
        private Label label306;
        private TextBox UvRetry;
        private Button RdRetryNum;
        private Label label312;
        private CheckBox cBoxVoutRangeChk;
        private Label label303;
        private Label label302;
        private Label label300;
        private Label label314;
        private Label label313;
        private Label label304;
        private GroupBox groupBox18;
        private Label label319;
        private Label label318;
        private Label label317;
        private Label label316;
        private Label label315;
        private GroupBox groupBox17;
        private Label label178;
        private Label label177;
        private Label label52;
        private Label label50;
        private Label lblFan4Rpm;
        private Label label322;
        private Label lblFan3Rpm;
        private Label label324;
        private Label lblFan2Rpm;
        private Label label320;
        /// <summary>
        /// A fifth AGauge alongside the Vout, Iout, Pout and temperature gauges. It pairs by name
        /// with FanRpmTextBox and the lblFan1Rpm to lblFan4Rpm labels.
        /// </summary>
        private AGauge FanRpmGauge;
        private Label label121;
        private Label label301;
        private Label label321;
        private Label label326;
        private Label label325;
        private Label label323;
        private Label label328;
        private Label label327;
        private TextBox UserData1TxtBx;
        private TextBox UserData0TxtBx;
        private GroupBox HwCfgGrpBx;
        private TextBox TxtBxVoutRampUp;
        private Label label329;
        private Label label331;
        private TextBox BaseAddrTxtBx;
        private Label label330;
        private TextBox TxBxVoutRampDn;
        private Label label332;
        private Label lblMfrProdCode;
        private Label label334;
        private Label label62;
        private Label lblFan34Cfg;
        private Label lblFan12Cfg;
        private PictureBox pictureBoxPout;
        private GroupBox UserConfigGrpBox;
        private CheckBox cBoxUser11;
        private Button btnVoutCtrl;
        private Button btnRunCfgScript;
        private Label ConfigScriptFileTxt;
        private TextBox CfgScriptFileTxtBx;
        private TextBox MemGrpTxtBx;
        private Button button3;
        private TabPage tabPagePMBusUtil;
        private Label label333;
        private TextBox PmbUtilStatusTxtBx;
        private Label label335;
        private Button ScanAddrBtn;
        public ComboBox DeviceAddrCboBx;
        private Label label336;
        private ListBox BasicCmdList;
        private Button WriteBtn;
        private Button ReadBtn;
        private TextBox CmdBox;
        private Label label337;
        private TextBox BytesBox;
        private Label label338;
        private TextBox DataTxBx;
        private Label label339;
        private Label label344;
        private TextBox VoutModeTxBx;
        private Label label343;
        private Label label342;
        private Label label341;
        private Label label340;
        private Label BasicCmdLabel;
        private TextBox WrtDelayTxBx;
        private TextBox ReadDlayTxBx;
        private TextBox TimeOutTxBx;
        private TextBox RetriesTxBx;
        private GroupBox XpUsbI2CGrpBx;
        private Label label351;
        private Label label350;
        private Label label349;
        private Label label348;
        private Label label347;
        private Label label346;
        private TextBox MaxRetriesTxBx;
        private Button SetDelayBtn;
        private Button GetDelayBtn;
        private CheckBox GFR_ChxBx;
        private Label GFRCmdLabel;
        private ListBox GFRCmdList;
        private Button ClrStatBtn;
        private CheckBox nanoFlexChkBx;
        private Label nanoCmdLabel;
        private ListBox nanoCmdList;
        private Button GfrRdAllBtn;
        private TextBox GFRDataTxtBx;
        /// <summary>
        /// A Panel holds its child controls the way a GroupBox does, but has no caption. Hiding or
        /// disabling the panel affects everything inside it.
        /// </summary>
        private Panel GfrRdAllPanel;
        private Label label352;
        private CheckBox ReadLoopChxBx;
        private CheckBox UseCmdChkBox;
        private Button BlkBoxDataBtn;
        private TabPage tabPageBlackBox;
        private GroupBox grpBoxStatistic;
        private GroupBox grpBoxShutDn;
        private Label label369;
        private Label label367;
        private Label label366;
        private Label label364;
        private Label label363;
        private Label label362;
        private Label label361;
        private Label label360;
        private Label label359;
        private Label label358;
        private Label label357;
        private Label label356;
        private Label label355;
        private Label label354;
        private Label label353;
        /// <summary>
        /// Sixteen Sd-prefixed text boxes in all, counting SdFaultNumTxtBox further down. Their
        /// names match the shutdown values in the black-box group.
        /// </summary>
        private TextBox SdShtDnStatTxtBox;
        private TextBox SdFanSpdTxtBox;
        private TextBox SdSecTmpTxtBox;
        private TextBox SdPfcTmpTxtBox;
        private TextBox SdIout3TxtBox;
        private TextBox SdIout2TxtBox;
        private TextBox SdIout1TxtBox;
        private TextBox SdIoutMainTxtBox;
        private TextBox SdVin3TxtBox;
        private TextBox SdVin2TxtBox;
        private TextBox SdVin1TxtBox;
        private TextBox SdDcBus3TxtBox;
        private TextBox SdDcBus2TxtBox;
        private TextBox SdDcBus1TxtBox;
        private TextBox SdRunTimeTxtBox;
        private Button BtnRdShtDnLog;
        private Label label345;
        private TextBox ShtDnTxtBxIdx;
        /// <summary>
        /// A free-form text box for black-box data, paired by name with the BB_Data_Clr_Btn button
        /// declared below.
        /// </summary>
        private TextBox BB_Data_TxtBx;
        private Label label388;
        private Label label389;
        private Label label390;
        private Label label391;
        private Label label392;
        private Label label393;
        private Label label394;
        private Label label395;
        private Label label396;
        private Label label397;
        private Label label401;
        private TextBox ShortCntTxtBox;
        private TextBox PriComErrTxtBox;
        private TextBox FanCtrl4TxtBox;
        private TextBox FanCtrl3TxtBox;
        private TextBox FanCtrl2TxtBox;
        private TextBox FanCtrl1TxtBox;
        private TextBox FanSpd4TxtBox;
        private TextBox FanSpd3TxtBox;
        private TextBox FanSpd2TxtBox;
        private TextBox FanSpd1TxtBox;
        private TextBox SecTmp4TxtBox;
        private TextBox SecTmp3TxtBox;
        private TextBox SecTmp2TxtBox;
        private Label label370;
        private TextBox SecTmp1TxtBox;
        private Label label371;
        private Label label372;
        private Label label373;
        private Label label374;
        private Label label375;
        private Label label376;
        private Label label377;
        private Label label378;
        private Label label379;
        private Label label380;
        private Label label381;
        private Label label382;
        private Label label383;
        private Label label384;
        private Label label385;
        private Label label386;
        private TextBox PfcTmp4TxtBox;
        private TextBox PfcTmp3TxtBox;
        private TextBox PfcTmp2TxtBox;
        private TextBox PfcTmp1TxtBox;
        private TextBox Iout4TxtBox;
        private TextBox Iout3TxtBox;
        private TextBox Iout2TxtBox;
        private TextBox Iout1TxtBox;
        private TextBox Vin2HLTxtBox;
        private TextBox Vin1HLTxtBox;
        private TextBox Vin2LLTxtBox;
        private TextBox Vin1LLTxtBox;
        private TextBox Vout4TxtBox;
        private TextBox Vout3TxtBox;
        private TextBox Vout2TxtBox;
        private TextBox Vout1TxtBox;
        private Button RdStatLogBtn;
        private Button BB_Data_Clr_Btn;
        private Label label408;
        private Label label407;
        private Label label406;
        private Label label405;
        private Label label404;
        private Label label387;
        private Label label422;
        private Label label421;
        private Label label402;
        private Label label420;
        private Label label403;
        private Label label419;
        private Label label418;
        private Label label417;
        private Label label416;
        private Label label415;
        private Label label414;
        private Label label413;
        private Label label412;
        private Label label411;
        private Label label410;
        private Label label409;
        private Label label428;
        private Label label427;
        private Label label423;
        private Label label424;
        private Label label425;
        private Label label426;
        private Label label365;
        private Label label398;
        private Label label399;
        private Label label400;
        private Label label441;
        private Label label442;
        private Label label429;
        private Label label431;
        private Label label432;
        private Label label433;
        private Label label434;
        private Label label435;
        private Label label436;
        private Label label437;
        private Label label438;
        private Label label439;
        private Label label440;
        private Label label443;
        private Label label444;
        private Label label430;
        private TextBox SdFaultNumTxtBox;
        public ComboBox comboBoxBlkBoxAddr;
        private Label label368;
        private Button btn_SCPI_Scan;
        private Label label125;
        /// <summary>
        /// Public combo box of configuration scripts, separate from the CfgScriptFileTxtBx path
        /// box. Its selection and that text box do not update each other automatically.
        /// </summary>
        public ComboBox cmboBxCfgScript;
        private TabPage tabPageBootloader;
        private GroupBox groupBox20;
        private TextBox tbEndAdr;
        private Label label456;
        private TextBox tbStartAdr;
        private Label label457;
        private Label label458;
        private TextBox tbRecordSize;
        private Label label459;
        /// <summary>
        /// Checked is false until the user ticks the box or code sets it, so any step that reads it
        /// defaults to the unticked state.
        /// </summary>
        private CheckBox checkBoxEncryption;
        private TextBox tbOutputHexFile;
        private Label label460;
        private TextBox tbInputHexFile;
        private Label label461;
        private Button btnCreateHexFile;
        private GroupBox groupBox19;
        /// <summary>
        /// Public label, so code outside the form can write this value directly. Like every
        /// control, it must be updated on the UI thread.
        /// </summary>
        public Label lblCml;
        private Label label452;
        private Button btnClearFlt;
        private Label label454;
        private CheckBox CBoxBoot15;
        private CheckBox CBoxBoot14;
        private CheckBox CBoxBoot13;
        private CheckBox CBoxBoot12;
        private CheckBox CBoxBoot11;
        private CheckBox CBoxBoot10;
        private CheckBox CBoxBoot9;
        private CheckBox CBoxBoot8;
        private Button btnReadBlStatus;
        public Label lblMfrBoot;
        private Label label455;
        private CheckBox CBoxBoot7;
        private CheckBox CBoxBoot6;
        private CheckBox CBoxBoot5;
        private CheckBox CBoxBoot4;
        private CheckBox CBoxBoot3;
        private CheckBox CBoxBoot2;
        private CheckBox CBoxBoot1;
        private CheckBox CBoxBoot0;
        /// <summary>
        /// Public bootloader log, reachable by other classes. The btnClearBootloaderList button
        /// declared below is named for clearing it.
        /// </summary>
        public ListBox listBoxBootloader;
        private Label label451;
        private Button btnReset;
        private Button btnEraseAppFlash;
        private Button btnChecksum;
        private Button btnFlashEraseAll;
        private Button btnEnterBootloading;
        private Button btnProgram;
        private Button btnClearBootloaderList;
        private GroupBox groupBox5;
        /// <summary>
        /// Four public labels for the bootloader's write time, erase time, maximum data size and
        /// version. Other classes can set their Text directly once those values are known.
        /// </summary>
        public Label lblBootLdrWriteTime;
        private Label label446;
        public Label lblBootLdrEraseTime;
        private Label label448;
        public Label lblBootLdrMaxData;
        private Label label449;
        public Label lblBootLdrVersion;
        private Label label450;
        private GroupBox gbImageSelect;
        private Label lblImageFilename;
        private TextBox tbImageFile;
        private Button btnSelectFile;
        /// <summary>
        /// The form has three separate file dialogs. Each keeps its own FileName, Filter and
        /// InitialDirectory between uses, so choosing a file in one does not change the others.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Button btnSelectOutputHex;
        private Button btnSelectInputHex;
        private OpenFileDialog openFileDialog2;
        private OpenFileDialog openFileDialog3;
        /// <summary>
        /// Public text box and check boxes tied to the bootloader page. Other classes can read
        /// Checked and Text, but only on the UI thread.
        /// </summary>
        public TextBox textTargetLevel;
        public CheckBox checkBoxPreserveData;
        public CheckBox checkBoxTest;
        private TextBox tbCrcAdr;
        private Label label463;
        private Label label464;
        private TextBox tbFlashSize;
        private Label label465;
        /// <summary>
        /// Public project list for the hex-file tools. SelectedIndex is -1 until an item is chosen.
        /// </summary>
        public ComboBox cmbProjectListHex;
        private CheckBox GFR_Rd_All_Loop;
        private Label lblPage;
        private TextBox PageTxBx;
        private Label lblVoutOffset;
        private TextBox VoutOffsetTxBox;
        private Label lblIoutMode;
        private TextBox IoutModeTxBox;
        private Label lblIoutOffset;
        private TextBox IoutOffsetTxtBox;
        /// <summary>
        /// A separate PEC check box on the PMBus utility page. It starts unchecked like every
        /// CheckBox.
        /// </summary>
        private CheckBox checkBoxPEC_1;
        private TabPage tabPageUpDateFw;
        private Label label447;
        private ComboBox cBoxFirmwareSelect;
        private TextBox TboxFwFile;
        private Button btnSelFwFile;
        private Label label453;
        /// <summary>
        /// Public status text box on the firmware-update page. Other classes can write progress
        /// into it, but from a background thread the write must go through Invoke or BeginInvoke.
        /// </summary>
        public TextBox UpdateFwStatus;
        private Button BtnPgmFw;
        private Label label466;
        private Button UpdStatClrBtn;
        private Label label445;
        private Label label468;
        private TextBox MsgReadDelay;
        private Label label469;
        /// <summary>
        /// Written in full as System.Windows.Forms.Timer because System.Threading, imported above,
        /// also has a Timer type, and the short name would be ambiguous. A Forms timer raises Tick
        /// on the UI thread, and only while it is enabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Public, unlike lblMfrModel_2 declared earlier, so other classes can set this model label
        /// directly.
        /// </summary>
        public Label lblMfrModel;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private TextBox textBoxConditionHottestSecTemp;
        private Label lblConditionHottestSecTemp;
        private Label label115;
        private Label label131;
        private TextBox textBoxConditionHottestPriTemp;
        private TextBox textBoxConditionLowestFanSpeed;
        private TextBox textBoxOutputSTATUS;
        private Label lblOutputStatusWord;
        private TextBox textBoxOutputPout;
        private TextBox textBoxOutputIout;
        private Label lblOutputPout;
        private Label lblOutputIout;
        private Label lblOutputVout;
        private TextBox textBoxOutputVout;
        private TextBox textBoxConditionVinRMS;
        private Label lblConditionVinRMS;
        private TextBox textBoxIRampDown;
        private TextBox textBoxIRampUp;
        private Label lblIRampDown;
        private Label lblIRampUp;
        private ComboBox Cbox_BL_Process;
        /// <summary>
        /// Public labels for the target level and bootloader model. They are separate from the
        /// textTargetLevel text box and from lblMfrModel, so changing one does not change the
        /// other.
        /// </summary>
        public Label lblTargetLvl;
        private Label label133;
        public Label lblBtldrModel;
        private Label label134;
    }
}
