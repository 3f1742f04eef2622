namespace DorriNex
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tabGalmeBex = new System.Windows.Forms.TabControl();
            this.tabPageMonitor = new System.Windows.Forms.TabPage();
            this.tabPageConfigure = new System.Windows.Forms.TabPage();
            this.FanRpmTextBox = new System.Windows.Forms.TextBox();
            this.SecTempTextBox = new System.Windows.Forms.TextBox();
            this.SecTempGauge = new AGaugeApp.AGauge();
            this.PfcTempTextBox = new System.Windows.Forms.TextBox();
            this.PfcTempGauge = new AGaugeApp.AGauge();
            this.PoutTextBox = new System.Windows.Forms.TextBox();
            this.PoutGauge = new AGaugeApp.AGauge();
            this.IoutTextBox = new System.Windows.Forms.TextBox();
            this.IoutGauge = new AGaugeApp.AGauge();
            this.VoutTextBox = new System.Windows.Forms.TextBox();
            this.VoutGauge = new AGaugeApp.AGauge();
            this.ChartOutput = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ChartPfcTemp = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ChartSecTemp = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.GrpBoxPsInformation = new System.Windows.Forms.GroupBox();
            this.label242 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label243 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUserData01 = new System.Windows.Forms.Label();
            this.lblUserData00 = new System.Windows.Forms.Label();
            this.lblMfrSecondaryRev = new System.Windows.Forms.Label();
            this.lblMfrPrimaryRev = new System.Windows.Forms.Label();
            this.lblMfrRuntime = new System.Windows.Forms.Label();
            this.lblMfrLocation = new System.Windows.Forms.Label();
            this.lblMfrDate = new System.Windows.Forms.Label();
            this.lblMfrSerial = new System.Windows.Forms.Label();
            this.lblMfrRev = new System.Windows.Forms.Label();
            this.lblMfrId = new System.Windows.Forms.Label();
            this.GrpBoxOutput = new System.Windows.Forms.GroupBox();
            this.lblPoutMax = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblFanCtrl = new System.Windows.Forms.Label();
            this.lblFan1Rpm = new System.Windows.Forms.Label();
            this.lblIout3 = new System.Windows.Forms.Label();
            this.lblIout2 = new System.Windows.Forms.Label();
            this.lblIout1 = new System.Windows.Forms.Label();
            this.lblSecTemp3 = new System.Windows.Forms.Label();
            this.lblSecTemp2 = new System.Windows.Forms.Label();
            this.lblSecTemp1 = new System.Windows.Forms.Label();
            this.lblPout = new System.Windows.Forms.Label();
            this.lblIout = new System.Windows.Forms.Label();
            this.lblVout = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.GrpBoxInput = new System.Windows.Forms.GroupBox();
            this.lblDcBusAdj3 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblDcBusAdj2 = new System.Windows.Forms.Label();
            this.lblDcBusAdj1 = new System.Windows.Forms.Label();
            this.lblDcBus3 = new System.Windows.Forms.Label();
            this.lblDcBus2 = new System.Windows.Forms.Label();
            this.lblDcBus1 = new System.Windows.Forms.Label();
            this.lblPfcTemp3 = new System.Windows.Forms.Label();
            this.lblPfcTemp2 = new System.Windows.Forms.Label();
            this.lblPfcTemp1 = new System.Windows.Forms.Label();
            this.lblVin3 = new System.Windows.Forms.Label();
            this.lblVin2 = new System.Windows.Forms.Label();
            this.lblVin1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.GrpBoxControl = new System.Windows.Forms.GroupBox();
            this.btnWriteProtectON = new System.Windows.Forms.Button();
            this.btnPsOn = new System.Windows.Forms.Button();
            this.btnReadStop = new System.Windows.Forms.Button();
            this.btnReadLoop = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.GrpBoxCommLog = new System.Windows.Forms.GroupBox();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textLoopDelay = new System.Windows.Forms.TextBox();
            this.GrpBoxStatus = new System.Windows.Forms.GroupBox();
            this.dataGridStatusWord = new System.Windows.Forms.DataGridView();
            this.dataGridSystem3 = new System.Windows.Forms.DataGridView();
            this.dataGridSystem2 = new System.Windows.Forms.DataGridView();
            this.dataGridSystem0 = new System.Windows.Forms.DataGridView();
            this.dataGridSystem1 = new System.Windows.Forms.DataGridView();
            this.dataGridStatusPmbus = new System.Windows.Forms.DataGridView();
            this.dataGridStatusByte = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblStatusOther = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblStatusMfr = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblStatusFan34 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblStatusFan12 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblStatusCml = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblStatusTemp = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblStatusInput = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblStatusIout = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblStatusVout = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblStatusByte = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblStatusWord = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSystemSDEventLast = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblSystemSDEvent = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSystemStatus = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.btnClearFault = new System.Windows.Forms.Button();
            this.lblOperation = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblWriteProtect = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBoxPfc1DCBus = new System.Windows.Forms.PictureBox();
            this.pictureBoxVin3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVin2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVin1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPfc3DCBus = new System.Windows.Forms.PictureBox();
            this.pictureBoxPfc2DCBus = new System.Windows.Forms.PictureBox();
            this.pictureBoxSec3Temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxSec2Temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxSec1Temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxIout = new System.Windows.Forms.PictureBox();
            this.pictureBoxVout = new System.Windows.Forms.PictureBox();
            this.pictureBoxPfc3Temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxPfc2Temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxPfc1Temp = new System.Windows.Forms.PictureBox();
            this.listBoxComLog = new System.Windows.Forms.ListBox();
            this.textBoxVout = new System.Windows.Forms.TextBox();
            this.textBoxIout = new System.Windows.Forms.TextBox();
            this.textBoxFanCtrl = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPfc1Status = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblPfc3Status = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lblPfc2Status = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CmbVinOvRespType = new System.Windows.Forms.ComboBox();
            this.textBoxVinUVF = new System.Windows.Forms.TextBox();
            this.textBoxVinOVF = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxVinUVW = new System.Windows.Forms.TextBox();
            this.textBoxVinOVW = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.CmbVinOvDelay = new System.Windows.Forms.ComboBox();
            this.CmbVinOvRetry = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.CmbVinUvDelay = new System.Windows.Forms.ComboBox();
            this.CmbVinUvRetry = new System.Windows.Forms.ComboBox();
            this.CmbVinUvRespType = new System.Windows.Forms.ComboBox();
            this.textBoxVinUVResp = new System.Windows.Forms.TextBox();
            this.textBoxVinOVResp = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxIoutOCLV = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBoxIoutOCResp = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.CmbIoutUcDelay = new System.Windows.Forms.ComboBox();
            this.CmbIoutUcRetry = new System.Windows.Forms.ComboBox();
            this.CmbIoutUcRespType = new System.Windows.Forms.ComboBox();
            this.CmbIoutOcDelay = new System.Windows.Forms.ComboBox();
            this.CmbIoutOcRetry = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.CmbIoutOcRespType = new System.Windows.Forms.ComboBox();
            this.textBoxIoutOCF = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.textBoxIoutOCW = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblVoutMode = new System.Windows.Forms.Label();
            this.textBoxVoutCmd = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxVoutUVResp = new System.Windows.Forms.TextBox();
            this.textBoxVoutOVResp = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.CmbVoutUvDelay = new System.Windows.Forms.ComboBox();
            this.CmbVoutUvRetry = new System.Windows.Forms.ComboBox();
            this.CmbVoutUvRespType = new System.Windows.Forms.ComboBox();
            this.CmbVoutOvDelay = new System.Windows.Forms.ComboBox();
            this.CmbVoutOvRetry = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.CmbVoutOvRespType = new System.Windows.Forms.ComboBox();
            this.textBoxVoutUVF = new System.Windows.Forms.TextBox();
            this.textBoxVoutOVF = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxVoutUVW = new System.Windows.Forms.TextBox();
            this.textBoxVoutOVW = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbWriteProtect = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.btnReStoreUserAll = new System.Windows.Forms.Button();
            this.btnStoreUserAll = new System.Windows.Forms.Button();
            this.btnReStoreDefaultAll = new System.Windows.Forms.Button();
            this.SwCfgGrpBx = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxPfcOTF = new System.Windows.Forms.TextBox();
            this.textBoxPfcOTW = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxOTResp = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.CmbUTDelay = new System.Windows.Forms.ComboBox();
            this.CmbUTRetry = new System.Windows.Forms.ComboBox();
            this.CmbUTRespType = new System.Windows.Forms.ComboBox();
            this.CmbOTDelay = new System.Windows.Forms.ComboBox();
            this.CmbOTRetry = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.CmbOTRespType = new System.Windows.Forms.ComboBox();
            this.textBoxOTF = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxOTW = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.cBoxUser8 = new System.Windows.Forms.CheckBox();
            this.cBoxUser7 = new System.Windows.Forms.CheckBox();
            this.cBoxUser6 = new System.Windows.Forms.CheckBox();
            this.cBoxUser5 = new System.Windows.Forms.CheckBox();
            this.cBoxUser4 = new System.Windows.Forms.CheckBox();
            this.cBoxUser3 = new System.Windows.Forms.CheckBox();
            this.cBoxUser2 = new System.Windows.Forms.CheckBox();
            this.cBoxUser1 = new System.Windows.Forms.CheckBox();
            this.cBoxUser0 = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxVoutMode = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.listBoxConfigureLog = new System.Windows.Forms.ListBox();
            this.btnClearConfigureLog = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblTempMax = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.lblTempMin = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.lblPoutMaxLimit = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.lblIoutMax = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.lblVoutMax = new System.Windows.Forms.Label();
            this.lblVoutMin = new System.Windows.Forms.Label();
            this.lblPinMax = new System.Windows.Forms.Label();
            this.lblIinMax = new System.Windows.Forms.Label();
            this.lblVinMax = new System.Windows.Forms.Label();
            this.lblVinMin = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.textBoxFanMinCtrl = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.btnReadAllConfig = new System.Windows.Forms.Button();
            this.tabPageScpi = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnScpiWrite = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.cmbStandardScpiCmd = new System.Windows.Forms.ComboBox();
            this.btnClearScpiLog = new System.Windows.Forms.Button();
            this.listBoxScpiLog = new System.Windows.Forms.ListBox();
            this.btnScpiClear = new System.Windows.Forms.Button();
            this.btnScpiRead = new System.Windows.Forms.Button();
            this.btnScpiQuery = new System.Windows.Forms.Button();
            this.textBoxScpiCmd = new System.Windows.Forms.TextBox();
            this.btnScpiErrorLogClear = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblPoutMax_1 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.lblFanCtrl_1 = new System.Windows.Forms.Label();
            this.lblFanRpm_1 = new System.Windows.Forms.Label();
            this.lblIout3_1 = new System.Windows.Forms.Label();
            this.lblIout2_1 = new System.Windows.Forms.Label();
            this.lblIout1_1 = new System.Windows.Forms.Label();
            this.lblSecTemp3_1 = new System.Windows.Forms.Label();
            this.lblSecTemp2_1 = new System.Windows.Forms.Label();
            this.lblSecTemp1_1 = new System.Windows.Forms.Label();
            this.lblPout_1 = new System.Windows.Forms.Label();
            this.lblIout_1 = new System.Windows.Forms.Label();
            this.lblVout_1 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.tabPageFactory = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnStoreCalibration = new System.Windows.Forms.Button();
            this.btnEnterCalibration = new System.Windows.Forms.Button();
            this.MfrDataGrpBox = new System.Windows.Forms.GroupBox();
            this.label173 = new System.Windows.Forms.Label();
            this.textBoxMfrComcode01 = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.textBoxMfrId = new System.Windows.Forms.TextBox();
            this.label171 = new System.Windows.Forms.Label();
            this.textBoxMfrComcode00 = new System.Windows.Forms.TextBox();
            this.label170 = new System.Windows.Forms.Label();
            this.textBoxMfrLocation = new System.Windows.Forms.TextBox();
            this.textBoxMfrModel = new System.Windows.Forms.TextBox();
            this.label166 = new System.Windows.Forms.Label();
            this.textBoxMfrSn = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.textBoxMfrRev = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.textBoxMfrDate = new System.Windows.Forms.TextBox();
            this.btnRestoreDefaultCalibration = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.textBoxVoutCal2 = new System.Windows.Forms.TextBox();
            this.btnVoutCal0 = new System.Windows.Forms.Button();
            this.CalGrpBox = new System.Windows.Forms.GroupBox();
            this.label174 = new System.Windows.Forms.Label();
            this.textBoxIoutCal1 = new System.Windows.Forms.TextBox();
            this.CalComboBox = new System.Windows.Forms.ComboBox();
            this.textBoxIoutCal4 = new System.Windows.Forms.TextBox();
            this.textBoxIoutCal3 = new System.Windows.Forms.TextBox();
            this.textBoxIoutCal2 = new System.Windows.Forms.TextBox();
            this.btnExitCalibrationMode = new System.Windows.Forms.Button();
            this.textBoxVoutCal1 = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.listBoxCalibration = new System.Windows.Forms.ListBox();
            this.btnClearlistBoxCalibration = new System.Windows.Forms.Button();
            this.label179 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.lblIoutCal4 = new System.Windows.Forms.Label();
            this.lblIoutCal3 = new System.Windows.Forms.Label();
            this.lblIoutCal2 = new System.Windows.Forms.Label();
            this.lblIoutCal1 = new System.Windows.Forms.Label();
            this.lblIoutUnitCal4 = new System.Windows.Forms.Label();
            this.lblIoutUnitCal3 = new System.Windows.Forms.Label();
            this.lblIoutUnitCal2 = new System.Windows.Forms.Label();
            this.lblIoutUnitCal1 = new System.Windows.Forms.Label();
            this.btnIoutCal0 = new System.Windows.Forms.Button();
            this.label180 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblPoutMax_2 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.lblFanCtrl_2 = new System.Windows.Forms.Label();
            this.lblFanRpm_2 = new System.Windows.Forms.Label();
            this.lblIout3_2 = new System.Windows.Forms.Label();
            this.lblIout2_2 = new System.Windows.Forms.Label();
            this.lblIout1_2 = new System.Windows.Forms.Label();
            this.lblSecTemp3_2 = new System.Windows.Forms.Label();
            this.lblSecTemp2_2 = new System.Windows.Forms.Label();
            this.lblSecTemp1_2 = new System.Windows.Forms.Label();
            this.lblPout_2 = new System.Windows.Forms.Label();
            this.lblIout_2 = new System.Windows.Forms.Label();
            this.lblVout_2 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.label219 = new System.Windows.Forms.Label();
            this.label220 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.label225 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lblUserData01_2 = new System.Windows.Forms.Label();
            this.lblUserData00_2 = new System.Windows.Forms.Label();
            this.lblMfrSecondaryRev_2 = new System.Windows.Forms.Label();
            this.lblMfrPrimaryRev_2 = new System.Windows.Forms.Label();
            this.lblMfrRuntime_2 = new System.Windows.Forms.Label();
            this.lblMfrLocation_2 = new System.Windows.Forms.Label();
            this.lblMfrDate_2 = new System.Windows.Forms.Label();
            this.lblMfrSerial_2 = new System.Windows.Forms.Label();
            this.lblMfrRev_2 = new System.Windows.Forms.Label();
            this.lblMfrModel_2 = new System.Windows.Forms.Label();
            this.lblMfrId_2 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.btnReadCalibrationTab = new System.Windows.Forms.Button();
            this.btnConnection = new System.Windows.Forms.Button();
            this.GrpBoxConnection = new System.Windows.Forms.GroupBox();
            this.Column20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxDeviceList = new System.Windows.Forms.TextBox();
            this.btnScanBus = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label117 = new System.Windows.Forms.Label();
            this.LED_PsOn = new System.Windows.Forms.PictureBox();
            this.LEDWrtEnable = new System.Windows.Forms.PictureBox();
            this.LED_Sec_Cal = new System.Windows.Forms.PictureBox();
            this.label119 = new System.Windows.Forms.Label();
            this.CalVoutCmdTxtBox = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.ChkBoxGlobalCmd = new System.Windows.Forms.CheckBox();
            this.ChkBoxGlobalCmd2 = new System.Windows.Forms.CheckBox();
            this.cBoxUser9 = new System.Windows.Forms.CheckBox();
            this.cBoxUser10 = new System.Windows.Forms.CheckBox();
            this.tabPageEngr = new System.Windows.Forms.TabPage();
            this.EngrLogInBtn = new System.Windows.Forms.Button();
            this.EngrPwdTxtBox = new System.Windows.Forms.TextBox();
            this.AdjGrpBox = new System.Windows.Forms.GroupBox();
            this.label257 = new System.Windows.Forms.Label();
            this.label262 = new System.Windows.Forms.Label();
            this.label263 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.label265 = new System.Windows.Forms.Label();
            this.label266 = new System.Windows.Forms.Label();
            this.OtherCmboBox = new System.Windows.Forms.ComboBox();
            this.label267 = new System.Windows.Forms.Label();
            this.label268 = new System.Windows.Forms.Label();
            this.PfcUvTxtBox = new System.Windows.Forms.TextBox();
            this.label269 = new System.Windows.Forms.Label();
            this.SlewRateTxtBox = new System.Windows.Forms.TextBox();
            this.CurrKiTxtBox = new System.Windows.Forms.TextBox();
            this.CurrKpTxtBox = new System.Windows.Forms.TextBox();
            this.VKiTxtBox = new System.Windows.Forms.TextBox();
            this.VKpTxtBox = new System.Windows.Forms.TextBox();
            this.DeadTmTxtBox = new System.Windows.Forms.TextBox();
            this.ResFreqTxtBox = new System.Windows.Forms.TextBox();
            this.IoutAdjTxtBox = new System.Windows.Forms.TextBox();
            this.VoutAdjTxtBox = new System.Windows.Forms.TextBox();
            this.DCBTxtBox = new System.Windows.Forms.TextBox();
            this.DCB3TxtBox = new System.Windows.Forms.TextBox();
            this.DCB2TxtBox = new System.Windows.Forms.TextBox();
            this.DCB1TxtBox = new System.Windows.Forms.TextBox();
            this.label270 = new System.Windows.Forms.Label();
            this.SlewRateTrkBar = new System.Windows.Forms.TrackBar();
            this.label271 = new System.Windows.Forms.Label();
            this.label272 = new System.Windows.Forms.Label();
            this.label273 = new System.Windows.Forms.Label();
            this.CurrKiTrkBar = new System.Windows.Forms.TrackBar();
            this.CurrKpTrkBar = new System.Windows.Forms.TrackBar();
            this.label274 = new System.Windows.Forms.Label();
            this.VoltKiTrkBar = new System.Windows.Forms.TrackBar();
            this.VoltKpTrkBar = new System.Windows.Forms.TrackBar();
            this.label275 = new System.Windows.Forms.Label();
            this.label276 = new System.Windows.Forms.Label();
            this.DeadTimeTrkBar = new System.Windows.Forms.TrackBar();
            this.ResFreqTrkBar = new System.Windows.Forms.TrackBar();
            this.IoutTrkBar = new System.Windows.Forms.TrackBar();
            this.VoutTrkBar = new System.Windows.Forms.TrackBar();
            this.DCBusTrkBar = new System.Windows.Forms.TrackBar();
            this.DCBus3TrkBar = new System.Windows.Forms.TrackBar();
            this.DCBus2TrkBar = new System.Windows.Forms.TrackBar();
            this.DCBus1TrkBar = new System.Windows.Forms.TrackBar();
            this.EngrStatGrpBox = new System.Windows.Forms.GroupBox();
            this.label207 = new System.Windows.Forms.Label();
            this.BusAdjTxtBox = new System.Windows.Forms.TextBox();
            this.label209 = new System.Windows.Forms.Label();
            this.RdEngrStatBtn = new System.Windows.Forms.Button();
            this.SftStTxtBox = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.Resrv5TxtBox = new System.Windows.Forms.TextBox();
            this.label211 = new System.Windows.Forms.Label();
            this.PreLdTxtBox = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.Resrv4TxtBox = new System.Windows.Forms.TextBox();
            this.label213 = new System.Windows.Forms.Label();
            this.IshEnTxtBox = new System.Windows.Forms.TextBox();
            this.label214 = new System.Windows.Forms.Label();
            this.Resrv3TxtBox = new System.Windows.Forms.TextBox();
            this.label215 = new System.Windows.Forms.Label();
            this.DckFstTxtBox = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.Resrv2TxtBox = new System.Windows.Forms.TextBox();
            this.label227 = new System.Windows.Forms.Label();
            this.PriOtpTxtBox = new System.Windows.Forms.TextBox();
            this.label228 = new System.Windows.Forms.Label();
            this.P1OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label229 = new System.Windows.Forms.Label();
            this.P2OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.P3OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.S1OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.S2OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.S3OtpTxtBox = new System.Windows.Forms.TextBox();
            this.label234 = new System.Windows.Forms.Label();
            this.InClTxtBox = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.InPwlTxtBox = new System.Windows.Forms.TextBox();
            this.label236 = new System.Windows.Forms.Label();
            this.AcHlTxtBox = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.PwmEnTxtBox = new System.Windows.Forms.TextBox();
            this.label238 = new System.Windows.Forms.Label();
            this.OtWrnTxtBox = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.OtFltTxtBox = new System.Windows.Forms.TextBox();
            this.label240 = new System.Windows.Forms.Label();
            this.LowTmpTxtBox = new System.Windows.Forms.TextBox();
            this.label241 = new System.Windows.Forms.Label();
            this.FanFltTxtBox = new System.Windows.Forms.TextBox();
            this.label244 = new System.Windows.Forms.Label();
            this.Resrv1TxtBox = new System.Windows.Forms.TextBox();
            this.label245 = new System.Windows.Forms.Label();
            this.EngrUvTxtBox = new System.Windows.Forms.TextBox();
            this.AnalogTxtBox = new System.Windows.Forms.TextBox();
            this.label246 = new System.Windows.Forms.Label();
            this.Ena5vTxtBox = new System.Windows.Forms.TextBox();
            this.label247 = new System.Windows.Forms.Label();
            this.IWlkTxtBox = new System.Windows.Forms.TextBox();
            this.label248 = new System.Windows.Forms.Label();
            this.OvpTstTxtBox = new System.Windows.Forms.TextBox();
            this.label249 = new System.Windows.Forms.Label();
            this.SecCalTxtBox = new System.Windows.Forms.TextBox();
            this.label250 = new System.Windows.Forms.Label();
            this.PriCalTxtBox = new System.Windows.Forms.TextBox();
            this.label251 = new System.Windows.Forms.Label();
            this.ShutDnFltGrpBox = new System.Windows.Forms.GroupBox();
            this.TxShtDnMaskBtn = new System.Windows.Forms.Button();
            this.label126 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.Ac2TxtBox = new System.Windows.Forms.TextBox();
            this.SwOcpTxtBox = new System.Windows.Forms.TextBox();
            this.LastShtsnBtn = new System.Windows.Forms.Button();
            this.ShtDnMaskTxtBox = new System.Windows.Forms.TextBox();
            this.RdShtdnBtn = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
            this.ShtdnUvTxtBox = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.LthFltTxtBox = new System.Windows.Forms.TextBox();
            this.PfcOt3TxtBox = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.PfcOt1TxtBox = new System.Windows.Forms.TextBox();
            this.Ac3TxtBox = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.PriCm1TxtBox = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.PriCm2TxtBox = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.PfcOtpTxtBox = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.RmtOffTxtBox = new System.Windows.Forms.TextBox();
            this.PfcOt2TxtBox = new System.Windows.Forms.TextBox();
            this.I2cOffTxtBox = new System.Windows.Forms.TextBox();
            this.HwOvpTxtBox = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.In0ImbTxtBox = new System.Windows.Forms.TextBox();
            this.FltHldTxtBox = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.Fan1TxtBox = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.IxImbTxtBox = new System.Windows.Forms.TextBox();
            this.OcxFltTxtBox = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.PriCm3TxtBox = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.Pfc2TxtBox = new System.Windows.Forms.TextBox();
            this.HwOcpTxtBox = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.SecOt1TxtBox = new System.Windows.Forms.TextBox();
            this.Resrv0TxtBox = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.SwOvpTxtBox = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.SecOt2TxtBox = new System.Windows.Forms.TextBox();
            this.UsrOvpTxtBox = new System.Windows.Forms.TextBox();
            this.Pfc3TxtBox = new System.Windows.Forms.TextBox();
            this.label190 = new System.Windows.Forms.Label();
            this.SecOt3TxtBox = new System.Windows.Forms.TextBox();
            this.label191 = new System.Windows.Forms.Label();
            this.Pfc1TxtBox = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.PriOvpTxtBox = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.Ac1TxtBox = new System.Windows.Forms.TextBox();
            this.label206 = new System.Windows.Forms.Label();
            this.tabPageMultiUnits = new System.Windows.Forms.TabPage();
            this.btn_StoreDefaultAll = new System.Windows.Forms.Button();
            this.lblPort = new System.Windows.Forms.Label();
            this.cBoxUser15 = new System.Windows.Forms.CheckBox();
            this.cBoxUser14 = new System.Windows.Forms.CheckBox();
            this.cBoxUser13 = new System.Windows.Forms.CheckBox();
            this.cBoxUser12 = new System.Windows.Forms.CheckBox();
            this.comboBoxMonSlaveAddress = new System.Windows.Forms.ComboBox();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridMulti = new System.Windows.Forms.DataGridView();
            this.listBoxScpiErrorLog = new System.Windows.Forms.ListBox();
            this.label107 = new System.Windows.Forms.Label();
            this.btnExecuteScpiScriptFile = new System.Windows.Forms.Button();
            this.textBoxScpiScriptFile = new System.Windows.Forms.TextBox();
            this.label258 = new System.Windows.Forms.Label();
            this.checkBoxLoopScript = new System.Windows.Forms.CheckBox();
            this.label285 = new System.Windows.Forms.Label();
            this.comboBoxCalSlaveAddress = new System.Windows.Forms.ComboBox();
            this.SelectScpiScript = new System.Windows.Forms.Button();
            this.SelectAddrSCPI = new System.Windows.Forms.ComboBox();
            this.comboBoxEngrAddr = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigAddr = new System.Windows.Forms.ComboBox();
            this.label290 = new System.Windows.Forms.Label();
            this.label289 = new System.Windows.Forms.Label();
            this.textBoxUserConfig = new System.Windows.Forms.TextBox();
            this.textBoxHwConfig = new System.Windows.Forms.TextBox();
            this.ModBusSCPIChkbox = new System.Windows.Forms.CheckBox();
            this.HwCfg485ChkBox = new System.Windows.Forms.CheckBox();
            this.NewAddrtxtbox = new System.Windows.Forms.TextBox();
            this.DVT_Test = new System.Windows.Forms.GroupBox();
            this.VoutTransientBtn = new System.Windows.Forms.Button();
            this.label293 = new System.Windows.Forms.Label();
            this.label292 = new System.Windows.Forms.Label();
            this.label291 = new System.Windows.Forms.Label();
            this.EngrVout2TxtBox = new System.Windows.Forms.TextBox();
            this.EngrIntervalTxtBox = new System.Windows.Forms.TextBox();
            this.EngrVout1TxtBox = new System.Windows.Forms.TextBox();
            this.AteGrpBox = new System.Windows.Forms.GroupBox();
            this.AteMsgTxtBox = new System.Windows.Forms.TextBox();
            this.TestCommBtn = new System.Windows.Forms.Button();
            this.TstRs232Btn = new System.Windows.Forms.Button();
            this.label297 = new System.Windows.Forms.Label();
            this.label298 = new System.Windows.Forms.Label();
            this.label299 = new System.Windows.Forms.Label();
            this.RS232_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.UART_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.CAN_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.label295 = new System.Windows.Forms.Label();
            this.label296 = new System.Windows.Forms.Label();
            this.RS485FD_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.RS485HD_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.I2C_TstResultTxtBox = new System.Windows.Forms.TextBox();
            this.label294 = new System.Windows.Forms.Label();
            this.EngrTxtBoxClrBtn = new System.Windows.Forms.Button();
            this.TxBoxDcBusOffset3 = new System.Windows.Forms.TextBox();
            this.TxBoxDcBusOffset2 = new System.Windows.Forms.TextBox();
            this.TxBoxDcBusOffset1 = new System.Windows.Forms.TextBox();
            this.BtnDcBusAutoCal = new System.Windows.Forms.Button();
            this.Vprog_Cal_0 = new System.Windows.Forms.Button();
            this.Vprog_Cal_100 = new System.Windows.Forms.Button();
            this.Vprog_Cal_50 = new System.Windows.Forms.Button();
            this.label305 = new System.Windows.Forms.Label();
            this.label311 = new System.Windows.Forms.Label();
            this.FanRetry = new System.Windows.Forms.TextBox();
            this.label310 = new System.Windows.Forms.Label();
            this.InpRetry = new System.Windows.Forms.TextBox();
            this.label309 = new System.Windows.Forms.Label();
            this.OcpxRetry = new System.Windows.Forms.TextBox();
            this.label308 = new System.Windows.Forms.Label();
            this.OvpRetry = new System.Windows.Forms.TextBox();
            this.label307 = new System.Windows.Forms.Label();
            this.OcpRetry = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.UvRetry = new System.Windows.Forms.TextBox();
            this.RdRetryNum = new System.Windows.Forms.Button();
            this.cBoxVoutRangeChk = new System.Windows.Forms.CheckBox();
            this.label319 = new System.Windows.Forms.Label();
            this.label318 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label178 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblFan4Rpm = new System.Windows.Forms.Label();
            this.label322 = new System.Windows.Forms.Label();
            this.lblFan3Rpm = new System.Windows.Forms.Label();
            this.label324 = new System.Windows.Forms.Label();
            this.lblFan2Rpm = new System.Windows.Forms.Label();
            this.label320 = new System.Windows.Forms.Label();
            this.FanRpmGauge = new AGaugeApp.AGauge();
            this.label121 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.label321 = new System.Windows.Forms.Label();
            this.label326 = new System.Windows.Forms.Label();
            this.label325 = new System.Windows.Forms.Label();
            this.label323 = new System.Windows.Forms.Label();
            this.label328 = new System.Windows.Forms.Label();
            this.label327 = new System.Windows.Forms.Label();
            this.UserData1TxtBx = new System.Windows.Forms.TextBox();
            this.UserData0TxtBx = new System.Windows.Forms.TextBox();
            this.HwCfgGrpBx = new System.Windows.Forms.GroupBox();
            this.TxtBxVoutRampUp = new System.Windows.Forms.TextBox();
            this.label329 = new System.Windows.Forms.Label();
            this.label331 = new System.Windows.Forms.Label();
            this.BaseAddrTxtBx = new System.Windows.Forms.TextBox();
            this.label330 = new System.Windows.Forms.Label();
            this.TxBxVoutRampDn = new System.Windows.Forms.TextBox();
            this.label332 = new System.Windows.Forms.Label();
            this.lblMfrProdCode = new System.Windows.Forms.Label();
            this.label334 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblFan34Cfg = new System.Windows.Forms.Label();
            this.lblFan12Cfg = new System.Windows.Forms.Label();
            this.pictureBoxPout = new System.Windows.Forms.PictureBox();
            this.UserConfigGrpBox = new System.Windows.Forms.GroupBox();
            this.cBoxUser11 = new System.Windows.Forms.CheckBox();
            this.btnVoutCtrl = new System.Windows.Forms.Button();
            this.btnRunCfgScript = new System.Windows.Forms.Button();
            this.ConfigScriptFileTxt = new System.Windows.Forms.Label();
            this.CfgScriptFileTxtBx = new System.Windows.Forms.TextBox();
            this.MemGrpTxtBx = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPagePMBusUtil = new System.Windows.Forms.TabPage();
            this.label333 = new System.Windows.Forms.Label();
            this.PmbUtilStatusTxtBx = new System.Windows.Forms.TextBox();
            this.ScanAddrBtn = new System.Windows.Forms.Button();
            this.DeviceAddrCboBx = new System.Windows.Forms.ComboBox();
            this.label336 = new System.Windows.Forms.Label();
            this.BasicCmdList = new System.Windows.Forms.ListBox();
            this.WriteBtn = new System.Windows.Forms.Button();
            this.ReadBtn = new System.Windows.Forms.Button();
            this.CmdBox = new System.Windows.Forms.TextBox();
            this.label337 = new System.Windows.Forms.Label();
            this.BytesBox = new System.Windows.Forms.TextBox();
            this.label338 = new System.Windows.Forms.Label();
            this.DataTxBx = new System.Windows.Forms.TextBox();
            this.label339 = new System.Windows.Forms.Label();
            this.label344 = new System.Windows.Forms.Label();
            this.VoutModeTxBx = new System.Windows.Forms.TextBox();
            this.label341 = new System.Windows.Forms.Label();
            this.label340 = new System.Windows.Forms.Label();
            this.BasicCmdLabel = new System.Windows.Forms.Label();
            this.WrtDelayTxBx = new System.Windows.Forms.TextBox();
            this.ReadDlayTxBx = new System.Windows.Forms.TextBox();
            this.TimeOutTxBx = new System.Windows.Forms.TextBox();
            this.RetriesTxBx = new System.Windows.Forms.TextBox();
            this.XpUsbI2CGrpBx = new System.Windows.Forms.GroupBox();
            this.label351 = new System.Windows.Forms.Label();
            this.label350 = new System.Windows.Forms.Label();
            this.label346 = new System.Windows.Forms.Label();
            this.MaxRetriesTxBx = new System.Windows.Forms.TextBox();
            this.SetDelayBtn = new System.Windows.Forms.Button();
            this.GetDelayBtn = new System.Windows.Forms.Button();
            this.GFR_ChxBx = new System.Windows.Forms.CheckBox();
            this.GFRCmdLabel = new System.Windows.Forms.Label();
            this.GFRCmdList = new System.Windows.Forms.ListBox();
            this.ClrStatBtn = new System.Windows.Forms.Button();
            this.nanoFlexChkBx = new System.Windows.Forms.CheckBox();
            this.nanoCmdLabel = new System.Windows.Forms.Label();
            this.nanoCmdList = new System.Windows.Forms.ListBox();
            this.GfrRdAllBtn = new System.Windows.Forms.Button();
            this.GFRDataTxtBx = new System.Windows.Forms.TextBox();
            this.GfrRdAllPanel = new System.Windows.Forms.Panel();
            this.ReadLoopChxBx = new System.Windows.Forms.CheckBox();
            this.UseCmdChkBox = new System.Windows.Forms.CheckBox();
            this.BlkBoxDataBtn = new System.Windows.Forms.Button();
            this.tabPageBlackBox = new System.Windows.Forms.TabPage();
            this.grpBoxStatistic = new System.Windows.Forms.GroupBox();
            this.grpBoxShutDn = new System.Windows.Forms.GroupBox();
            this.label362 = new System.Windows.Forms.Label();
            this.label361 = new System.Windows.Forms.Label();
            this.label360 = new System.Windows.Forms.Label();
            this.label359 = new System.Windows.Forms.Label();
            this.label358 = new System.Windows.Forms.Label();
            this.label357 = new System.Windows.Forms.Label();
            this.label356 = new System.Windows.Forms.Label();
            this.label355 = new System.Windows.Forms.Label();
            this.label354 = new System.Windows.Forms.Label();
            this.label353 = new System.Windows.Forms.Label();
            this.SdShtDnStatTxtBox = new System.Windows.Forms.TextBox();
            this.SdFanSpdTxtBox = new System.Windows.Forms.TextBox();
            this.SdSecTmpTxtBox = new System.Windows.Forms.TextBox();
            this.SdPfcTmpTxtBox = new System.Windows.Forms.TextBox();
            this.SdIout3TxtBox = new System.Windows.Forms.TextBox();
            this.SdIout2TxtBox = new System.Windows.Forms.TextBox();
            this.SdIout1TxtBox = new System.Windows.Forms.TextBox();
            this.SdIoutMainTxtBox = new System.Windows.Forms.TextBox();
            this.SdVin3TxtBox = new System.Windows.Forms.TextBox();
            this.SdVin2TxtBox = new System.Windows.Forms.TextBox();
            this.SdVin1TxtBox = new System.Windows.Forms.TextBox();
            this.SdDcBus3TxtBox = new System.Windows.Forms.TextBox();
            this.SdDcBus2TxtBox = new System.Windows.Forms.TextBox();
            this.SdDcBus1TxtBox = new System.Windows.Forms.TextBox();
            this.SdRunTimeTxtBox = new System.Windows.Forms.TextBox();
            this.BtnRdShtDnLog = new System.Windows.Forms.Button();
            this.label345 = new System.Windows.Forms.Label();
            this.ShtDnTxtBxIdx = new System.Windows.Forms.TextBox();
            this.BB_Data_TxtBx = new System.Windows.Forms.TextBox();
            this.label388 = new System.Windows.Forms.Label();
            this.label389 = new System.Windows.Forms.Label();
            this.label390 = new System.Windows.Forms.Label();
            this.label391 = new System.Windows.Forms.Label();
            this.label392 = new System.Windows.Forms.Label();
            this.label393 = new System.Windows.Forms.Label();
            this.label394 = new System.Windows.Forms.Label();
            this.label395 = new System.Windows.Forms.Label();
            this.label396 = new System.Windows.Forms.Label();
            this.label397 = new System.Windows.Forms.Label();
            this.label401 = new System.Windows.Forms.Label();
            this.ShortCntTxtBox = new System.Windows.Forms.TextBox();
            this.PriComErrTxtBox = new System.Windows.Forms.TextBox();
            this.FanCtrl4TxtBox = new System.Windows.Forms.TextBox();
            this.FanCtrl3TxtBox = new System.Windows.Forms.TextBox();
            this.FanCtrl2TxtBox = new System.Windows.Forms.TextBox();
            this.FanCtrl1TxtBox = new System.Windows.Forms.TextBox();
            this.FanSpd4TxtBox = new System.Windows.Forms.TextBox();
            this.FanSpd3TxtBox = new System.Windows.Forms.TextBox();
            this.FanSpd2TxtBox = new System.Windows.Forms.TextBox();
            this.FanSpd1TxtBox = new System.Windows.Forms.TextBox();
            this.SecTmp4TxtBox = new System.Windows.Forms.TextBox();
            this.SecTmp3TxtBox = new System.Windows.Forms.TextBox();
            this.SecTmp2TxtBox = new System.Windows.Forms.TextBox();
            this.label370 = new System.Windows.Forms.Label();
            this.SecTmp1TxtBox = new System.Windows.Forms.TextBox();
            this.label371 = new System.Windows.Forms.Label();
            this.label372 = new System.Windows.Forms.Label();
            this.label373 = new System.Windows.Forms.Label();
            this.label374 = new System.Windows.Forms.Label();
            this.label375 = new System.Windows.Forms.Label();
            this.label376 = new System.Windows.Forms.Label();
            this.label377 = new System.Windows.Forms.Label();
            this.label378 = new System.Windows.Forms.Label();
            this.label379 = new System.Windows.Forms.Label();
            this.label380 = new System.Windows.Forms.Label();
            this.label381 = new System.Windows.Forms.Label();
            this.label382 = new System.Windows.Forms.Label();
            this.label383 = new System.Windows.Forms.Label();
            this.label384 = new System.Windows.Forms.Label();
            this.label385 = new System.Windows.Forms.Label();
            this.label386 = new System.Windows.Forms.Label();
            this.PfcTmp4TxtBox = new System.Windows.Forms.TextBox();
            this.PfcTmp3TxtBox = new System.Windows.Forms.TextBox();
            this.PfcTmp2TxtBox = new System.Windows.Forms.TextBox();
            this.PfcTmp1TxtBox = new System.Windows.Forms.TextBox();
            this.Iout4TxtBox = new System.Windows.Forms.TextBox();
            this.Iout3TxtBox = new System.Windows.Forms.TextBox();
            this.Iout2TxtBox = new System.Windows.Forms.TextBox();
            this.Iout1TxtBox = new System.Windows.Forms.TextBox();
            this.Vin2HLTxtBox = new System.Windows.Forms.TextBox();
            this.Vin1HLTxtBox = new System.Windows.Forms.TextBox();
            this.Vin2LLTxtBox = new System.Windows.Forms.TextBox();
            this.Vin1LLTxtBox = new System.Windows.Forms.TextBox();
            this.Vout4TxtBox = new System.Windows.Forms.TextBox();
            this.Vout3TxtBox = new System.Windows.Forms.TextBox();
            this.Vout2TxtBox = new System.Windows.Forms.TextBox();
            this.Vout1TxtBox = new System.Windows.Forms.TextBox();
            this.RdStatLogBtn = new System.Windows.Forms.Button();
            this.BB_Data_Clr_Btn = new System.Windows.Forms.Button();
            this.label408 = new System.Windows.Forms.Label();
            this.label407 = new System.Windows.Forms.Label();
            this.label406 = new System.Windows.Forms.Label();
            this.label405 = new System.Windows.Forms.Label();
            this.label404 = new System.Windows.Forms.Label();
            this.label387 = new System.Windows.Forms.Label();
            this.label422 = new System.Windows.Forms.Label();
            this.label421 = new System.Windows.Forms.Label();
            this.label430 = new System.Windows.Forms.Label();
            this.SdFaultNumTxtBox = new System.Windows.Forms.TextBox();
            this.comboBoxBlkBoxAddr = new System.Windows.Forms.ComboBox();
            this.label368 = new System.Windows.Forms.Label();
            this.btn_SCPI_Scan = new System.Windows.Forms.Button();
            this.label125 = new System.Windows.Forms.Label();
            this.cmboBxCfgScript = new System.Windows.Forms.ComboBox();
            this.tabPageBootloader = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.tbEndAdr = new System.Windows.Forms.TextBox();
            this.label456 = new System.Windows.Forms.Label();
            this.tbStartAdr = new System.Windows.Forms.TextBox();
            this.label457 = new System.Windows.Forms.Label();
            this.label458 = new System.Windows.Forms.Label();
            this.tbRecordSize = new System.Windows.Forms.TextBox();
            this.label459 = new System.Windows.Forms.Label();
            this.checkBoxEncryption = new System.Windows.Forms.CheckBox();
            this.tbOutputHexFile = new System.Windows.Forms.TextBox();
            this.label460 = new System.Windows.Forms.Label();
            this.tbInputHexFile = new System.Windows.Forms.TextBox();
            this.label461 = new System.Windows.Forms.Label();
            this.btnCreateHexFile = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.lblCml = new System.Windows.Forms.Label();
            this.label452 = new System.Windows.Forms.Label();
            this.btnClearFlt = new System.Windows.Forms.Button();
            this.label454 = new System.Windows.Forms.Label();
            this.CBoxBoot15 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot14 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot13 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot12 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot11 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot10 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot9 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot8 = new System.Windows.Forms.CheckBox();
            this.btnReadBlStatus = new System.Windows.Forms.Button();
            this.lblMfrBoot = new System.Windows.Forms.Label();
            this.label455 = new System.Windows.Forms.Label();
            this.CBoxBoot7 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot6 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot5 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot4 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot3 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot2 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot1 = new System.Windows.Forms.CheckBox();
            this.CBoxBoot0 = new System.Windows.Forms.CheckBox();
            this.listBoxBootloader = new System.Windows.Forms.ListBox();
            this.label451 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEraseAppFlash = new System.Windows.Forms.Button();
            this.btnChecksum = new System.Windows.Forms.Button();
            this.btnFlashEraseAll = new System.Windows.Forms.Button();
            this.btnEnterBootloading = new System.Windows.Forms.Button();
            this.btnProgram = new System.Windows.Forms.Button();
            this.btnClearBootloaderList = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblBootLdrWriteTime = new System.Windows.Forms.Label();
            this.label446 = new System.Windows.Forms.Label();
            this.lblBootLdrEraseTime = new System.Windows.Forms.Label();
            this.label448 = new System.Windows.Forms.Label();
            this.lblBootLdrMaxData = new System.Windows.Forms.Label();
            this.label449 = new System.Windows.Forms.Label();
            this.lblBootLdrVersion = new System.Windows.Forms.Label();
            this.label450 = new System.Windows.Forms.Label();
            this.gbImageSelect = new System.Windows.Forms.GroupBox();
            this.lblImageFilename = new System.Windows.Forms.Label();
            this.tbImageFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSelectOutputHex = new System.Windows.Forms.Button();
            this.btnSelectInputHex = new System.Windows.Forms.Button();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.textTargetLevel = new System.Windows.Forms.TextBox();
            this.tbCrcAdr = new System.Windows.Forms.TextBox();
            this.label463 = new System.Windows.Forms.Label();
            this.label464 = new System.Windows.Forms.Label();
            this.tbFlashSize = new System.Windows.Forms.TextBox();
            this.label465 = new System.Windows.Forms.Label();
            this.cmbProjectListHex = new System.Windows.Forms.ComboBox();
            this.GFR_Rd_All_Loop = new System.Windows.Forms.CheckBox();
            this.lblPage = new System.Windows.Forms.Label();
            this.PageTxBx = new System.Windows.Forms.TextBox();
            this.lblVoutOffset = new System.Windows.Forms.Label();
            this.VoutOffsetTxBox = new System.Windows.Forms.TextBox();
            this.lblIoutMode = new System.Windows.Forms.Label();
            this.IoutModeTxBox = new System.Windows.Forms.TextBox();
            this.lblIoutOffset = new System.Windows.Forms.Label();
            this.IoutOffsetTxtBox = new System.Windows.Forms.TextBox();
            this.checkBoxPEC_1 = new System.Windows.Forms.CheckBox();
            this.tabPageUpDateFw = new System.Windows.Forms.TabPage();
            this.label447 = new System.Windows.Forms.Label();
            this.cBoxFirmwareSelect = new System.Windows.Forms.ComboBox();
            this.TboxFwFile = new System.Windows.Forms.TextBox();
            this.btnSelFwFile = new System.Windows.Forms.Button();
            this.label453 = new System.Windows.Forms.Label();
            this.UpdateFwStatus = new System.Windows.Forms.TextBox();
            this.BtnPgmFw = new System.Windows.Forms.Button();
            this.label466 = new System.Windows.Forms.Label();
            this.UpdStatClrBtn = new System.Windows.Forms.Button();
            this.label468 = new System.Windows.Forms.Label();
            this.MsgReadDelay = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lblMfrModel = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBoxConditionHottestSecTemp = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.textBoxConditionHottestPriTemp = new System.Windows.Forms.TextBox();
            this.textBoxConditionLowestFanSpeed = new System.Windows.Forms.TextBox();
            this.textBoxOutputSTATUS = new System.Windows.Forms.TextBox();
            this.textBoxOutputPout = new System.Windows.Forms.TextBox();
            this.textBoxOutputIout = new System.Windows.Forms.TextBox();
            this.textBoxOutputVout = new System.Windows.Forms.TextBox();
            this.textBoxConditionVinRMS = new System.Windows.Forms.TextBox();
            this.textBoxIRampDown = new System.Windows.Forms.TextBox();
            this.textBoxIRampUp = new System.Windows.Forms.TextBox();
            this.lblIRampDown = new System.Windows.Forms.Label();
            this.lblIRampUp = new System.Windows.Forms.Label();
            this.Cbox_BL_Process = new System.Windows.Forms.ComboBox();
            this.lblTargetLvl = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.lblBtldrModel = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.BTN_STOP = new System.Windows.Forms.Button();
            this.tabGalmeBex.SuspendLayout();
            this.tabPageMonitor.SuspendLayout();
            this.tabPageConfigure.SuspendLayout();
            this.GrpBoxPsInformation.SuspendLayout();
            this.GrpBoxOutput.SuspendLayout();
            this.GrpBoxInput.SuspendLayout();
            this.GrpBoxControl.SuspendLayout();
            this.GrpBoxCommLog.SuspendLayout();
            this.GrpBoxStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SwCfgGrpBx.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageScpi.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPageFactory.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.MfrDataGrpBox.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.CalGrpBox.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.GrpBoxConnection.SuspendLayout();
            this.tabPageEngr.SuspendLayout();
            this.AdjGrpBox.SuspendLayout();
            this.EngrStatGrpBox.SuspendLayout();
            this.ShutDnFltGrpBox.SuspendLayout();
            this.tabPageMultiUnits.SuspendLayout();
            this.DVT_Test.SuspendLayout();
            this.AteGrpBox.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.HwCfgGrpBx.SuspendLayout();
            this.UserConfigGrpBox.SuspendLayout();
            this.tabPagePMBusUtil.SuspendLayout();
            this.XpUsbI2CGrpBx.SuspendLayout();
            this.GfrRdAllPanel.SuspendLayout();
            this.tabPageBlackBox.SuspendLayout();
            this.grpBoxStatistic.SuspendLayout();
            this.grpBoxShutDn.SuspendLayout();
            this.tabPageBootloader.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbImageSelect.SuspendLayout();
            this.tabPageUpDateFw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPfcTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartSecTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusPmbus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusByte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc1DCBus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc3DCBus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc2DCBus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec3Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec2Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec1Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc3Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc2Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc1Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED_PsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEDWrtEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED_Sec_Cal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewRateTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrKiTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrKpTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltKiTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltKpTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadTimeTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResFreqTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoutTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoutTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBusTrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus3TrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus2TrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus1TrkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPout)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpBoxConnection
            // 
            this.GrpBoxConnection.Controls.Add(this.btnConnection);
            this.GrpBoxConnection.Controls.Add(this.lblPort);
            this.GrpBoxConnection.Controls.Add(this.btnScanBus);
            this.GrpBoxConnection.Controls.Add(this.textBoxDeviceList);
            this.GrpBoxConnection.Location = new System.Drawing.Point(6, 4);
            this.GrpBoxConnection.Name = "GrpBoxConnection";
            this.GrpBoxConnection.Size = new System.Drawing.Size(1168, 51);
            this.GrpBoxConnection.TabIndex = 0;
            this.GrpBoxConnection.TabStop = false;
            this.GrpBoxConnection.Text = "Connection";
            // 
            // btnConnection
            // 
            this.btnConnection.Location = new System.Drawing.Point(8, 20);
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.Size = new System.Drawing.Size(105, 23);
            this.btnConnection.TabIndex = 0;
            this.btnConnection.Text = "Connection...";
            this.btnConnection.UseVisualStyleBackColor = true;
            this.btnConnection.Click += new System.EventHandler(this.btnConnection_Click);
            // 
            // lblPort
            // 
            this.lblPort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPort.Location = new System.Drawing.Point(121, 21);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(150, 18);
            this.lblPort.TabIndex = 1;
            // 
            // btnScanBus
            // 
            this.btnScanBus.Location = new System.Drawing.Point(279, 20);
            this.btnScanBus.Name = "btnScanBus";
            this.btnScanBus.Size = new System.Drawing.Size(75, 23);
            this.btnScanBus.TabIndex = 2;
            this.btnScanBus.Text = "Scan Bus";
            this.btnScanBus.UseVisualStyleBackColor = true;
            this.btnScanBus.Click += new System.EventHandler(this.btnScanBus_Click);
            // 
            // textBoxDeviceList
            // 
            this.textBoxDeviceList.ReadOnly = true;
            this.textBoxDeviceList.Location = new System.Drawing.Point(362, 20);
            this.textBoxDeviceList.Name = "textBoxDeviceList";
            this.textBoxDeviceList.Size = new System.Drawing.Size(520, 20);
            this.textBoxDeviceList.TabIndex = 3;
            // 
            // tabGalmeBex
            // 
            this.tabGalmeBex.Controls.Add(this.tabPageMonitor);
            this.tabGalmeBex.Controls.Add(this.tabPageConfigure);
            this.tabGalmeBex.Controls.Add(this.tabPageScpi);
            this.tabGalmeBex.Controls.Add(this.tabPageFactory);
            this.tabGalmeBex.Controls.Add(this.tabPageEngr);
            this.tabGalmeBex.Controls.Add(this.tabPageMultiUnits);
            this.tabGalmeBex.Controls.Add(this.tabPagePMBusUtil);
            this.tabGalmeBex.Controls.Add(this.tabPageBlackBox);
            this.tabGalmeBex.Controls.Add(this.tabPageBootloader);
            this.tabGalmeBex.Controls.Add(this.tabPageUpDateFw);
            this.tabGalmeBex.Location = new System.Drawing.Point(6, 62);
            this.tabGalmeBex.Name = "tabGalmeBex";
            this.tabGalmeBex.SelectedIndex = 0;
            this.tabGalmeBex.Size = new System.Drawing.Size(1168, 792);
            this.tabGalmeBex.TabIndex = 1;
            this.tabGalmeBex.SelectedIndexChanged += new System.EventHandler(this.tabGalmeBex_SelectedIndexChanged);
            // 
            // tabPageMonitor
            // 
            this.tabPageMonitor.Controls.Add(this.VoutGauge);
            this.tabPageMonitor.Controls.Add(this.IoutGauge);
            this.tabPageMonitor.Controls.Add(this.PoutGauge);
            this.tabPageMonitor.Controls.Add(this.SecTempGauge);
            this.tabPageMonitor.Controls.Add(this.PfcTempGauge);
            this.tabPageMonitor.Controls.Add(this.VoutTextBox);
            this.tabPageMonitor.Controls.Add(this.pictureBoxVout);
            this.tabPageMonitor.Controls.Add(this.IoutTextBox);
            this.tabPageMonitor.Controls.Add(this.pictureBoxIout);
            this.tabPageMonitor.Controls.Add(this.PoutTextBox);
            this.tabPageMonitor.Controls.Add(this.pictureBoxPout);
            this.tabPageMonitor.Controls.Add(this.SecTempTextBox);
            this.tabPageMonitor.Controls.Add(this.PfcTempTextBox);
            this.tabPageMonitor.Controls.Add(this.ChartOutput);
            this.tabPageMonitor.Controls.Add(this.ChartSecTemp);
            this.tabPageMonitor.Controls.Add(this.ChartPfcTemp);
            this.tabPageMonitor.Controls.Add(this.textBoxOutputVout);
            this.tabPageMonitor.Controls.Add(this.textBoxConditionVinRMS);
            this.tabPageMonitor.Controls.Add(this.textBoxOutputIout);
            this.tabPageMonitor.Controls.Add(this.textBoxConditionHottestSecTemp);
            this.tabPageMonitor.Controls.Add(this.textBoxOutputPout);
            this.tabPageMonitor.Controls.Add(this.textBoxConditionHottestPriTemp);
            this.tabPageMonitor.Controls.Add(this.textBoxOutputSTATUS);
            this.tabPageMonitor.Controls.Add(this.textBoxConditionLowestFanSpeed);
            this.tabPageMonitor.Controls.Add(this.GrpBoxPsInformation);
            this.tabPageMonitor.Controls.Add(this.GrpBoxCommLog);
            this.tabPageMonitor.Controls.Add(this.GrpBoxControl);
            this.tabPageMonitor.Controls.Add(this.GrpBoxOutput);
            this.tabPageMonitor.Controls.Add(this.GrpBoxInput);
            this.tabPageMonitor.Controls.Add(this.GrpBoxStatus);
            this.tabPageMonitor.Controls.Add(this.groupBox17);
            this.tabPageMonitor.Controls.Add(this.label242);
            this.tabPageMonitor.Controls.Add(this.label318);
            this.tabPageMonitor.Controls.Add(this.label45);
            this.tabPageMonitor.Controls.Add(this.label58);
            this.tabPageMonitor.Controls.Add(this.label59);
            this.tabPageMonitor.Controls.Add(this.label131);
            this.tabPageMonitor.Controls.Add(this.label115);
            this.tabPageMonitor.Controls.Add(this.label62);
            this.tabPageMonitor.Controls.Add(this.label321);
            this.tabPageMonitor.Controls.Add(this.label327);
            this.tabPageMonitor.Controls.Add(this.label328);
            this.tabPageMonitor.Controls.Add(this.label323);
            this.tabPageMonitor.Controls.Add(this.label325);
            this.tabPageMonitor.Location = new System.Drawing.Point(4, 22);
            this.tabPageMonitor.Name = "tabPageMonitor";
            this.tabPageMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMonitor.Size = new System.Drawing.Size(1160, 766);
            this.tabPageMonitor.TabIndex = 0;
            this.tabPageMonitor.Text = "Monitor";
            this.tabPageMonitor.UseVisualStyleBackColor = true;
            // 
            // VoutGauge
            // 
            this.VoutGauge.MaxValue = 140F;
            this.VoutGauge.MinValue = 0F;
            this.VoutGauge.Range_Idx = 0;
            this.VoutGauge.RangeColor = System.Drawing.Color.Red;
            this.VoutGauge.RangeEnabled = true;
            this.VoutGauge.RangeEndValue = 14F;
            this.VoutGauge.RangeStartValue = 0F;
            this.VoutGauge.Range_Idx = 1;
            this.VoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.VoutGauge.RangeEnabled = true;
            this.VoutGauge.RangeEndValue = 28F;
            this.VoutGauge.RangeStartValue = 14F;
            this.VoutGauge.Range_Idx = 2;
            this.VoutGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.VoutGauge.RangeEnabled = true;
            this.VoutGauge.RangeEndValue = 112F;
            this.VoutGauge.RangeStartValue = 28F;
            this.VoutGauge.Range_Idx = 3;
            this.VoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.VoutGauge.RangeEnabled = true;
            this.VoutGauge.RangeEndValue = 126F;
            this.VoutGauge.RangeStartValue = 112F;
            this.VoutGauge.Range_Idx = 4;
            this.VoutGauge.RangeColor = System.Drawing.Color.Red;
            this.VoutGauge.RangeEnabled = true;
            this.VoutGauge.RangeEndValue = 140F;
            this.VoutGauge.RangeStartValue = 126F;
            this.VoutGauge.Range_Idx = 0;
            this.VoutGauge.ScaleLinesMajorStepValue = 20F;
            this.VoutGauge.Location = new System.Drawing.Point(6, 25);
            this.VoutGauge.Name = "VoutGauge";
            this.VoutGauge.Size = new System.Drawing.Size(100, 100);
            this.VoutGauge.TabIndex = 0;
            this.VoutGauge.ValueInRangeChanged += new AGaugeApp.AGauge.ValueInRangeChangedDelegate(this.VoutGauge_ValueInRangeChanged);
            // 
            // IoutGauge
            // 
            this.IoutGauge.MaxValue = 60F;
            this.IoutGauge.MinValue = 0F;
            this.IoutGauge.Range_Idx = 0;
            this.IoutGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.IoutGauge.RangeEnabled = true;
            this.IoutGauge.RangeEndValue = 48F;
            this.IoutGauge.RangeStartValue = 0F;
            this.IoutGauge.Range_Idx = 1;
            this.IoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.IoutGauge.RangeEnabled = true;
            this.IoutGauge.RangeEndValue = 54F;
            this.IoutGauge.RangeStartValue = 48F;
            this.IoutGauge.Range_Idx = 2;
            this.IoutGauge.RangeColor = System.Drawing.Color.Red;
            this.IoutGauge.RangeEnabled = true;
            this.IoutGauge.RangeEndValue = 60F;
            this.IoutGauge.RangeStartValue = 54F;
            this.IoutGauge.Range_Idx = 3;
            this.IoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.IoutGauge.RangeEnabled = false;
            this.IoutGauge.RangeEndValue = 0F;
            this.IoutGauge.RangeStartValue = 0F;
            this.IoutGauge.Range_Idx = 4;
            this.IoutGauge.RangeColor = System.Drawing.Color.Red;
            this.IoutGauge.RangeEnabled = false;
            this.IoutGauge.RangeEndValue = 0F;
            this.IoutGauge.RangeStartValue = 0F;
            this.IoutGauge.Range_Idx = 0;
            this.IoutGauge.ScaleLinesMajorStepValue = 12F;
            this.IoutGauge.Location = new System.Drawing.Point(114, 25);
            this.IoutGauge.Name = "IoutGauge";
            this.IoutGauge.Size = new System.Drawing.Size(100, 100);
            this.IoutGauge.TabIndex = 1;
            // 
            // PoutGauge
            // 
            this.PoutGauge.MaxValue = 2000F;
            this.PoutGauge.MinValue = 0F;
            this.PoutGauge.Range_Idx = 0;
            this.PoutGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.PoutGauge.RangeEnabled = true;
            this.PoutGauge.RangeEndValue = 1600F;
            this.PoutGauge.RangeStartValue = 0F;
            this.PoutGauge.Range_Idx = 1;
            this.PoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.PoutGauge.RangeEnabled = true;
            this.PoutGauge.RangeEndValue = 1800F;
            this.PoutGauge.RangeStartValue = 1600F;
            this.PoutGauge.Range_Idx = 2;
            this.PoutGauge.RangeColor = System.Drawing.Color.Red;
            this.PoutGauge.RangeEnabled = true;
            this.PoutGauge.RangeEndValue = 2000F;
            this.PoutGauge.RangeStartValue = 1800F;
            this.PoutGauge.Range_Idx = 3;
            this.PoutGauge.RangeColor = System.Drawing.Color.Gold;
            this.PoutGauge.RangeEnabled = false;
            this.PoutGauge.RangeEndValue = 0F;
            this.PoutGauge.RangeStartValue = 0F;
            this.PoutGauge.Range_Idx = 4;
            this.PoutGauge.RangeColor = System.Drawing.Color.Red;
            this.PoutGauge.RangeEnabled = false;
            this.PoutGauge.RangeEndValue = 0F;
            this.PoutGauge.RangeStartValue = 0F;
            this.PoutGauge.Range_Idx = 0;
            this.PoutGauge.ScaleLinesMajorStepValue = 400F;
            this.PoutGauge.Location = new System.Drawing.Point(222, 25);
            this.PoutGauge.Name = "PoutGauge";
            this.PoutGauge.Size = new System.Drawing.Size(100, 100);
            this.PoutGauge.TabIndex = 2;
            // 
            // SecTempGauge
            // 
            this.SecTempGauge.MaxValue = 120F;
            this.SecTempGauge.MinValue = 0F;
            this.SecTempGauge.Range_Idx = 0;
            this.SecTempGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.SecTempGauge.RangeEnabled = true;
            this.SecTempGauge.RangeEndValue = 85F;
            this.SecTempGauge.RangeStartValue = 0F;
            this.SecTempGauge.Range_Idx = 1;
            this.SecTempGauge.RangeColor = System.Drawing.Color.Gold;
            this.SecTempGauge.RangeEnabled = true;
            this.SecTempGauge.RangeEndValue = 100F;
            this.SecTempGauge.RangeStartValue = 85F;
            this.SecTempGauge.Range_Idx = 2;
            this.SecTempGauge.RangeColor = System.Drawing.Color.Red;
            this.SecTempGauge.RangeEnabled = true;
            this.SecTempGauge.RangeEndValue = 120F;
            this.SecTempGauge.RangeStartValue = 100F;
            this.SecTempGauge.Range_Idx = 3;
            this.SecTempGauge.RangeColor = System.Drawing.Color.Gold;
            this.SecTempGauge.RangeEnabled = false;
            this.SecTempGauge.RangeEndValue = 0F;
            this.SecTempGauge.RangeStartValue = 0F;
            this.SecTempGauge.Range_Idx = 4;
            this.SecTempGauge.RangeColor = System.Drawing.Color.Red;
            this.SecTempGauge.RangeEnabled = false;
            this.SecTempGauge.RangeEndValue = 0F;
            this.SecTempGauge.RangeStartValue = 0F;
            this.SecTempGauge.Range_Idx = 0;
            this.SecTempGauge.ScaleLinesMajorStepValue = 20F;
            this.SecTempGauge.Location = new System.Drawing.Point(330, 25);
            this.SecTempGauge.Name = "SecTempGauge";
            this.SecTempGauge.Size = new System.Drawing.Size(100, 100);
            this.SecTempGauge.TabIndex = 3;
            // 
            // PfcTempGauge
            // 
            this.PfcTempGauge.MaxValue = 120F;
            this.PfcTempGauge.MinValue = 0F;
            this.PfcTempGauge.Range_Idx = 0;
            this.PfcTempGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.PfcTempGauge.RangeEnabled = true;
            this.PfcTempGauge.RangeEndValue = 85F;
            this.PfcTempGauge.RangeStartValue = 0F;
            this.PfcTempGauge.Range_Idx = 1;
            this.PfcTempGauge.RangeColor = System.Drawing.Color.Gold;
            this.PfcTempGauge.RangeEnabled = true;
            this.PfcTempGauge.RangeEndValue = 100F;
            this.PfcTempGauge.RangeStartValue = 85F;
            this.PfcTempGauge.Range_Idx = 2;
            this.PfcTempGauge.RangeColor = System.Drawing.Color.Red;
            this.PfcTempGauge.RangeEnabled = true;
            this.PfcTempGauge.RangeEndValue = 120F;
            this.PfcTempGauge.RangeStartValue = 100F;
            this.PfcTempGauge.Range_Idx = 3;
            this.PfcTempGauge.RangeColor = System.Drawing.Color.Gold;
            this.PfcTempGauge.RangeEnabled = false;
            this.PfcTempGauge.RangeEndValue = 0F;
            this.PfcTempGauge.RangeStartValue = 0F;
            this.PfcTempGauge.Range_Idx = 4;
            this.PfcTempGauge.RangeColor = System.Drawing.Color.Red;
            this.PfcTempGauge.RangeEnabled = false;
            this.PfcTempGauge.RangeEndValue = 0F;
            this.PfcTempGauge.RangeStartValue = 0F;
            this.PfcTempGauge.Range_Idx = 0;
            this.PfcTempGauge.ScaleLinesMajorStepValue = 20F;
            this.PfcTempGauge.Location = new System.Drawing.Point(438, 25);
            this.PfcTempGauge.Name = "PfcTempGauge";
            this.PfcTempGauge.Size = new System.Drawing.Size(100, 100);
            this.PfcTempGauge.TabIndex = 4;
            // 
            // VoutTextBox
            // 
            this.VoutTextBox.Location = new System.Drawing.Point(6, 129);
            this.VoutTextBox.Name = "VoutTextBox";
            this.VoutTextBox.Size = new System.Drawing.Size(70, 20);
            this.VoutTextBox.TabIndex = 5;
            // 
            // pictureBoxVout
            // 
            this.pictureBoxVout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVout.Location = new System.Drawing.Point(80, 130);
            this.pictureBoxVout.Name = "pictureBoxVout";
            this.pictureBoxVout.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxVout.TabIndex = 6;
            this.pictureBoxVout.TabStop = false;
            // 
            // IoutTextBox
            // 
            this.IoutTextBox.Location = new System.Drawing.Point(114, 129);
            this.IoutTextBox.Name = "IoutTextBox";
            this.IoutTextBox.Size = new System.Drawing.Size(70, 20);
            this.IoutTextBox.TabIndex = 7;
            // 
            // pictureBoxIout
            // 
            this.pictureBoxIout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxIout.Location = new System.Drawing.Point(188, 130);
            this.pictureBoxIout.Name = "pictureBoxIout";
            this.pictureBoxIout.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxIout.TabIndex = 8;
            this.pictureBoxIout.TabStop = false;
            // 
            // PoutTextBox
            // 
            this.PoutTextBox.Location = new System.Drawing.Point(222, 129);
            this.PoutTextBox.Name = "PoutTextBox";
            this.PoutTextBox.Size = new System.Drawing.Size(70, 20);
            this.PoutTextBox.TabIndex = 9;
            // 
            // pictureBoxPout
            // 
            this.pictureBoxPout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPout.Location = new System.Drawing.Point(296, 130);
            this.pictureBoxPout.Name = "pictureBoxPout";
            this.pictureBoxPout.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPout.TabIndex = 10;
            this.pictureBoxPout.TabStop = false;
            // 
            // SecTempTextBox
            // 
            this.SecTempTextBox.Location = new System.Drawing.Point(330, 129);
            this.SecTempTextBox.Name = "SecTempTextBox";
            this.SecTempTextBox.Size = new System.Drawing.Size(70, 20);
            this.SecTempTextBox.TabIndex = 11;
            // 
            // PfcTempTextBox
            // 
            this.PfcTempTextBox.Location = new System.Drawing.Point(438, 129);
            this.PfcTempTextBox.Name = "PfcTempTextBox";
            this.PfcTempTextBox.Size = new System.Drawing.Size(70, 20);
            this.PfcTempTextBox.TabIndex = 12;
            // 
            // ChartOutput
            // 
            chartArea1.Name = "ChartArea1";
            this.ChartOutput.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartOutput.Legends.Add(legend1);
            this.ChartOutput.Location = new System.Drawing.Point(6, 157);
            this.ChartOutput.Name = "ChartOutput";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Vout";
            this.ChartOutput.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Iout";
            this.ChartOutput.Series.Add(series2);
            this.ChartOutput.Size = new System.Drawing.Size(178, 150);
            this.ChartOutput.TabIndex = 13;
            // 
            // ChartSecTemp
            // 
            chartArea2.Name = "ChartArea1";
            this.ChartSecTemp.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.ChartSecTemp.Legends.Add(legend2);
            this.ChartSecTemp.Location = new System.Drawing.Point(192, 157);
            this.ChartSecTemp.Name = "ChartSecTemp";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "SEC1";
            this.ChartSecTemp.Series.Add(series3);
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "SEC2";
            this.ChartSecTemp.Series.Add(series4);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "SEC3";
            this.ChartSecTemp.Series.Add(series5);
            this.ChartSecTemp.Size = new System.Drawing.Size(178, 150);
            this.ChartSecTemp.TabIndex = 14;
            // 
            // ChartPfcTemp
            // 
            chartArea3.Name = "ChartArea1";
            this.ChartPfcTemp.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.ChartPfcTemp.Legends.Add(legend3);
            this.ChartPfcTemp.Location = new System.Drawing.Point(378, 157);
            this.ChartPfcTemp.Name = "ChartPfcTemp";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "PFC1";
            this.ChartPfcTemp.Series.Add(series6);
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "PFC2";
            this.ChartPfcTemp.Series.Add(series7);
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "PFC3";
            this.ChartPfcTemp.Series.Add(series8);
            this.ChartPfcTemp.Size = new System.Drawing.Size(178, 150);
            this.ChartPfcTemp.TabIndex = 15;
            // 
            // textBoxOutputVout
            // 
            this.textBoxOutputVout.Location = new System.Drawing.Point(109, 315);
            this.textBoxOutputVout.Name = "textBoxOutputVout";
            this.textBoxOutputVout.Size = new System.Drawing.Size(70, 20);
            this.textBoxOutputVout.TabIndex = 16;
            this.textBoxOutputVout.TextChanged += new System.EventHandler(this.textBoxOutputVout_TextChanged);
            // 
            // textBoxConditionVinRMS
            // 
            this.textBoxConditionVinRMS.Location = new System.Drawing.Point(290, 315);
            this.textBoxConditionVinRMS.Name = "textBoxConditionVinRMS";
            this.textBoxConditionVinRMS.Size = new System.Drawing.Size(70, 20);
            this.textBoxConditionVinRMS.TabIndex = 17;
            // 
            // textBoxOutputIout
            // 
            this.textBoxOutputIout.Location = new System.Drawing.Point(109, 338);
            this.textBoxOutputIout.Name = "textBoxOutputIout";
            this.textBoxOutputIout.Size = new System.Drawing.Size(70, 20);
            this.textBoxOutputIout.TabIndex = 18;
            // 
            // textBoxConditionHottestSecTemp
            // 
            this.textBoxConditionHottestSecTemp.Location = new System.Drawing.Point(290, 338);
            this.textBoxConditionHottestSecTemp.Name = "textBoxConditionHottestSecTemp";
            this.textBoxConditionHottestSecTemp.Size = new System.Drawing.Size(70, 20);
            this.textBoxConditionHottestSecTemp.TabIndex = 19;
            // 
            // textBoxOutputPout
            // 
            this.textBoxOutputPout.Location = new System.Drawing.Point(109, 361);
            this.textBoxOutputPout.Name = "textBoxOutputPout";
            this.textBoxOutputPout.Size = new System.Drawing.Size(70, 20);
            this.textBoxOutputPout.TabIndex = 20;
            // 
            // textBoxConditionHottestPriTemp
            // 
            this.textBoxConditionHottestPriTemp.Location = new System.Drawing.Point(290, 361);
            this.textBoxConditionHottestPriTemp.Name = "textBoxConditionHottestPriTemp";
            this.textBoxConditionHottestPriTemp.Size = new System.Drawing.Size(70, 20);
            this.textBoxConditionHottestPriTemp.TabIndex = 21;
            // 
            // textBoxOutputSTATUS
            // 
            this.textBoxOutputSTATUS.Location = new System.Drawing.Point(109, 384);
            this.textBoxOutputSTATUS.Name = "textBoxOutputSTATUS";
            this.textBoxOutputSTATUS.Size = new System.Drawing.Size(70, 20);
            this.textBoxOutputSTATUS.TabIndex = 22;
            // 
            // textBoxConditionLowestFanSpeed
            // 
            this.textBoxConditionLowestFanSpeed.Location = new System.Drawing.Point(290, 384);
            this.textBoxConditionLowestFanSpeed.Name = "textBoxConditionLowestFanSpeed";
            this.textBoxConditionLowestFanSpeed.Size = new System.Drawing.Size(70, 20);
            this.textBoxConditionLowestFanSpeed.TabIndex = 23;
            // 
            // GrpBoxPsInformation
            // 
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrId);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrModel);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrRev);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrSerial);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrDate);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrLocation);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrRuntime);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrPrimaryRev);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrSecondaryRev);
            this.GrpBoxPsInformation.Controls.Add(this.lblMfrProdCode);
            this.GrpBoxPsInformation.Controls.Add(this.lblUserData00);
            this.GrpBoxPsInformation.Controls.Add(this.lblUserData01);
            this.GrpBoxPsInformation.Controls.Add(this.label6);
            this.GrpBoxPsInformation.Controls.Add(this.label326);
            this.GrpBoxPsInformation.Controls.Add(this.label13);
            this.GrpBoxPsInformation.Controls.Add(this.label14);
            this.GrpBoxPsInformation.Controls.Add(this.label15);
            this.GrpBoxPsInformation.Controls.Add(this.label16);
            this.GrpBoxPsInformation.Controls.Add(this.label20);
            this.GrpBoxPsInformation.Controls.Add(this.label18);
            this.GrpBoxPsInformation.Controls.Add(this.label17);
            this.GrpBoxPsInformation.Controls.Add(this.label334);
            this.GrpBoxPsInformation.Controls.Add(this.label243);
            this.GrpBoxPsInformation.Controls.Add(this.label19);
            this.GrpBoxPsInformation.Location = new System.Drawing.Point(564, 6);
            this.GrpBoxPsInformation.Name = "GrpBoxPsInformation";
            this.GrpBoxPsInformation.Size = new System.Drawing.Size(252, 277);
            this.GrpBoxPsInformation.TabIndex = 24;
            this.GrpBoxPsInformation.TabStop = false;
            this.GrpBoxPsInformation.Text = "PS Information";
            // 
            // lblMfrId
            // 
            this.lblMfrId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrId.Location = new System.Drawing.Point(104, 20);
            this.lblMfrId.Name = "lblMfrId";
            this.lblMfrId.Size = new System.Drawing.Size(140, 18);
            this.lblMfrId.TabIndex = 0;
            // 
            // lblMfrModel
            // 
            this.lblMfrModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrModel.Location = new System.Drawing.Point(104, 41);
            this.lblMfrModel.Name = "lblMfrModel";
            this.lblMfrModel.Size = new System.Drawing.Size(140, 18);
            this.lblMfrModel.TabIndex = 1;
            // 
            // lblMfrRev
            // 
            this.lblMfrRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrRev.Location = new System.Drawing.Point(104, 62);
            this.lblMfrRev.Name = "lblMfrRev";
            this.lblMfrRev.Size = new System.Drawing.Size(140, 18);
            this.lblMfrRev.TabIndex = 2;
            // 
            // lblMfrSerial
            // 
            this.lblMfrSerial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrSerial.Location = new System.Drawing.Point(104, 83);
            this.lblMfrSerial.Name = "lblMfrSerial";
            this.lblMfrSerial.Size = new System.Drawing.Size(140, 18);
            this.lblMfrSerial.TabIndex = 3;
            // 
            // lblMfrDate
            // 
            this.lblMfrDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrDate.Location = new System.Drawing.Point(104, 104);
            this.lblMfrDate.Name = "lblMfrDate";
            this.lblMfrDate.Size = new System.Drawing.Size(140, 18);
            this.lblMfrDate.TabIndex = 4;
            // 
            // lblMfrLocation
            // 
            this.lblMfrLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrLocation.Location = new System.Drawing.Point(104, 125);
            this.lblMfrLocation.Name = "lblMfrLocation";
            this.lblMfrLocation.Size = new System.Drawing.Size(140, 18);
            this.lblMfrLocation.TabIndex = 5;
            // 
            // lblMfrRuntime
            // 
            this.lblMfrRuntime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrRuntime.Location = new System.Drawing.Point(104, 146);
            this.lblMfrRuntime.Name = "lblMfrRuntime";
            this.lblMfrRuntime.Size = new System.Drawing.Size(140, 18);
            this.lblMfrRuntime.TabIndex = 6;
            // 
            // lblMfrPrimaryRev
            // 
            this.lblMfrPrimaryRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrPrimaryRev.Location = new System.Drawing.Point(104, 167);
            this.lblMfrPrimaryRev.Name = "lblMfrPrimaryRev";
            this.lblMfrPrimaryRev.Size = new System.Drawing.Size(140, 18);
            this.lblMfrPrimaryRev.TabIndex = 7;
            // 
            // lblMfrSecondaryRev
            // 
            this.lblMfrSecondaryRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrSecondaryRev.Location = new System.Drawing.Point(104, 188);
            this.lblMfrSecondaryRev.Name = "lblMfrSecondaryRev";
            this.lblMfrSecondaryRev.Size = new System.Drawing.Size(140, 18);
            this.lblMfrSecondaryRev.TabIndex = 8;
            // 
            // lblMfrProdCode
            // 
            this.lblMfrProdCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrProdCode.Location = new System.Drawing.Point(104, 209);
            this.lblMfrProdCode.Name = "lblMfrProdCode";
            this.lblMfrProdCode.Size = new System.Drawing.Size(140, 18);
            this.lblMfrProdCode.TabIndex = 9;
            // 
            // lblUserData00
            // 
            this.lblUserData00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserData00.Location = new System.Drawing.Point(104, 230);
            this.lblUserData00.Name = "lblUserData00";
            this.lblUserData00.Size = new System.Drawing.Size(140, 18);
            this.lblUserData00.TabIndex = 10;
            // 
            // lblUserData01
            // 
            this.lblUserData01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserData01.Location = new System.Drawing.Point(104, 251);
            this.lblUserData01.Name = "lblUserData01";
            this.lblUserData01.Size = new System.Drawing.Size(140, 18);
            this.lblUserData01.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "MFR ID:";
            // 
            // label326
            // 
            this.label326.Location = new System.Drawing.Point(8, 44);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(47, 15);
            this.label326.TabIndex = 13;
            this.label326.Text = "Model:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 14;
            this.label13.Text = "Revision:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 15);
            this.label14.TabIndex = 15;
            this.label14.Text = "Serial:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 15);
            this.label15.TabIndex = 16;
            this.label15.Text = "Date:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 15);
            this.label16.TabIndex = 17;
            this.label16.Text = "Location:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 149);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 15);
            this.label20.TabIndex = 18;
            this.label20.Text = "Run Time:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 170);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 15);
            this.label18.TabIndex = 19;
            this.label18.Text = "Primary FW:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 191);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 15);
            this.label17.TabIndex = 20;
            this.label17.Text = "Secondary FW:";
            // 
            // label334
            // 
            this.label334.Location = new System.Drawing.Point(8, 212);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(93, 15);
            this.label334.TabIndex = 21;
            this.label334.Text = "Product Code:";
            // 
            // label243
            // 
            this.label243.Location = new System.Drawing.Point(8, 233);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(93, 15);
            this.label243.TabIndex = 22;
            this.label243.Text = "User Data 00:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 254);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 15);
            this.label19.TabIndex = 23;
            this.label19.Text = "User Data 01:";
            // 
            // GrpBoxCommLog
            // 
            this.GrpBoxCommLog.Controls.Add(this.listBoxComLog);
            this.GrpBoxCommLog.Controls.Add(this.btnClearLog);
            this.GrpBoxCommLog.Location = new System.Drawing.Point(564, 291);
            this.GrpBoxCommLog.Name = "GrpBoxCommLog";
            this.GrpBoxCommLog.Size = new System.Drawing.Size(250, 155);
            this.GrpBoxCommLog.TabIndex = 25;
            this.GrpBoxCommLog.TabStop = false;
            this.GrpBoxCommLog.Text = "Communication Log";
            // 
            // listBoxComLog
            // 
            this.listBoxComLog.FormattingEnabled = true;
            this.listBoxComLog.HorizontalScrollbar = true;
            this.listBoxComLog.Location = new System.Drawing.Point(8, 20);
            this.listBoxComLog.Name = "listBoxComLog";
            this.listBoxComLog.Size = new System.Drawing.Size(234, 100);
            this.listBoxComLog.TabIndex = 0;
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(8, 124);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(79, 23);
            this.btnClearLog.TabIndex = 1;
            this.btnClearLog.Text = "Clear Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // GrpBoxControl
            // 
            this.GrpBoxControl.Controls.Add(this.comboBoxMonSlaveAddress);
            this.GrpBoxControl.Controls.Add(this.btnRead);
            this.GrpBoxControl.Controls.Add(this.textLoopDelay);
            this.GrpBoxControl.Controls.Add(this.btnReadLoop);
            this.GrpBoxControl.Controls.Add(this.textBoxVout);
            this.GrpBoxControl.Controls.Add(this.btnReadStop);
            this.GrpBoxControl.Controls.Add(this.textBoxIout);
            this.GrpBoxControl.Controls.Add(this.btnPsOn);
            this.GrpBoxControl.Controls.Add(this.textBoxFanCtrl);
            this.GrpBoxControl.Controls.Add(this.btnWriteProtectON);
            this.GrpBoxControl.Controls.Add(this.label319);
            this.GrpBoxControl.Controls.Add(this.label1);
            this.GrpBoxControl.Controls.Add(this.label42);
            this.GrpBoxControl.Controls.Add(this.label36);
            this.GrpBoxControl.Controls.Add(this.label7);
            this.GrpBoxControl.Location = new System.Drawing.Point(824, 6);
            this.GrpBoxControl.Name = "GrpBoxControl";
            this.GrpBoxControl.Size = new System.Drawing.Size(325, 151);
            this.GrpBoxControl.TabIndex = 26;
            this.GrpBoxControl.TabStop = false;
            this.GrpBoxControl.Text = "Control";
            // 
            // comboBoxMonSlaveAddress
            // 
            this.comboBoxMonSlaveAddress.FormattingEnabled = true;
            this.comboBoxMonSlaveAddress.Location = new System.Drawing.Point(124, 20);
            this.comboBoxMonSlaveAddress.Name = "comboBoxMonSlaveAddress";
            this.comboBoxMonSlaveAddress.Size = new System.Drawing.Size(80, 21);
            this.comboBoxMonSlaveAddress.TabIndex = 0;
            this.comboBoxMonSlaveAddress.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonSlaveAddress_SelectedIndexChanged);
            this.comboBoxMonSlaveAddress.TextUpdate += new System.EventHandler(this.comboBoxMonSlaveAddress_TextUpdate);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(212, 20);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // textLoopDelay
            // 
            this.textLoopDelay.Location = new System.Drawing.Point(124, 45);
            this.textLoopDelay.Name = "textLoopDelay";
            this.textLoopDelay.Size = new System.Drawing.Size(60, 20);
            this.textLoopDelay.TabIndex = 2;
            // 
            // btnReadLoop
            // 
            this.btnReadLoop.Location = new System.Drawing.Point(212, 45);
            this.btnReadLoop.Name = "btnReadLoop";
            this.btnReadLoop.Size = new System.Drawing.Size(79, 23);
            this.btnReadLoop.TabIndex = 3;
            this.btnReadLoop.Text = "Read Loop";
            this.btnReadLoop.UseVisualStyleBackColor = true;
            this.btnReadLoop.Click += new System.EventHandler(this.btnReadLoop_Click);
            // 
            // textBoxVout
            // 
            this.textBoxVout.Location = new System.Drawing.Point(124, 70);
            this.textBoxVout.Name = "textBoxVout";
            this.textBoxVout.Size = new System.Drawing.Size(60, 20);
            this.textBoxVout.TabIndex = 4;
            this.textBoxVout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVout_KeyPress);
            // 
            // btnReadStop
            // 
            this.btnReadStop.Location = new System.Drawing.Point(212, 70);
            this.btnReadStop.Name = "btnReadStop";
            this.btnReadStop.Size = new System.Drawing.Size(75, 23);
            this.btnReadStop.TabIndex = 5;
            this.btnReadStop.Text = "Stop";
            this.btnReadStop.UseVisualStyleBackColor = true;
            this.btnReadStop.Click += new System.EventHandler(this.btnReadStop_Click);
            // 
            // textBoxIout
            // 
            this.textBoxIout.Location = new System.Drawing.Point(124, 95);
            this.textBoxIout.Name = "textBoxIout";
            this.textBoxIout.Size = new System.Drawing.Size(60, 20);
            this.textBoxIout.TabIndex = 6;
            this.textBoxIout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIout_KeyPress);
            // 
            // btnPsOn
            // 
            this.btnPsOn.Location = new System.Drawing.Point(212, 95);
            this.btnPsOn.Name = "btnPsOn";
            this.btnPsOn.Size = new System.Drawing.Size(79, 23);
            this.btnPsOn.TabIndex = 7;
            this.btnPsOn.Text = "PS On/Off";
            this.btnPsOn.UseVisualStyleBackColor = true;
            this.btnPsOn.Click += new System.EventHandler(this.btnPsOn_Click);
            // 
            // textBoxFanCtrl
            // 
            this.textBoxFanCtrl.Location = new System.Drawing.Point(124, 120);
            this.textBoxFanCtrl.Name = "textBoxFanCtrl";
            this.textBoxFanCtrl.Size = new System.Drawing.Size(60, 20);
            this.textBoxFanCtrl.TabIndex = 8;
            this.textBoxFanCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFanCtrl_KeyPress);
            // 
            // btnWriteProtectON
            // 
            this.btnWriteProtectON.Location = new System.Drawing.Point(212, 120);
            this.btnWriteProtectON.Name = "btnWriteProtectON";
            this.btnWriteProtectON.Size = new System.Drawing.Size(105, 23);
            this.btnWriteProtectON.TabIndex = 9;
            this.btnWriteProtectON.Text = "Write Protect";
            this.btnWriteProtectON.UseVisualStyleBackColor = true;
            this.btnWriteProtectON.Click += new System.EventHandler(this.btnWriteProtectON_Click);
            // 
            // label319
            // 
            this.label319.Location = new System.Drawing.Point(8, 23);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(60, 15);
            this.label319.TabIndex = 10;
            this.label319.Text = "Address:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Loop delay (ms):";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 73);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(67, 15);
            this.label42.TabIndex = 12;
            this.label42.Text = "Set Vout:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 98);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 15);
            this.label36.TabIndex = 13;
            this.label36.Text = "Set Iout:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.TabIndex = 14;
            this.label7.Text = "Set Fan:";
            // 
            // GrpBoxOutput
            // 
            this.GrpBoxOutput.Controls.Add(this.lblVout);
            this.GrpBoxOutput.Controls.Add(this.lblIout);
            this.GrpBoxOutput.Controls.Add(this.lblPout);
            this.GrpBoxOutput.Controls.Add(this.lblPoutMax);
            this.GrpBoxOutput.Controls.Add(this.lblIout1);
            this.GrpBoxOutput.Controls.Add(this.lblSecTemp1);
            this.GrpBoxOutput.Controls.Add(this.pictureBoxSec1Temp);
            this.GrpBoxOutput.Controls.Add(this.lblIout2);
            this.GrpBoxOutput.Controls.Add(this.lblSecTemp2);
            this.GrpBoxOutput.Controls.Add(this.pictureBoxSec2Temp);
            this.GrpBoxOutput.Controls.Add(this.lblIout3);
            this.GrpBoxOutput.Controls.Add(this.lblSecTemp3);
            this.GrpBoxOutput.Controls.Add(this.pictureBoxSec3Temp);
            this.GrpBoxOutput.Controls.Add(this.lblFan1Rpm);
            this.GrpBoxOutput.Controls.Add(this.lblFanCtrl);
            this.GrpBoxOutput.Controls.Add(this.label51);
            this.GrpBoxOutput.Controls.Add(this.label53);
            this.GrpBoxOutput.Controls.Add(this.label54);
            this.GrpBoxOutput.Controls.Add(this.label35);
            this.GrpBoxOutput.Controls.Add(this.label56);
            this.GrpBoxOutput.Controls.Add(this.label57);
            this.GrpBoxOutput.Controls.Add(this.label49);
            this.GrpBoxOutput.Controls.Add(this.label48);
            this.GrpBoxOutput.Controls.Add(this.label47);
            this.GrpBoxOutput.Controls.Add(this.label55);
            this.GrpBoxOutput.Controls.Add(this.label4);
            this.GrpBoxOutput.Controls.Add(this.label2);
            this.GrpBoxOutput.Location = new System.Drawing.Point(824, 165);
            this.GrpBoxOutput.Name = "GrpBoxOutput";
            this.GrpBoxOutput.Size = new System.Drawing.Size(310, 141);
            this.GrpBoxOutput.TabIndex = 27;
            this.GrpBoxOutput.TabStop = false;
            this.GrpBoxOutput.Text = "Output";
            // 
            // lblVout
            // 
            this.lblVout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVout.Location = new System.Drawing.Point(78, 20);
            this.lblVout.Name = "lblVout";
            this.lblVout.Size = new System.Drawing.Size(62, 18);
            this.lblVout.TabIndex = 0;
            // 
            // lblIout
            // 
            this.lblIout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout.Location = new System.Drawing.Point(218, 20);
            this.lblIout.Name = "lblIout";
            this.lblIout.Size = new System.Drawing.Size(62, 18);
            this.lblIout.TabIndex = 1;
            // 
            // lblPout
            // 
            this.lblPout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPout.Location = new System.Drawing.Point(78, 39);
            this.lblPout.Name = "lblPout";
            this.lblPout.Size = new System.Drawing.Size(62, 18);
            this.lblPout.TabIndex = 2;
            // 
            // lblPoutMax
            // 
            this.lblPoutMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoutMax.Location = new System.Drawing.Point(218, 39);
            this.lblPoutMax.Name = "lblPoutMax";
            this.lblPoutMax.Size = new System.Drawing.Size(62, 18);
            this.lblPoutMax.TabIndex = 3;
            // 
            // lblIout1
            // 
            this.lblIout1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout1.Location = new System.Drawing.Point(78, 58);
            this.lblIout1.Name = "lblIout1";
            this.lblIout1.Size = new System.Drawing.Size(62, 18);
            this.lblIout1.TabIndex = 4;
            // 
            // lblSecTemp1
            // 
            this.lblSecTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp1.Location = new System.Drawing.Point(218, 58);
            this.lblSecTemp1.Name = "lblSecTemp1";
            this.lblSecTemp1.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp1.TabIndex = 5;
            // 
            // pictureBoxSec1Temp
            // 
            this.pictureBoxSec1Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSec1Temp.Location = new System.Drawing.Point(284, 58);
            this.pictureBoxSec1Temp.Name = "pictureBoxSec1Temp";
            this.pictureBoxSec1Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxSec1Temp.TabIndex = 6;
            this.pictureBoxSec1Temp.TabStop = false;
            // 
            // lblIout2
            // 
            this.lblIout2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout2.Location = new System.Drawing.Point(78, 77);
            this.lblIout2.Name = "lblIout2";
            this.lblIout2.Size = new System.Drawing.Size(62, 18);
            this.lblIout2.TabIndex = 7;
            // 
            // lblSecTemp2
            // 
            this.lblSecTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp2.Location = new System.Drawing.Point(218, 77);
            this.lblSecTemp2.Name = "lblSecTemp2";
            this.lblSecTemp2.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp2.TabIndex = 8;
            // 
            // pictureBoxSec2Temp
            // 
            this.pictureBoxSec2Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSec2Temp.Location = new System.Drawing.Point(284, 77);
            this.pictureBoxSec2Temp.Name = "pictureBoxSec2Temp";
            this.pictureBoxSec2Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxSec2Temp.TabIndex = 9;
            this.pictureBoxSec2Temp.TabStop = false;
            // 
            // lblIout3
            // 
            this.lblIout3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout3.Location = new System.Drawing.Point(78, 96);
            this.lblIout3.Name = "lblIout3";
            this.lblIout3.Size = new System.Drawing.Size(62, 18);
            this.lblIout3.TabIndex = 10;
            // 
            // lblSecTemp3
            // 
            this.lblSecTemp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp3.Location = new System.Drawing.Point(218, 96);
            this.lblSecTemp3.Name = "lblSecTemp3";
            this.lblSecTemp3.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp3.TabIndex = 11;
            // 
            // pictureBoxSec3Temp
            // 
            this.pictureBoxSec3Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSec3Temp.Location = new System.Drawing.Point(284, 96);
            this.pictureBoxSec3Temp.Name = "pictureBoxSec3Temp";
            this.pictureBoxSec3Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxSec3Temp.TabIndex = 12;
            this.pictureBoxSec3Temp.TabStop = false;
            // 
            // lblFan1Rpm
            // 
            this.lblFan1Rpm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan1Rpm.Location = new System.Drawing.Point(78, 115);
            this.lblFan1Rpm.Name = "lblFan1Rpm";
            this.lblFan1Rpm.Size = new System.Drawing.Size(62, 18);
            this.lblFan1Rpm.TabIndex = 13;
            // 
            // lblFanCtrl
            // 
            this.lblFanCtrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFanCtrl.Location = new System.Drawing.Point(218, 115);
            this.lblFanCtrl.Name = "lblFanCtrl";
            this.lblFanCtrl.Size = new System.Drawing.Size(62, 18);
            this.lblFanCtrl.TabIndex = 14;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 15);
            this.label51.TabIndex = 15;
            this.label51.Text = "Vout:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(148, 23);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 15);
            this.label53.TabIndex = 16;
            this.label53.Text = "Iout:";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 42);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(41, 15);
            this.label54.TabIndex = 17;
            this.label54.Text = "Pout:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(148, 42);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 15);
            this.label35.TabIndex = 18;
            this.label35.Text = "Pout Max:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 61);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(47, 15);
            this.label56.TabIndex = 19;
            this.label56.Text = "Iout1:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(148, 61);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 15);
            this.label57.TabIndex = 20;
            this.label57.Text = "Sec T1:";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 80);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(47, 15);
            this.label49.TabIndex = 21;
            this.label49.Text = "Iout2:";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(148, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(54, 15);
            this.label48.TabIndex = 22;
            this.label48.Text = "Sec T2:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 99);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(47, 15);
            this.label47.TabIndex = 23;
            this.label47.Text = "Iout3:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(148, 99);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 15);
            this.label55.TabIndex = 24;
            this.label55.Text = "Sec T3:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 25;
            this.label4.Text = "Fan1 RPM:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(148, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 26;
            this.label2.Text = "Fan Ctrl:";
            // 
            // GrpBoxInput
            // 
            this.GrpBoxInput.Controls.Add(this.lblVin1);
            this.GrpBoxInput.Controls.Add(this.pictureBoxVin1);
            this.GrpBoxInput.Controls.Add(this.lblDcBus1);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc1DCBus);
            this.GrpBoxInput.Controls.Add(this.lblVin2);
            this.GrpBoxInput.Controls.Add(this.pictureBoxVin2);
            this.GrpBoxInput.Controls.Add(this.lblDcBus2);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc2DCBus);
            this.GrpBoxInput.Controls.Add(this.lblVin3);
            this.GrpBoxInput.Controls.Add(this.pictureBoxVin3);
            this.GrpBoxInput.Controls.Add(this.lblDcBus3);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc3DCBus);
            this.GrpBoxInput.Controls.Add(this.lblPfcTemp1);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc1Temp);
            this.GrpBoxInput.Controls.Add(this.lblDcBusAdj1);
            this.GrpBoxInput.Controls.Add(this.lblPfcTemp2);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc2Temp);
            this.GrpBoxInput.Controls.Add(this.lblDcBusAdj2);
            this.GrpBoxInput.Controls.Add(this.lblPfcTemp3);
            this.GrpBoxInput.Controls.Add(this.pictureBoxPfc3Temp);
            this.GrpBoxInput.Controls.Add(this.lblDcBusAdj3);
            this.GrpBoxInput.Controls.Add(this.label26);
            this.GrpBoxInput.Controls.Add(this.label27);
            this.GrpBoxInput.Controls.Add(this.label28);
            this.GrpBoxInput.Controls.Add(this.label29);
            this.GrpBoxInput.Controls.Add(this.label30);
            this.GrpBoxInput.Controls.Add(this.label31);
            this.GrpBoxInput.Controls.Add(this.label25);
            this.GrpBoxInput.Controls.Add(this.label24);
            this.GrpBoxInput.Controls.Add(this.label23);
            this.GrpBoxInput.Controls.Add(this.label22);
            this.GrpBoxInput.Controls.Add(this.label21);
            this.GrpBoxInput.Controls.Add(this.label33);
            this.GrpBoxInput.Location = new System.Drawing.Point(824, 314);
            this.GrpBoxInput.Name = "GrpBoxInput";
            this.GrpBoxInput.Size = new System.Drawing.Size(319, 141);
            this.GrpBoxInput.TabIndex = 28;
            this.GrpBoxInput.TabStop = false;
            this.GrpBoxInput.Text = "Input";
            // 
            // lblVin1
            // 
            this.lblVin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVin1.Location = new System.Drawing.Point(65, 20);
            this.lblVin1.Name = "lblVin1";
            this.lblVin1.Size = new System.Drawing.Size(62, 18);
            this.lblVin1.TabIndex = 0;
            // 
            // pictureBoxVin1
            // 
            this.pictureBoxVin1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVin1.Location = new System.Drawing.Point(131, 20);
            this.pictureBoxVin1.Name = "pictureBoxVin1";
            this.pictureBoxVin1.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxVin1.TabIndex = 1;
            this.pictureBoxVin1.TabStop = false;
            // 
            // lblDcBus1
            // 
            this.lblDcBus1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBus1.Location = new System.Drawing.Point(227, 20);
            this.lblDcBus1.Name = "lblDcBus1";
            this.lblDcBus1.Size = new System.Drawing.Size(62, 18);
            this.lblDcBus1.TabIndex = 2;
            // 
            // pictureBoxPfc1DCBus
            // 
            this.pictureBoxPfc1DCBus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc1DCBus.Location = new System.Drawing.Point(293, 20);
            this.pictureBoxPfc1DCBus.Name = "pictureBoxPfc1DCBus";
            this.pictureBoxPfc1DCBus.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc1DCBus.TabIndex = 3;
            this.pictureBoxPfc1DCBus.TabStop = false;
            // 
            // lblVin2
            // 
            this.lblVin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVin2.Location = new System.Drawing.Point(65, 39);
            this.lblVin2.Name = "lblVin2";
            this.lblVin2.Size = new System.Drawing.Size(62, 18);
            this.lblVin2.TabIndex = 4;
            // 
            // pictureBoxVin2
            // 
            this.pictureBoxVin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVin2.Location = new System.Drawing.Point(131, 39);
            this.pictureBoxVin2.Name = "pictureBoxVin2";
            this.pictureBoxVin2.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxVin2.TabIndex = 5;
            this.pictureBoxVin2.TabStop = false;
            // 
            // lblDcBus2
            // 
            this.lblDcBus2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBus2.Location = new System.Drawing.Point(227, 39);
            this.lblDcBus2.Name = "lblDcBus2";
            this.lblDcBus2.Size = new System.Drawing.Size(62, 18);
            this.lblDcBus2.TabIndex = 6;
            // 
            // pictureBoxPfc2DCBus
            // 
            this.pictureBoxPfc2DCBus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc2DCBus.Location = new System.Drawing.Point(293, 39);
            this.pictureBoxPfc2DCBus.Name = "pictureBoxPfc2DCBus";
            this.pictureBoxPfc2DCBus.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc2DCBus.TabIndex = 7;
            this.pictureBoxPfc2DCBus.TabStop = false;
            // 
            // lblVin3
            // 
            this.lblVin3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVin3.Location = new System.Drawing.Point(65, 58);
            this.lblVin3.Name = "lblVin3";
            this.lblVin3.Size = new System.Drawing.Size(62, 18);
            this.lblVin3.TabIndex = 8;
            // 
            // pictureBoxVin3
            // 
            this.pictureBoxVin3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVin3.Location = new System.Drawing.Point(131, 58);
            this.pictureBoxVin3.Name = "pictureBoxVin3";
            this.pictureBoxVin3.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxVin3.TabIndex = 9;
            this.pictureBoxVin3.TabStop = false;
            // 
            // lblDcBus3
            // 
            this.lblDcBus3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBus3.Location = new System.Drawing.Point(227, 58);
            this.lblDcBus3.Name = "lblDcBus3";
            this.lblDcBus3.Size = new System.Drawing.Size(62, 18);
            this.lblDcBus3.TabIndex = 10;
            // 
            // pictureBoxPfc3DCBus
            // 
            this.pictureBoxPfc3DCBus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc3DCBus.Location = new System.Drawing.Point(293, 58);
            this.pictureBoxPfc3DCBus.Name = "pictureBoxPfc3DCBus";
            this.pictureBoxPfc3DCBus.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc3DCBus.TabIndex = 11;
            this.pictureBoxPfc3DCBus.TabStop = false;
            // 
            // lblPfcTemp1
            // 
            this.lblPfcTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfcTemp1.Location = new System.Drawing.Point(65, 77);
            this.lblPfcTemp1.Name = "lblPfcTemp1";
            this.lblPfcTemp1.Size = new System.Drawing.Size(62, 18);
            this.lblPfcTemp1.TabIndex = 12;
            // 
            // pictureBoxPfc1Temp
            // 
            this.pictureBoxPfc1Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc1Temp.Location = new System.Drawing.Point(131, 77);
            this.pictureBoxPfc1Temp.Name = "pictureBoxPfc1Temp";
            this.pictureBoxPfc1Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc1Temp.TabIndex = 13;
            this.pictureBoxPfc1Temp.TabStop = false;
            // 
            // lblDcBusAdj1
            // 
            this.lblDcBusAdj1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBusAdj1.Location = new System.Drawing.Point(227, 77);
            this.lblDcBusAdj1.Name = "lblDcBusAdj1";
            this.lblDcBusAdj1.Size = new System.Drawing.Size(62, 18);
            this.lblDcBusAdj1.TabIndex = 14;
            // 
            // lblPfcTemp2
            // 
            this.lblPfcTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfcTemp2.Location = new System.Drawing.Point(65, 96);
            this.lblPfcTemp2.Name = "lblPfcTemp2";
            this.lblPfcTemp2.Size = new System.Drawing.Size(62, 18);
            this.lblPfcTemp2.TabIndex = 15;
            // 
            // pictureBoxPfc2Temp
            // 
            this.pictureBoxPfc2Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc2Temp.Location = new System.Drawing.Point(131, 96);
            this.pictureBoxPfc2Temp.Name = "pictureBoxPfc2Temp";
            this.pictureBoxPfc2Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc2Temp.TabIndex = 16;
            this.pictureBoxPfc2Temp.TabStop = false;
            // 
            // lblDcBusAdj2
            // 
            this.lblDcBusAdj2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBusAdj2.Location = new System.Drawing.Point(227, 96);
            this.lblDcBusAdj2.Name = "lblDcBusAdj2";
            this.lblDcBusAdj2.Size = new System.Drawing.Size(62, 18);
            this.lblDcBusAdj2.TabIndex = 17;
            // 
            // lblPfcTemp3
            // 
            this.lblPfcTemp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfcTemp3.Location = new System.Drawing.Point(65, 115);
            this.lblPfcTemp3.Name = "lblPfcTemp3";
            this.lblPfcTemp3.Size = new System.Drawing.Size(62, 18);
            this.lblPfcTemp3.TabIndex = 18;
            // 
            // pictureBoxPfc3Temp
            // 
            this.pictureBoxPfc3Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPfc3Temp.Location = new System.Drawing.Point(131, 115);
            this.pictureBoxPfc3Temp.Name = "pictureBoxPfc3Temp";
            this.pictureBoxPfc3Temp.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPfc3Temp.TabIndex = 19;
            this.pictureBoxPfc3Temp.TabStop = false;
            // 
            // lblDcBusAdj3
            // 
            this.lblDcBusAdj3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDcBusAdj3.Location = new System.Drawing.Point(227, 115);
            this.lblDcBusAdj3.Name = "lblDcBusAdj3";
            this.lblDcBusAdj3.Size = new System.Drawing.Size(62, 18);
            this.lblDcBusAdj3.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 15);
            this.label26.TabIndex = 21;
            this.label26.Text = "Vin1:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(157, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 15);
            this.label27.TabIndex = 22;
            this.label27.Text = "DC Bus1:";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 15);
            this.label28.TabIndex = 23;
            this.label28.Text = "Vin2:";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(157, 42);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "DC Bus2:";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 61);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 15);
            this.label30.TabIndex = 25;
            this.label30.Text = "Vin3:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(157, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 15);
            this.label31.TabIndex = 26;
            this.label31.Text = "DC Bus3:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 15);
            this.label25.TabIndex = 27;
            this.label25.Text = "PFC T1:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(157, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 15);
            this.label24.TabIndex = 28;
            this.label24.Text = "Bus Adj1:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 99);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 15);
            this.label23.TabIndex = 29;
            this.label23.Text = "PFC T2:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(157, 99);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 15);
            this.label22.TabIndex = 30;
            this.label22.Text = "Bus Adj2:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 15);
            this.label21.TabIndex = 31;
            this.label21.Text = "PFC T3:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(157, 118);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(67, 15);
            this.label33.TabIndex = 32;
            this.label33.Text = "Bus Adj3:";
            // 
            // GrpBoxStatus
            // 
            this.GrpBoxStatus.Controls.Add(this.lblStatusWord);
            this.GrpBoxStatus.Controls.Add(this.lblStatusByte);
            this.GrpBoxStatus.Controls.Add(this.lblStatusVout);
            this.GrpBoxStatus.Controls.Add(this.lblStatusIout);
            this.GrpBoxStatus.Controls.Add(this.lblStatusInput);
            this.GrpBoxStatus.Controls.Add(this.lblStatusTemp);
            this.GrpBoxStatus.Controls.Add(this.lblStatusCml);
            this.GrpBoxStatus.Controls.Add(this.lblStatusFan12);
            this.GrpBoxStatus.Controls.Add(this.lblStatusFan34);
            this.GrpBoxStatus.Controls.Add(this.lblStatusMfr);
            this.GrpBoxStatus.Controls.Add(this.lblStatusOther);
            this.GrpBoxStatus.Controls.Add(this.lblSystemStatus);
            this.GrpBoxStatus.Controls.Add(this.lblSystemSDEvent);
            this.GrpBoxStatus.Controls.Add(this.lblSystemSDEventLast);
            this.GrpBoxStatus.Controls.Add(this.lblPfc1Status);
            this.GrpBoxStatus.Controls.Add(this.lblPfc2Status);
            this.GrpBoxStatus.Controls.Add(this.lblPfc3Status);
            this.GrpBoxStatus.Controls.Add(this.lblOperation);
            this.GrpBoxStatus.Controls.Add(this.LED_PsOn);
            this.GrpBoxStatus.Controls.Add(this.lblWriteProtect);
            this.GrpBoxStatus.Controls.Add(this.LEDWrtEnable);
            this.GrpBoxStatus.Controls.Add(this.LED_Sec_Cal);
            this.GrpBoxStatus.Controls.Add(this.btnClearFault);
            this.GrpBoxStatus.Controls.Add(this.dataGridStatusWord);
            this.GrpBoxStatus.Controls.Add(this.dataGridStatusByte);
            this.GrpBoxStatus.Controls.Add(this.dataGridStatusPmbus);
            this.GrpBoxStatus.Controls.Add(this.dataGridSystem0);
            this.GrpBoxStatus.Controls.Add(this.dataGridSystem1);
            this.GrpBoxStatus.Controls.Add(this.dataGridSystem2);
            this.GrpBoxStatus.Controls.Add(this.dataGridSystem3);
            this.GrpBoxStatus.Controls.Add(this.label5);
            this.GrpBoxStatus.Controls.Add(this.label8);
            this.GrpBoxStatus.Controls.Add(this.label10);
            this.GrpBoxStatus.Controls.Add(this.label12);
            this.GrpBoxStatus.Controls.Add(this.label34);
            this.GrpBoxStatus.Controls.Add(this.label37);
            this.GrpBoxStatus.Controls.Add(this.label39);
            this.GrpBoxStatus.Controls.Add(this.label41);
            this.GrpBoxStatus.Controls.Add(this.label11);
            this.GrpBoxStatus.Controls.Add(this.label9);
            this.GrpBoxStatus.Controls.Add(this.label43);
            this.GrpBoxStatus.Controls.Add(this.label40);
            this.GrpBoxStatus.Controls.Add(this.label32);
            this.GrpBoxStatus.Controls.Add(this.label38);
            this.GrpBoxStatus.Controls.Add(this.label44);
            this.GrpBoxStatus.Controls.Add(this.label61);
            this.GrpBoxStatus.Controls.Add(this.label63);
            this.GrpBoxStatus.Controls.Add(this.label46);
            this.GrpBoxStatus.Controls.Add(this.label60);
            this.GrpBoxStatus.Controls.Add(this.label117);
            this.GrpBoxStatus.Location = new System.Drawing.Point(6, 463);
            this.GrpBoxStatus.Name = "GrpBoxStatus";
            this.GrpBoxStatus.Size = new System.Drawing.Size(932, 291);
            this.GrpBoxStatus.TabIndex = 29;
            this.GrpBoxStatus.TabStop = false;
            this.GrpBoxStatus.Text = "Status";
            // 
            // lblStatusWord
            // 
            this.lblStatusWord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusWord.Location = new System.Drawing.Point(118, 20);
            this.lblStatusWord.Name = "lblStatusWord";
            this.lblStatusWord.Size = new System.Drawing.Size(62, 18);
            this.lblStatusWord.TabIndex = 0;
            // 
            // lblStatusByte
            // 
            this.lblStatusByte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusByte.Location = new System.Drawing.Point(291, 20);
            this.lblStatusByte.Name = "lblStatusByte";
            this.lblStatusByte.Size = new System.Drawing.Size(62, 18);
            this.lblStatusByte.TabIndex = 1;
            // 
            // lblStatusVout
            // 
            this.lblStatusVout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusVout.Location = new System.Drawing.Point(486, 20);
            this.lblStatusVout.Name = "lblStatusVout";
            this.lblStatusVout.Size = new System.Drawing.Size(62, 18);
            this.lblStatusVout.TabIndex = 2;
            this.lblStatusVout.Click += new System.EventHandler(this.lblStatusVout_Click);
            // 
            // lblStatusIout
            // 
            this.lblStatusIout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusIout.Location = new System.Drawing.Point(688, 20);
            this.lblStatusIout.Name = "lblStatusIout";
            this.lblStatusIout.Size = new System.Drawing.Size(62, 18);
            this.lblStatusIout.TabIndex = 3;
            this.lblStatusIout.Click += new System.EventHandler(this.lblStatusIout_Click);
            // 
            // lblStatusInput
            // 
            this.lblStatusInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusInput.Location = new System.Drawing.Point(118, 39);
            this.lblStatusInput.Name = "lblStatusInput";
            this.lblStatusInput.Size = new System.Drawing.Size(62, 18);
            this.lblStatusInput.TabIndex = 4;
            this.lblStatusInput.Click += new System.EventHandler(this.lblStatusInput_Click);
            // 
            // lblStatusTemp
            // 
            this.lblStatusTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusTemp.Location = new System.Drawing.Point(291, 39);
            this.lblStatusTemp.Name = "lblStatusTemp";
            this.lblStatusTemp.Size = new System.Drawing.Size(62, 18);
            this.lblStatusTemp.TabIndex = 5;
            this.lblStatusTemp.Click += new System.EventHandler(this.lblStatusTemp_Click);
            // 
            // lblStatusCml
            // 
            this.lblStatusCml.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusCml.Location = new System.Drawing.Point(486, 39);
            this.lblStatusCml.Name = "lblStatusCml";
            this.lblStatusCml.Size = new System.Drawing.Size(62, 18);
            this.lblStatusCml.TabIndex = 6;
            this.lblStatusCml.Click += new System.EventHandler(this.lblStatusCml_Click);
            // 
            // lblStatusFan12
            // 
            this.lblStatusFan12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusFan12.Location = new System.Drawing.Point(688, 39);
            this.lblStatusFan12.Name = "lblStatusFan12";
            this.lblStatusFan12.Size = new System.Drawing.Size(62, 18);
            this.lblStatusFan12.TabIndex = 7;
            this.lblStatusFan12.Click += new System.EventHandler(this.lblStatusFan12_Click);
            // 
            // lblStatusFan34
            // 
            this.lblStatusFan34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusFan34.Location = new System.Drawing.Point(118, 58);
            this.lblStatusFan34.Name = "lblStatusFan34";
            this.lblStatusFan34.Size = new System.Drawing.Size(62, 18);
            this.lblStatusFan34.TabIndex = 8;
            this.lblStatusFan34.Click += new System.EventHandler(this.lblStatusFan34_Click);
            // 
            // lblStatusMfr
            // 
            this.lblStatusMfr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusMfr.Location = new System.Drawing.Point(291, 58);
            this.lblStatusMfr.Name = "lblStatusMfr";
            this.lblStatusMfr.Size = new System.Drawing.Size(62, 18);
            this.lblStatusMfr.TabIndex = 9;
            this.lblStatusMfr.Click += new System.EventHandler(this.lblStatusMfr_Click);
            // 
            // lblStatusOther
            // 
            this.lblStatusOther.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusOther.Location = new System.Drawing.Point(486, 58);
            this.lblStatusOther.Name = "lblStatusOther";
            this.lblStatusOther.Size = new System.Drawing.Size(62, 18);
            this.lblStatusOther.TabIndex = 10;
            this.lblStatusOther.Click += new System.EventHandler(this.lblStatusOther_Click);
            // 
            // lblSystemStatus
            // 
            this.lblSystemStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemStatus.Location = new System.Drawing.Point(688, 58);
            this.lblSystemStatus.Name = "lblSystemStatus";
            this.lblSystemStatus.Size = new System.Drawing.Size(62, 18);
            this.lblSystemStatus.TabIndex = 11;
            this.lblSystemStatus.Click += new System.EventHandler(this.lblSystemStatus_Click);
            // 
            // lblSystemSDEvent
            // 
            this.lblSystemSDEvent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemSDEvent.Location = new System.Drawing.Point(118, 77);
            this.lblSystemSDEvent.Name = "lblSystemSDEvent";
            this.lblSystemSDEvent.Size = new System.Drawing.Size(62, 18);
            this.lblSystemSDEvent.TabIndex = 12;
            this.lblSystemSDEvent.Click += new System.EventHandler(this.lblSystemSDEvent_Click);
            // 
            // lblSystemSDEventLast
            // 
            this.lblSystemSDEventLast.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemSDEventLast.Location = new System.Drawing.Point(291, 77);
            this.lblSystemSDEventLast.Name = "lblSystemSDEventLast";
            this.lblSystemSDEventLast.Size = new System.Drawing.Size(62, 18);
            this.lblSystemSDEventLast.TabIndex = 13;
            this.lblSystemSDEventLast.Click += new System.EventHandler(this.lblSystemSDEventLast_Click);
            // 
            // lblPfc1Status
            // 
            this.lblPfc1Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfc1Status.Location = new System.Drawing.Point(486, 77);
            this.lblPfc1Status.Name = "lblPfc1Status";
            this.lblPfc1Status.Size = new System.Drawing.Size(62, 18);
            this.lblPfc1Status.TabIndex = 14;
            this.lblPfc1Status.Click += new System.EventHandler(this.lblPfc1Status_Click);
            // 
            // lblPfc2Status
            // 
            this.lblPfc2Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfc2Status.Location = new System.Drawing.Point(688, 77);
            this.lblPfc2Status.Name = "lblPfc2Status";
            this.lblPfc2Status.Size = new System.Drawing.Size(62, 18);
            this.lblPfc2Status.TabIndex = 15;
            this.lblPfc2Status.Click += new System.EventHandler(this.lblPfc2Status_Click);
            // 
            // lblPfc3Status
            // 
            this.lblPfc3Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfc3Status.Location = new System.Drawing.Point(118, 97);
            this.lblPfc3Status.Name = "lblPfc3Status";
            this.lblPfc3Status.Size = new System.Drawing.Size(62, 18);
            this.lblPfc3Status.TabIndex = 16;
            this.lblPfc3Status.Click += new System.EventHandler(this.lblPfc3Status_Click);
            // 
            // lblOperation
            // 
            this.lblOperation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOperation.Location = new System.Drawing.Point(291, 97);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(62, 18);
            this.lblOperation.TabIndex = 17;
            // 
            // LED_PsOn
            // 
            this.LED_PsOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LED_PsOn.Location = new System.Drawing.Point(357, 98);
            this.LED_PsOn.Name = "LED_PsOn";
            this.LED_PsOn.Size = new System.Drawing.Size(18, 18);
            this.LED_PsOn.TabIndex = 18;
            this.LED_PsOn.TabStop = false;
            // 
            // lblWriteProtect
            // 
            this.lblWriteProtect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWriteProtect.Location = new System.Drawing.Point(486, 97);
            this.lblWriteProtect.Name = "lblWriteProtect";
            this.lblWriteProtect.Size = new System.Drawing.Size(62, 18);
            this.lblWriteProtect.TabIndex = 19;
            // 
            // LEDWrtEnable
            // 
            this.LEDWrtEnable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LEDWrtEnable.Location = new System.Drawing.Point(552, 98);
            this.LEDWrtEnable.Name = "LEDWrtEnable";
            this.LEDWrtEnable.Size = new System.Drawing.Size(18, 18);
            this.LEDWrtEnable.TabIndex = 20;
            this.LEDWrtEnable.TabStop = false;
            // 
            // LED_Sec_Cal
            // 
            this.LED_Sec_Cal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LED_Sec_Cal.Location = new System.Drawing.Point(688, 96);
            this.LED_Sec_Cal.Name = "LED_Sec_Cal";
            this.LED_Sec_Cal.Size = new System.Drawing.Size(18, 18);
            this.LED_Sec_Cal.TabIndex = 21;
            this.LED_Sec_Cal.TabStop = false;
            // 
            // btnClearFault
            // 
            this.btnClearFault.Location = new System.Drawing.Point(758, 96);
            this.btnClearFault.Name = "btnClearFault";
            this.btnClearFault.Size = new System.Drawing.Size(99, 23);
            this.btnClearFault.TabIndex = 22;
            this.btnClearFault.Text = "Clear Faults";
            this.btnClearFault.UseVisualStyleBackColor = true;
            this.btnClearFault.Click += new System.EventHandler(this.btnClearFault_Click);
            // 
            // dataGridStatusWord
            // 
            this.dataGridStatusWord.AllowUserToAddRows = false;
            this.dataGridStatusWord.AllowUserToDeleteRows = false;
            this.dataGridStatusWord.AllowUserToResizeRows = false;
            this.dataGridStatusWord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatusWord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridStatusWord.ColumnHeadersVisible = false;
            this.dataGridStatusWord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.Column20,
                        this.Column37});
            this.dataGridStatusWord.ReadOnly = true;
            this.dataGridStatusWord.RowHeadersVisible = false;
            this.dataGridStatusWord.RowTemplate.Height = 20;
            this.dataGridStatusWord.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridStatusWord.Location = new System.Drawing.Point(8, 120);
            this.dataGridStatusWord.Name = "dataGridStatusWord";
            this.dataGridStatusWord.Size = new System.Drawing.Size(124, 163);
            this.dataGridStatusWord.TabIndex = 23;
            this.dataGridStatusWord.SelectionChanged += new System.EventHandler(this.dataGridStatusWord_SelectionChanged);
            // 
            // dataGridStatusByte
            // 
            this.dataGridStatusByte.AllowUserToAddRows = false;
            this.dataGridStatusByte.AllowUserToDeleteRows = false;
            this.dataGridStatusByte.AllowUserToResizeRows = false;
            this.dataGridStatusByte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatusByte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridStatusByte.ColumnHeadersVisible = false;
            this.dataGridStatusByte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn1,
                        this.dataGridViewTextBoxColumn1});
            this.dataGridStatusByte.ReadOnly = true;
            this.dataGridStatusByte.RowHeadersVisible = false;
            this.dataGridStatusByte.RowTemplate.Height = 20;
            this.dataGridStatusByte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridStatusByte.Location = new System.Drawing.Point(140, 120);
            this.dataGridStatusByte.Name = "dataGridStatusByte";
            this.dataGridStatusByte.Size = new System.Drawing.Size(124, 163);
            this.dataGridStatusByte.TabIndex = 24;
            this.dataGridStatusByte.SelectionChanged += new System.EventHandler(this.dataGridStatusByte_SelectionChanged);
            // 
            // dataGridStatusPmbus
            // 
            this.dataGridStatusPmbus.AllowUserToAddRows = false;
            this.dataGridStatusPmbus.AllowUserToDeleteRows = false;
            this.dataGridStatusPmbus.AllowUserToResizeRows = false;
            this.dataGridStatusPmbus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatusPmbus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridStatusPmbus.ColumnHeadersVisible = false;
            this.dataGridStatusPmbus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn2,
                        this.dataGridViewTextBoxColumn2});
            this.dataGridStatusPmbus.ReadOnly = true;
            this.dataGridStatusPmbus.RowHeadersVisible = false;
            this.dataGridStatusPmbus.RowTemplate.Height = 20;
            this.dataGridStatusPmbus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridStatusPmbus.Location = new System.Drawing.Point(272, 120);
            this.dataGridStatusPmbus.Name = "dataGridStatusPmbus";
            this.dataGridStatusPmbus.Size = new System.Drawing.Size(124, 163);
            this.dataGridStatusPmbus.TabIndex = 25;
            this.dataGridStatusPmbus.SelectionChanged += new System.EventHandler(this.dataGridStatusPmbus_SelectionChanged);
            // 
            // dataGridSystem0
            // 
            this.dataGridSystem0.AllowUserToAddRows = false;
            this.dataGridSystem0.AllowUserToDeleteRows = false;
            this.dataGridSystem0.AllowUserToResizeRows = false;
            this.dataGridSystem0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystem0.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSystem0.ColumnHeadersVisible = false;
            this.dataGridSystem0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn3,
                        this.dataGridViewTextBoxColumn3});
            this.dataGridSystem0.ReadOnly = true;
            this.dataGridSystem0.RowHeadersVisible = false;
            this.dataGridSystem0.RowTemplate.Height = 20;
            this.dataGridSystem0.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSystem0.Location = new System.Drawing.Point(404, 120);
            this.dataGridSystem0.Name = "dataGridSystem0";
            this.dataGridSystem0.Size = new System.Drawing.Size(124, 163);
            this.dataGridSystem0.TabIndex = 26;
            this.dataGridSystem0.SelectionChanged += new System.EventHandler(this.dataGridSystem0_SelectionChanged);
            // 
            // dataGridSystem1
            // 
            this.dataGridSystem1.AllowUserToAddRows = false;
            this.dataGridSystem1.AllowUserToDeleteRows = false;
            this.dataGridSystem1.AllowUserToResizeRows = false;
            this.dataGridSystem1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystem1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSystem1.ColumnHeadersVisible = false;
            this.dataGridSystem1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn4,
                        this.dataGridViewTextBoxColumn4});
            this.dataGridSystem1.ReadOnly = true;
            this.dataGridSystem1.RowHeadersVisible = false;
            this.dataGridSystem1.RowTemplate.Height = 20;
            this.dataGridSystem1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSystem1.Location = new System.Drawing.Point(536, 120);
            this.dataGridSystem1.Name = "dataGridSystem1";
            this.dataGridSystem1.Size = new System.Drawing.Size(124, 163);
            this.dataGridSystem1.TabIndex = 27;
            this.dataGridSystem1.SelectionChanged += new System.EventHandler(this.dataGridSystem1_SelectionChanged);
            // 
            // dataGridSystem2
            // 
            this.dataGridSystem2.AllowUserToAddRows = false;
            this.dataGridSystem2.AllowUserToDeleteRows = false;
            this.dataGridSystem2.AllowUserToResizeRows = false;
            this.dataGridSystem2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystem2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSystem2.ColumnHeadersVisible = false;
            this.dataGridSystem2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn5,
                        this.dataGridViewTextBoxColumn5});
            this.dataGridSystem2.ReadOnly = true;
            this.dataGridSystem2.RowHeadersVisible = false;
            this.dataGridSystem2.RowTemplate.Height = 20;
            this.dataGridSystem2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSystem2.Location = new System.Drawing.Point(668, 120);
            this.dataGridSystem2.Name = "dataGridSystem2";
            this.dataGridSystem2.Size = new System.Drawing.Size(124, 163);
            this.dataGridSystem2.TabIndex = 28;
            this.dataGridSystem2.SelectionChanged += new System.EventHandler(this.dataGridSystem2_SelectionChanged);
            // 
            // dataGridSystem3
            // 
            this.dataGridSystem3.AllowUserToAddRows = false;
            this.dataGridSystem3.AllowUserToDeleteRows = false;
            this.dataGridSystem3.AllowUserToResizeRows = false;
            this.dataGridSystem3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystem3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSystem3.ColumnHeadersVisible = false;
            this.dataGridSystem3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewImageColumn6,
                        this.dataGridViewTextBoxColumn6});
            this.dataGridSystem3.ReadOnly = true;
            this.dataGridSystem3.RowHeadersVisible = false;
            this.dataGridSystem3.RowTemplate.Height = 20;
            this.dataGridSystem3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSystem3.Location = new System.Drawing.Point(800, 120);
            this.dataGridSystem3.Name = "dataGridSystem3";
            this.dataGridSystem3.Size = new System.Drawing.Size(124, 163);
            this.dataGridSystem3.TabIndex = 29;
            this.dataGridSystem3.SelectionChanged += new System.EventHandler(this.dataGridSystem3_SelectionChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "STATUS_WORD:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(188, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 15);
            this.label8.TabIndex = 31;
            this.label8.Text = "STATUS_BYTE:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(383, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 15);
            this.label10.TabIndex = 32;
            this.label10.Text = "STATUS_VOUT:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(578, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 15);
            this.label12.TabIndex = 33;
            this.label12.Text = "STATUS_IOUT:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 42);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(93, 15);
            this.label34.TabIndex = 34;
            this.label34.Text = "STATUS_INPUT:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(188, 42);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(87, 15);
            this.label37.TabIndex = 35;
            this.label37.Text = "STATUS_TEMP:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(383, 42);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 15);
            this.label39.TabIndex = 36;
            this.label39.Text = "STATUS_CML:";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(578, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(107, 15);
            this.label41.TabIndex = 37;
            this.label41.Text = "STATUS_FAN_1_2:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 15);
            this.label11.TabIndex = 38;
            this.label11.Text = "STATUS_FAN_3_4:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(188, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 15);
            this.label9.TabIndex = 39;
            this.label9.Text = "STATUS_MFR:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(383, 61);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(93, 15);
            this.label43.TabIndex = 40;
            this.label43.Text = "STATUS_OTHER:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(578, 61);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 15);
            this.label40.TabIndex = 41;
            this.label40.Text = "System Status:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 80);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(67, 15);
            this.label32.TabIndex = 42;
            this.label32.Text = "SD Event:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(188, 80);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 15);
            this.label38.TabIndex = 43;
            this.label38.Text = "SD Event Last:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(383, 80);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(87, 15);
            this.label44.TabIndex = 44;
            this.label44.Text = "PFC1 Status:";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(578, 80);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(87, 15);
            this.label61.TabIndex = 45;
            this.label61.Text = "PFC2 Status:";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 99);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(87, 15);
            this.label63.TabIndex = 46;
            this.label63.Text = "PFC3 Status:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(188, 99);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(74, 15);
            this.label46.TabIndex = 47;
            this.label46.Text = "OPERATION:";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(383, 99);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(100, 15);
            this.label60.TabIndex = 48;
            this.label60.Text = "WRITE_PROTECT:";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(578, 99);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(87, 15);
            this.label117.TabIndex = 49;
            this.label117.Text = "Calibration:";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.FanRpmGauge);
            this.groupBox17.Controls.Add(this.FanRpmTextBox);
            this.groupBox17.Controls.Add(this.lblFan2Rpm);
            this.groupBox17.Controls.Add(this.lblFan3Rpm);
            this.groupBox17.Controls.Add(this.lblFan4Rpm);
            this.groupBox17.Controls.Add(this.lblFan12Cfg);
            this.groupBox17.Controls.Add(this.lblFan34Cfg);
            this.groupBox17.Controls.Add(this.label320);
            this.groupBox17.Controls.Add(this.label178);
            this.groupBox17.Controls.Add(this.label324);
            this.groupBox17.Controls.Add(this.label322);
            this.groupBox17.Controls.Add(this.label50);
            this.groupBox17.Controls.Add(this.label301);
            this.groupBox17.Controls.Add(this.label121);
            this.groupBox17.Location = new System.Drawing.Point(946, 463);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(194, 263);
            this.groupBox17.TabIndex = 30;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Fans";
            // 
            // FanRpmGauge
            // 
            this.FanRpmGauge.MaxValue = 4F;
            this.FanRpmGauge.MinValue = 0F;
            this.FanRpmGauge.Range_Idx = 0;
            this.FanRpmGauge.RangeColor = System.Drawing.Color.Red;
            this.FanRpmGauge.RangeEnabled = true;
            this.FanRpmGauge.RangeEndValue = 0.32F;
            this.FanRpmGauge.RangeStartValue = 0F;
            this.FanRpmGauge.Range_Idx = 1;
            this.FanRpmGauge.RangeColor = System.Drawing.Color.Gold;
            this.FanRpmGauge.RangeEnabled = true;
            this.FanRpmGauge.RangeEndValue = 1F;
            this.FanRpmGauge.RangeStartValue = 0.32F;
            this.FanRpmGauge.Range_Idx = 2;
            this.FanRpmGauge.RangeColor = System.Drawing.Color.LimeGreen;
            this.FanRpmGauge.RangeEnabled = true;
            this.FanRpmGauge.RangeEndValue = 4F;
            this.FanRpmGauge.RangeStartValue = 1F;
            this.FanRpmGauge.Range_Idx = 3;
            this.FanRpmGauge.RangeColor = System.Drawing.Color.Gold;
            this.FanRpmGauge.RangeEnabled = false;
            this.FanRpmGauge.RangeEndValue = 0F;
            this.FanRpmGauge.RangeStartValue = 0F;
            this.FanRpmGauge.Range_Idx = 4;
            this.FanRpmGauge.RangeColor = System.Drawing.Color.Red;
            this.FanRpmGauge.RangeEnabled = false;
            this.FanRpmGauge.RangeEndValue = 0F;
            this.FanRpmGauge.RangeStartValue = 0F;
            this.FanRpmGauge.Range_Idx = 0;
            this.FanRpmGauge.ScaleLinesMajorStepValue = 1F;
            this.FanRpmGauge.Location = new System.Drawing.Point(8, 37);
            this.FanRpmGauge.Name = "FanRpmGauge";
            this.FanRpmGauge.Size = new System.Drawing.Size(96, 96);
            this.FanRpmGauge.TabIndex = 0;
            // 
            // FanRpmTextBox
            // 
            this.FanRpmTextBox.Location = new System.Drawing.Point(78, 135);
            this.FanRpmTextBox.Name = "FanRpmTextBox";
            this.FanRpmTextBox.Size = new System.Drawing.Size(70, 20);
            this.FanRpmTextBox.TabIndex = 1;
            // 
            // lblFan2Rpm
            // 
            this.lblFan2Rpm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan2Rpm.Location = new System.Drawing.Point(124, 157);
            this.lblFan2Rpm.Name = "lblFan2Rpm";
            this.lblFan2Rpm.Size = new System.Drawing.Size(62, 18);
            this.lblFan2Rpm.TabIndex = 2;
            // 
            // lblFan3Rpm
            // 
            this.lblFan3Rpm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan3Rpm.Location = new System.Drawing.Point(124, 177);
            this.lblFan3Rpm.Name = "lblFan3Rpm";
            this.lblFan3Rpm.Size = new System.Drawing.Size(62, 18);
            this.lblFan3Rpm.TabIndex = 3;
            // 
            // lblFan4Rpm
            // 
            this.lblFan4Rpm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan4Rpm.Location = new System.Drawing.Point(124, 197);
            this.lblFan4Rpm.Name = "lblFan4Rpm";
            this.lblFan4Rpm.Size = new System.Drawing.Size(62, 18);
            this.lblFan4Rpm.TabIndex = 4;
            // 
            // lblFan12Cfg
            // 
            this.lblFan12Cfg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan12Cfg.Location = new System.Drawing.Point(124, 217);
            this.lblFan12Cfg.Name = "lblFan12Cfg";
            this.lblFan12Cfg.Size = new System.Drawing.Size(62, 18);
            this.lblFan12Cfg.TabIndex = 5;
            // 
            // lblFan34Cfg
            // 
            this.lblFan34Cfg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFan34Cfg.Location = new System.Drawing.Point(124, 237);
            this.lblFan34Cfg.Name = "lblFan34Cfg";
            this.lblFan34Cfg.Size = new System.Drawing.Size(62, 18);
            this.lblFan34Cfg.TabIndex = 6;
            // 
            // label320
            // 
            this.label320.Location = new System.Drawing.Point(8, 20);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(113, 15);
            this.label320.TabIndex = 7;
            this.label320.Text = "Fan speed (kRPM)";
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(8, 138);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(67, 15);
            this.label178.TabIndex = 8;
            this.label178.Text = "Fan1 RPM:";
            // 
            // label324
            // 
            this.label324.Location = new System.Drawing.Point(8, 160);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(67, 15);
            this.label324.TabIndex = 9;
            this.label324.Text = "Fan2 RPM:";
            // 
            // label322
            // 
            this.label322.Location = new System.Drawing.Point(8, 180);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(67, 15);
            this.label322.TabIndex = 10;
            this.label322.Text = "Fan3 RPM:";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 200);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(67, 15);
            this.label50.TabIndex = 11;
            this.label50.Text = "Fan4 RPM:";
            // 
            // label301
            // 
            this.label301.Location = new System.Drawing.Point(8, 220);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(87, 15);
            this.label301.TabIndex = 12;
            this.label301.Text = "Fan 1/2 Cfg:";
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(8, 240);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(87, 15);
            this.label121.TabIndex = 13;
            this.label121.Text = "Fan 3/4 Cfg:";
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(6, 6);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(60, 15);
            this.label242.TabIndex = 31;
            this.label242.Text = "Vout (V)";
            // 
            // label318
            // 
            this.label318.Location = new System.Drawing.Point(114, 6);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(60, 15);
            this.label318.TabIndex = 32;
            this.label318.Text = "Iout (A)";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(222, 6);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 15);
            this.label45.TabIndex = 33;
            this.label45.Text = "Pout (W)";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(330, 6);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(87, 15);
            this.label58.TabIndex = 34;
            this.label58.Text = "Sec Temp (C)";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(438, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(87, 15);
            this.label59.TabIndex = 35;
            this.label59.Text = "PFC Temp (C)";
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(6, 318);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(87, 15);
            this.label131.TabIndex = 36;
            this.label131.Text = "Vout (0xE7):";
            this.label131.Click += new System.EventHandler(this.label131_Click);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(187, 318);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(60, 15);
            this.label115.TabIndex = 37;
            this.label115.Text = "Vin RMS:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 341);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(87, 15);
            this.label62.TabIndex = 38;
            this.label62.Text = "Iout (0xE7):";
            // 
            // label321
            // 
            this.label321.Location = new System.Drawing.Point(187, 341);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(100, 15);
            this.label321.TabIndex = 39;
            this.label321.Text = "Hottest Sec T:";
            // 
            // label327
            // 
            this.label327.Location = new System.Drawing.Point(6, 364);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(87, 15);
            this.label327.TabIndex = 40;
            this.label327.Text = "Pout (0xE7):";
            // 
            // label328
            // 
            this.label328.Location = new System.Drawing.Point(187, 364);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(100, 15);
            this.label328.TabIndex = 41;
            this.label328.Text = "Hottest Pri T:";
            // 
            // label323
            // 
            this.label323.Location = new System.Drawing.Point(6, 387);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(100, 15);
            this.label323.TabIndex = 42;
            this.label323.Text = "Status (0xE7):";
            // 
            // label325
            // 
            this.label325.Location = new System.Drawing.Point(187, 387);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(80, 15);
            this.label325.TabIndex = 43;
            this.label325.Text = "Lowest Fan:";
            // 
            // tabPageConfigure
            // 
            this.tabPageConfigure.Controls.Add(this.comboBoxConfigAddr);
            this.tabPageConfigure.Controls.Add(this.btnReadAllConfig);
            this.tabPageConfigure.Controls.Add(this.ChkBoxGlobalCmd);
            this.tabPageConfigure.Controls.Add(this.cmboBxCfgScript);
            this.tabPageConfigure.Controls.Add(this.button3);
            this.tabPageConfigure.Controls.Add(this.btnRunCfgScript);
            this.tabPageConfigure.Controls.Add(this.CfgScriptFileTxtBx);
            this.tabPageConfigure.Controls.Add(this.MemGrpTxtBx);
            this.tabPageConfigure.Controls.Add(this.groupBox1);
            this.tabPageConfigure.Controls.Add(this.groupBox2);
            this.tabPageConfigure.Controls.Add(this.groupBox3);
            this.tabPageConfigure.Controls.Add(this.groupBox4);
            this.tabPageConfigure.Controls.Add(this.groupBox11);
            this.tabPageConfigure.Controls.Add(this.groupBox6);
            this.tabPageConfigure.Controls.Add(this.UserConfigGrpBox);
            this.tabPageConfigure.Controls.Add(this.HwCfgGrpBx);
            this.tabPageConfigure.Controls.Add(this.SwCfgGrpBx);
            this.tabPageConfigure.Controls.Add(this.groupBox8);
            this.tabPageConfigure.Controls.Add(this.groupBox7);
            this.tabPageConfigure.Controls.Add(this.label104);
            this.tabPageConfigure.Controls.Add(this.ConfigScriptFileTxt);
            this.tabPageConfigure.Controls.Add(this.label125);
            this.tabPageConfigure.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfigure.Name = "tabPageConfigure";
            this.tabPageConfigure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfigure.Size = new System.Drawing.Size(1160, 766);
            this.tabPageConfigure.TabIndex = 1;
            this.tabPageConfigure.Text = "Configure";
            this.tabPageConfigure.UseVisualStyleBackColor = true;
            // 
            // comboBoxConfigAddr
            // 
            this.comboBoxConfigAddr.FormattingEnabled = true;
            this.comboBoxConfigAddr.Location = new System.Drawing.Point(69, 6);
            this.comboBoxConfigAddr.Name = "comboBoxConfigAddr";
            this.comboBoxConfigAddr.Size = new System.Drawing.Size(80, 21);
            this.comboBoxConfigAddr.TabIndex = 0;
            this.comboBoxConfigAddr.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigAddr_SelectedIndexChanged);
            // 
            // btnReadAllConfig
            // 
            this.btnReadAllConfig.Location = new System.Drawing.Point(157, 6);
            this.btnReadAllConfig.Name = "btnReadAllConfig";
            this.btnReadAllConfig.Size = new System.Drawing.Size(75, 23);
            this.btnReadAllConfig.TabIndex = 1;
            this.btnReadAllConfig.Text = "Read All";
            this.btnReadAllConfig.UseVisualStyleBackColor = true;
            this.btnReadAllConfig.Click += new System.EventHandler(this.btnReadAllConfig_Click);
            // 
            // ChkBoxGlobalCmd
            // 
            this.ChkBoxGlobalCmd.AutoSize = true;
            this.ChkBoxGlobalCmd.Location = new System.Drawing.Point(240, 8);
            this.ChkBoxGlobalCmd.Name = "ChkBoxGlobalCmd";
            this.ChkBoxGlobalCmd.Size = new System.Drawing.Size(120, 17);
            this.ChkBoxGlobalCmd.TabIndex = 2;
            this.ChkBoxGlobalCmd.Text = "Global address";
            this.ChkBoxGlobalCmd.UseVisualStyleBackColor = true;
            this.ChkBoxGlobalCmd.CheckedChanged += new System.EventHandler(this.TxGlobalCmd);
            // 
            // cmboBxCfgScript
            // 
            this.cmboBxCfgScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboBxCfgScript.FormattingEnabled = true;
            this.cmboBxCfgScript.Items.AddRange(new object[] {
                        "Select Script File...",
                        "Run Script"});
            this.cmboBxCfgScript.Location = new System.Drawing.Point(6, 33);
            this.cmboBxCfgScript.Name = "cmboBxCfgScript";
            this.cmboBxCfgScript.Size = new System.Drawing.Size(150, 21);
            this.cmboBxCfgScript.TabIndex = 3;
            this.cmboBxCfgScript.SelectedIndexChanged += new System.EventHandler(this.cmboBxCfgScript_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(164, 33);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(125, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "Select Script...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnSelectCfgScript_Click);
            // 
            // btnRunCfgScript
            // 
            this.btnRunCfgScript.Location = new System.Drawing.Point(297, 33);
            this.btnRunCfgScript.Name = "btnRunCfgScript";
            this.btnRunCfgScript.Size = new System.Drawing.Size(86, 23);
            this.btnRunCfgScript.TabIndex = 5;
            this.btnRunCfgScript.Text = "Run Script";
            this.btnRunCfgScript.UseVisualStyleBackColor = true;
            this.btnRunCfgScript.Click += new System.EventHandler(this.RunCfgScript);
            // 
            // CfgScriptFileTxtBx
            // 
            this.CfgScriptFileTxtBx.Location = new System.Drawing.Point(96, 60);
            this.CfgScriptFileTxtBx.Name = "CfgScriptFileTxtBx";
            this.CfgScriptFileTxtBx.Size = new System.Drawing.Size(300, 20);
            this.CfgScriptFileTxtBx.TabIndex = 6;
            this.CfgScriptFileTxtBx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CfgScriptFileTxtBx_KeyPress_1);
            // 
            // MemGrpTxtBx
            // 
            this.MemGrpTxtBx.Location = new System.Drawing.Point(448, 60);
            this.MemGrpTxtBx.Name = "MemGrpTxtBx";
            this.MemGrpTxtBx.Size = new System.Drawing.Size(70, 20);
            this.MemGrpTxtBx.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxVinOVW);
            this.groupBox1.Controls.Add(this.textBoxVinOVF);
            this.groupBox1.Controls.Add(this.textBoxVinOVResp);
            this.groupBox1.Controls.Add(this.CmbVinOvRespType);
            this.groupBox1.Controls.Add(this.CmbVinOvRetry);
            this.groupBox1.Controls.Add(this.CmbVinOvDelay);
            this.groupBox1.Controls.Add(this.textBoxVinUVW);
            this.groupBox1.Controls.Add(this.textBoxVinUVF);
            this.groupBox1.Controls.Add(this.textBoxVinUVResp);
            this.groupBox1.Controls.Add(this.CmbVinUvRespType);
            this.groupBox1.Controls.Add(this.CmbVinUvRetry);
            this.groupBox1.Controls.Add(this.CmbVinUvDelay);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Location = new System.Drawing.Point(6, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(589, 93);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VIN";
            // 
            // textBoxVinOVW
            // 
            this.textBoxVinOVW.Location = new System.Drawing.Point(32, 39);
            this.textBoxVinOVW.Name = "textBoxVinOVW";
            this.textBoxVinOVW.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinOVW.TabIndex = 0;
            this.textBoxVinOVW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinOVW_KeyPress);
            // 
            // textBoxVinOVF
            // 
            this.textBoxVinOVF.Location = new System.Drawing.Point(114, 39);
            this.textBoxVinOVF.Name = "textBoxVinOVF";
            this.textBoxVinOVF.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinOVF.TabIndex = 1;
            this.textBoxVinOVF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinOVF_KeyPress);
            // 
            // textBoxVinOVResp
            // 
            this.textBoxVinOVResp.Location = new System.Drawing.Point(202, 39);
            this.textBoxVinOVResp.Name = "textBoxVinOVResp";
            this.textBoxVinOVResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinOVResp.TabIndex = 2;
            this.textBoxVinOVResp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinOVResp_KeyPress);
            // 
            // CmbVinOvRespType
            // 
            this.CmbVinOvRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinOvRespType.FormattingEnabled = true;
            this.CmbVinOvRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbVinOvRespType.Location = new System.Drawing.Point(270, 39);
            this.CmbVinOvRespType.Name = "CmbVinOvRespType";
            this.CmbVinOvRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbVinOvRespType.TabIndex = 3;
            this.CmbVinOvRespType.SelectedIndexChanged += new System.EventHandler(this.CmbVinOvRespType_SelectedIndexChanged);
            // 
            // CmbVinOvRetry
            // 
            this.CmbVinOvRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinOvRetry.FormattingEnabled = true;
            this.CmbVinOvRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbVinOvRetry.Location = new System.Drawing.Point(428, 39);
            this.CmbVinOvRetry.Name = "CmbVinOvRetry";
            this.CmbVinOvRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbVinOvRetry.TabIndex = 4;
            this.CmbVinOvRetry.SelectedIndexChanged += new System.EventHandler(this.CmbVinOvRetry_SelectedIndexChanged);
            // 
            // CmbVinOvDelay
            // 
            this.CmbVinOvDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinOvDelay.FormattingEnabled = true;
            this.CmbVinOvDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbVinOvDelay.Location = new System.Drawing.Point(536, 39);
            this.CmbVinOvDelay.Name = "CmbVinOvDelay";
            this.CmbVinOvDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbVinOvDelay.TabIndex = 5;
            this.CmbVinOvDelay.SelectedIndexChanged += new System.EventHandler(this.CmbVinOvDelay_SelectedIndexChanged);
            // 
            // textBoxVinUVW
            // 
            this.textBoxVinUVW.Location = new System.Drawing.Point(32, 64);
            this.textBoxVinUVW.Name = "textBoxVinUVW";
            this.textBoxVinUVW.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinUVW.TabIndex = 6;
            this.textBoxVinUVW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinUVW_KeyPress);
            // 
            // textBoxVinUVF
            // 
            this.textBoxVinUVF.Location = new System.Drawing.Point(114, 64);
            this.textBoxVinUVF.Name = "textBoxVinUVF";
            this.textBoxVinUVF.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinUVF.TabIndex = 7;
            this.textBoxVinUVF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinUVF_KeyPress);
            // 
            // textBoxVinUVResp
            // 
            this.textBoxVinUVResp.Location = new System.Drawing.Point(202, 64);
            this.textBoxVinUVResp.Name = "textBoxVinUVResp";
            this.textBoxVinUVResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxVinUVResp.TabIndex = 8;
            this.textBoxVinUVResp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVinUVResp_KeyPress);
            // 
            // CmbVinUvRespType
            // 
            this.CmbVinUvRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinUvRespType.FormattingEnabled = true;
            this.CmbVinUvRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbVinUvRespType.Location = new System.Drawing.Point(270, 64);
            this.CmbVinUvRespType.Name = "CmbVinUvRespType";
            this.CmbVinUvRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbVinUvRespType.TabIndex = 9;
            this.CmbVinUvRespType.SelectedIndexChanged += new System.EventHandler(this.CmbVinUvRespType_SelectedIndexChanged);
            // 
            // CmbVinUvRetry
            // 
            this.CmbVinUvRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinUvRetry.FormattingEnabled = true;
            this.CmbVinUvRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbVinUvRetry.Location = new System.Drawing.Point(428, 64);
            this.CmbVinUvRetry.Name = "CmbVinUvRetry";
            this.CmbVinUvRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbVinUvRetry.TabIndex = 10;
            this.CmbVinUvRetry.SelectedIndexChanged += new System.EventHandler(this.CmbVinUvRetry_SelectedIndexChanged);
            // 
            // CmbVinUvDelay
            // 
            this.CmbVinUvDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVinUvDelay.FormattingEnabled = true;
            this.CmbVinUvDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbVinUvDelay.Location = new System.Drawing.Point(536, 64);
            this.CmbVinUvDelay.Name = "CmbVinUvDelay";
            this.CmbVinUvDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbVinUvDelay.TabIndex = 11;
            this.CmbVinUvDelay.SelectedIndexChanged += new System.EventHandler(this.CmbVinUvDelay_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(32, 20);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(74, 15);
            this.label64.TabIndex = 12;
            this.label64.Text = "Warn Limit";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(114, 20);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 15);
            this.label71.TabIndex = 13;
            this.label71.Text = "Fault Limit";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(202, 20);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(60, 15);
            this.label65.TabIndex = 14;
            this.label65.Text = "Response";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(270, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(34, 15);
            this.label67.TabIndex = 15;
            this.label67.Text = "Type";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(428, 20);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(41, 15);
            this.label68.TabIndex = 16;
            this.label68.Text = "Retry";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(536, 20);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(41, 15);
            this.label70.TabIndex = 17;
            this.label70.Text = "Delay";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(8, 42);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(21, 15);
            this.label69.TabIndex = 18;
            this.label69.Text = "OV";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 67);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(21, 15);
            this.label66.TabIndex = 19;
            this.label66.Text = "UV";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxVoutOVW);
            this.groupBox2.Controls.Add(this.textBoxVoutOVF);
            this.groupBox2.Controls.Add(this.textBoxVoutOVResp);
            this.groupBox2.Controls.Add(this.CmbVoutOvRespType);
            this.groupBox2.Controls.Add(this.CmbVoutOvRetry);
            this.groupBox2.Controls.Add(this.CmbVoutOvDelay);
            this.groupBox2.Controls.Add(this.textBoxVoutUVW);
            this.groupBox2.Controls.Add(this.textBoxVoutUVF);
            this.groupBox2.Controls.Add(this.textBoxVoutUVResp);
            this.groupBox2.Controls.Add(this.CmbVoutUvRespType);
            this.groupBox2.Controls.Add(this.CmbVoutUvRetry);
            this.groupBox2.Controls.Add(this.CmbVoutUvDelay);
            this.groupBox2.Controls.Add(this.textBoxVoutCmd);
            this.groupBox2.Controls.Add(this.textBoxVoutMode);
            this.groupBox2.Controls.Add(this.btnVoutCtrl);
            this.groupBox2.Controls.Add(this.label79);
            this.groupBox2.Controls.Add(this.label77);
            this.groupBox2.Controls.Add(this.label80);
            this.groupBox2.Controls.Add(this.label76);
            this.groupBox2.Controls.Add(this.label75);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.label78);
            this.groupBox2.Controls.Add(this.lblVoutMode);
            this.groupBox2.Location = new System.Drawing.Point(6, 189);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(589, 120);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "VOUT";
            // 
            // textBoxVoutOVW
            // 
            this.textBoxVoutOVW.Location = new System.Drawing.Point(32, 39);
            this.textBoxVoutOVW.Name = "textBoxVoutOVW";
            this.textBoxVoutOVW.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutOVW.TabIndex = 0;
            this.textBoxVoutOVW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutOVW_KeyPress);
            // 
            // textBoxVoutOVF
            // 
            this.textBoxVoutOVF.Location = new System.Drawing.Point(114, 39);
            this.textBoxVoutOVF.Name = "textBoxVoutOVF";
            this.textBoxVoutOVF.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutOVF.TabIndex = 1;
            this.textBoxVoutOVF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutOVF_KeyPress);
            // 
            // textBoxVoutOVResp
            // 
            this.textBoxVoutOVResp.Location = new System.Drawing.Point(202, 39);
            this.textBoxVoutOVResp.Name = "textBoxVoutOVResp";
            this.textBoxVoutOVResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutOVResp.TabIndex = 2;
            // 
            // CmbVoutOvRespType
            // 
            this.CmbVoutOvRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutOvRespType.FormattingEnabled = true;
            this.CmbVoutOvRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbVoutOvRespType.Location = new System.Drawing.Point(270, 39);
            this.CmbVoutOvRespType.Name = "CmbVoutOvRespType";
            this.CmbVoutOvRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbVoutOvRespType.TabIndex = 3;
            this.CmbVoutOvRespType.SelectedIndexChanged += new System.EventHandler(this.CmbVoutOvRespType_SelectedIndexChanged);
            // 
            // CmbVoutOvRetry
            // 
            this.CmbVoutOvRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutOvRetry.FormattingEnabled = true;
            this.CmbVoutOvRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbVoutOvRetry.Location = new System.Drawing.Point(428, 39);
            this.CmbVoutOvRetry.Name = "CmbVoutOvRetry";
            this.CmbVoutOvRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbVoutOvRetry.TabIndex = 4;
            this.CmbVoutOvRetry.SelectedIndexChanged += new System.EventHandler(this.CmbVoutOvRetry_SelectedIndexChanged);
            // 
            // CmbVoutOvDelay
            // 
            this.CmbVoutOvDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutOvDelay.FormattingEnabled = true;
            this.CmbVoutOvDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbVoutOvDelay.Location = new System.Drawing.Point(536, 39);
            this.CmbVoutOvDelay.Name = "CmbVoutOvDelay";
            this.CmbVoutOvDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbVoutOvDelay.TabIndex = 5;
            this.CmbVoutOvDelay.SelectedIndexChanged += new System.EventHandler(this.CmbVoutOvDelay_SelectedIndexChanged);
            // 
            // textBoxVoutUVW
            // 
            this.textBoxVoutUVW.Location = new System.Drawing.Point(32, 64);
            this.textBoxVoutUVW.Name = "textBoxVoutUVW";
            this.textBoxVoutUVW.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutUVW.TabIndex = 6;
            this.textBoxVoutUVW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutUVW_KeyPress);
            // 
            // textBoxVoutUVF
            // 
            this.textBoxVoutUVF.Location = new System.Drawing.Point(114, 64);
            this.textBoxVoutUVF.Name = "textBoxVoutUVF";
            this.textBoxVoutUVF.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutUVF.TabIndex = 7;
            this.textBoxVoutUVF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutUVF_KeyPress);
            // 
            // textBoxVoutUVResp
            // 
            this.textBoxVoutUVResp.Location = new System.Drawing.Point(202, 64);
            this.textBoxVoutUVResp.Name = "textBoxVoutUVResp";
            this.textBoxVoutUVResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutUVResp.TabIndex = 8;
            // 
            // CmbVoutUvRespType
            // 
            this.CmbVoutUvRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutUvRespType.FormattingEnabled = true;
            this.CmbVoutUvRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbVoutUvRespType.Location = new System.Drawing.Point(270, 64);
            this.CmbVoutUvRespType.Name = "CmbVoutUvRespType";
            this.CmbVoutUvRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbVoutUvRespType.TabIndex = 9;
            this.CmbVoutUvRespType.SelectedIndexChanged += new System.EventHandler(this.CmbVoutUvRespType_SelectedIndexChanged);
            // 
            // CmbVoutUvRetry
            // 
            this.CmbVoutUvRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutUvRetry.FormattingEnabled = true;
            this.CmbVoutUvRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbVoutUvRetry.Location = new System.Drawing.Point(428, 64);
            this.CmbVoutUvRetry.Name = "CmbVoutUvRetry";
            this.CmbVoutUvRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbVoutUvRetry.TabIndex = 10;
            this.CmbVoutUvRetry.SelectedIndexChanged += new System.EventHandler(this.CmbVoutUvRetry_SelectedIndexChanged);
            // 
            // CmbVoutUvDelay
            // 
            this.CmbVoutUvDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoutUvDelay.FormattingEnabled = true;
            this.CmbVoutUvDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbVoutUvDelay.Location = new System.Drawing.Point(536, 64);
            this.CmbVoutUvDelay.Name = "CmbVoutUvDelay";
            this.CmbVoutUvDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbVoutUvDelay.TabIndex = 11;
            this.CmbVoutUvDelay.SelectedIndexChanged += new System.EventHandler(this.CmbVoutUvDelay_SelectedIndexChanged);
            // 
            // textBoxVoutCmd
            // 
            this.textBoxVoutCmd.Location = new System.Drawing.Point(104, 89);
            this.textBoxVoutCmd.Name = "textBoxVoutCmd";
            this.textBoxVoutCmd.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutCmd.TabIndex = 12;
            this.textBoxVoutCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutCmd_KeyPress);
            // 
            // textBoxVoutMode
            // 
            this.textBoxVoutMode.Location = new System.Drawing.Point(249, 89);
            this.textBoxVoutMode.Name = "textBoxVoutMode";
            this.textBoxVoutMode.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutMode.TabIndex = 13;
            // 
            // btnVoutCtrl
            // 
            this.btnVoutCtrl.Location = new System.Drawing.Point(317, 89);
            this.btnVoutCtrl.Name = "btnVoutCtrl";
            this.btnVoutCtrl.Size = new System.Drawing.Size(75, 23);
            this.btnVoutCtrl.TabIndex = 14;
            this.btnVoutCtrl.Text = "On";
            this.btnVoutCtrl.UseVisualStyleBackColor = true;
            this.btnVoutCtrl.Click += new System.EventHandler(this.VoutCtrl_Clicked);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(32, 20);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(74, 15);
            this.label79.TabIndex = 15;
            this.label79.Text = "Warn Limit";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(114, 20);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(80, 15);
            this.label77.TabIndex = 16;
            this.label77.Text = "Fault Limit";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(202, 20);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(60, 15);
            this.label80.TabIndex = 17;
            this.label80.Text = "Response";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(270, 20);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(34, 15);
            this.label76.TabIndex = 18;
            this.label76.Text = "Type";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(428, 20);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(41, 15);
            this.label75.TabIndex = 19;
            this.label75.Text = "Retry";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(536, 20);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 15);
            this.label74.TabIndex = 20;
            this.label74.Text = "Delay";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(8, 42);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(21, 15);
            this.label73.TabIndex = 21;
            this.label73.Text = "OV";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(8, 67);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(21, 15);
            this.label72.TabIndex = 22;
            this.label72.Text = "UV";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(8, 92);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(93, 15);
            this.label78.TabIndex = 23;
            this.label78.Text = "VOUT_COMMAND:";
            // 
            // lblVoutMode
            // 
            this.lblVoutMode.Location = new System.Drawing.Point(172, 92);
            this.lblVoutMode.Name = "lblVoutMode";
            this.lblVoutMode.Size = new System.Drawing.Size(74, 15);
            this.lblVoutMode.TabIndex = 24;
            this.lblVoutMode.Text = "VOUT_MODE:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxIoutOCW);
            this.groupBox3.Controls.Add(this.textBoxIoutOCF);
            this.groupBox3.Controls.Add(this.textBoxIoutOCResp);
            this.groupBox3.Controls.Add(this.CmbIoutOcRespType);
            this.groupBox3.Controls.Add(this.CmbIoutOcRetry);
            this.groupBox3.Controls.Add(this.CmbIoutOcDelay);
            this.groupBox3.Controls.Add(this.CmbIoutUcRespType);
            this.groupBox3.Controls.Add(this.CmbIoutUcRetry);
            this.groupBox3.Controls.Add(this.CmbIoutUcDelay);
            this.groupBox3.Controls.Add(this.textBoxIoutOCLV);
            this.groupBox3.Controls.Add(this.label90);
            this.groupBox3.Controls.Add(this.label89);
            this.groupBox3.Controls.Add(this.label91);
            this.groupBox3.Controls.Add(this.label88);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox3.Controls.Add(this.label86);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.label84);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Location = new System.Drawing.Point(6, 317);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(609, 117);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "IOUT";
            // 
            // textBoxIoutOCW
            // 
            this.textBoxIoutOCW.Location = new System.Drawing.Point(52, 39);
            this.textBoxIoutOCW.Name = "textBoxIoutOCW";
            this.textBoxIoutOCW.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutOCW.TabIndex = 0;
            this.textBoxIoutOCW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutOCW_KeyPress);
            // 
            // textBoxIoutOCF
            // 
            this.textBoxIoutOCF.Location = new System.Drawing.Point(134, 39);
            this.textBoxIoutOCF.Name = "textBoxIoutOCF";
            this.textBoxIoutOCF.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutOCF.TabIndex = 1;
            this.textBoxIoutOCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutOCF_KeyPress);
            // 
            // textBoxIoutOCResp
            // 
            this.textBoxIoutOCResp.Location = new System.Drawing.Point(222, 39);
            this.textBoxIoutOCResp.Name = "textBoxIoutOCResp";
            this.textBoxIoutOCResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutOCResp.TabIndex = 2;
            // 
            // CmbIoutOcRespType
            // 
            this.CmbIoutOcRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutOcRespType.FormattingEnabled = true;
            this.CmbIoutOcRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbIoutOcRespType.Location = new System.Drawing.Point(290, 39);
            this.CmbIoutOcRespType.Name = "CmbIoutOcRespType";
            this.CmbIoutOcRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbIoutOcRespType.TabIndex = 3;
            this.CmbIoutOcRespType.SelectedIndexChanged += new System.EventHandler(this.CmbIoutOcRespType_SelectedIndexChanged);
            // 
            // CmbIoutOcRetry
            // 
            this.CmbIoutOcRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutOcRetry.FormattingEnabled = true;
            this.CmbIoutOcRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbIoutOcRetry.Location = new System.Drawing.Point(448, 39);
            this.CmbIoutOcRetry.Name = "CmbIoutOcRetry";
            this.CmbIoutOcRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbIoutOcRetry.TabIndex = 4;
            this.CmbIoutOcRetry.SelectedIndexChanged += new System.EventHandler(this.CmbIoutOcRetry_SelectedIndexChanged);
            // 
            // CmbIoutOcDelay
            // 
            this.CmbIoutOcDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutOcDelay.FormattingEnabled = true;
            this.CmbIoutOcDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbIoutOcDelay.Location = new System.Drawing.Point(556, 39);
            this.CmbIoutOcDelay.Name = "CmbIoutOcDelay";
            this.CmbIoutOcDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbIoutOcDelay.TabIndex = 5;
            this.CmbIoutOcDelay.SelectedIndexChanged += new System.EventHandler(this.CmbIoutOcDelay_SelectedIndexChanged);
            // 
            // CmbIoutUcRespType
            // 
            this.CmbIoutUcRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutUcRespType.FormattingEnabled = true;
            this.CmbIoutUcRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbIoutUcRespType.Location = new System.Drawing.Point(290, 64);
            this.CmbIoutUcRespType.Name = "CmbIoutUcRespType";
            this.CmbIoutUcRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbIoutUcRespType.TabIndex = 6;
            // 
            // CmbIoutUcRetry
            // 
            this.CmbIoutUcRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutUcRetry.FormattingEnabled = true;
            this.CmbIoutUcRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbIoutUcRetry.Location = new System.Drawing.Point(448, 64);
            this.CmbIoutUcRetry.Name = "CmbIoutUcRetry";
            this.CmbIoutUcRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbIoutUcRetry.TabIndex = 7;
            // 
            // CmbIoutUcDelay
            // 
            this.CmbIoutUcDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIoutUcDelay.FormattingEnabled = true;
            this.CmbIoutUcDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbIoutUcDelay.Location = new System.Drawing.Point(556, 64);
            this.CmbIoutUcDelay.Name = "CmbIoutUcDelay";
            this.CmbIoutUcDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbIoutUcDelay.TabIndex = 8;
            // 
            // textBoxIoutOCLV
            // 
            this.textBoxIoutOCLV.Location = new System.Drawing.Point(134, 89);
            this.textBoxIoutOCLV.Name = "textBoxIoutOCLV";
            this.textBoxIoutOCLV.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutOCLV.TabIndex = 9;
            this.textBoxIoutOCLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutOCLV_KeyPress);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(52, 20);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(74, 15);
            this.label90.TabIndex = 10;
            this.label90.Text = "Warn Limit";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(134, 20);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(80, 15);
            this.label89.TabIndex = 11;
            this.label89.Text = "Fault Limit";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(222, 20);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(60, 15);
            this.label91.TabIndex = 12;
            this.label91.Text = "Response";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(290, 20);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(34, 15);
            this.label88.TabIndex = 13;
            this.label88.Text = "Type";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(448, 20);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 15);
            this.label87.TabIndex = 14;
            this.label87.Text = "Retry";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(556, 20);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 15);
            this.label86.TabIndex = 15;
            this.label86.Text = "Delay";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 42);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(21, 15);
            this.label85.TabIndex = 16;
            this.label85.Text = "OC";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(8, 67);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(21, 15);
            this.label84.TabIndex = 17;
            this.label84.Text = "UC";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(8, 92);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(41, 15);
            this.label82.TabIndex = 18;
            this.label82.Text = "OC LV";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxOTW);
            this.groupBox4.Controls.Add(this.textBoxOTF);
            this.groupBox4.Controls.Add(this.textBoxOTResp);
            this.groupBox4.Controls.Add(this.CmbOTRespType);
            this.groupBox4.Controls.Add(this.CmbOTRetry);
            this.groupBox4.Controls.Add(this.CmbOTDelay);
            this.groupBox4.Controls.Add(this.textBoxPfcOTW);
            this.groupBox4.Controls.Add(this.textBoxPfcOTF);
            this.groupBox4.Controls.Add(this.CmbUTRespType);
            this.groupBox4.Controls.Add(this.CmbUTRetry);
            this.groupBox4.Controls.Add(this.CmbUTDelay);
            this.groupBox4.Controls.Add(this.label99);
            this.groupBox4.Controls.Add(this.label98);
            this.groupBox4.Controls.Add(this.label100);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.label96);
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.label94);
            this.groupBox4.Controls.Add(this.label83);
            this.groupBox4.Controls.Add(this.label93);
            this.groupBox4.Location = new System.Drawing.Point(6, 442);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(628, 117);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Temperature";
            // 
            // textBoxOTW
            // 
            this.textBoxOTW.Location = new System.Drawing.Point(71, 39);
            this.textBoxOTW.Name = "textBoxOTW";
            this.textBoxOTW.Size = new System.Drawing.Size(60, 20);
            this.textBoxOTW.TabIndex = 0;
            this.textBoxOTW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOTW_KeyPress);
            // 
            // textBoxOTF
            // 
            this.textBoxOTF.Location = new System.Drawing.Point(153, 39);
            this.textBoxOTF.Name = "textBoxOTF";
            this.textBoxOTF.Size = new System.Drawing.Size(60, 20);
            this.textBoxOTF.TabIndex = 1;
            this.textBoxOTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOTF_KeyPress);
            // 
            // textBoxOTResp
            // 
            this.textBoxOTResp.Location = new System.Drawing.Point(241, 39);
            this.textBoxOTResp.Name = "textBoxOTResp";
            this.textBoxOTResp.Size = new System.Drawing.Size(60, 20);
            this.textBoxOTResp.TabIndex = 2;
            // 
            // CmbOTRespType
            // 
            this.CmbOTRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOTRespType.FormattingEnabled = true;
            this.CmbOTRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbOTRespType.Location = new System.Drawing.Point(309, 39);
            this.CmbOTRespType.Name = "CmbOTRespType";
            this.CmbOTRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbOTRespType.TabIndex = 3;
            this.CmbOTRespType.SelectedIndexChanged += new System.EventHandler(this.CmbOTRespType_SelectedIndexChanged);
            // 
            // CmbOTRetry
            // 
            this.CmbOTRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOTRetry.FormattingEnabled = true;
            this.CmbOTRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbOTRetry.Location = new System.Drawing.Point(467, 39);
            this.CmbOTRetry.Name = "CmbOTRetry";
            this.CmbOTRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbOTRetry.TabIndex = 4;
            this.CmbOTRetry.SelectedIndexChanged += new System.EventHandler(this.CmbOTRetry_SelectedIndexChanged);
            // 
            // CmbOTDelay
            // 
            this.CmbOTDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOTDelay.FormattingEnabled = true;
            this.CmbOTDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbOTDelay.Location = new System.Drawing.Point(575, 39);
            this.CmbOTDelay.Name = "CmbOTDelay";
            this.CmbOTDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbOTDelay.TabIndex = 5;
            this.CmbOTDelay.SelectedIndexChanged += new System.EventHandler(this.CmbOTDelay_SelectedIndexChanged);
            // 
            // textBoxPfcOTW
            // 
            this.textBoxPfcOTW.Location = new System.Drawing.Point(71, 64);
            this.textBoxPfcOTW.Name = "textBoxPfcOTW";
            this.textBoxPfcOTW.Size = new System.Drawing.Size(60, 20);
            this.textBoxPfcOTW.TabIndex = 6;
            this.textBoxPfcOTW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPfcOTW_KeyPress);
            // 
            // textBoxPfcOTF
            // 
            this.textBoxPfcOTF.Location = new System.Drawing.Point(153, 64);
            this.textBoxPfcOTF.Name = "textBoxPfcOTF";
            this.textBoxPfcOTF.Size = new System.Drawing.Size(60, 20);
            this.textBoxPfcOTF.TabIndex = 7;
            this.textBoxPfcOTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPfcOTF_KeyPress);
            // 
            // CmbUTRespType
            // 
            this.CmbUTRespType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUTRespType.FormattingEnabled = true;
            this.CmbUTRespType.Items.AddRange(new object[] {
                        "0: Continue",
                        "1: Delay, respond",
                        "2: Shut down, retry",
                        "3: Off while faulted"});
            this.CmbUTRespType.Location = new System.Drawing.Point(309, 88);
            this.CmbUTRespType.Name = "CmbUTRespType";
            this.CmbUTRespType.Size = new System.Drawing.Size(150, 21);
            this.CmbUTRespType.TabIndex = 8;
            // 
            // CmbUTRetry
            // 
            this.CmbUTRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUTRetry.FormattingEnabled = true;
            this.CmbUTRetry.Items.AddRange(new object[] {
                        "0: No retry",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7: Continuous"});
            this.CmbUTRetry.Location = new System.Drawing.Point(467, 88);
            this.CmbUTRetry.Name = "CmbUTRetry";
            this.CmbUTRetry.Size = new System.Drawing.Size(100, 21);
            this.CmbUTRetry.TabIndex = 9;
            // 
            // CmbUTDelay
            // 
            this.CmbUTDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUTDelay.FormattingEnabled = true;
            this.CmbUTDelay.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7"});
            this.CmbUTDelay.Location = new System.Drawing.Point(575, 88);
            this.CmbUTDelay.Name = "CmbUTDelay";
            this.CmbUTDelay.Size = new System.Drawing.Size(45, 21);
            this.CmbUTDelay.TabIndex = 10;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(71, 20);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(74, 15);
            this.label99.TabIndex = 11;
            this.label99.Text = "Warn Limit";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(153, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(80, 15);
            this.label98.TabIndex = 12;
            this.label98.Text = "Fault Limit";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(241, 20);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(60, 15);
            this.label100.TabIndex = 13;
            this.label100.Text = "Response";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(309, 20);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(34, 15);
            this.label97.TabIndex = 14;
            this.label97.Text = "Type";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(467, 20);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 15);
            this.label96.TabIndex = 15;
            this.label96.Text = "Retry";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(575, 20);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(41, 15);
            this.label95.TabIndex = 16;
            this.label95.Text = "Delay";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(8, 42);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 15);
            this.label94.TabIndex = 17;
            this.label94.Text = "OT (Sec)";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 67);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(60, 15);
            this.label83.TabIndex = 18;
            this.label83.Text = "OT (PFC)";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(8, 91);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(21, 15);
            this.label93.TabIndex = 19;
            this.label93.Text = "UT";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblVout_1);
            this.groupBox11.Controls.Add(this.lblIout_1);
            this.groupBox11.Controls.Add(this.lblPout_1);
            this.groupBox11.Controls.Add(this.lblIout1_1);
            this.groupBox11.Controls.Add(this.lblIout2_1);
            this.groupBox11.Controls.Add(this.lblIout3_1);
            this.groupBox11.Controls.Add(this.lblSecTemp1_1);
            this.groupBox11.Controls.Add(this.lblSecTemp2_1);
            this.groupBox11.Controls.Add(this.lblSecTemp3_1);
            this.groupBox11.Controls.Add(this.lblFanRpm_1);
            this.groupBox11.Controls.Add(this.lblFanCtrl_1);
            this.groupBox11.Controls.Add(this.lblPoutMax_1);
            this.groupBox11.Controls.Add(this.label155);
            this.groupBox11.Controls.Add(this.label156);
            this.groupBox11.Controls.Add(this.label157);
            this.groupBox11.Controls.Add(this.label158);
            this.groupBox11.Controls.Add(this.label159);
            this.groupBox11.Controls.Add(this.label163);
            this.groupBox11.Controls.Add(this.label160);
            this.groupBox11.Controls.Add(this.label161);
            this.groupBox11.Controls.Add(this.label162);
            this.groupBox11.Controls.Add(this.label164);
            this.groupBox11.Controls.Add(this.label165);
            this.groupBox11.Controls.Add(this.label143);
            this.groupBox11.Location = new System.Drawing.Point(6, 567);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(421, 112);
            this.groupBox11.TabIndex = 12;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Readings";
            // 
            // lblVout_1
            // 
            this.lblVout_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVout_1.Location = new System.Drawing.Point(71, 20);
            this.lblVout_1.Name = "lblVout_1";
            this.lblVout_1.Size = new System.Drawing.Size(62, 18);
            this.lblVout_1.TabIndex = 0;
            // 
            // lblIout_1
            // 
            this.lblIout_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout_1.Location = new System.Drawing.Point(211, 20);
            this.lblIout_1.Name = "lblIout_1";
            this.lblIout_1.Size = new System.Drawing.Size(62, 18);
            this.lblIout_1.TabIndex = 1;
            // 
            // lblPout_1
            // 
            this.lblPout_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPout_1.Location = new System.Drawing.Point(351, 20);
            this.lblPout_1.Name = "lblPout_1";
            this.lblPout_1.Size = new System.Drawing.Size(62, 18);
            this.lblPout_1.TabIndex = 2;
            // 
            // lblIout1_1
            // 
            this.lblIout1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout1_1.Location = new System.Drawing.Point(71, 42);
            this.lblIout1_1.Name = "lblIout1_1";
            this.lblIout1_1.Size = new System.Drawing.Size(62, 18);
            this.lblIout1_1.TabIndex = 3;
            // 
            // lblIout2_1
            // 
            this.lblIout2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout2_1.Location = new System.Drawing.Point(211, 42);
            this.lblIout2_1.Name = "lblIout2_1";
            this.lblIout2_1.Size = new System.Drawing.Size(62, 18);
            this.lblIout2_1.TabIndex = 4;
            // 
            // lblIout3_1
            // 
            this.lblIout3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout3_1.Location = new System.Drawing.Point(351, 42);
            this.lblIout3_1.Name = "lblIout3_1";
            this.lblIout3_1.Size = new System.Drawing.Size(62, 18);
            this.lblIout3_1.TabIndex = 5;
            // 
            // lblSecTemp1_1
            // 
            this.lblSecTemp1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp1_1.Location = new System.Drawing.Point(71, 64);
            this.lblSecTemp1_1.Name = "lblSecTemp1_1";
            this.lblSecTemp1_1.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp1_1.TabIndex = 6;
            // 
            // lblSecTemp2_1
            // 
            this.lblSecTemp2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp2_1.Location = new System.Drawing.Point(211, 64);
            this.lblSecTemp2_1.Name = "lblSecTemp2_1";
            this.lblSecTemp2_1.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp2_1.TabIndex = 7;
            // 
            // lblSecTemp3_1
            // 
            this.lblSecTemp3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp3_1.Location = new System.Drawing.Point(351, 64);
            this.lblSecTemp3_1.Name = "lblSecTemp3_1";
            this.lblSecTemp3_1.Size = new System.Drawing.Size(62, 18);
            this.lblSecTemp3_1.TabIndex = 8;
            // 
            // lblFanRpm_1
            // 
            this.lblFanRpm_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFanRpm_1.Location = new System.Drawing.Point(71, 86);
            this.lblFanRpm_1.Name = "lblFanRpm_1";
            this.lblFanRpm_1.Size = new System.Drawing.Size(62, 18);
            this.lblFanRpm_1.TabIndex = 9;
            // 
            // lblFanCtrl_1
            // 
            this.lblFanCtrl_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFanCtrl_1.Location = new System.Drawing.Point(211, 86);
            this.lblFanCtrl_1.Name = "lblFanCtrl_1";
            this.lblFanCtrl_1.Size = new System.Drawing.Size(62, 18);
            this.lblFanCtrl_1.TabIndex = 10;
            // 
            // lblPoutMax_1
            // 
            this.lblPoutMax_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoutMax_1.Location = new System.Drawing.Point(351, 86);
            this.lblPoutMax_1.Name = "lblPoutMax_1";
            this.lblPoutMax_1.Size = new System.Drawing.Size(62, 18);
            this.lblPoutMax_1.TabIndex = 11;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(8, 23);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(41, 15);
            this.label155.TabIndex = 12;
            this.label155.Text = "Vout:";
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(141, 23);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(41, 15);
            this.label156.TabIndex = 13;
            this.label156.Text = "Iout:";
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(281, 23);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(41, 15);
            this.label157.TabIndex = 14;
            this.label157.Text = "Pout:";
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(8, 45);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(47, 15);
            this.label158.TabIndex = 15;
            this.label158.Text = "Iout1:";
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(141, 45);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(47, 15);
            this.label159.TabIndex = 16;
            this.label159.Text = "Iout2:";
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(281, 45);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(47, 15);
            this.label163.TabIndex = 17;
            this.label163.Text = "Iout3:";
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(8, 67);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(54, 15);
            this.label160.TabIndex = 18;
            this.label160.Text = "Sec T1:";
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(141, 67);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(54, 15);
            this.label161.TabIndex = 19;
            this.label161.Text = "Sec T2:";
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(281, 67);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(54, 15);
            this.label162.TabIndex = 20;
            this.label162.Text = "Sec T3:";
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(8, 89);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(60, 15);
            this.label164.TabIndex = 21;
            this.label164.Text = "Fan RPM:";
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(141, 89);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(67, 15);
            this.label165.TabIndex = 22;
            this.label165.Text = "Fan Ctrl:";
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(281, 89);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(67, 15);
            this.label143.TabIndex = 23;
            this.label143.Text = "Pout Max:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbWriteProtect);
            this.groupBox6.Controls.Add(this.btnStoreUserAll);
            this.groupBox6.Controls.Add(this.btnReStoreUserAll);
            this.groupBox6.Controls.Add(this.btn_StoreDefaultAll);
            this.groupBox6.Controls.Add(this.btnReStoreDefaultAll);
            this.groupBox6.Controls.Add(this.ChkBoxGlobalCmd2);
            this.groupBox6.Controls.Add(this.label92);
            this.groupBox6.Location = new System.Drawing.Point(642, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(369, 124);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Write Protect / Store";
            // 
            // cmbWriteProtect
            // 
            this.cmbWriteProtect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteProtect.FormattingEnabled = true;
            this.cmbWriteProtect.Items.AddRange(new object[] {
                        "0x00: Enable all writes",
                        "0x20: WRITE_PROTECT, OPERATION, PAGE only",
                        "0x40: WRITE_PROTECT, OPERATION only",
                        "0x80: WRITE_PROTECT only"});
            this.cmbWriteProtect.Location = new System.Drawing.Point(111, 20);
            this.cmbWriteProtect.Name = "cmbWriteProtect";
            this.cmbWriteProtect.Size = new System.Drawing.Size(250, 21);
            this.cmbWriteProtect.TabIndex = 0;
            this.cmbWriteProtect.SelectedIndexChanged += new System.EventHandler(this.cmbWriteProtect_SelectedIndexChanged);
            // 
            // btnStoreUserAll
            // 
            this.btnStoreUserAll.Location = new System.Drawing.Point(8, 45);
            this.btnStoreUserAll.Name = "btnStoreUserAll";
            this.btnStoreUserAll.Size = new System.Drawing.Size(112, 23);
            this.btnStoreUserAll.TabIndex = 1;
            this.btnStoreUserAll.Text = "Store User All";
            this.btnStoreUserAll.UseVisualStyleBackColor = true;
            this.btnStoreUserAll.Click += new System.EventHandler(this.btnStoreUserAll_Click);
            // 
            // btnReStoreUserAll
            // 
            this.btnReStoreUserAll.Location = new System.Drawing.Point(128, 45);
            this.btnReStoreUserAll.Name = "btnReStoreUserAll";
            this.btnReStoreUserAll.Size = new System.Drawing.Size(125, 23);
            this.btnReStoreUserAll.TabIndex = 2;
            this.btnReStoreUserAll.Text = "Restore User All";
            this.btnReStoreUserAll.UseVisualStyleBackColor = true;
            this.btnReStoreUserAll.Click += new System.EventHandler(this.btnReStoreUserAll_Click);
            // 
            // btn_StoreDefaultAll
            // 
            this.btn_StoreDefaultAll.Location = new System.Drawing.Point(8, 72);
            this.btn_StoreDefaultAll.Name = "btn_StoreDefaultAll";
            this.btn_StoreDefaultAll.Size = new System.Drawing.Size(132, 23);
            this.btn_StoreDefaultAll.TabIndex = 3;
            this.btn_StoreDefaultAll.Text = "Store Default All";
            this.btn_StoreDefaultAll.UseVisualStyleBackColor = true;
            this.btn_StoreDefaultAll.Click += new System.EventHandler(this.btn_StoreDefaultAll_Click);
            // 
            // btnReStoreDefaultAll
            // 
            this.btnReStoreDefaultAll.Location = new System.Drawing.Point(148, 72);
            this.btnReStoreDefaultAll.Name = "btnReStoreDefaultAll";
            this.btnReStoreDefaultAll.Size = new System.Drawing.Size(145, 23);
            this.btnReStoreDefaultAll.TabIndex = 4;
            this.btnReStoreDefaultAll.Text = "Restore Default All";
            this.btnReStoreDefaultAll.UseVisualStyleBackColor = true;
            this.btnReStoreDefaultAll.Click += new System.EventHandler(this.btnReStoreDefaultAll_Click);
            // 
            // ChkBoxGlobalCmd2
            // 
            this.ChkBoxGlobalCmd2.AutoSize = true;
            this.ChkBoxGlobalCmd2.Location = new System.Drawing.Point(8, 99);
            this.ChkBoxGlobalCmd2.Name = "ChkBoxGlobalCmd2";
            this.ChkBoxGlobalCmd2.Size = new System.Drawing.Size(120, 17);
            this.ChkBoxGlobalCmd2.TabIndex = 5;
            this.ChkBoxGlobalCmd2.Text = "Global address";
            this.ChkBoxGlobalCmd2.UseVisualStyleBackColor = true;
            this.ChkBoxGlobalCmd2.CheckedChanged += new System.EventHandler(this.TxGlobalCmd2);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(8, 23);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(100, 15);
            this.label92.TabIndex = 6;
            this.label92.Text = "WRITE_PROTECT:";
            // 
            // UserConfigGrpBox
            // 
            this.UserConfigGrpBox.Controls.Add(this.textBoxUserConfig);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser0);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser1);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser2);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser3);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser4);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser5);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser6);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser7);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser8);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser9);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser10);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser11);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser12);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser13);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser14);
            this.UserConfigGrpBox.Controls.Add(this.cBoxUser15);
            this.UserConfigGrpBox.Controls.Add(this.label289);
            this.UserConfigGrpBox.Location = new System.Drawing.Point(642, 138);
            this.UserConfigGrpBox.Name = "UserConfigGrpBox";
            this.UserConfigGrpBox.Size = new System.Drawing.Size(308, 132);
            this.UserConfigGrpBox.TabIndex = 14;
            this.UserConfigGrpBox.TabStop = false;
            this.UserConfigGrpBox.Text = "User Configuration";
            // 
            // textBoxUserConfig
            // 
            this.textBoxUserConfig.Location = new System.Drawing.Point(98, 20);
            this.textBoxUserConfig.Name = "textBoxUserConfig";
            this.textBoxUserConfig.Size = new System.Drawing.Size(60, 20);
            this.textBoxUserConfig.TabIndex = 0;
            // 
            // cBoxUser0
            // 
            this.cBoxUser0.AutoSize = true;
            this.cBoxUser0.Location = new System.Drawing.Point(8, 44);
            this.cBoxUser0.Name = "cBoxUser0";
            this.cBoxUser0.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser0.TabIndex = 1;
            this.cBoxUser0.Text = "Bit 0";
            this.cBoxUser0.UseVisualStyleBackColor = true;
            this.cBoxUser0.CheckedChanged += new System.EventHandler(this.cBoxUser0_CheckedChanged);
            // 
            // cBoxUser1
            // 
            this.cBoxUser1.AutoSize = true;
            this.cBoxUser1.Location = new System.Drawing.Point(77, 44);
            this.cBoxUser1.Name = "cBoxUser1";
            this.cBoxUser1.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser1.TabIndex = 2;
            this.cBoxUser1.Text = "Bit 1";
            this.cBoxUser1.UseVisualStyleBackColor = true;
            this.cBoxUser1.CheckedChanged += new System.EventHandler(this.cBoxUser1_CheckedChanged);
            // 
            // cBoxUser2
            // 
            this.cBoxUser2.AutoSize = true;
            this.cBoxUser2.Location = new System.Drawing.Point(146, 44);
            this.cBoxUser2.Name = "cBoxUser2";
            this.cBoxUser2.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser2.TabIndex = 3;
            this.cBoxUser2.Text = "Bit 2";
            this.cBoxUser2.UseVisualStyleBackColor = true;
            this.cBoxUser2.CheckedChanged += new System.EventHandler(this.cBoxUser2_CheckedChanged);
            // 
            // cBoxUser3
            // 
            this.cBoxUser3.AutoSize = true;
            this.cBoxUser3.Location = new System.Drawing.Point(215, 44);
            this.cBoxUser3.Name = "cBoxUser3";
            this.cBoxUser3.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser3.TabIndex = 4;
            this.cBoxUser3.Text = "Bit 3";
            this.cBoxUser3.UseVisualStyleBackColor = true;
            this.cBoxUser3.CheckedChanged += new System.EventHandler(this.cBoxUser3_CheckedChanged);
            // 
            // cBoxUser4
            // 
            this.cBoxUser4.AutoSize = true;
            this.cBoxUser4.Location = new System.Drawing.Point(8, 65);
            this.cBoxUser4.Name = "cBoxUser4";
            this.cBoxUser4.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser4.TabIndex = 5;
            this.cBoxUser4.Text = "Bit 4";
            this.cBoxUser4.UseVisualStyleBackColor = true;
            this.cBoxUser4.CheckedChanged += new System.EventHandler(this.cBoxUser4_CheckedChanged);
            // 
            // cBoxUser5
            // 
            this.cBoxUser5.AutoSize = true;
            this.cBoxUser5.Location = new System.Drawing.Point(77, 65);
            this.cBoxUser5.Name = "cBoxUser5";
            this.cBoxUser5.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser5.TabIndex = 6;
            this.cBoxUser5.Text = "Bit 5";
            this.cBoxUser5.UseVisualStyleBackColor = true;
            this.cBoxUser5.CheckedChanged += new System.EventHandler(this.cBoxUser5_CheckedChanged);
            // 
            // cBoxUser6
            // 
            this.cBoxUser6.AutoSize = true;
            this.cBoxUser6.Location = new System.Drawing.Point(146, 65);
            this.cBoxUser6.Name = "cBoxUser6";
            this.cBoxUser6.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser6.TabIndex = 7;
            this.cBoxUser6.Text = "Bit 6";
            this.cBoxUser6.UseVisualStyleBackColor = true;
            this.cBoxUser6.CheckedChanged += new System.EventHandler(this.cBoxUser6_CheckedChanged);
            // 
            // cBoxUser7
            // 
            this.cBoxUser7.AutoSize = true;
            this.cBoxUser7.Location = new System.Drawing.Point(215, 65);
            this.cBoxUser7.Name = "cBoxUser7";
            this.cBoxUser7.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser7.TabIndex = 8;
            this.cBoxUser7.Text = "Bit 7";
            this.cBoxUser7.UseVisualStyleBackColor = true;
            this.cBoxUser7.CheckedChanged += new System.EventHandler(this.cBoxUser7_CheckedChanged);
            // 
            // cBoxUser8
            // 
            this.cBoxUser8.AutoSize = true;
            this.cBoxUser8.Location = new System.Drawing.Point(8, 86);
            this.cBoxUser8.Name = "cBoxUser8";
            this.cBoxUser8.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser8.TabIndex = 9;
            this.cBoxUser8.Text = "Bit 8";
            this.cBoxUser8.UseVisualStyleBackColor = true;
            this.cBoxUser8.CheckedChanged += new System.EventHandler(this.cBoxUser8_CheckedChanged);
            // 
            // cBoxUser9
            // 
            this.cBoxUser9.AutoSize = true;
            this.cBoxUser9.Location = new System.Drawing.Point(77, 86);
            this.cBoxUser9.Name = "cBoxUser9";
            this.cBoxUser9.Size = new System.Drawing.Size(61, 17);
            this.cBoxUser9.TabIndex = 10;
            this.cBoxUser9.Text = "Bit 9";
            this.cBoxUser9.UseVisualStyleBackColor = true;
            this.cBoxUser9.CheckedChanged += new System.EventHandler(this.cBoxUser9_CheckedChanged);
            // 
            // cBoxUser10
            // 
            this.cBoxUser10.AutoSize = true;
            this.cBoxUser10.Location = new System.Drawing.Point(146, 86);
            this.cBoxUser10.Name = "cBoxUser10";
            this.cBoxUser10.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser10.TabIndex = 11;
            this.cBoxUser10.Text = "Bit 10";
            this.cBoxUser10.UseVisualStyleBackColor = true;
            this.cBoxUser10.CheckedChanged += new System.EventHandler(this.cBoxUser10_CheckedChanged);
            // 
            // cBoxUser11
            // 
            this.cBoxUser11.AutoSize = true;
            this.cBoxUser11.Location = new System.Drawing.Point(221, 86);
            this.cBoxUser11.Name = "cBoxUser11";
            this.cBoxUser11.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser11.TabIndex = 12;
            this.cBoxUser11.Text = "Bit 11";
            this.cBoxUser11.UseVisualStyleBackColor = true;
            this.cBoxUser11.CheckedChanged += new System.EventHandler(this.cBoxUser11_CheckedChanged);
            // 
            // cBoxUser12
            // 
            this.cBoxUser12.AutoSize = true;
            this.cBoxUser12.Location = new System.Drawing.Point(8, 107);
            this.cBoxUser12.Name = "cBoxUser12";
            this.cBoxUser12.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser12.TabIndex = 13;
            this.cBoxUser12.Text = "Bit 12";
            this.cBoxUser12.UseVisualStyleBackColor = true;
            this.cBoxUser12.CheckedChanged += new System.EventHandler(this.cBoxUser12_CheckedChanged);
            // 
            // cBoxUser13
            // 
            this.cBoxUser13.AutoSize = true;
            this.cBoxUser13.Location = new System.Drawing.Point(83, 107);
            this.cBoxUser13.Name = "cBoxUser13";
            this.cBoxUser13.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser13.TabIndex = 14;
            this.cBoxUser13.Text = "Bit 13";
            this.cBoxUser13.UseVisualStyleBackColor = true;
            this.cBoxUser13.CheckedChanged += new System.EventHandler(this.cBoxUser13_CheckedChanged);
            // 
            // cBoxUser14
            // 
            this.cBoxUser14.AutoSize = true;
            this.cBoxUser14.Location = new System.Drawing.Point(158, 107);
            this.cBoxUser14.Name = "cBoxUser14";
            this.cBoxUser14.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser14.TabIndex = 15;
            this.cBoxUser14.Text = "Bit 14";
            this.cBoxUser14.UseVisualStyleBackColor = true;
            this.cBoxUser14.CheckedChanged += new System.EventHandler(this.cBoxUser14_CheckedChanged);
            // 
            // cBoxUser15
            // 
            this.cBoxUser15.AutoSize = true;
            this.cBoxUser15.Location = new System.Drawing.Point(233, 107);
            this.cBoxUser15.Name = "cBoxUser15";
            this.cBoxUser15.Size = new System.Drawing.Size(67, 17);
            this.cBoxUser15.TabIndex = 16;
            this.cBoxUser15.Text = "Bit 15";
            this.cBoxUser15.UseVisualStyleBackColor = true;
            this.cBoxUser15.CheckedChanged += new System.EventHandler(this.cBoxUser15_CheckedChanged);
            // 
            // label289
            // 
            this.label289.Location = new System.Drawing.Point(8, 23);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(87, 15);
            this.label289.TabIndex = 17;
            this.label289.Text = "USER_CONFIG:";
            // 
            // HwCfgGrpBx
            // 
            this.HwCfgGrpBx.Controls.Add(this.textBoxHwConfig);
            this.HwCfgGrpBx.Controls.Add(this.ModBusSCPIChkbox);
            this.HwCfgGrpBx.Controls.Add(this.HwCfg485ChkBox);
            this.HwCfgGrpBx.Controls.Add(this.label329);
            this.HwCfgGrpBx.Location = new System.Drawing.Point(642, 278);
            this.HwCfgGrpBx.Name = "HwCfgGrpBx";
            this.HwCfgGrpBx.Size = new System.Drawing.Size(330, 48);
            this.HwCfgGrpBx.TabIndex = 15;
            this.HwCfgGrpBx.TabStop = false;
            this.HwCfgGrpBx.Text = "Hardware Configuration";
            // 
            // textBoxHwConfig
            // 
            this.textBoxHwConfig.Location = new System.Drawing.Point(85, 20);
            this.textBoxHwConfig.Name = "textBoxHwConfig";
            this.textBoxHwConfig.Size = new System.Drawing.Size(60, 20);
            this.textBoxHwConfig.TabIndex = 0;
            // 
            // ModBusSCPIChkbox
            // 
            this.ModBusSCPIChkbox.AutoSize = true;
            this.ModBusSCPIChkbox.Location = new System.Drawing.Point(153, 22);
            this.ModBusSCPIChkbox.Name = "ModBusSCPIChkbox";
            this.ModBusSCPIChkbox.Size = new System.Drawing.Size(100, 17);
            this.ModBusSCPIChkbox.TabIndex = 1;
            this.ModBusSCPIChkbox.Text = "ModBus/SCPI";
            this.ModBusSCPIChkbox.UseVisualStyleBackColor = true;
            this.ModBusSCPIChkbox.CheckedChanged += new System.EventHandler(this.ModBusSCPIChkbox_CheckedChanged);
            // 
            // HwCfg485ChkBox
            // 
            this.HwCfg485ChkBox.AutoSize = true;
            this.HwCfg485ChkBox.Location = new System.Drawing.Point(261, 22);
            this.HwCfg485ChkBox.Name = "HwCfg485ChkBox";
            this.HwCfg485ChkBox.Size = new System.Drawing.Size(61, 17);
            this.HwCfg485ChkBox.TabIndex = 2;
            this.HwCfg485ChkBox.Text = "RS485";
            this.HwCfg485ChkBox.UseVisualStyleBackColor = true;
            this.HwCfg485ChkBox.CheckedChanged += new System.EventHandler(this.HwCfg485ChkBox_CheckedChanged);
            // 
            // label329
            // 
            this.label329.Location = new System.Drawing.Point(8, 23);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(74, 15);
            this.label329.TabIndex = 3;
            this.label329.Text = "HW_CONFIG:";
            // 
            // SwCfgGrpBx
            // 
            this.SwCfgGrpBx.Controls.Add(this.NewAddrtxtbox);
            this.SwCfgGrpBx.Controls.Add(this.BaseAddrTxtBx);
            this.SwCfgGrpBx.Controls.Add(this.UserData0TxtBx);
            this.SwCfgGrpBx.Controls.Add(this.UserData1TxtBx);
            this.SwCfgGrpBx.Controls.Add(this.TxtBxVoutRampUp);
            this.SwCfgGrpBx.Controls.Add(this.TxBxVoutRampDn);
            this.SwCfgGrpBx.Controls.Add(this.textBoxIRampUp);
            this.SwCfgGrpBx.Controls.Add(this.textBoxIRampDown);
            this.SwCfgGrpBx.Controls.Add(this.label290);
            this.SwCfgGrpBx.Controls.Add(this.label330);
            this.SwCfgGrpBx.Controls.Add(this.label101);
            this.SwCfgGrpBx.Controls.Add(this.label102);
            this.SwCfgGrpBx.Controls.Add(this.label331);
            this.SwCfgGrpBx.Controls.Add(this.label332);
            this.SwCfgGrpBx.Controls.Add(this.lblIRampUp);
            this.SwCfgGrpBx.Controls.Add(this.lblIRampDown);
            this.SwCfgGrpBx.Location = new System.Drawing.Point(642, 334);
            this.SwCfgGrpBx.Name = "SwCfgGrpBx";
            this.SwCfgGrpBx.Size = new System.Drawing.Size(456, 120);
            this.SwCfgGrpBx.TabIndex = 16;
            this.SwCfgGrpBx.TabStop = false;
            this.SwCfgGrpBx.Text = "Address, User Data, Ramps";
            // 
            // NewAddrtxtbox
            // 
            this.NewAddrtxtbox.Location = new System.Drawing.Point(104, 20);
            this.NewAddrtxtbox.Name = "NewAddrtxtbox";
            this.NewAddrtxtbox.Size = new System.Drawing.Size(60, 20);
            this.NewAddrtxtbox.TabIndex = 0;
            this.NewAddrtxtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SetNewAddr);
            this.NewAddrtxtbox.MouseHover += new System.EventHandler(this.SetAddr_Usage);
            this.NewAddrtxtbox.MouseLeave += new System.EventHandler(this.SetAddr_MouseLeave);
            // 
            // BaseAddrTxtBx
            // 
            this.BaseAddrTxtBx.Location = new System.Drawing.Point(282, 20);
            this.BaseAddrTxtBx.Name = "BaseAddrTxtBx";
            this.BaseAddrTxtBx.Size = new System.Drawing.Size(60, 20);
            this.BaseAddrTxtBx.TabIndex = 1;
            this.BaseAddrTxtBx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SetBaseAddr);
            this.BaseAddrTxtBx.MouseHover += new System.EventHandler(this.SetBaseAddr_Usage);
            this.BaseAddrTxtBx.MouseLeave += new System.EventHandler(this.SetBaseAddr_MouseLeave);
            // 
            // UserData0TxtBx
            // 
            this.UserData0TxtBx.Location = new System.Drawing.Point(104, 44);
            this.UserData0TxtBx.Name = "UserData0TxtBx";
            this.UserData0TxtBx.Size = new System.Drawing.Size(120, 20);
            this.UserData0TxtBx.TabIndex = 2;
            this.UserData0TxtBx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UsrDat0KeyPress);
            // 
            // UserData1TxtBx
            // 
            this.UserData1TxtBx.Location = new System.Drawing.Point(328, 44);
            this.UserData1TxtBx.Name = "UserData1TxtBx";
            this.UserData1TxtBx.Size = new System.Drawing.Size(120, 20);
            this.UserData1TxtBx.TabIndex = 3;
            this.UserData1TxtBx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UsrDat1KeyPress);
            // 
            // TxtBxVoutRampUp
            // 
            this.TxtBxVoutRampUp.Location = new System.Drawing.Point(104, 68);
            this.TxtBxVoutRampUp.Name = "TxtBxVoutRampUp";
            this.TxtBxVoutRampUp.Size = new System.Drawing.Size(60, 20);
            this.TxtBxVoutRampUp.TabIndex = 4;
            this.TxtBxVoutRampUp.MouseHover += new System.EventHandler(this.TxBxVoutRampUp_Note);
            this.TxtBxVoutRampUp.MouseLeave += new System.EventHandler(this.TxBxVoutRampUp_MouseLeave);
            this.TxtBxVoutRampUp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxBxRampUp_KeyPress);
            this.TxtBxVoutRampUp.TextChanged += new System.EventHandler(this.TxtBxVoutRampUp_TextChanged);
            // 
            // TxBxVoutRampDn
            // 
            this.TxBxVoutRampDn.Location = new System.Drawing.Point(282, 68);
            this.TxBxVoutRampDn.Name = "TxBxVoutRampDn";
            this.TxBxVoutRampDn.Size = new System.Drawing.Size(60, 20);
            this.TxBxVoutRampDn.TabIndex = 5;
            this.TxBxVoutRampDn.MouseHover += new System.EventHandler(this.TxBxVoutRampDn_Note);
            this.TxBxVoutRampDn.MouseLeave += new System.EventHandler(this.TxBxVoutRampDn_MouseLeave);
            this.TxBxVoutRampDn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxBxVoutRampDn_KeyPress);
            // 
            // textBoxIRampUp
            // 
            this.textBoxIRampUp.Location = new System.Drawing.Point(104, 92);
            this.textBoxIRampUp.Name = "textBoxIRampUp";
            this.textBoxIRampUp.Size = new System.Drawing.Size(60, 20);
            this.textBoxIRampUp.TabIndex = 6;
            this.textBoxIRampUp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIRampUpKeyPress);
            // 
            // textBoxIRampDown
            // 
            this.textBoxIRampDown.Location = new System.Drawing.Point(282, 92);
            this.textBoxIRampDown.Name = "textBoxIRampDown";
            this.textBoxIRampDown.Size = new System.Drawing.Size(60, 20);
            this.textBoxIRampDown.TabIndex = 7;
            this.textBoxIRampDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIRampDownKeyPress);
            // 
            // label290
            // 
            this.label290.Location = new System.Drawing.Point(8, 23);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(87, 15);
            this.label290.TabIndex = 8;
            this.label290.Text = "New address:";
            // 
            // label330
            // 
            this.label330.Location = new System.Drawing.Point(172, 23);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(93, 15);
            this.label330.TabIndex = 9;
            this.label330.Text = "Base address:";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(8, 47);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(93, 15);
            this.label101.TabIndex = 10;
            this.label101.Text = "User Data 00:";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(232, 47);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(93, 15);
            this.label102.TabIndex = 11;
            this.label102.Text = "User Data 01:";
            // 
            // label331
            // 
            this.label331.Location = new System.Drawing.Point(8, 71);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(93, 15);
            this.label331.TabIndex = 12;
            this.label331.Text = "Vout ramp up:";
            // 
            // label332
            // 
            this.label332.Location = new System.Drawing.Point(172, 71);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(107, 15);
            this.label332.TabIndex = 13;
            this.label332.Text = "Vout ramp down:";
            // 
            // lblIRampUp
            // 
            this.lblIRampUp.Location = new System.Drawing.Point(8, 95);
            this.lblIRampUp.Name = "lblIRampUp";
            this.lblIRampUp.Size = new System.Drawing.Size(93, 15);
            this.lblIRampUp.TabIndex = 14;
            this.lblIRampUp.Text = "Iout ramp up:";
            // 
            // lblIRampDown
            // 
            this.lblIRampDown.Location = new System.Drawing.Point(172, 95);
            this.lblIRampDown.Name = "lblIRampDown";
            this.lblIRampDown.Size = new System.Drawing.Size(107, 15);
            this.lblIRampDown.TabIndex = 15;
            this.lblIRampDown.Text = "Iout ramp down:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblVinMin);
            this.groupBox8.Controls.Add(this.lblVinMax);
            this.groupBox8.Controls.Add(this.lblIinMax);
            this.groupBox8.Controls.Add(this.lblPinMax);
            this.groupBox8.Controls.Add(this.lblVoutMin);
            this.groupBox8.Controls.Add(this.lblVoutMax);
            this.groupBox8.Controls.Add(this.lblIoutMax);
            this.groupBox8.Controls.Add(this.lblPoutMaxLimit);
            this.groupBox8.Controls.Add(this.lblTempMin);
            this.groupBox8.Controls.Add(this.lblTempMax);
            this.groupBox8.Controls.Add(this.textBoxFanMinCtrl);
            this.groupBox8.Controls.Add(this.label109);
            this.groupBox8.Controls.Add(this.label110);
            this.groupBox8.Controls.Add(this.label111);
            this.groupBox8.Controls.Add(this.label112);
            this.groupBox8.Controls.Add(this.label113);
            this.groupBox8.Controls.Add(this.label114);
            this.groupBox8.Controls.Add(this.label116);
            this.groupBox8.Controls.Add(this.label118);
            this.groupBox8.Controls.Add(this.label120);
            this.groupBox8.Controls.Add(this.label122);
            this.groupBox8.Controls.Add(this.label103);
            this.groupBox8.Location = new System.Drawing.Point(642, 462);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(454, 111);
            this.groupBox8.TabIndex = 17;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "MFR Limits";
            // 
            // lblVinMin
            // 
            this.lblVinMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVinMin.Location = new System.Drawing.Point(78, 20);
            this.lblVinMin.Name = "lblVinMin";
            this.lblVinMin.Size = new System.Drawing.Size(62, 18);
            this.lblVinMin.TabIndex = 0;
            // 
            // lblVinMax
            // 
            this.lblVinMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVinMax.Location = new System.Drawing.Point(244, 20);
            this.lblVinMax.Name = "lblVinMax";
            this.lblVinMax.Size = new System.Drawing.Size(62, 18);
            this.lblVinMax.TabIndex = 1;
            // 
            // lblIinMax
            // 
            this.lblIinMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIinMax.Location = new System.Drawing.Point(384, 20);
            this.lblIinMax.Name = "lblIinMax";
            this.lblIinMax.Size = new System.Drawing.Size(62, 18);
            this.lblIinMax.TabIndex = 2;
            // 
            // lblPinMax
            // 
            this.lblPinMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPinMax.Location = new System.Drawing.Point(78, 41);
            this.lblPinMax.Name = "lblPinMax";
            this.lblPinMax.Size = new System.Drawing.Size(62, 18);
            this.lblPinMax.TabIndex = 3;
            // 
            // lblVoutMin
            // 
            this.lblVoutMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoutMin.Location = new System.Drawing.Point(244, 41);
            this.lblVoutMin.Name = "lblVoutMin";
            this.lblVoutMin.Size = new System.Drawing.Size(62, 18);
            this.lblVoutMin.TabIndex = 4;
            // 
            // lblVoutMax
            // 
            this.lblVoutMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoutMax.Location = new System.Drawing.Point(384, 41);
            this.lblVoutMax.Name = "lblVoutMax";
            this.lblVoutMax.Size = new System.Drawing.Size(62, 18);
            this.lblVoutMax.TabIndex = 5;
            // 
            // lblIoutMax
            // 
            this.lblIoutMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIoutMax.Location = new System.Drawing.Point(78, 62);
            this.lblIoutMax.Name = "lblIoutMax";
            this.lblIoutMax.Size = new System.Drawing.Size(62, 18);
            this.lblIoutMax.TabIndex = 6;
            // 
            // lblPoutMaxLimit
            // 
            this.lblPoutMaxLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoutMaxLimit.Location = new System.Drawing.Point(244, 62);
            this.lblPoutMaxLimit.Name = "lblPoutMaxLimit";
            this.lblPoutMaxLimit.Size = new System.Drawing.Size(62, 18);
            this.lblPoutMaxLimit.TabIndex = 7;
            // 
            // lblTempMin
            // 
            this.lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMin.Location = new System.Drawing.Point(384, 62);
            this.lblTempMin.Name = "lblTempMin";
            this.lblTempMin.Size = new System.Drawing.Size(62, 18);
            this.lblTempMin.TabIndex = 8;
            // 
            // lblTempMax
            // 
            this.lblTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMax.Location = new System.Drawing.Point(78, 84);
            this.lblTempMax.Name = "lblTempMax";
            this.lblTempMax.Size = new System.Drawing.Size(62, 18);
            this.lblTempMax.TabIndex = 9;
            // 
            // textBoxFanMinCtrl
            // 
            this.textBoxFanMinCtrl.Location = new System.Drawing.Point(244, 83);
            this.textBoxFanMinCtrl.Name = "textBoxFanMinCtrl";
            this.textBoxFanMinCtrl.Size = new System.Drawing.Size(60, 20);
            this.textBoxFanMinCtrl.TabIndex = 10;
            this.textBoxFanMinCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFanMinCtrl_KeyPress);
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(8, 23);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(60, 15);
            this.label109.TabIndex = 11;
            this.label109.Text = "Vin Min:";
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(148, 23);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(60, 15);
            this.label110.TabIndex = 12;
            this.label110.Text = "Vin Max:";
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(314, 23);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(60, 15);
            this.label111.TabIndex = 13;
            this.label111.Text = "Iin Max:";
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(8, 44);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(60, 15);
            this.label112.TabIndex = 14;
            this.label112.Text = "Pin Max:";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(148, 44);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(67, 15);
            this.label113.TabIndex = 15;
            this.label113.Text = "Vout Min:";
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(314, 44);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(67, 15);
            this.label114.TabIndex = 16;
            this.label114.Text = "Vout Max:";
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(8, 65);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(67, 15);
            this.label116.TabIndex = 17;
            this.label116.Text = "Iout Max:";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(148, 65);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(67, 15);
            this.label118.TabIndex = 18;
            this.label118.Text = "Pout Max:";
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(314, 65);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(67, 15);
            this.label120.TabIndex = 19;
            this.label120.Text = "Temp Min:";
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(8, 86);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(67, 15);
            this.label122.TabIndex = 20;
            this.label122.Text = "Temp Max:";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(148, 86);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(93, 15);
            this.label103.TabIndex = 21;
            this.label103.Text = "Fan min ctrl:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.listBoxConfigureLog);
            this.groupBox7.Controls.Add(this.btnClearConfigureLog);
            this.groupBox7.Location = new System.Drawing.Point(642, 581);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(496, 145);
            this.groupBox7.TabIndex = 18;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Log";
            // 
            // listBoxConfigureLog
            // 
            this.listBoxConfigureLog.FormattingEnabled = true;
            this.listBoxConfigureLog.HorizontalScrollbar = true;
            this.listBoxConfigureLog.Location = new System.Drawing.Point(8, 20);
            this.listBoxConfigureLog.Name = "listBoxConfigureLog";
            this.listBoxConfigureLog.Size = new System.Drawing.Size(480, 90);
            this.listBoxConfigureLog.TabIndex = 0;
            // 
            // btnClearConfigureLog
            // 
            this.btnClearConfigureLog.Location = new System.Drawing.Point(8, 114);
            this.btnClearConfigureLog.Name = "btnClearConfigureLog";
            this.btnClearConfigureLog.Size = new System.Drawing.Size(79, 23);
            this.btnClearConfigureLog.TabIndex = 1;
            this.btnClearConfigureLog.Text = "Clear Log";
            this.btnClearConfigureLog.UseVisualStyleBackColor = true;
            this.btnClearConfigureLog.Click += new System.EventHandler(this.btnClearConfigureLog_Click);
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(6, 9);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(60, 15);
            this.label104.TabIndex = 19;
            this.label104.Text = "Address:";
            // 
            // ConfigScriptFileTxt
            // 
            this.ConfigScriptFileTxt.Location = new System.Drawing.Point(6, 63);
            this.ConfigScriptFileTxt.Name = "ConfigScriptFileTxt";
            this.ConfigScriptFileTxt.Size = new System.Drawing.Size(87, 15);
            this.ConfigScriptFileTxt.TabIndex = 20;
            this.ConfigScriptFileTxt.Text = "Script file:";
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(404, 63);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(41, 15);
            this.label125.TabIndex = 21;
            this.label125.Text = "Data:";
            // 
            // tabPageScpi
            // 
            this.tabPageScpi.Controls.Add(this.groupBox9);
            this.tabPageScpi.Controls.Add(this.SelectAddrSCPI);
            this.tabPageScpi.Controls.Add(this.btn_SCPI_Scan);
            this.tabPageScpi.Controls.Add(this.textBoxScpiScriptFile);
            this.tabPageScpi.Controls.Add(this.SelectScpiScript);
            this.tabPageScpi.Controls.Add(this.btnExecuteScpiScriptFile);
            this.tabPageScpi.Controls.Add(this.checkBoxLoopScript);
            this.tabPageScpi.Controls.Add(this.listBoxScpiErrorLog);
            this.tabPageScpi.Controls.Add(this.btnScpiErrorLogClear);
            this.tabPageScpi.Controls.Add(this.label285);
            this.tabPageScpi.Controls.Add(this.label258);
            this.tabPageScpi.Controls.Add(this.label107);
            this.tabPageScpi.Location = new System.Drawing.Point(4, 22);
            this.tabPageScpi.Name = "tabPageScpi";
            this.tabPageScpi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScpi.Size = new System.Drawing.Size(1160, 766);
            this.tabPageScpi.TabIndex = 2;
            this.tabPageScpi.Text = "SCPI";
            this.tabPageScpi.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmbStandardScpiCmd);
            this.groupBox9.Controls.Add(this.textBoxScpiCmd);
            this.groupBox9.Controls.Add(this.btnScpiWrite);
            this.groupBox9.Controls.Add(this.btnScpiRead);
            this.groupBox9.Controls.Add(this.btnScpiQuery);
            this.groupBox9.Controls.Add(this.btnScpiClear);
            this.groupBox9.Controls.Add(this.listBoxScpiLog);
            this.groupBox9.Controls.Add(this.btnClearScpiLog);
            this.groupBox9.Controls.Add(this.label106);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(556, 521);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "SCPI Commands";
            // 
            // cmbStandardScpiCmd
            // 
            this.cmbStandardScpiCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandardScpiCmd.FormattingEnabled = true;
            this.cmbStandardScpiCmd.Items.AddRange(new object[] {
                        "*CLS",
                        "*ESE?",
                        "*ESR?",
                        "*IDN?",
                        "*OPC?",
                        "*RST",
                        "*SRE?",
                        "*STB?",
                        "*TST?",
                        "*WAI",
                        "SYST:ERR?",
                        "SYST:VERS?",
                        "MEAS:VOLT?",
                        "MEAS:CURR?",
                        "MEAS:POW?",
                        "VOLT?",
                        "CURR?",
                        "OUTP?",
                        "OUTP ON",
                        "OUTP OFF"});
            this.cmbStandardScpiCmd.Location = new System.Drawing.Point(131, 20);
            this.cmbStandardScpiCmd.Name = "cmbStandardScpiCmd";
            this.cmbStandardScpiCmd.Size = new System.Drawing.Size(160, 21);
            this.cmbStandardScpiCmd.TabIndex = 0;
            this.cmbStandardScpiCmd.SelectedIndexChanged += new System.EventHandler(this.cmbStandardScpiCmd_SelectedIndexChanged);
            // 
            // textBoxScpiCmd
            // 
            this.textBoxScpiCmd.Multiline = true;
            this.textBoxScpiCmd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxScpiCmd.Location = new System.Drawing.Point(8, 45);
            this.textBoxScpiCmd.Name = "textBoxScpiCmd";
            this.textBoxScpiCmd.Size = new System.Drawing.Size(420, 80);
            this.textBoxScpiCmd.TabIndex = 1;
            // 
            // btnScpiWrite
            // 
            this.btnScpiWrite.Location = new System.Drawing.Point(8, 129);
            this.btnScpiWrite.Name = "btnScpiWrite";
            this.btnScpiWrite.Size = new System.Drawing.Size(75, 23);
            this.btnScpiWrite.TabIndex = 2;
            this.btnScpiWrite.Text = "Write";
            this.btnScpiWrite.UseVisualStyleBackColor = true;
            this.btnScpiWrite.Click += new System.EventHandler(this.btnScpiWrite_Click);
            // 
            // btnScpiRead
            // 
            this.btnScpiRead.Location = new System.Drawing.Point(91, 129);
            this.btnScpiRead.Name = "btnScpiRead";
            this.btnScpiRead.Size = new System.Drawing.Size(75, 23);
            this.btnScpiRead.TabIndex = 3;
            this.btnScpiRead.Text = "Read";
            this.btnScpiRead.UseVisualStyleBackColor = true;
            this.btnScpiRead.Click += new System.EventHandler(this.btnScpiRead_Click);
            // 
            // btnScpiQuery
            // 
            this.btnScpiQuery.Location = new System.Drawing.Point(174, 129);
            this.btnScpiQuery.Name = "btnScpiQuery";
            this.btnScpiQuery.Size = new System.Drawing.Size(75, 23);
            this.btnScpiQuery.TabIndex = 4;
            this.btnScpiQuery.Text = "Query";
            this.btnScpiQuery.UseVisualStyleBackColor = true;
            this.btnScpiQuery.Click += new System.EventHandler(this.btnScpiQuery_Click);
            // 
            // btnScpiClear
            // 
            this.btnScpiClear.Location = new System.Drawing.Point(257, 129);
            this.btnScpiClear.Name = "btnScpiClear";
            this.btnScpiClear.Size = new System.Drawing.Size(75, 23);
            this.btnScpiClear.TabIndex = 5;
            this.btnScpiClear.Text = "Clear";
            this.btnScpiClear.UseVisualStyleBackColor = true;
            this.btnScpiClear.Click += new System.EventHandler(this.btnScpiClear_Click);
            // 
            // listBoxScpiLog
            // 
            this.listBoxScpiLog.FormattingEnabled = true;
            this.listBoxScpiLog.HorizontalScrollbar = true;
            this.listBoxScpiLog.Location = new System.Drawing.Point(8, 156);
            this.listBoxScpiLog.Name = "listBoxScpiLog";
            this.listBoxScpiLog.Size = new System.Drawing.Size(540, 330);
            this.listBoxScpiLog.TabIndex = 6;
            // 
            // btnClearScpiLog
            // 
            this.btnClearScpiLog.Location = new System.Drawing.Point(8, 490);
            this.btnClearScpiLog.Name = "btnClearScpiLog";
            this.btnClearScpiLog.Size = new System.Drawing.Size(79, 23);
            this.btnClearScpiLog.TabIndex = 7;
            this.btnClearScpiLog.Text = "Clear Log";
            this.btnClearScpiLog.UseVisualStyleBackColor = true;
            this.btnClearScpiLog.Click += new System.EventHandler(this.btnClearScpiLog_Click);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(8, 23);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(120, 15);
            this.label106.TabIndex = 8;
            this.label106.Text = "Standard command:";
            // 
            // SelectAddrSCPI
            // 
            this.SelectAddrSCPI.FormattingEnabled = true;
            this.SelectAddrSCPI.Location = new System.Drawing.Point(633, 6);
            this.SelectAddrSCPI.Name = "SelectAddrSCPI";
            this.SelectAddrSCPI.Size = new System.Drawing.Size(80, 21);
            this.SelectAddrSCPI.TabIndex = 1;
            this.SelectAddrSCPI.SelectedIndexChanged += new System.EventHandler(this.SelectAddrSCPI_SelectedIndexChanged);
            this.SelectAddrSCPI.TextUpdate += new System.EventHandler(this.SelectAddrSCPI_TextUpdate);
            // 
            // btn_SCPI_Scan
            // 
            this.btn_SCPI_Scan.Location = new System.Drawing.Point(721, 6);
            this.btn_SCPI_Scan.Name = "btn_SCPI_Scan";
            this.btn_SCPI_Scan.Size = new System.Drawing.Size(145, 23);
            this.btn_SCPI_Scan.TabIndex = 2;
            this.btn_SCPI_Scan.Text = "Scan SCPI Addresses";
            this.btn_SCPI_Scan.UseVisualStyleBackColor = true;
            this.btn_SCPI_Scan.Click += new System.EventHandler(this.SCPI_Addr_Scan);
            // 
            // textBoxScpiScriptFile
            // 
            this.textBoxScpiScriptFile.Location = new System.Drawing.Point(660, 33);
            this.textBoxScpiScriptFile.Name = "textBoxScpiScriptFile";
            this.textBoxScpiScriptFile.Size = new System.Drawing.Size(300, 20);
            this.textBoxScpiScriptFile.TabIndex = 3;
            // 
            // SelectScpiScript
            // 
            this.SelectScpiScript.Location = new System.Drawing.Point(968, 33);
            this.SelectScpiScript.Name = "SelectScpiScript";
            this.SelectScpiScript.Size = new System.Drawing.Size(125, 23);
            this.SelectScpiScript.TabIndex = 4;
            this.SelectScpiScript.Text = "Select Script...";
            this.SelectScpiScript.UseVisualStyleBackColor = true;
            this.SelectScpiScript.Click += new System.EventHandler(this.SelectScpiScript_Clicked);
            // 
            // btnExecuteScpiScriptFile
            // 
            this.btnExecuteScpiScriptFile.Location = new System.Drawing.Point(570, 60);
            this.btnExecuteScpiScriptFile.Name = "btnExecuteScpiScriptFile";
            this.btnExecuteScpiScriptFile.Size = new System.Drawing.Size(112, 23);
            this.btnExecuteScpiScriptFile.TabIndex = 5;
            this.btnExecuteScpiScriptFile.Text = "Execute Script";
            this.btnExecuteScpiScriptFile.UseVisualStyleBackColor = true;
            this.btnExecuteScpiScriptFile.Click += new System.EventHandler(this.btnExecuteScpiScriptFile_Click);
            // 
            // checkBoxLoopScript
            // 
            this.checkBoxLoopScript.AutoSize = true;
            this.checkBoxLoopScript.Location = new System.Drawing.Point(690, 62);
            this.checkBoxLoopScript.Name = "checkBoxLoopScript";
            this.checkBoxLoopScript.Size = new System.Drawing.Size(100, 17);
            this.checkBoxLoopScript.TabIndex = 6;
            this.checkBoxLoopScript.Text = "Loop script";
            this.checkBoxLoopScript.UseVisualStyleBackColor = true;
            // 
            // listBoxScpiErrorLog
            // 
            this.listBoxScpiErrorLog.FormattingEnabled = true;
            this.listBoxScpiErrorLog.HorizontalScrollbar = true;
            this.listBoxScpiErrorLog.Location = new System.Drawing.Point(570, 106);
            this.listBoxScpiErrorLog.Name = "listBoxScpiErrorLog";
            this.listBoxScpiErrorLog.Size = new System.Drawing.Size(540, 300);
            this.listBoxScpiErrorLog.TabIndex = 7;
            // 
            // btnScpiErrorLogClear
            // 
            this.btnScpiErrorLogClear.Location = new System.Drawing.Point(570, 410);
            this.btnScpiErrorLogClear.Name = "btnScpiErrorLogClear";
            this.btnScpiErrorLogClear.Size = new System.Drawing.Size(99, 23);
            this.btnScpiErrorLogClear.TabIndex = 8;
            this.btnScpiErrorLogClear.Text = "Clear Errors";
            this.btnScpiErrorLogClear.UseVisualStyleBackColor = true;
            this.btnScpiErrorLogClear.Click += new System.EventHandler(this.btnScpiErrorLogClear_Click);
            // 
            // label285
            // 
            this.label285.Location = new System.Drawing.Point(570, 9);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(60, 15);
            this.label285.TabIndex = 9;
            this.label285.Text = "Address:";
            // 
            // label258
            // 
            this.label258.Location = new System.Drawing.Point(570, 36);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(87, 15);
            this.label258.TabIndex = 10;
            this.label258.Text = "Script file:";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(570, 87);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(67, 15);
            this.label107.TabIndex = 11;
            this.label107.Text = "Error log";
            // 
            // tabPageFactory
            // 
            this.tabPageFactory.Controls.Add(this.groupBox12);
            this.tabPageFactory.Controls.Add(this.MfrDataGrpBox);
            this.tabPageFactory.Controls.Add(this.groupBox13);
            this.tabPageFactory.Controls.Add(this.CalGrpBox);
            this.tabPageFactory.Controls.Add(this.groupBox14);
            this.tabPageFactory.Controls.Add(this.TxBoxDcBusOffset1);
            this.tabPageFactory.Controls.Add(this.BtnDcBusAutoCal);
            this.tabPageFactory.Controls.Add(this.TxBoxDcBusOffset2);
            this.tabPageFactory.Controls.Add(this.TxBoxDcBusOffset3);
            this.tabPageFactory.Controls.Add(this.Vprog_Cal_0);
            this.tabPageFactory.Controls.Add(this.Vprog_Cal_50);
            this.tabPageFactory.Controls.Add(this.Vprog_Cal_100);
            this.tabPageFactory.Controls.Add(this.groupBox15);
            this.tabPageFactory.Controls.Add(this.groupBox16);
            this.tabPageFactory.Controls.Add(this.label123);
            this.tabPageFactory.Controls.Add(this.label180);
            this.tabPageFactory.Controls.Add(this.label175);
            this.tabPageFactory.Location = new System.Drawing.Point(4, 22);
            this.tabPageFactory.Name = "tabPageFactory";
            this.tabPageFactory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFactory.Size = new System.Drawing.Size(1160, 766);
            this.tabPageFactory.TabIndex = 3;
            this.tabPageFactory.Text = "Factory";
            this.tabPageFactory.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.comboBoxCalSlaveAddress);
            this.groupBox12.Controls.Add(this.btnReadCalibrationTab);
            this.groupBox12.Controls.Add(this.btnEnterCalibration);
            this.groupBox12.Controls.Add(this.btnExitCalibrationMode);
            this.groupBox12.Controls.Add(this.btnStoreCalibration);
            this.groupBox12.Controls.Add(this.btnRestoreDefaultCalibration);
            this.groupBox12.Controls.Add(this.label124);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(354, 105);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Calibration Mode";
            // 
            // comboBoxCalSlaveAddress
            // 
            this.comboBoxCalSlaveAddress.FormattingEnabled = true;
            this.comboBoxCalSlaveAddress.Location = new System.Drawing.Point(71, 20);
            this.comboBoxCalSlaveAddress.Name = "comboBoxCalSlaveAddress";
            this.comboBoxCalSlaveAddress.Size = new System.Drawing.Size(80, 21);
            this.comboBoxCalSlaveAddress.TabIndex = 0;
            this.comboBoxCalSlaveAddress.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalSlaveAddress_SelectedIndexChanged);
            // 
            // btnReadCalibrationTab
            // 
            this.btnReadCalibrationTab.Location = new System.Drawing.Point(159, 20);
            this.btnReadCalibrationTab.Name = "btnReadCalibrationTab";
            this.btnReadCalibrationTab.Size = new System.Drawing.Size(75, 23);
            this.btnReadCalibrationTab.TabIndex = 1;
            this.btnReadCalibrationTab.Text = "Read";
            this.btnReadCalibrationTab.UseVisualStyleBackColor = true;
            this.btnReadCalibrationTab.Click += new System.EventHandler(this.btnReadCalibrationTab_Click);
            // 
            // btnEnterCalibration
            // 
            this.btnEnterCalibration.Location = new System.Drawing.Point(8, 47);
            this.btnEnterCalibration.Name = "btnEnterCalibration";
            this.btnEnterCalibration.Size = new System.Drawing.Size(132, 23);
            this.btnEnterCalibration.TabIndex = 2;
            this.btnEnterCalibration.Text = "Enter Calibration";
            this.btnEnterCalibration.UseVisualStyleBackColor = true;
            this.btnEnterCalibration.Click += new System.EventHandler(this.btnEnterCalibration_Click);
            // 
            // btnExitCalibrationMode
            // 
            this.btnExitCalibrationMode.Location = new System.Drawing.Point(148, 47);
            this.btnExitCalibrationMode.Name = "btnExitCalibrationMode";
            this.btnExitCalibrationMode.Size = new System.Drawing.Size(125, 23);
            this.btnExitCalibrationMode.TabIndex = 3;
            this.btnExitCalibrationMode.Text = "Exit Calibration";
            this.btnExitCalibrationMode.UseVisualStyleBackColor = true;
            this.btnExitCalibrationMode.Click += new System.EventHandler(this.btnExitCalibrationMode_Click);
            // 
            // btnStoreCalibration
            // 
            this.btnStoreCalibration.Location = new System.Drawing.Point(8, 74);
            this.btnStoreCalibration.Name = "btnStoreCalibration";
            this.btnStoreCalibration.Size = new System.Drawing.Size(132, 23);
            this.btnStoreCalibration.TabIndex = 4;
            this.btnStoreCalibration.Text = "Store Calibration";
            this.btnStoreCalibration.UseVisualStyleBackColor = true;
            this.btnStoreCalibration.Click += new System.EventHandler(this.btnStoreCalibration_Click);
            // 
            // btnRestoreDefaultCalibration
            // 
            this.btnRestoreDefaultCalibration.Location = new System.Drawing.Point(148, 74);
            this.btnRestoreDefaultCalibration.Name = "btnRestoreDefaultCalibration";
            this.btnRestoreDefaultCalibration.Size = new System.Drawing.Size(198, 23);
            this.btnRestoreDefaultCalibration.TabIndex = 5;
            this.btnRestoreDefaultCalibration.Text = "Restore Default Calibration";
            this.btnRestoreDefaultCalibration.UseVisualStyleBackColor = true;
            this.btnRestoreDefaultCalibration.Click += new System.EventHandler(this.btnRestoreDefaultCalibration_Click);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(8, 23);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(60, 15);
            this.label124.TabIndex = 6;
            this.label124.Text = "Address:";
            // 
            // MfrDataGrpBox
            // 
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrId);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrModel);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrRev);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrSn);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrDate);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrLocation);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrComcode00);
            this.MfrDataGrpBox.Controls.Add(this.textBoxMfrComcode01);
            this.MfrDataGrpBox.Controls.Add(this.label172);
            this.MfrDataGrpBox.Controls.Add(this.label166);
            this.MfrDataGrpBox.Controls.Add(this.label168);
            this.MfrDataGrpBox.Controls.Add(this.label167);
            this.MfrDataGrpBox.Controls.Add(this.label169);
            this.MfrDataGrpBox.Controls.Add(this.label170);
            this.MfrDataGrpBox.Controls.Add(this.label171);
            this.MfrDataGrpBox.Controls.Add(this.label173);
            this.MfrDataGrpBox.Location = new System.Drawing.Point(6, 119);
            this.MfrDataGrpBox.Name = "MfrDataGrpBox";
            this.MfrDataGrpBox.Size = new System.Drawing.Size(249, 216);
            this.MfrDataGrpBox.TabIndex = 1;
            this.MfrDataGrpBox.TabStop = false;
            this.MfrDataGrpBox.Text = "MFR Data";
            // 
            // textBoxMfrId
            // 
            this.textBoxMfrId.Location = new System.Drawing.Point(91, 20);
            this.textBoxMfrId.Name = "textBoxMfrId";
            this.textBoxMfrId.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrId.TabIndex = 0;
            this.textBoxMfrId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrId_KeyPress);
            // 
            // textBoxMfrModel
            // 
            this.textBoxMfrModel.Location = new System.Drawing.Point(91, 44);
            this.textBoxMfrModel.Name = "textBoxMfrModel";
            this.textBoxMfrModel.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrModel.TabIndex = 1;
            this.textBoxMfrModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrModel_KeyPress);
            // 
            // textBoxMfrRev
            // 
            this.textBoxMfrRev.Location = new System.Drawing.Point(91, 68);
            this.textBoxMfrRev.Name = "textBoxMfrRev";
            this.textBoxMfrRev.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrRev.TabIndex = 2;
            this.textBoxMfrRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrRev_KeyPress);
            // 
            // textBoxMfrSn
            // 
            this.textBoxMfrSn.Location = new System.Drawing.Point(91, 92);
            this.textBoxMfrSn.Name = "textBoxMfrSn";
            this.textBoxMfrSn.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrSn.TabIndex = 3;
            this.textBoxMfrSn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrSn_KeyPress);
            // 
            // textBoxMfrDate
            // 
            this.textBoxMfrDate.Location = new System.Drawing.Point(91, 116);
            this.textBoxMfrDate.Name = "textBoxMfrDate";
            this.textBoxMfrDate.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrDate.TabIndex = 4;
            this.textBoxMfrDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrDate_KeyPress);
            // 
            // textBoxMfrLocation
            // 
            this.textBoxMfrLocation.Location = new System.Drawing.Point(91, 140);
            this.textBoxMfrLocation.Name = "textBoxMfrLocation";
            this.textBoxMfrLocation.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrLocation.TabIndex = 5;
            this.textBoxMfrLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrLocation_KeyPress);
            // 
            // textBoxMfrComcode00
            // 
            this.textBoxMfrComcode00.Location = new System.Drawing.Point(91, 164);
            this.textBoxMfrComcode00.Name = "textBoxMfrComcode00";
            this.textBoxMfrComcode00.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrComcode00.TabIndex = 6;
            this.textBoxMfrComcode00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrComcode00_KeyPress);
            // 
            // textBoxMfrComcode01
            // 
            this.textBoxMfrComcode01.Location = new System.Drawing.Point(91, 188);
            this.textBoxMfrComcode01.Name = "textBoxMfrComcode01";
            this.textBoxMfrComcode01.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfrComcode01.TabIndex = 7;
            this.textBoxMfrComcode01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMfrComcode01_KeyPress);
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(8, 23);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(54, 15);
            this.label172.TabIndex = 8;
            this.label172.Text = "MFR ID:";
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(8, 47);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(47, 15);
            this.label166.TabIndex = 9;
            this.label166.Text = "Model:";
            // 
            // label168
            // 
            this.label168.Location = new System.Drawing.Point(8, 71);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(67, 15);
            this.label168.TabIndex = 10;
            this.label168.Text = "Revision:";
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(8, 95);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(54, 15);
            this.label167.TabIndex = 11;
            this.label167.Text = "Serial:";
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(8, 119);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(41, 15);
            this.label169.TabIndex = 12;
            this.label169.Text = "Date:";
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(8, 143);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(67, 15);
            this.label170.TabIndex = 13;
            this.label170.Text = "Location:";
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(8, 167);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(80, 15);
            this.label171.TabIndex = 14;
            this.label171.Text = "Comcode 00:";
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(8, 191);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(80, 15);
            this.label173.TabIndex = 15;
            this.label173.Text = "Comcode 01:";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnVoutCal0);
            this.groupBox13.Controls.Add(this.textBoxVoutCal1);
            this.groupBox13.Controls.Add(this.textBoxVoutCal2);
            this.groupBox13.Controls.Add(this.CalVoutCmdTxtBox);
            this.groupBox13.Controls.Add(this.label176);
            this.groupBox13.Controls.Add(this.label179);
            this.groupBox13.Controls.Add(this.label119);
            this.groupBox13.Location = new System.Drawing.Point(6, 343);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(199, 123);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Vout Calibration";
            // 
            // btnVoutCal0
            // 
            this.btnVoutCal0.Location = new System.Drawing.Point(8, 20);
            this.btnVoutCal0.Name = "btnVoutCal0";
            this.btnVoutCal0.Size = new System.Drawing.Size(138, 23);
            this.btnVoutCal0.TabIndex = 0;
            this.btnVoutCal0.Text = "Vout Point 0 (0 V)";
            this.btnVoutCal0.UseVisualStyleBackColor = true;
            this.btnVoutCal0.Click += new System.EventHandler(this.btnVoutCal0_Click);
            // 
            // textBoxVoutCal1
            // 
            this.textBoxVoutCal1.Location = new System.Drawing.Point(131, 47);
            this.textBoxVoutCal1.Name = "textBoxVoutCal1";
            this.textBoxVoutCal1.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutCal1.TabIndex = 1;
            this.textBoxVoutCal1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutCal1_KeyPress);
            // 
            // textBoxVoutCal2
            // 
            this.textBoxVoutCal2.Location = new System.Drawing.Point(131, 71);
            this.textBoxVoutCal2.Name = "textBoxVoutCal2";
            this.textBoxVoutCal2.Size = new System.Drawing.Size(60, 20);
            this.textBoxVoutCal2.TabIndex = 2;
            this.textBoxVoutCal2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxVoutCal2_KeyPress);
            // 
            // CalVoutCmdTxtBox
            // 
            this.CalVoutCmdTxtBox.Location = new System.Drawing.Point(131, 95);
            this.CalVoutCmdTxtBox.Name = "CalVoutCmdTxtBox";
            this.CalVoutCmdTxtBox.Size = new System.Drawing.Size(60, 20);
            this.CalVoutCmdTxtBox.TabIndex = 3;
            this.CalVoutCmdTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CalVoutCmd_KeyPress);
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(8, 50);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(120, 15);
            this.label176.TabIndex = 4;
            this.label176.Text = "Vout point 1 (V):";
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(8, 74);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(120, 15);
            this.label179.TabIndex = 5;
            this.label179.Text = "Vout point 2 (V):";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(8, 98);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(93, 15);
            this.label119.TabIndex = 6;
            this.label119.Text = "VOUT_COMMAND:";
            // 
            // CalGrpBox
            // 
            this.CalGrpBox.Controls.Add(this.CalComboBox);
            this.CalGrpBox.Controls.Add(this.btnIoutCal0);
            this.CalGrpBox.Controls.Add(this.textBoxIoutCal1);
            this.CalGrpBox.Controls.Add(this.lblIoutUnitCal1);
            this.CalGrpBox.Controls.Add(this.lblIoutCal2);
            this.CalGrpBox.Controls.Add(this.textBoxIoutCal2);
            this.CalGrpBox.Controls.Add(this.lblIoutUnitCal2);
            this.CalGrpBox.Controls.Add(this.lblIoutCal3);
            this.CalGrpBox.Controls.Add(this.textBoxIoutCal3);
            this.CalGrpBox.Controls.Add(this.lblIoutUnitCal3);
            this.CalGrpBox.Controls.Add(this.lblIoutCal4);
            this.CalGrpBox.Controls.Add(this.textBoxIoutCal4);
            this.CalGrpBox.Controls.Add(this.lblIoutUnitCal4);
            this.CalGrpBox.Controls.Add(this.label174);
            this.CalGrpBox.Controls.Add(this.lblIoutCal1);
            this.CalGrpBox.Location = new System.Drawing.Point(368, 6);
            this.CalGrpBox.Name = "CalGrpBox";
            this.CalGrpBox.Size = new System.Drawing.Size(276, 172);
            this.CalGrpBox.TabIndex = 3;
            this.CalGrpBox.TabStop = false;
            this.CalGrpBox.Text = "Iout Calibration";
            // 
            // CalComboBox
            // 
            this.CalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalComboBox.FormattingEnabled = true;
            this.CalComboBox.Items.AddRange(new object[] {
                        "3-Phase (20% and 100%)",
                        "5 & 6-Phase (100%)"});
            this.CalComboBox.Location = new System.Drawing.Point(65, 20);
            this.CalComboBox.Name = "CalComboBox";
            this.CalComboBox.Size = new System.Drawing.Size(160, 21);
            this.CalComboBox.TabIndex = 0;
            this.CalComboBox.SelectedIndexChanged += new System.EventHandler(this.CalComboBox_SelectedIndexChanged);
            // 
            // btnIoutCal0
            // 
            this.btnIoutCal0.Location = new System.Drawing.Point(8, 45);
            this.btnIoutCal0.Name = "btnIoutCal0";
            this.btnIoutCal0.Size = new System.Drawing.Size(138, 23);
            this.btnIoutCal0.TabIndex = 1;
            this.btnIoutCal0.Text = "Iout Point 0 (0 A)";
            this.btnIoutCal0.UseVisualStyleBackColor = true;
            this.btnIoutCal0.Click += new System.EventHandler(this.btnIoutCal0_Click);
            // 
            // textBoxIoutCal1
            // 
            this.textBoxIoutCal1.Location = new System.Drawing.Point(186, 72);
            this.textBoxIoutCal1.Name = "textBoxIoutCal1";
            this.textBoxIoutCal1.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutCal1.TabIndex = 2;
            this.textBoxIoutCal1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutCal1_KeyPress);
            // 
            // lblIoutUnitCal1
            // 
            this.lblIoutUnitCal1.AutoSize = true;
            this.lblIoutUnitCal1.Location = new System.Drawing.Point(254, 73);
            this.lblIoutUnitCal1.Name = "lblIoutUnitCal1";
            this.lblIoutUnitCal1.Size = new System.Drawing.Size(14, 13);
            this.lblIoutUnitCal1.TabIndex = 3;
            this.lblIoutUnitCal1.Text = "A";
            // 
            // lblIoutCal2
            // 
            this.lblIoutCal2.AutoSize = true;
            this.lblIoutCal2.Location = new System.Drawing.Point(8, 97);
            this.lblIoutCal2.Name = "lblIoutCal2";
            this.lblIoutCal2.Size = new System.Drawing.Size(170, 13);
            this.lblIoutCal2.TabIndex = 4;
            this.lblIoutCal2.Text = "Current Reading @ 20%:";
            // 
            // textBoxIoutCal2
            // 
            this.textBoxIoutCal2.Location = new System.Drawing.Point(186, 96);
            this.textBoxIoutCal2.Name = "textBoxIoutCal2";
            this.textBoxIoutCal2.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutCal2.TabIndex = 5;
            this.textBoxIoutCal2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutCal2_KeyPress);
            // 
            // lblIoutUnitCal2
            // 
            this.lblIoutUnitCal2.AutoSize = true;
            this.lblIoutUnitCal2.Location = new System.Drawing.Point(254, 97);
            this.lblIoutUnitCal2.Name = "lblIoutUnitCal2";
            this.lblIoutUnitCal2.Size = new System.Drawing.Size(14, 13);
            this.lblIoutUnitCal2.TabIndex = 6;
            this.lblIoutUnitCal2.Text = "A";
            // 
            // lblIoutCal3
            // 
            this.lblIoutCal3.AutoSize = true;
            this.lblIoutCal3.Location = new System.Drawing.Point(8, 121);
            this.lblIoutCal3.Name = "lblIoutCal3";
            this.lblIoutCal3.Size = new System.Drawing.Size(153, 13);
            this.lblIoutCal3.TabIndex = 7;
            this.lblIoutCal3.Text = "Current Reading @ 50%:";
            // 
            // textBoxIoutCal3
            // 
            this.textBoxIoutCal3.Location = new System.Drawing.Point(186, 120);
            this.textBoxIoutCal3.Name = "textBoxIoutCal3";
            this.textBoxIoutCal3.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutCal3.TabIndex = 8;
            this.textBoxIoutCal3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutCal3_KeyPress);
            // 
            // lblIoutUnitCal3
            // 
            this.lblIoutUnitCal3.AutoSize = true;
            this.lblIoutUnitCal3.Location = new System.Drawing.Point(254, 121);
            this.lblIoutUnitCal3.Name = "lblIoutUnitCal3";
            this.lblIoutUnitCal3.Size = new System.Drawing.Size(14, 13);
            this.lblIoutUnitCal3.TabIndex = 9;
            this.lblIoutUnitCal3.Text = "A";
            // 
            // lblIoutCal4
            // 
            this.lblIoutCal4.AutoSize = true;
            this.lblIoutCal4.Location = new System.Drawing.Point(8, 145);
            this.lblIoutCal4.Name = "lblIoutCal4";
            this.lblIoutCal4.Size = new System.Drawing.Size(159, 13);
            this.lblIoutCal4.TabIndex = 10;
            this.lblIoutCal4.Text = "Current Reading @ 100%:";
            // 
            // textBoxIoutCal4
            // 
            this.textBoxIoutCal4.Location = new System.Drawing.Point(186, 144);
            this.textBoxIoutCal4.Name = "textBoxIoutCal4";
            this.textBoxIoutCal4.Size = new System.Drawing.Size(60, 20);
            this.textBoxIoutCal4.TabIndex = 11;
            this.textBoxIoutCal4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIoutCal4_KeyPress);
            // 
            // lblIoutUnitCal4
            // 
            this.lblIoutUnitCal4.AutoSize = true;
            this.lblIoutUnitCal4.Location = new System.Drawing.Point(254, 145);
            this.lblIoutUnitCal4.Name = "lblIoutUnitCal4";
            this.lblIoutUnitCal4.Size = new System.Drawing.Size(14, 13);
            this.lblIoutUnitCal4.TabIndex = 12;
            this.lblIoutUnitCal4.Text = "A";
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(8, 23);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(54, 15);
            this.label174.TabIndex = 13;
            this.label174.Text = "Phases:";
            // 
            // lblIoutCal1
            // 
            this.lblIoutCal1.Location = new System.Drawing.Point(8, 75);
            this.lblIoutCal1.Name = "lblIoutCal1";
            this.lblIoutCal1.Size = new System.Drawing.Size(153, 15);
            this.lblIoutCal1.TabIndex = 14;
            this.lblIoutCal1.Text = "Current Reading @ 10%:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.listBoxCalibration);
            this.groupBox14.Controls.Add(this.btnClearlistBoxCalibration);
            this.groupBox14.Location = new System.Drawing.Point(368, 186);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(376, 255);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Calibration Log";
            // 
            // listBoxCalibration
            // 
            this.listBoxCalibration.FormattingEnabled = true;
            this.listBoxCalibration.HorizontalScrollbar = true;
            this.listBoxCalibration.Location = new System.Drawing.Point(8, 20);
            this.listBoxCalibration.Name = "listBoxCalibration";
            this.listBoxCalibration.Size = new System.Drawing.Size(360, 200);
            this.listBoxCalibration.TabIndex = 0;
            // 
            // btnClearlistBoxCalibration
            // 
            this.btnClearlistBoxCalibration.Location = new System.Drawing.Point(8, 224);
            this.btnClearlistBoxCalibration.Name = "btnClearlistBoxCalibration";
            this.btnClearlistBoxCalibration.Size = new System.Drawing.Size(79, 23);
            this.btnClearlistBoxCalibration.TabIndex = 1;
            this.btnClearlistBoxCalibration.Text = "Clear Log";
            this.btnClearlistBoxCalibration.UseVisualStyleBackColor = true;
            this.btnClearlistBoxCalibration.Click += new System.EventHandler(this.btnClearlistBoxCalibration_Click);
            // 
            // TxBoxDcBusOffset1
            // 
            this.TxBoxDcBusOffset1.Location = new System.Drawing.Point(484, 449);
            this.TxBoxDcBusOffset1.Name = "TxBoxDcBusOffset1";
            this.TxBoxDcBusOffset1.Size = new System.Drawing.Size(60, 20);
            this.TxBoxDcBusOffset1.TabIndex = 5;
            // 
            // BtnDcBusAutoCal
            // 
            this.BtnDcBusAutoCal.Location = new System.Drawing.Point(552, 449);
            this.BtnDcBusAutoCal.Name = "BtnDcBusAutoCal";
            this.BtnDcBusAutoCal.Size = new System.Drawing.Size(119, 23);
            this.BtnDcBusAutoCal.TabIndex = 6;
            this.BtnDcBusAutoCal.Text = "DC Bus Auto Cal";
            this.BtnDcBusAutoCal.UseVisualStyleBackColor = true;
            this.BtnDcBusAutoCal.Click += new System.EventHandler(this.BtnDcBusAutoCal_Click);
            // 
            // TxBoxDcBusOffset2
            // 
            this.TxBoxDcBusOffset2.Location = new System.Drawing.Point(484, 475);
            this.TxBoxDcBusOffset2.Name = "TxBoxDcBusOffset2";
            this.TxBoxDcBusOffset2.Size = new System.Drawing.Size(60, 20);
            this.TxBoxDcBusOffset2.TabIndex = 7;
            // 
            // TxBoxDcBusOffset3
            // 
            this.TxBoxDcBusOffset3.Location = new System.Drawing.Point(484, 498);
            this.TxBoxDcBusOffset3.Name = "TxBoxDcBusOffset3";
            this.TxBoxDcBusOffset3.Size = new System.Drawing.Size(60, 20);
            this.TxBoxDcBusOffset3.TabIndex = 8;
            // 
            // Vprog_Cal_0
            // 
            this.Vprog_Cal_0.Location = new System.Drawing.Point(368, 521);
            this.Vprog_Cal_0.Name = "Vprog_Cal_0";
            this.Vprog_Cal_0.Size = new System.Drawing.Size(99, 23);
            this.Vprog_Cal_0.TabIndex = 9;
            this.Vprog_Cal_0.Text = "Vprog Cal 0%";
            this.Vprog_Cal_0.UseVisualStyleBackColor = true;
            this.Vprog_Cal_0.Click += new System.EventHandler(this.Vprog_Cal_0_Click);
            // 
            // Vprog_Cal_50
            // 
            this.Vprog_Cal_50.Location = new System.Drawing.Point(475, 521);
            this.Vprog_Cal_50.Name = "Vprog_Cal_50";
            this.Vprog_Cal_50.Size = new System.Drawing.Size(105, 23);
            this.Vprog_Cal_50.TabIndex = 10;
            this.Vprog_Cal_50.Text = "Vprog Cal 50%";
            this.Vprog_Cal_50.UseVisualStyleBackColor = true;
            this.Vprog_Cal_50.Click += new System.EventHandler(this.Vprog_Cal_50_Click);
            // 
            // Vprog_Cal_100
            // 
            this.Vprog_Cal_100.Location = new System.Drawing.Point(588, 521);
            this.Vprog_Cal_100.Name = "Vprog_Cal_100";
            this.Vprog_Cal_100.Size = new System.Drawing.Size(112, 23);
            this.Vprog_Cal_100.TabIndex = 11;
            this.Vprog_Cal_100.Text = "Vprog Cal 100%";
            this.Vprog_Cal_100.UseVisualStyleBackColor = true;
            this.Vprog_Cal_100.Click += new System.EventHandler(this.Vprog_Cal_100_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lblMfrId_2);
            this.groupBox15.Controls.Add(this.lblMfrModel_2);
            this.groupBox15.Controls.Add(this.lblMfrRev_2);
            this.groupBox15.Controls.Add(this.lblMfrSerial_2);
            this.groupBox15.Controls.Add(this.lblMfrDate_2);
            this.groupBox15.Controls.Add(this.lblMfrLocation_2);
            this.groupBox15.Controls.Add(this.lblMfrRuntime_2);
            this.groupBox15.Controls.Add(this.lblMfrPrimaryRev_2);
            this.groupBox15.Controls.Add(this.lblMfrSecondaryRev_2);
            this.groupBox15.Controls.Add(this.lblUserData00_2);
            this.groupBox15.Controls.Add(this.lblUserData01_2);
            this.groupBox15.Controls.Add(this.label192);
            this.groupBox15.Controls.Add(this.label193);
            this.groupBox15.Controls.Add(this.label194);
            this.groupBox15.Controls.Add(this.label195);
            this.groupBox15.Controls.Add(this.label196);
            this.groupBox15.Controls.Add(this.label197);
            this.groupBox15.Controls.Add(this.label198);
            this.groupBox15.Controls.Add(this.label199);
            this.groupBox15.Controls.Add(this.label200);
            this.groupBox15.Controls.Add(this.label201);
            this.groupBox15.Controls.Add(this.label202);
            this.groupBox15.Location = new System.Drawing.Point(752, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(262, 256);
            this.groupBox15.TabIndex = 12;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "PS Information";
            // 
            // lblMfrId_2
            // 
            this.lblMfrId_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrId_2.Location = new System.Drawing.Point(104, 20);
            this.lblMfrId_2.Name = "lblMfrId_2";
            this.lblMfrId_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrId_2.TabIndex = 0;
            // 
            // lblMfrModel_2
            // 
            this.lblMfrModel_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrModel_2.Location = new System.Drawing.Point(104, 41);
            this.lblMfrModel_2.Name = "lblMfrModel_2";
            this.lblMfrModel_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrModel_2.TabIndex = 1;
            // 
            // lblMfrRev_2
            // 
            this.lblMfrRev_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrRev_2.Location = new System.Drawing.Point(104, 62);
            this.lblMfrRev_2.Name = "lblMfrRev_2";
            this.lblMfrRev_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrRev_2.TabIndex = 2;
            // 
            // lblMfrSerial_2
            // 
            this.lblMfrSerial_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrSerial_2.Location = new System.Drawing.Point(104, 83);
            this.lblMfrSerial_2.Name = "lblMfrSerial_2";
            this.lblMfrSerial_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrSerial_2.TabIndex = 3;
            // 
            // lblMfrDate_2
            // 
            this.lblMfrDate_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrDate_2.Location = new System.Drawing.Point(104, 104);
            this.lblMfrDate_2.Name = "lblMfrDate_2";
            this.lblMfrDate_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrDate_2.TabIndex = 4;
            // 
            // lblMfrLocation_2
            // 
            this.lblMfrLocation_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrLocation_2.Location = new System.Drawing.Point(104, 125);
            this.lblMfrLocation_2.Name = "lblMfrLocation_2";
            this.lblMfrLocation_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrLocation_2.TabIndex = 5;
            // 
            // lblMfrRuntime_2
            // 
            this.lblMfrRuntime_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrRuntime_2.Location = new System.Drawing.Point(104, 146);
            this.lblMfrRuntime_2.Name = "lblMfrRuntime_2";
            this.lblMfrRuntime_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrRuntime_2.TabIndex = 6;
            // 
            // lblMfrPrimaryRev_2
            // 
            this.lblMfrPrimaryRev_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrPrimaryRev_2.Location = new System.Drawing.Point(104, 167);
            this.lblMfrPrimaryRev_2.Name = "lblMfrPrimaryRev_2";
            this.lblMfrPrimaryRev_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrPrimaryRev_2.TabIndex = 7;
            // 
            // lblMfrSecondaryRev_2
            // 
            this.lblMfrSecondaryRev_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrSecondaryRev_2.Location = new System.Drawing.Point(104, 188);
            this.lblMfrSecondaryRev_2.Name = "lblMfrSecondaryRev_2";
            this.lblMfrSecondaryRev_2.Size = new System.Drawing.Size(150, 18);
            this.lblMfrSecondaryRev_2.TabIndex = 8;
            // 
            // lblUserData00_2
            // 
            this.lblUserData00_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserData00_2.Location = new System.Drawing.Point(104, 209);
            this.lblUserData00_2.Name = "lblUserData00_2";
            this.lblUserData00_2.Size = new System.Drawing.Size(150, 18);
            this.lblUserData00_2.TabIndex = 9;
            // 
            // lblUserData01_2
            // 
            this.lblUserData01_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserData01_2.Location = new System.Drawing.Point(104, 230);
            this.lblUserData01_2.Name = "lblUserData01_2";
            this.lblUserData01_2.Size = new System.Drawing.Size(150, 18);
            this.lblUserData01_2.TabIndex = 10;
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(8, 23);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(54, 15);
            this.label192.TabIndex = 11;
            this.label192.Text = "MFR ID:";
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(8, 44);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(47, 15);
            this.label193.TabIndex = 12;
            this.label193.Text = "Model:";
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(8, 65);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(67, 15);
            this.label194.TabIndex = 13;
            this.label194.Text = "Revision:";
            // 
            // label195
            // 
            this.label195.Location = new System.Drawing.Point(8, 86);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(54, 15);
            this.label195.TabIndex = 14;
            this.label195.Text = "Serial:";
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(8, 107);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(41, 15);
            this.label196.TabIndex = 15;
            this.label196.Text = "Date:";
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(8, 128);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(67, 15);
            this.label197.TabIndex = 16;
            this.label197.Text = "Location:";
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(8, 149);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(67, 15);
            this.label198.TabIndex = 17;
            this.label198.Text = "Run Time:";
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(8, 170);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(80, 15);
            this.label199.TabIndex = 18;
            this.label199.Text = "Primary FW:";
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(8, 191);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(93, 15);
            this.label200.TabIndex = 19;
            this.label200.Text = "Secondary FW:";
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(8, 212);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(93, 15);
            this.label201.TabIndex = 20;
            this.label201.Text = "User Data 00:";
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(8, 233);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(93, 15);
            this.label202.TabIndex = 21;
            this.label202.Text = "User Data 01:";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lblVout_2);
            this.groupBox16.Controls.Add(this.lblIout_2);
            this.groupBox16.Controls.Add(this.lblPout_2);
            this.groupBox16.Controls.Add(this.lblIout1_2);
            this.groupBox16.Controls.Add(this.lblIout2_2);
            this.groupBox16.Controls.Add(this.lblIout3_2);
            this.groupBox16.Controls.Add(this.lblSecTemp1_2);
            this.groupBox16.Controls.Add(this.lblSecTemp2_2);
            this.groupBox16.Controls.Add(this.lblSecTemp3_2);
            this.groupBox16.Controls.Add(this.lblFanRpm_2);
            this.groupBox16.Controls.Add(this.lblFanCtrl_2);
            this.groupBox16.Controls.Add(this.lblPoutMax_2);
            this.groupBox16.Controls.Add(this.label216);
            this.groupBox16.Controls.Add(this.label217);
            this.groupBox16.Controls.Add(this.label218);
            this.groupBox16.Controls.Add(this.label219);
            this.groupBox16.Controls.Add(this.label220);
            this.groupBox16.Controls.Add(this.label224);
            this.groupBox16.Controls.Add(this.label221);
            this.groupBox16.Controls.Add(this.label222);
            this.groupBox16.Controls.Add(this.label223);
            this.groupBox16.Controls.Add(this.label225);
            this.groupBox16.Controls.Add(this.label226);
            this.groupBox16.Controls.Add(this.label204);
            this.groupBox16.Location = new System.Drawing.Point(752, 270);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(400, 112);
            this.groupBox16.TabIndex = 13;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Readings";
            // 
            // lblVout_2
            // 
            this.lblVout_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVout_2.Location = new System.Drawing.Point(71, 20);
            this.lblVout_2.Name = "lblVout_2";
            this.lblVout_2.Size = new System.Drawing.Size(55, 18);
            this.lblVout_2.TabIndex = 0;
            // 
            // lblIout_2
            // 
            this.lblIout_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout_2.Location = new System.Drawing.Point(204, 20);
            this.lblIout_2.Name = "lblIout_2";
            this.lblIout_2.Size = new System.Drawing.Size(55, 18);
            this.lblIout_2.TabIndex = 1;
            // 
            // lblPout_2
            // 
            this.lblPout_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPout_2.Location = new System.Drawing.Point(337, 20);
            this.lblPout_2.Name = "lblPout_2";
            this.lblPout_2.Size = new System.Drawing.Size(55, 18);
            this.lblPout_2.TabIndex = 2;
            // 
            // lblIout1_2
            // 
            this.lblIout1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout1_2.Location = new System.Drawing.Point(71, 42);
            this.lblIout1_2.Name = "lblIout1_2";
            this.lblIout1_2.Size = new System.Drawing.Size(55, 18);
            this.lblIout1_2.TabIndex = 3;
            // 
            // lblIout2_2
            // 
            this.lblIout2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout2_2.Location = new System.Drawing.Point(204, 42);
            this.lblIout2_2.Name = "lblIout2_2";
            this.lblIout2_2.Size = new System.Drawing.Size(55, 18);
            this.lblIout2_2.TabIndex = 4;
            // 
            // lblIout3_2
            // 
            this.lblIout3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIout3_2.Location = new System.Drawing.Point(337, 42);
            this.lblIout3_2.Name = "lblIout3_2";
            this.lblIout3_2.Size = new System.Drawing.Size(55, 18);
            this.lblIout3_2.TabIndex = 5;
            // 
            // lblSecTemp1_2
            // 
            this.lblSecTemp1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp1_2.Location = new System.Drawing.Point(71, 64);
            this.lblSecTemp1_2.Name = "lblSecTemp1_2";
            this.lblSecTemp1_2.Size = new System.Drawing.Size(55, 18);
            this.lblSecTemp1_2.TabIndex = 6;
            // 
            // lblSecTemp2_2
            // 
            this.lblSecTemp2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp2_2.Location = new System.Drawing.Point(204, 64);
            this.lblSecTemp2_2.Name = "lblSecTemp2_2";
            this.lblSecTemp2_2.Size = new System.Drawing.Size(55, 18);
            this.lblSecTemp2_2.TabIndex = 7;
            // 
            // lblSecTemp3_2
            // 
            this.lblSecTemp3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecTemp3_2.Location = new System.Drawing.Point(337, 64);
            this.lblSecTemp3_2.Name = "lblSecTemp3_2";
            this.lblSecTemp3_2.Size = new System.Drawing.Size(55, 18);
            this.lblSecTemp3_2.TabIndex = 8;
            // 
            // lblFanRpm_2
            // 
            this.lblFanRpm_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFanRpm_2.Location = new System.Drawing.Point(71, 86);
            this.lblFanRpm_2.Name = "lblFanRpm_2";
            this.lblFanRpm_2.Size = new System.Drawing.Size(55, 18);
            this.lblFanRpm_2.TabIndex = 9;
            // 
            // lblFanCtrl_2
            // 
            this.lblFanCtrl_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFanCtrl_2.Location = new System.Drawing.Point(204, 86);
            this.lblFanCtrl_2.Name = "lblFanCtrl_2";
            this.lblFanCtrl_2.Size = new System.Drawing.Size(55, 18);
            this.lblFanCtrl_2.TabIndex = 10;
            // 
            // lblPoutMax_2
            // 
            this.lblPoutMax_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoutMax_2.Location = new System.Drawing.Point(337, 86);
            this.lblPoutMax_2.Name = "lblPoutMax_2";
            this.lblPoutMax_2.Size = new System.Drawing.Size(55, 18);
            this.lblPoutMax_2.TabIndex = 11;
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(8, 23);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(41, 15);
            this.label216.TabIndex = 12;
            this.label216.Text = "Vout:";
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(134, 23);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(41, 15);
            this.label217.TabIndex = 13;
            this.label217.Text = "Iout:";
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(267, 23);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(41, 15);
            this.label218.TabIndex = 14;
            this.label218.Text = "Pout:";
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(8, 45);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(47, 15);
            this.label219.TabIndex = 15;
            this.label219.Text = "Iout1:";
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(134, 45);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(47, 15);
            this.label220.TabIndex = 16;
            this.label220.Text = "Iout2:";
            // 
            // label224
            // 
            this.label224.Location = new System.Drawing.Point(267, 45);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(47, 15);
            this.label224.TabIndex = 17;
            this.label224.Text = "Iout3:";
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(8, 67);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(54, 15);
            this.label221.TabIndex = 18;
            this.label221.Text = "Sec T1:";
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(134, 67);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(54, 15);
            this.label222.TabIndex = 19;
            this.label222.Text = "Sec T2:";
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(267, 67);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(54, 15);
            this.label223.TabIndex = 20;
            this.label223.Text = "Sec T3:";
            // 
            // label225
            // 
            this.label225.Location = new System.Drawing.Point(8, 89);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(60, 15);
            this.label225.TabIndex = 21;
            this.label225.Text = "Fan RPM:";
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(134, 89);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(67, 15);
            this.label226.TabIndex = 22;
            this.label226.Text = "Fan Ctrl:";
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(267, 89);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(67, 15);
            this.label204.TabIndex = 23;
            this.label204.Text = "Pout Max:";
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(368, 452);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(113, 15);
            this.label123.TabIndex = 14;
            this.label123.Text = "DC bus offset 1:";
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(368, 478);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(113, 15);
            this.label180.TabIndex = 15;
            this.label180.Text = "DC bus offset 2:";
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(368, 501);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(113, 15);
            this.label175.TabIndex = 16;
            this.label175.Text = "DC bus offset 3:";
            // 
            // tabPageEngr
            // 
            this.tabPageEngr.Controls.Add(this.comboBoxEngrAddr);
            this.tabPageEngr.Controls.Add(this.EngrLogInBtn);
            this.tabPageEngr.Controls.Add(this.EngrPwdTxtBox);
            this.tabPageEngr.Controls.Add(this.DVT_Test);
            this.tabPageEngr.Controls.Add(this.AteGrpBox);
            this.tabPageEngr.Controls.Add(this.UvRetry);
            this.tabPageEngr.Controls.Add(this.OcpRetry);
            this.tabPageEngr.Controls.Add(this.OvpRetry);
            this.tabPageEngr.Controls.Add(this.OcpxRetry);
            this.tabPageEngr.Controls.Add(this.InpRetry);
            this.tabPageEngr.Controls.Add(this.FanRetry);
            this.tabPageEngr.Controls.Add(this.RdRetryNum);
            this.tabPageEngr.Controls.Add(this.cBoxVoutRangeChk);
            this.tabPageEngr.Controls.Add(this.AdjGrpBox);
            this.tabPageEngr.Controls.Add(this.ShutDnFltGrpBox);
            this.tabPageEngr.Controls.Add(this.EngrStatGrpBox);
            this.tabPageEngr.Controls.Add(this.label297);
            this.tabPageEngr.Controls.Add(this.label257);
            this.tabPageEngr.Controls.Add(this.label306);
            this.tabPageEngr.Controls.Add(this.label307);
            this.tabPageEngr.Controls.Add(this.label308);
            this.tabPageEngr.Controls.Add(this.label309);
            this.tabPageEngr.Controls.Add(this.label310);
            this.tabPageEngr.Controls.Add(this.label311);
            this.tabPageEngr.Location = new System.Drawing.Point(4, 22);
            this.tabPageEngr.Name = "tabPageEngr";
            this.tabPageEngr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEngr.Size = new System.Drawing.Size(1160, 766);
            this.tabPageEngr.TabIndex = 4;
            this.tabPageEngr.Text = "Engineering";
            this.tabPageEngr.UseVisualStyleBackColor = true;
            // 
            // comboBoxEngrAddr
            // 
            this.comboBoxEngrAddr.FormattingEnabled = true;
            this.comboBoxEngrAddr.Location = new System.Drawing.Point(69, 6);
            this.comboBoxEngrAddr.Name = "comboBoxEngrAddr";
            this.comboBoxEngrAddr.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEngrAddr.TabIndex = 0;
            this.comboBoxEngrAddr.SelectedIndexChanged += new System.EventHandler(this.comboBoxEngrAddr_SelectedIndexChanged);
            // 
            // EngrLogInBtn
            // 
            this.EngrLogInBtn.Location = new System.Drawing.Point(157, 6);
            this.EngrLogInBtn.Name = "EngrLogInBtn";
            this.EngrLogInBtn.Size = new System.Drawing.Size(75, 23);
            this.EngrLogInBtn.TabIndex = 1;
            this.EngrLogInBtn.Text = "Log In";
            this.EngrLogInBtn.UseVisualStyleBackColor = true;
            this.EngrLogInBtn.Click += new System.EventHandler(this.EngrLogInBtn_Click_1);
            // 
            // EngrPwdTxtBox
            // 
            this.EngrPwdTxtBox.Multiline = true;
            this.EngrPwdTxtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EngrPwdTxtBox.Location = new System.Drawing.Point(6, 52);
            this.EngrPwdTxtBox.Name = "EngrPwdTxtBox";
            this.EngrPwdTxtBox.Size = new System.Drawing.Size(250, 90);
            this.EngrPwdTxtBox.TabIndex = 2;
            this.EngrPwdTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EngrPwdTxtBox_MouseClick);
            this.EngrPwdTxtBox.TextChanged += new System.EventHandler(this.EngrPwdTxtBox_TextChanged);
            // 
            // DVT_Test
            // 
            this.DVT_Test.Controls.Add(this.EngrVout1TxtBox);
            this.DVT_Test.Controls.Add(this.EngrVout2TxtBox);
            this.DVT_Test.Controls.Add(this.EngrIntervalTxtBox);
            this.DVT_Test.Controls.Add(this.VoutTransientBtn);
            this.DVT_Test.Controls.Add(this.label291);
            this.DVT_Test.Controls.Add(this.label292);
            this.DVT_Test.Controls.Add(this.label293);
            this.DVT_Test.Location = new System.Drawing.Point(6, 150);
            this.DVT_Test.Name = "DVT_Test";
            this.DVT_Test.Size = new System.Drawing.Size(189, 120);
            this.DVT_Test.TabIndex = 3;
            this.DVT_Test.TabStop = false;
            this.DVT_Test.Text = "Vout Transient";
            // 
            // EngrVout1TxtBox
            // 
            this.EngrVout1TxtBox.Location = new System.Drawing.Point(111, 20);
            this.EngrVout1TxtBox.Name = "EngrVout1TxtBox";
            this.EngrVout1TxtBox.Size = new System.Drawing.Size(70, 20);
            this.EngrVout1TxtBox.TabIndex = 0;
            // 
            // EngrVout2TxtBox
            // 
            this.EngrVout2TxtBox.Location = new System.Drawing.Point(111, 43);
            this.EngrVout2TxtBox.Name = "EngrVout2TxtBox";
            this.EngrVout2TxtBox.Size = new System.Drawing.Size(70, 20);
            this.EngrVout2TxtBox.TabIndex = 1;
            // 
            // EngrIntervalTxtBox
            // 
            this.EngrIntervalTxtBox.Location = new System.Drawing.Point(111, 66);
            this.EngrIntervalTxtBox.Name = "EngrIntervalTxtBox";
            this.EngrIntervalTxtBox.Size = new System.Drawing.Size(70, 20);
            this.EngrIntervalTxtBox.TabIndex = 2;
            // 
            // VoutTransientBtn
            // 
            this.VoutTransientBtn.Location = new System.Drawing.Point(8, 89);
            this.VoutTransientBtn.Name = "VoutTransientBtn";
            this.VoutTransientBtn.Size = new System.Drawing.Size(75, 23);
            this.VoutTransientBtn.TabIndex = 3;
            this.VoutTransientBtn.Text = "Start";
            this.VoutTransientBtn.UseVisualStyleBackColor = true;
            this.VoutTransientBtn.Click += new System.EventHandler(this.VoutTransientBtn_Click);
            // 
            // label291
            // 
            this.label291.Location = new System.Drawing.Point(8, 23);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(74, 15);
            this.label291.TabIndex = 4;
            this.label291.Text = "Vout1 (V):";
            // 
            // label292
            // 
            this.label292.Location = new System.Drawing.Point(8, 46);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(74, 15);
            this.label292.TabIndex = 5;
            this.label292.Text = "Vout2 (V):";
            // 
            // label293
            // 
            this.label293.Location = new System.Drawing.Point(8, 69);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(100, 15);
            this.label293.TabIndex = 6;
            this.label293.Text = "Interval (ms):";
            // 
            // AteGrpBox
            // 
            this.AteGrpBox.Controls.Add(this.I2C_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.RS485FD_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.CAN_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.RS485HD_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.RS232_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.UART_TstResultTxtBox);
            this.AteGrpBox.Controls.Add(this.AteMsgTxtBox);
            this.AteGrpBox.Controls.Add(this.TestCommBtn);
            this.AteGrpBox.Controls.Add(this.TstRs232Btn);
            this.AteGrpBox.Controls.Add(this.EngrTxtBoxClrBtn);
            this.AteGrpBox.Controls.Add(this.label294);
            this.AteGrpBox.Controls.Add(this.label296);
            this.AteGrpBox.Controls.Add(this.label295);
            this.AteGrpBox.Controls.Add(this.label305);
            this.AteGrpBox.Controls.Add(this.label298);
            this.AteGrpBox.Controls.Add(this.label299);
            this.AteGrpBox.Location = new System.Drawing.Point(6, 278);
            this.AteGrpBox.Name = "AteGrpBox";
            this.AteGrpBox.Size = new System.Drawing.Size(266, 209);
            this.AteGrpBox.TabIndex = 4;
            this.AteGrpBox.TabStop = false;
            this.AteGrpBox.Text = "Communication Test";
            // 
            // I2C_TstResultTxtBox
            // 
            this.I2C_TstResultTxtBox.Location = new System.Drawing.Point(58, 20);
            this.I2C_TstResultTxtBox.Name = "I2C_TstResultTxtBox";
            this.I2C_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.I2C_TstResultTxtBox.TabIndex = 0;
            // 
            // RS485FD_TstResultTxtBox
            // 
            this.RS485FD_TstResultTxtBox.Location = new System.Drawing.Point(191, 20);
            this.RS485FD_TstResultTxtBox.Name = "RS485FD_TstResultTxtBox";
            this.RS485FD_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.RS485FD_TstResultTxtBox.TabIndex = 1;
            // 
            // CAN_TstResultTxtBox
            // 
            this.CAN_TstResultTxtBox.Location = new System.Drawing.Point(58, 43);
            this.CAN_TstResultTxtBox.Name = "CAN_TstResultTxtBox";
            this.CAN_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.CAN_TstResultTxtBox.TabIndex = 2;
            // 
            // RS485HD_TstResultTxtBox
            // 
            this.RS485HD_TstResultTxtBox.Location = new System.Drawing.Point(191, 43);
            this.RS485HD_TstResultTxtBox.Name = "RS485HD_TstResultTxtBox";
            this.RS485HD_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.RS485HD_TstResultTxtBox.TabIndex = 3;
            // 
            // RS232_TstResultTxtBox
            // 
            this.RS232_TstResultTxtBox.Location = new System.Drawing.Point(58, 66);
            this.RS232_TstResultTxtBox.Name = "RS232_TstResultTxtBox";
            this.RS232_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.RS232_TstResultTxtBox.TabIndex = 4;
            // 
            // UART_TstResultTxtBox
            // 
            this.UART_TstResultTxtBox.Location = new System.Drawing.Point(191, 66);
            this.UART_TstResultTxtBox.Name = "UART_TstResultTxtBox";
            this.UART_TstResultTxtBox.Size = new System.Drawing.Size(55, 20);
            this.UART_TstResultTxtBox.TabIndex = 5;
            // 
            // AteMsgTxtBox
            // 
            this.AteMsgTxtBox.Multiline = true;
            this.AteMsgTxtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AteMsgTxtBox.Location = new System.Drawing.Point(8, 89);
            this.AteMsgTxtBox.Name = "AteMsgTxtBox";
            this.AteMsgTxtBox.Size = new System.Drawing.Size(250, 60);
            this.AteMsgTxtBox.TabIndex = 6;
            // 
            // TestCommBtn
            // 
            this.TestCommBtn.Location = new System.Drawing.Point(8, 152);
            this.TestCommBtn.Name = "TestCommBtn";
            this.TestCommBtn.Size = new System.Drawing.Size(79, 23);
            this.TestCommBtn.TabIndex = 7;
            this.TestCommBtn.Text = "Test Comm";
            this.TestCommBtn.UseVisualStyleBackColor = true;
            this.TestCommBtn.Click += new System.EventHandler(this.TestCommBtn_Click);
            // 
            // TstRs232Btn
            // 
            this.TstRs232Btn.Location = new System.Drawing.Point(95, 152);
            this.TstRs232Btn.Name = "TstRs232Btn";
            this.TstRs232Btn.Size = new System.Drawing.Size(119, 23);
            this.TstRs232Btn.TabIndex = 8;
            this.TstRs232Btn.Text = "Test RS232/UART";
            this.TstRs232Btn.UseVisualStyleBackColor = true;
            this.TstRs232Btn.Click += new System.EventHandler(this.TstRs232Btn_Click);
            // 
            // EngrTxtBoxClrBtn
            // 
            this.EngrTxtBoxClrBtn.Location = new System.Drawing.Point(8, 178);
            this.EngrTxtBoxClrBtn.Name = "EngrTxtBoxClrBtn";
            this.EngrTxtBoxClrBtn.Size = new System.Drawing.Size(75, 23);
            this.EngrTxtBoxClrBtn.TabIndex = 9;
            this.EngrTxtBoxClrBtn.Text = "Clear";
            this.EngrTxtBoxClrBtn.UseVisualStyleBackColor = true;
            this.EngrTxtBoxClrBtn.Click += new System.EventHandler(this.EngrTxtBoxClrBtn_Click);
            // 
            // label294
            // 
            this.label294.Location = new System.Drawing.Point(8, 23);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(34, 15);
            this.label294.TabIndex = 10;
            this.label294.Text = "I2C:";
            // 
            // label296
            // 
            this.label296.Location = new System.Drawing.Point(121, 23);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(67, 15);
            this.label296.TabIndex = 11;
            this.label296.Text = "RS485 FD:";
            // 
            // label295
            // 
            this.label295.Location = new System.Drawing.Point(8, 46);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(34, 15);
            this.label295.TabIndex = 12;
            this.label295.Text = "CAN:";
            // 
            // label305
            // 
            this.label305.Location = new System.Drawing.Point(121, 46);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(67, 15);
            this.label305.TabIndex = 13;
            this.label305.Text = "RS485 HD:";
            // 
            // label298
            // 
            this.label298.Location = new System.Drawing.Point(8, 69);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(47, 15);
            this.label298.TabIndex = 14;
            this.label298.Text = "RS232:";
            // 
            // label299
            // 
            this.label299.Location = new System.Drawing.Point(121, 69);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(41, 15);
            this.label299.TabIndex = 15;
            this.label299.Text = "UART:";
            // 
            // UvRetry
            // 
            this.UvRetry.Location = new System.Drawing.Point(109, 495);
            this.UvRetry.Name = "UvRetry";
            this.UvRetry.Size = new System.Drawing.Size(40, 20);
            this.UvRetry.TabIndex = 5;
            // 
            // OcpRetry
            // 
            this.OcpRetry.Location = new System.Drawing.Point(253, 495);
            this.OcpRetry.Name = "OcpRetry";
            this.OcpRetry.Size = new System.Drawing.Size(40, 20);
            this.OcpRetry.TabIndex = 6;
            // 
            // OvpRetry
            // 
            this.OvpRetry.Location = new System.Drawing.Point(109, 518);
            this.OvpRetry.Name = "OvpRetry";
            this.OvpRetry.Size = new System.Drawing.Size(40, 20);
            this.OvpRetry.TabIndex = 7;
            // 
            // OcpxRetry
            // 
            this.OcpxRetry.Location = new System.Drawing.Point(253, 518);
            this.OcpxRetry.Name = "OcpxRetry";
            this.OcpxRetry.Size = new System.Drawing.Size(40, 20);
            this.OcpxRetry.TabIndex = 8;
            // 
            // InpRetry
            // 
            this.InpRetry.Location = new System.Drawing.Point(109, 541);
            this.InpRetry.Name = "InpRetry";
            this.InpRetry.Size = new System.Drawing.Size(40, 20);
            this.InpRetry.TabIndex = 9;
            // 
            // FanRetry
            // 
            this.FanRetry.Location = new System.Drawing.Point(253, 541);
            this.FanRetry.Name = "FanRetry";
            this.FanRetry.Size = new System.Drawing.Size(40, 20);
            this.FanRetry.TabIndex = 10;
            // 
            // RdRetryNum
            // 
            this.RdRetryNum.Location = new System.Drawing.Point(6, 564);
            this.RdRetryNum.Name = "RdRetryNum";
            this.RdRetryNum.Size = new System.Drawing.Size(138, 23);
            this.RdRetryNum.TabIndex = 11;
            this.RdRetryNum.Text = "Read Retry Numbers";
            this.RdRetryNum.UseVisualStyleBackColor = true;
            this.RdRetryNum.Click += new System.EventHandler(this.RdRetryNum_Click);
            // 
            // cBoxVoutRangeChk
            // 
            this.cBoxVoutRangeChk.AutoSize = true;
            this.cBoxVoutRangeChk.Location = new System.Drawing.Point(6, 590);
            this.cBoxVoutRangeChk.Name = "cBoxVoutRangeChk";
            this.cBoxVoutRangeChk.Size = new System.Drawing.Size(133, 17);
            this.cBoxVoutRangeChk.TabIndex = 12;
            this.cBoxVoutRangeChk.Text = "Vout range check";
            this.cBoxVoutRangeChk.UseVisualStyleBackColor = true;
            this.cBoxVoutRangeChk.CheckedChanged += new System.EventHandler(this.VoutRangeChkChange);
            // 
            // AdjGrpBox
            // 
            this.AdjGrpBox.Controls.Add(this.SlewRateTxtBox);
            this.AdjGrpBox.Controls.Add(this.SlewRateTrkBar);
            this.AdjGrpBox.Controls.Add(this.CurrKiTxtBox);
            this.AdjGrpBox.Controls.Add(this.CurrKiTrkBar);
            this.AdjGrpBox.Controls.Add(this.CurrKpTxtBox);
            this.AdjGrpBox.Controls.Add(this.CurrKpTrkBar);
            this.AdjGrpBox.Controls.Add(this.VKiTxtBox);
            this.AdjGrpBox.Controls.Add(this.VoltKiTrkBar);
            this.AdjGrpBox.Controls.Add(this.VKpTxtBox);
            this.AdjGrpBox.Controls.Add(this.VoltKpTrkBar);
            this.AdjGrpBox.Controls.Add(this.DeadTmTxtBox);
            this.AdjGrpBox.Controls.Add(this.DeadTimeTrkBar);
            this.AdjGrpBox.Controls.Add(this.ResFreqTxtBox);
            this.AdjGrpBox.Controls.Add(this.ResFreqTrkBar);
            this.AdjGrpBox.Controls.Add(this.IoutAdjTxtBox);
            this.AdjGrpBox.Controls.Add(this.IoutTrkBar);
            this.AdjGrpBox.Controls.Add(this.VoutAdjTxtBox);
            this.AdjGrpBox.Controls.Add(this.VoutTrkBar);
            this.AdjGrpBox.Controls.Add(this.DCBTxtBox);
            this.AdjGrpBox.Controls.Add(this.DCBusTrkBar);
            this.AdjGrpBox.Controls.Add(this.DCB3TxtBox);
            this.AdjGrpBox.Controls.Add(this.DCBus3TrkBar);
            this.AdjGrpBox.Controls.Add(this.DCB2TxtBox);
            this.AdjGrpBox.Controls.Add(this.DCBus2TrkBar);
            this.AdjGrpBox.Controls.Add(this.DCB1TxtBox);
            this.AdjGrpBox.Controls.Add(this.DCBus1TrkBar);
            this.AdjGrpBox.Controls.Add(this.PfcUvTxtBox);
            this.AdjGrpBox.Controls.Add(this.OtherCmboBox);
            this.AdjGrpBox.Controls.Add(this.label269);
            this.AdjGrpBox.Controls.Add(this.label268);
            this.AdjGrpBox.Controls.Add(this.label267);
            this.AdjGrpBox.Controls.Add(this.label266);
            this.AdjGrpBox.Controls.Add(this.label265);
            this.AdjGrpBox.Controls.Add(this.label264);
            this.AdjGrpBox.Controls.Add(this.label276);
            this.AdjGrpBox.Controls.Add(this.label273);
            this.AdjGrpBox.Controls.Add(this.label270);
            this.AdjGrpBox.Controls.Add(this.label274);
            this.AdjGrpBox.Controls.Add(this.label271);
            this.AdjGrpBox.Controls.Add(this.label275);
            this.AdjGrpBox.Controls.Add(this.label272);
            this.AdjGrpBox.Controls.Add(this.label263);
            this.AdjGrpBox.Controls.Add(this.label262);
            this.AdjGrpBox.Location = new System.Drawing.Point(301, 6);
            this.AdjGrpBox.Name = "AdjGrpBox";
            this.AdjGrpBox.Size = new System.Drawing.Size(329, 682);
            this.AdjGrpBox.TabIndex = 13;
            this.AdjGrpBox.TabStop = false;
            this.AdjGrpBox.Text = "Adjustments";
            this.AdjGrpBox.Visible = false;
            // 
            // SlewRateTxtBox
            // 
            this.SlewRateTxtBox.Location = new System.Drawing.Point(118, 20);
            this.SlewRateTxtBox.Name = "SlewRateTxtBox";
            this.SlewRateTxtBox.Size = new System.Drawing.Size(55, 20);
            this.SlewRateTxtBox.TabIndex = 0;
            this.SlewRateTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SlewRateAdj_KeyPress);
            // 
            // SlewRateTrkBar
            // 
            this.SlewRateTrkBar.LargeChange = 100;
            this.SlewRateTrkBar.Maximum = 32767;
            this.SlewRateTrkBar.Minimum = 1;
            this.SlewRateTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.SlewRateTrkBar.Value = 1;
            this.SlewRateTrkBar.Location = new System.Drawing.Point(181, 20);
            this.SlewRateTrkBar.Name = "SlewRateTrkBar";
            this.SlewRateTrkBar.Size = new System.Drawing.Size(140, 45);
            this.SlewRateTrkBar.TabIndex = 1;
            this.SlewRateTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SlewRateAdj_TrkLv);
            this.SlewRateTrkBar.Scroll += new System.EventHandler(this.SlewRateTrkBar_Scroll);
            // 
            // CurrKiTxtBox
            // 
            this.CurrKiTxtBox.Location = new System.Drawing.Point(118, 67);
            this.CurrKiTxtBox.Name = "CurrKiTxtBox";
            this.CurrKiTxtBox.Size = new System.Drawing.Size(55, 20);
            this.CurrKiTxtBox.TabIndex = 2;
            this.CurrKiTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IkiAdj_KeyPress);
            // 
            // CurrKiTrkBar
            // 
            this.CurrKiTrkBar.LargeChange = 100;
            this.CurrKiTrkBar.Maximum = 32767;
            this.CurrKiTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.CurrKiTrkBar.Location = new System.Drawing.Point(181, 67);
            this.CurrKiTrkBar.Name = "CurrKiTrkBar";
            this.CurrKiTrkBar.Size = new System.Drawing.Size(140, 45);
            this.CurrKiTrkBar.TabIndex = 3;
            this.CurrKiTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.IkiAdj_TrkLv);
            this.CurrKiTrkBar.Scroll += new System.EventHandler(this.CurrKiTrkBar_Scroll);
            // 
            // CurrKpTxtBox
            // 
            this.CurrKpTxtBox.Location = new System.Drawing.Point(118, 114);
            this.CurrKpTxtBox.Name = "CurrKpTxtBox";
            this.CurrKpTxtBox.Size = new System.Drawing.Size(55, 20);
            this.CurrKpTxtBox.TabIndex = 4;
            this.CurrKpTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IkpAdj_KeyPress);
            // 
            // CurrKpTrkBar
            // 
            this.CurrKpTrkBar.LargeChange = 100;
            this.CurrKpTrkBar.Maximum = 32767;
            this.CurrKpTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.CurrKpTrkBar.Location = new System.Drawing.Point(181, 114);
            this.CurrKpTrkBar.Name = "CurrKpTrkBar";
            this.CurrKpTrkBar.Size = new System.Drawing.Size(140, 45);
            this.CurrKpTrkBar.TabIndex = 5;
            this.CurrKpTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.IkpAdj_TrkLv);
            this.CurrKpTrkBar.Scroll += new System.EventHandler(this.CurrKpTrkBar_Scroll);
            // 
            // VKiTxtBox
            // 
            this.VKiTxtBox.Location = new System.Drawing.Point(118, 161);
            this.VKiTxtBox.Name = "VKiTxtBox";
            this.VKiTxtBox.Size = new System.Drawing.Size(55, 20);
            this.VKiTxtBox.TabIndex = 6;
            this.VKiTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VkiAdj_KeyPress);
            // 
            // VoltKiTrkBar
            // 
            this.VoltKiTrkBar.LargeChange = 100;
            this.VoltKiTrkBar.Maximum = 65535;
            this.VoltKiTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.VoltKiTrkBar.Location = new System.Drawing.Point(181, 161);
            this.VoltKiTrkBar.Name = "VoltKiTrkBar";
            this.VoltKiTrkBar.Size = new System.Drawing.Size(140, 45);
            this.VoltKiTrkBar.TabIndex = 7;
            this.VoltKiTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VkiAdj_TrkLv);
            this.VoltKiTrkBar.Scroll += new System.EventHandler(this.VoltKiTrkBar_Scroll);
            // 
            // VKpTxtBox
            // 
            this.VKpTxtBox.Location = new System.Drawing.Point(118, 208);
            this.VKpTxtBox.Name = "VKpTxtBox";
            this.VKpTxtBox.Size = new System.Drawing.Size(55, 20);
            this.VKpTxtBox.TabIndex = 8;
            this.VKpTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VkpAdj_KeyPress);
            // 
            // VoltKpTrkBar
            // 
            this.VoltKpTrkBar.LargeChange = 100;
            this.VoltKpTrkBar.Maximum = 65535;
            this.VoltKpTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.VoltKpTrkBar.Location = new System.Drawing.Point(181, 208);
            this.VoltKpTrkBar.Name = "VoltKpTrkBar";
            this.VoltKpTrkBar.Size = new System.Drawing.Size(140, 45);
            this.VoltKpTrkBar.TabIndex = 9;
            this.VoltKpTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VkpAdj_TrkLv);
            this.VoltKpTrkBar.Scroll += new System.EventHandler(this.VoltKpTrkBar_Scroll);
            // 
            // DeadTmTxtBox
            // 
            this.DeadTmTxtBox.Location = new System.Drawing.Point(118, 255);
            this.DeadTmTxtBox.Name = "DeadTmTxtBox";
            this.DeadTmTxtBox.Size = new System.Drawing.Size(55, 20);
            this.DeadTmTxtBox.TabIndex = 10;
            this.DeadTmTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DeadTmAdj_KeyPress);
            // 
            // DeadTimeTrkBar
            // 
            this.DeadTimeTrkBar.LargeChange = 100;
            this.DeadTimeTrkBar.Maximum = 32767;
            this.DeadTimeTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.DeadTimeTrkBar.Location = new System.Drawing.Point(181, 255);
            this.DeadTimeTrkBar.Name = "DeadTimeTrkBar";
            this.DeadTimeTrkBar.Size = new System.Drawing.Size(140, 45);
            this.DeadTimeTrkBar.TabIndex = 11;
            this.DeadTimeTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DeadTmAdj_TrkLv);
            this.DeadTimeTrkBar.Scroll += new System.EventHandler(this.DeadTimeTrkBar_Scroll);
            // 
            // ResFreqTxtBox
            // 
            this.ResFreqTxtBox.Location = new System.Drawing.Point(118, 302);
            this.ResFreqTxtBox.Name = "ResFreqTxtBox";
            this.ResFreqTxtBox.Size = new System.Drawing.Size(55, 20);
            this.ResFreqTxtBox.TabIndex = 12;
            this.ResFreqTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResFrqAdj_KeyPress);
            // 
            // ResFreqTrkBar
            // 
            this.ResFreqTrkBar.LargeChange = 100;
            this.ResFreqTrkBar.Maximum = 32767;
            this.ResFreqTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ResFreqTrkBar.Location = new System.Drawing.Point(181, 302);
            this.ResFreqTrkBar.Name = "ResFreqTrkBar";
            this.ResFreqTrkBar.Size = new System.Drawing.Size(140, 45);
            this.ResFreqTrkBar.TabIndex = 13;
            this.ResFreqTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ResFrqAdj_TrkLv);
            this.ResFreqTrkBar.Scroll += new System.EventHandler(this.ResFreqTrkBar_Scroll);
            // 
            // IoutAdjTxtBox
            // 
            this.IoutAdjTxtBox.Location = new System.Drawing.Point(118, 349);
            this.IoutAdjTxtBox.Name = "IoutAdjTxtBox";
            this.IoutAdjTxtBox.Size = new System.Drawing.Size(55, 20);
            this.IoutAdjTxtBox.TabIndex = 14;
            this.IoutAdjTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IoutAdj_KeyPress);
            // 
            // IoutTrkBar
            // 
            this.IoutTrkBar.LargeChange = 100;
            this.IoutTrkBar.Maximum = 32767;
            this.IoutTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.IoutTrkBar.Location = new System.Drawing.Point(181, 349);
            this.IoutTrkBar.Name = "IoutTrkBar";
            this.IoutTrkBar.Size = new System.Drawing.Size(140, 45);
            this.IoutTrkBar.TabIndex = 15;
            this.IoutTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.IoutAdj_TrkLv);
            this.IoutTrkBar.Scroll += new System.EventHandler(this.IoutTrkBar_Scroll);
            // 
            // VoutAdjTxtBox
            // 
            this.VoutAdjTxtBox.Location = new System.Drawing.Point(118, 396);
            this.VoutAdjTxtBox.Name = "VoutAdjTxtBox";
            this.VoutAdjTxtBox.Size = new System.Drawing.Size(55, 20);
            this.VoutAdjTxtBox.TabIndex = 16;
            this.VoutAdjTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoutAdj_KeyPress);
            // 
            // VoutTrkBar
            // 
            this.VoutTrkBar.LargeChange = 100;
            this.VoutTrkBar.Maximum = 32767;
            this.VoutTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.VoutTrkBar.Location = new System.Drawing.Point(181, 396);
            this.VoutTrkBar.Name = "VoutTrkBar";
            this.VoutTrkBar.Size = new System.Drawing.Size(140, 45);
            this.VoutTrkBar.TabIndex = 17;
            this.VoutTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VoutAdj_TrkLv);
            this.VoutTrkBar.Scroll += new System.EventHandler(this.VoutTrkBar_Scroll);
            // 
            // DCBTxtBox
            // 
            this.DCBTxtBox.Location = new System.Drawing.Point(118, 443);
            this.DCBTxtBox.Name = "DCBTxtBox";
            this.DCBTxtBox.Size = new System.Drawing.Size(55, 20);
            this.DCBTxtBox.TabIndex = 18;
            this.DCBTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DCBAdj_KeyPress);
            // 
            // DCBusTrkBar
            // 
            this.DCBusTrkBar.LargeChange = 100;
            this.DCBusTrkBar.Maximum = 32767;
            this.DCBusTrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.DCBusTrkBar.Location = new System.Drawing.Point(181, 443);
            this.DCBusTrkBar.Name = "DCBusTrkBar";
            this.DCBusTrkBar.Size = new System.Drawing.Size(140, 45);
            this.DCBusTrkBar.TabIndex = 19;
            this.DCBusTrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DCBAdj_TrkLvb);
            this.DCBusTrkBar.Scroll += new System.EventHandler(this.DCBusTrkBar_Scroll);
            // 
            // DCB3TxtBox
            // 
            this.DCB3TxtBox.Location = new System.Drawing.Point(118, 490);
            this.DCB3TxtBox.Name = "DCB3TxtBox";
            this.DCB3TxtBox.Size = new System.Drawing.Size(55, 20);
            this.DCB3TxtBox.TabIndex = 20;
            this.DCB3TxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DCB3Adj_KeyPress);
            // 
            // DCBus3TrkBar
            // 
            this.DCBus3TrkBar.LargeChange = 100;
            this.DCBus3TrkBar.Maximum = 32767;
            this.DCBus3TrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.DCBus3TrkBar.Location = new System.Drawing.Point(181, 490);
            this.DCBus3TrkBar.Name = "DCBus3TrkBar";
            this.DCBus3TrkBar.Size = new System.Drawing.Size(140, 45);
            this.DCBus3TrkBar.TabIndex = 21;
            this.DCBus3TrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DCB3Adj_TrkLv);
            this.DCBus3TrkBar.Scroll += new System.EventHandler(this.DCBus3TrkBar_Scroll);
            // 
            // DCB2TxtBox
            // 
            this.DCB2TxtBox.Location = new System.Drawing.Point(118, 537);
            this.DCB2TxtBox.Name = "DCB2TxtBox";
            this.DCB2TxtBox.Size = new System.Drawing.Size(55, 20);
            this.DCB2TxtBox.TabIndex = 22;
            this.DCB2TxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DCB2Adj_KeyPress);
            // 
            // DCBus2TrkBar
            // 
            this.DCBus2TrkBar.LargeChange = 100;
            this.DCBus2TrkBar.Maximum = 32767;
            this.DCBus2TrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.DCBus2TrkBar.Location = new System.Drawing.Point(181, 537);
            this.DCBus2TrkBar.Name = "DCBus2TrkBar";
            this.DCBus2TrkBar.Size = new System.Drawing.Size(140, 45);
            this.DCBus2TrkBar.TabIndex = 23;
            this.DCBus2TrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DCB2Adj_TrkLv);
            this.DCBus2TrkBar.Scroll += new System.EventHandler(this.DCBus2TrkBar_Scroll);
            // 
            // DCB1TxtBox
            // 
            this.DCB1TxtBox.Location = new System.Drawing.Point(118, 584);
            this.DCB1TxtBox.Name = "DCB1TxtBox";
            this.DCB1TxtBox.Size = new System.Drawing.Size(55, 20);
            this.DCB1TxtBox.TabIndex = 24;
            this.DCB1TxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DCB1Adj_KeyPress);
            // 
            // DCBus1TrkBar
            // 
            this.DCBus1TrkBar.LargeChange = 100;
            this.DCBus1TrkBar.Maximum = 32767;
            this.DCBus1TrkBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.DCBus1TrkBar.Location = new System.Drawing.Point(181, 584);
            this.DCBus1TrkBar.Name = "DCBus1TrkBar";
            this.DCBus1TrkBar.Size = new System.Drawing.Size(140, 45);
            this.DCBus1TrkBar.TabIndex = 25;
            this.DCBus1TrkBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DCB1Adj_TrkLv);
            this.DCBus1TrkBar.Scroll += new System.EventHandler(this.DCBus1TrkBar_Scroll);
            // 
            // PfcUvTxtBox
            // 
            this.PfcUvTxtBox.Location = new System.Drawing.Point(65, 631);
            this.PfcUvTxtBox.Name = "PfcUvTxtBox";
            this.PfcUvTxtBox.Size = new System.Drawing.Size(55, 20);
            this.PfcUvTxtBox.TabIndex = 26;
            this.PfcUvTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PfcUvTxtBox_KeyPress);
            // 
            // OtherCmboBox
            // 
            this.OtherCmboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OtherCmboBox.FormattingEnabled = true;
            this.OtherCmboBox.Items.AddRange(new object[] {
                        "DCBus Auto Adj On",
                        "DCBus Auto Adj Off",
                        "Close Loop On",
                        "Close Loop Off"});
            this.OtherCmboBox.Location = new System.Drawing.Point(58, 653);
            this.OtherCmboBox.Name = "OtherCmboBox";
            this.OtherCmboBox.Size = new System.Drawing.Size(150, 21);
            this.OtherCmboBox.TabIndex = 27;
            this.OtherCmboBox.SelectedIndexChanged += new System.EventHandler(this.OtherCmboBox_SelectedIndexChanged);
            // 
            // label269
            // 
            this.label269.Location = new System.Drawing.Point(8, 23);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(74, 15);
            this.label269.TabIndex = 28;
            this.label269.Text = "Slew rate:";
            // 
            // label268
            // 
            this.label268.Location = new System.Drawing.Point(8, 70);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(80, 15);
            this.label268.TabIndex = 29;
            this.label268.Text = "Current Ki:";
            // 
            // label267
            // 
            this.label267.Location = new System.Drawing.Point(8, 117);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(80, 15);
            this.label267.TabIndex = 30;
            this.label267.Text = "Current Kp:";
            // 
            // label266
            // 
            this.label266.Location = new System.Drawing.Point(8, 164);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(80, 15);
            this.label266.TabIndex = 31;
            this.label266.Text = "Voltage Ki:";
            // 
            // label265
            // 
            this.label265.Location = new System.Drawing.Point(8, 211);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(80, 15);
            this.label265.TabIndex = 32;
            this.label265.Text = "Voltage Kp:";
            // 
            // label264
            // 
            this.label264.Location = new System.Drawing.Point(8, 258);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(74, 15);
            this.label264.TabIndex = 33;
            this.label264.Text = "Dead time:";
            // 
            // label276
            // 
            this.label276.Location = new System.Drawing.Point(8, 305);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(107, 15);
            this.label276.TabIndex = 34;
            this.label276.Text = "Res. frequency:";
            // 
            // label273
            // 
            this.label273.Location = new System.Drawing.Point(8, 352);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(87, 15);
            this.label273.TabIndex = 35;
            this.label273.Text = "Iout adjust:";
            // 
            // label270
            // 
            this.label270.Location = new System.Drawing.Point(8, 399);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(87, 15);
            this.label270.TabIndex = 36;
            this.label270.Text = "Vout adjust:";
            // 
            // label274
            // 
            this.label274.Location = new System.Drawing.Point(8, 446);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(54, 15);
            this.label274.TabIndex = 37;
            this.label274.Text = "DC bus:";
            // 
            // label271
            // 
            this.label271.Location = new System.Drawing.Point(8, 493);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(67, 15);
            this.label271.TabIndex = 38;
            this.label271.Text = "DC bus 3:";
            // 
            // label275
            // 
            this.label275.Location = new System.Drawing.Point(8, 540);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(67, 15);
            this.label275.TabIndex = 39;
            this.label275.Text = "DC bus 2:";
            // 
            // label272
            // 
            this.label272.Location = new System.Drawing.Point(8, 587);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(67, 15);
            this.label272.TabIndex = 40;
            this.label272.Text = "DC bus 1:";
            // 
            // label263
            // 
            this.label263.Location = new System.Drawing.Point(8, 634);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(54, 15);
            this.label263.TabIndex = 41;
            this.label263.Text = "PFC UV:";
            // 
            // label262
            // 
            this.label262.Location = new System.Drawing.Point(8, 656);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(47, 15);
            this.label262.TabIndex = 42;
            this.label262.Text = "Other:";
            // 
            // ShutDnFltGrpBox
            // 
            this.ShutDnFltGrpBox.Controls.Add(this.Ac1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.HwOvpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.ShtdnUvTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Fan1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Ac2TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.UsrOvpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.LthFltTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PfcOtpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Ac3TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.SwOvpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PfcOt1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.RmtOffTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.In0ImbTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Resrv0TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PfcOt2TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.I2cOffTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Pfc1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.IxImbTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PfcOt3TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.OcxFltTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Pfc2TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.HwOcpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.SecOt1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PriCm1TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.Pfc3TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.SwOcpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.SecOt2TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PriCm2TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PriOvpTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.FltHldTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.SecOt3TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.PriCm3TxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.RdShtdnBtn);
            this.ShutDnFltGrpBox.Controls.Add(this.LastShtsnBtn);
            this.ShutDnFltGrpBox.Controls.Add(this.ShtDnMaskTxtBox);
            this.ShutDnFltGrpBox.Controls.Add(this.TxShtDnMaskBtn);
            this.ShutDnFltGrpBox.Controls.Add(this.label206);
            this.ShutDnFltGrpBox.Controls.Add(this.label150);
            this.ShutDnFltGrpBox.Controls.Add(this.label128);
            this.ShutDnFltGrpBox.Controls.Add(this.label153);
            this.ShutDnFltGrpBox.Controls.Add(this.label259);
            this.ShutDnFltGrpBox.Controls.Add(this.label189);
            this.ShutDnFltGrpBox.Controls.Add(this.label129);
            this.ShutDnFltGrpBox.Controls.Add(this.label148);
            this.ShutDnFltGrpBox.Controls.Add(this.label130);
            this.ShutDnFltGrpBox.Controls.Add(this.label187);
            this.ShutDnFltGrpBox.Controls.Add(this.label142);
            this.ShutDnFltGrpBox.Controls.Add(this.label149);
            this.ShutDnFltGrpBox.Controls.Add(this.label151);
            this.ShutDnFltGrpBox.Controls.Add(this.label186);
            this.ShutDnFltGrpBox.Controls.Add(this.label147);
            this.ShutDnFltGrpBox.Controls.Add(this.label146);
            this.ShutDnFltGrpBox.Controls.Add(this.label203);
            this.ShutDnFltGrpBox.Controls.Add(this.label154);
            this.ShutDnFltGrpBox.Controls.Add(this.label277);
            this.ShutDnFltGrpBox.Controls.Add(this.label181);
            this.ShutDnFltGrpBox.Controls.Add(this.label183);
            this.ShutDnFltGrpBox.Controls.Add(this.label184);
            this.ShutDnFltGrpBox.Controls.Add(this.label185);
            this.ShutDnFltGrpBox.Controls.Add(this.label144);
            this.ShutDnFltGrpBox.Controls.Add(this.label190);
            this.ShutDnFltGrpBox.Controls.Add(this.label127);
            this.ShutDnFltGrpBox.Controls.Add(this.label188);
            this.ShutDnFltGrpBox.Controls.Add(this.label145);
            this.ShutDnFltGrpBox.Controls.Add(this.label205);
            this.ShutDnFltGrpBox.Controls.Add(this.label152);
            this.ShutDnFltGrpBox.Controls.Add(this.label191);
            this.ShutDnFltGrpBox.Controls.Add(this.label182);
            this.ShutDnFltGrpBox.Controls.Add(this.label126);
            this.ShutDnFltGrpBox.Location = new System.Drawing.Point(638, 6);
            this.ShutDnFltGrpBox.Name = "ShutDnFltGrpBox";
            this.ShutDnFltGrpBox.Size = new System.Drawing.Size(482, 261);
            this.ShutDnFltGrpBox.TabIndex = 14;
            this.ShutDnFltGrpBox.TabStop = false;
            this.ShutDnFltGrpBox.Text = "Shutdown Events / Mask";
            this.ShutDnFltGrpBox.Visible = false;
            // 
            // Ac1TxtBox
            // 
            this.Ac1TxtBox.ReadOnly = true;
            this.Ac1TxtBox.Location = new System.Drawing.Point(91, 20);
            this.Ac1TxtBox.Name = "Ac1TxtBox";
            this.Ac1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Ac1TxtBox.TabIndex = 0;
            this.Ac1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnAC1Click);
            // 
            // HwOvpTxtBox
            // 
            this.HwOvpTxtBox.ReadOnly = true;
            this.HwOvpTxtBox.Location = new System.Drawing.Point(213, 20);
            this.HwOvpTxtBox.Name = "HwOvpTxtBox";
            this.HwOvpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.HwOvpTxtBox.TabIndex = 1;
            this.HwOvpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HwOvpClick);
            // 
            // ShtdnUvTxtBox
            // 
            this.ShtdnUvTxtBox.ReadOnly = true;
            this.ShtdnUvTxtBox.Location = new System.Drawing.Point(328, 20);
            this.ShtdnUvTxtBox.Name = "ShtdnUvTxtBox";
            this.ShtdnUvTxtBox.Size = new System.Drawing.Size(24, 20);
            this.ShtdnUvTxtBox.TabIndex = 2;
            this.ShtdnUvTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtdnUvClick);
            // 
            // Fan1TxtBox
            // 
            this.Fan1TxtBox.ReadOnly = true;
            this.Fan1TxtBox.Location = new System.Drawing.Point(450, 20);
            this.Fan1TxtBox.Name = "Fan1TxtBox";
            this.Fan1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Fan1TxtBox.TabIndex = 3;
            this.Fan1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Fan1Click);
            // 
            // Ac2TxtBox
            // 
            this.Ac2TxtBox.ReadOnly = true;
            this.Ac2TxtBox.Location = new System.Drawing.Point(91, 43);
            this.Ac2TxtBox.Name = "Ac2TxtBox";
            this.Ac2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Ac2TxtBox.TabIndex = 4;
            this.Ac2TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnAC2Click);
            // 
            // UsrOvpTxtBox
            // 
            this.UsrOvpTxtBox.ReadOnly = true;
            this.UsrOvpTxtBox.Location = new System.Drawing.Point(213, 43);
            this.UsrOvpTxtBox.Name = "UsrOvpTxtBox";
            this.UsrOvpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.UsrOvpTxtBox.TabIndex = 5;
            this.UsrOvpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UsrOvpClick);
            // 
            // LthFltTxtBox
            // 
            this.LthFltTxtBox.ReadOnly = true;
            this.LthFltTxtBox.Location = new System.Drawing.Point(328, 43);
            this.LthFltTxtBox.Name = "LthFltTxtBox";
            this.LthFltTxtBox.Size = new System.Drawing.Size(24, 20);
            this.LthFltTxtBox.TabIndex = 6;
            this.LthFltTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LthFltClick);
            // 
            // PfcOtpTxtBox
            // 
            this.PfcOtpTxtBox.ReadOnly = true;
            this.PfcOtpTxtBox.Location = new System.Drawing.Point(450, 43);
            this.PfcOtpTxtBox.Name = "PfcOtpTxtBox";
            this.PfcOtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PfcOtpTxtBox.TabIndex = 7;
            this.PfcOtpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PfcOtpClick);
            // 
            // Ac3TxtBox
            // 
            this.Ac3TxtBox.ReadOnly = true;
            this.Ac3TxtBox.Location = new System.Drawing.Point(91, 66);
            this.Ac3TxtBox.Name = "Ac3TxtBox";
            this.Ac3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Ac3TxtBox.TabIndex = 8;
            this.Ac3TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnAC3Click);
            // 
            // SwOvpTxtBox
            // 
            this.SwOvpTxtBox.ReadOnly = true;
            this.SwOvpTxtBox.Location = new System.Drawing.Point(213, 66);
            this.SwOvpTxtBox.Name = "SwOvpTxtBox";
            this.SwOvpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.SwOvpTxtBox.TabIndex = 9;
            this.SwOvpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SwOvpClick);
            // 
            // PfcOt1TxtBox
            // 
            this.PfcOt1TxtBox.ReadOnly = true;
            this.PfcOt1TxtBox.Location = new System.Drawing.Point(328, 66);
            this.PfcOt1TxtBox.Name = "PfcOt1TxtBox";
            this.PfcOt1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PfcOt1TxtBox.TabIndex = 10;
            this.PfcOt1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PfcOt1Click);
            // 
            // RmtOffTxtBox
            // 
            this.RmtOffTxtBox.ReadOnly = true;
            this.RmtOffTxtBox.Location = new System.Drawing.Point(450, 66);
            this.RmtOffTxtBox.Name = "RmtOffTxtBox";
            this.RmtOffTxtBox.Size = new System.Drawing.Size(24, 20);
            this.RmtOffTxtBox.TabIndex = 11;
            this.RmtOffTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RmtOffClick);
            // 
            // In0ImbTxtBox
            // 
            this.In0ImbTxtBox.ReadOnly = true;
            this.In0ImbTxtBox.Location = new System.Drawing.Point(91, 89);
            this.In0ImbTxtBox.Name = "In0ImbTxtBox";
            this.In0ImbTxtBox.Size = new System.Drawing.Size(24, 20);
            this.In0ImbTxtBox.TabIndex = 12;
            this.In0ImbTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnIn0Click);
            // 
            // Resrv0TxtBox
            // 
            this.Resrv0TxtBox.ReadOnly = true;
            this.Resrv0TxtBox.Location = new System.Drawing.Point(213, 89);
            this.Resrv0TxtBox.Name = "Resrv0TxtBox";
            this.Resrv0TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv0TxtBox.TabIndex = 13;
            this.Resrv0TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Resrv0Click);
            // 
            // PfcOt2TxtBox
            // 
            this.PfcOt2TxtBox.ReadOnly = true;
            this.PfcOt2TxtBox.Location = new System.Drawing.Point(328, 89);
            this.PfcOt2TxtBox.Name = "PfcOt2TxtBox";
            this.PfcOt2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PfcOt2TxtBox.TabIndex = 14;
            this.PfcOt2TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PfcOt2Click);
            // 
            // I2cOffTxtBox
            // 
            this.I2cOffTxtBox.ReadOnly = true;
            this.I2cOffTxtBox.Location = new System.Drawing.Point(450, 89);
            this.I2cOffTxtBox.Name = "I2cOffTxtBox";
            this.I2cOffTxtBox.Size = new System.Drawing.Size(24, 20);
            this.I2cOffTxtBox.TabIndex = 15;
            this.I2cOffTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.I2cOffClick);
            // 
            // Pfc1TxtBox
            // 
            this.Pfc1TxtBox.ReadOnly = true;
            this.Pfc1TxtBox.Location = new System.Drawing.Point(91, 112);
            this.Pfc1TxtBox.Name = "Pfc1TxtBox";
            this.Pfc1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Pfc1TxtBox.TabIndex = 16;
            this.Pfc1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnPfc1Click);
            // 
            // IxImbTxtBox
            // 
            this.IxImbTxtBox.ReadOnly = true;
            this.IxImbTxtBox.Location = new System.Drawing.Point(213, 112);
            this.IxImbTxtBox.Name = "IxImbTxtBox";
            this.IxImbTxtBox.Size = new System.Drawing.Size(24, 20);
            this.IxImbTxtBox.TabIndex = 17;
            this.IxImbTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IxImbClick);
            // 
            // PfcOt3TxtBox
            // 
            this.PfcOt3TxtBox.ReadOnly = true;
            this.PfcOt3TxtBox.Location = new System.Drawing.Point(328, 112);
            this.PfcOt3TxtBox.Name = "PfcOt3TxtBox";
            this.PfcOt3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PfcOt3TxtBox.TabIndex = 18;
            this.PfcOt3TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PfcOt3Click);
            // 
            // OcxFltTxtBox
            // 
            this.OcxFltTxtBox.ReadOnly = true;
            this.OcxFltTxtBox.Location = new System.Drawing.Point(450, 112);
            this.OcxFltTxtBox.Name = "OcxFltTxtBox";
            this.OcxFltTxtBox.Size = new System.Drawing.Size(24, 20);
            this.OcxFltTxtBox.TabIndex = 19;
            this.OcxFltTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OcxFltClick);
            // 
            // Pfc2TxtBox
            // 
            this.Pfc2TxtBox.ReadOnly = true;
            this.Pfc2TxtBox.Location = new System.Drawing.Point(91, 135);
            this.Pfc2TxtBox.Name = "Pfc2TxtBox";
            this.Pfc2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Pfc2TxtBox.TabIndex = 20;
            this.Pfc2TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnPfc2Click);
            // 
            // HwOcpTxtBox
            // 
            this.HwOcpTxtBox.ReadOnly = true;
            this.HwOcpTxtBox.Location = new System.Drawing.Point(213, 135);
            this.HwOcpTxtBox.Name = "HwOcpTxtBox";
            this.HwOcpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.HwOcpTxtBox.TabIndex = 21;
            this.HwOcpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HwOcpClick);
            // 
            // SecOt1TxtBox
            // 
            this.SecOt1TxtBox.ReadOnly = true;
            this.SecOt1TxtBox.Location = new System.Drawing.Point(328, 135);
            this.SecOt1TxtBox.Name = "SecOt1TxtBox";
            this.SecOt1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.SecOt1TxtBox.TabIndex = 22;
            this.SecOt1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SecOt1Click);
            // 
            // PriCm1TxtBox
            // 
            this.PriCm1TxtBox.ReadOnly = true;
            this.PriCm1TxtBox.Location = new System.Drawing.Point(450, 135);
            this.PriCm1TxtBox.Name = "PriCm1TxtBox";
            this.PriCm1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriCm1TxtBox.TabIndex = 23;
            this.PriCm1TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PriCm1Click);
            // 
            // Pfc3TxtBox
            // 
            this.Pfc3TxtBox.ReadOnly = true;
            this.Pfc3TxtBox.Location = new System.Drawing.Point(91, 158);
            this.Pfc3TxtBox.Name = "Pfc3TxtBox";
            this.Pfc3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Pfc3TxtBox.TabIndex = 24;
            this.Pfc3TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnPfc3Click);
            // 
            // SwOcpTxtBox
            // 
            this.SwOcpTxtBox.ReadOnly = true;
            this.SwOcpTxtBox.Location = new System.Drawing.Point(213, 158);
            this.SwOcpTxtBox.Name = "SwOcpTxtBox";
            this.SwOcpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.SwOcpTxtBox.TabIndex = 25;
            this.SwOcpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SwOcpClick);
            // 
            // SecOt2TxtBox
            // 
            this.SecOt2TxtBox.ReadOnly = true;
            this.SecOt2TxtBox.Location = new System.Drawing.Point(328, 158);
            this.SecOt2TxtBox.Name = "SecOt2TxtBox";
            this.SecOt2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.SecOt2TxtBox.TabIndex = 26;
            this.SecOt2TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SecOt2Click);
            // 
            // PriCm2TxtBox
            // 
            this.PriCm2TxtBox.ReadOnly = true;
            this.PriCm2TxtBox.Location = new System.Drawing.Point(450, 158);
            this.PriCm2TxtBox.Name = "PriCm2TxtBox";
            this.PriCm2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriCm2TxtBox.TabIndex = 27;
            this.PriCm2TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PriCm2Click);
            // 
            // PriOvpTxtBox
            // 
            this.PriOvpTxtBox.ReadOnly = true;
            this.PriOvpTxtBox.Location = new System.Drawing.Point(91, 181);
            this.PriOvpTxtBox.Name = "PriOvpTxtBox";
            this.PriOvpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriOvpTxtBox.TabIndex = 28;
            this.PriOvpTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShtDnPriOvpClick);
            // 
            // FltHldTxtBox
            // 
            this.FltHldTxtBox.ReadOnly = true;
            this.FltHldTxtBox.Location = new System.Drawing.Point(213, 181);
            this.FltHldTxtBox.Name = "FltHldTxtBox";
            this.FltHldTxtBox.Size = new System.Drawing.Size(24, 20);
            this.FltHldTxtBox.TabIndex = 29;
            this.FltHldTxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FltHldClick);
            // 
            // SecOt3TxtBox
            // 
            this.SecOt3TxtBox.ReadOnly = true;
            this.SecOt3TxtBox.Location = new System.Drawing.Point(328, 181);
            this.SecOt3TxtBox.Name = "SecOt3TxtBox";
            this.SecOt3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.SecOt3TxtBox.TabIndex = 30;
            this.SecOt3TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SecOt3Click);
            // 
            // PriCm3TxtBox
            // 
            this.PriCm3TxtBox.ReadOnly = true;
            this.PriCm3TxtBox.Location = new System.Drawing.Point(450, 181);
            this.PriCm3TxtBox.Name = "PriCm3TxtBox";
            this.PriCm3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriCm3TxtBox.TabIndex = 31;
            this.PriCm3TxtBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PriCm3Click);
            // 
            // RdShtdnBtn
            // 
            this.RdShtdnBtn.Location = new System.Drawing.Point(8, 204);
            this.RdShtdnBtn.Name = "RdShtdnBtn";
            this.RdShtdnBtn.Size = new System.Drawing.Size(158, 23);
            this.RdShtdnBtn.TabIndex = 32;
            this.RdShtdnBtn.Text = "Shutdown Event (0xE8)";
            this.RdShtdnBtn.UseVisualStyleBackColor = true;
            this.RdShtdnBtn.Click += new System.EventHandler(this.RdShtdnBtn_Click_1);
            // 
            // LastShtsnBtn
            // 
            this.LastShtsnBtn.Location = new System.Drawing.Point(174, 204);
            this.LastShtsnBtn.Name = "LastShtsnBtn";
            this.LastShtsnBtn.Size = new System.Drawing.Size(152, 23);
            this.LastShtsnBtn.TabIndex = 33;
            this.LastShtsnBtn.Text = "Last Shutdown (0xE9)";
            this.LastShtsnBtn.UseVisualStyleBackColor = true;
            this.LastShtsnBtn.Click += new System.EventHandler(this.LastShtsnBtn_Click_1);
            // 
            // ShtDnMaskTxtBox
            // 
            this.ShtDnMaskTxtBox.Location = new System.Drawing.Point(52, 230);
            this.ShtDnMaskTxtBox.Name = "ShtDnMaskTxtBox";
            this.ShtDnMaskTxtBox.Size = new System.Drawing.Size(80, 20);
            this.ShtDnMaskTxtBox.TabIndex = 34;
            this.ShtDnMaskTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShtDnMask_KeyPress);
            // 
            // TxShtDnMaskBtn
            // 
            this.TxShtDnMaskBtn.Location = new System.Drawing.Point(140, 230);
            this.TxShtDnMaskBtn.Name = "TxShtDnMaskBtn";
            this.TxShtDnMaskBtn.Size = new System.Drawing.Size(79, 23);
            this.TxShtDnMaskBtn.TabIndex = 35;
            this.TxShtDnMaskBtn.Text = "Send Mask";
            this.TxShtDnMaskBtn.UseVisualStyleBackColor = true;
            this.TxShtDnMaskBtn.Click += new System.EventHandler(this.TxShtDnMaskBtn_Click);
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(8, 23);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(60, 15);
            this.label206.TabIndex = 36;
            this.label206.Text = "VIN1_FLT";
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(123, 23);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(74, 15);
            this.label150.TabIndex = 37;
            this.label150.Text = "HW_OVP_FLT";
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(245, 23);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(80, 15);
            this.label128.TabIndex = 38;
            this.label128.Text = "VOUT_UV_FLT";
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(360, 23);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(54, 15);
            this.label153.TabIndex = 39;
            this.label153.Text = "FAN_FLT";
            // 
            // label259
            // 
            this.label259.Location = new System.Drawing.Point(8, 46);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(60, 15);
            this.label259.TabIndex = 40;
            this.label259.Text = "VIN2_FLT";
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(123, 46);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(87, 15);
            this.label189.TabIndex = 41;
            this.label189.Text = "USER_OVP_FLT";
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(245, 46);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(80, 15);
            this.label129.TabIndex = 42;
            this.label129.Text = "LATCHED_FLT";
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(360, 46);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(54, 15);
            this.label148.TabIndex = 43;
            this.label148.Text = "PFC_OTP";
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(8, 69);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(60, 15);
            this.label130.TabIndex = 44;
            this.label130.Text = "VIN3_FLT";
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(123, 69);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(74, 15);
            this.label187.TabIndex = 45;
            this.label187.Text = "SW_OVP_FLT";
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(245, 69);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(60, 15);
            this.label142.TabIndex = 46;
            this.label142.Text = "PFC1_OTP";
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(360, 69);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(74, 15);
            this.label149.TabIndex = 47;
            this.label149.Text = "REMOTE_OFF";
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(8, 92);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(67, 15);
            this.label151.TabIndex = 48;
            this.label151.Text = "VIN_IMBAL";
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(123, 92);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(60, 15);
            this.label186.TabIndex = 49;
            this.label186.Text = "Reserved";
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(245, 92);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(60, 15);
            this.label147.TabIndex = 50;
            this.label147.Text = "PFC2_OTP";
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(360, 92);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(54, 15);
            this.label146.TabIndex = 51;
            this.label146.Text = "CMD_OFF";
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(8, 115);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(60, 15);
            this.label203.TabIndex = 52;
            this.label203.Text = "PFC1_FLT";
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(123, 115);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(80, 15);
            this.label154.TabIndex = 53;
            this.label154.Text = "IOUTX_IMBAL";
            // 
            // label277
            // 
            this.label277.Location = new System.Drawing.Point(245, 115);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(60, 15);
            this.label277.TabIndex = 54;
            this.label277.Text = "PFC3_OTP";
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(360, 115);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(67, 15);
            this.label181.TabIndex = 55;
            this.label181.Text = "IOUTX_OCP";
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(8, 138);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(60, 15);
            this.label183.TabIndex = 56;
            this.label183.Text = "PFC2_FLT";
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(123, 138);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(74, 15);
            this.label184.TabIndex = 57;
            this.label184.Text = "HW_OCP_FLT";
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(245, 138);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(60, 15);
            this.label185.TabIndex = 58;
            this.label185.Text = "SEC1_OTP";
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(360, 138);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(87, 15);
            this.label144.TabIndex = 59;
            this.label144.Text = "PRI_COM1_FLT";
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(8, 161);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(60, 15);
            this.label190.TabIndex = 60;
            this.label190.Text = "PFC3_FLT";
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(123, 161);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(74, 15);
            this.label127.TabIndex = 61;
            this.label127.Text = "SW_OCP_FLT";
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(245, 161);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(60, 15);
            this.label188.TabIndex = 62;
            this.label188.Text = "SEC2_OTP";
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(360, 161);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(87, 15);
            this.label145.TabIndex = 63;
            this.label145.Text = "PRI_COM2_FLT";
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(8, 184);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(80, 15);
            this.label205.TabIndex = 64;
            this.label205.Text = "PRI_OVP_FLT";
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(123, 184);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(74, 15);
            this.label152.TabIndex = 65;
            this.label152.Text = "FAULT_HOLD";
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(245, 184);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(60, 15);
            this.label191.TabIndex = 66;
            this.label191.Text = "SEC3_OTP";
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(360, 184);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(87, 15);
            this.label182.TabIndex = 67;
            this.label182.Text = "PRI_COM3_FLT";
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(8, 233);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(41, 15);
            this.label126.TabIndex = 68;
            this.label126.Text = "Mask:";
            // 
            // EngrStatGrpBox
            // 
            this.EngrStatGrpBox.Controls.Add(this.InClTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Resrv1TxtBox);
            this.EngrStatGrpBox.Controls.Add(this.BusAdjTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Resrv4TxtBox);
            this.EngrStatGrpBox.Controls.Add(this.InPwlTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.EngrUvTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.SftStTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.PriOtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.AcHlTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.AnalogTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Resrv5TxtBox);
            this.EngrStatGrpBox.Controls.Add(this.P1OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.PwmEnTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Ena5vTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.PreLdTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.P2OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.OtWrnTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.IWlkTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Resrv2TxtBox);
            this.EngrStatGrpBox.Controls.Add(this.P3OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.OtFltTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.OvpTstTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.IshEnTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.S1OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.LowTmpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.SecCalTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.Resrv3TxtBox);
            this.EngrStatGrpBox.Controls.Add(this.S2OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.FanFltTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.PriCalTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.DckFstTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.S3OtpTxtBox);
            this.EngrStatGrpBox.Controls.Add(this.RdEngrStatBtn);
            this.EngrStatGrpBox.Controls.Add(this.label234);
            this.EngrStatGrpBox.Controls.Add(this.label244);
            this.EngrStatGrpBox.Controls.Add(this.label207);
            this.EngrStatGrpBox.Controls.Add(this.label212);
            this.EngrStatGrpBox.Controls.Add(this.label235);
            this.EngrStatGrpBox.Controls.Add(this.label245);
            this.EngrStatGrpBox.Controls.Add(this.label209);
            this.EngrStatGrpBox.Controls.Add(this.label227);
            this.EngrStatGrpBox.Controls.Add(this.label236);
            this.EngrStatGrpBox.Controls.Add(this.label246);
            this.EngrStatGrpBox.Controls.Add(this.label210);
            this.EngrStatGrpBox.Controls.Add(this.label228);
            this.EngrStatGrpBox.Controls.Add(this.label237);
            this.EngrStatGrpBox.Controls.Add(this.label247);
            this.EngrStatGrpBox.Controls.Add(this.label211);
            this.EngrStatGrpBox.Controls.Add(this.label229);
            this.EngrStatGrpBox.Controls.Add(this.label238);
            this.EngrStatGrpBox.Controls.Add(this.label248);
            this.EngrStatGrpBox.Controls.Add(this.label208);
            this.EngrStatGrpBox.Controls.Add(this.label230);
            this.EngrStatGrpBox.Controls.Add(this.label239);
            this.EngrStatGrpBox.Controls.Add(this.label249);
            this.EngrStatGrpBox.Controls.Add(this.label213);
            this.EngrStatGrpBox.Controls.Add(this.label231);
            this.EngrStatGrpBox.Controls.Add(this.label240);
            this.EngrStatGrpBox.Controls.Add(this.label250);
            this.EngrStatGrpBox.Controls.Add(this.label214);
            this.EngrStatGrpBox.Controls.Add(this.label232);
            this.EngrStatGrpBox.Controls.Add(this.label241);
            this.EngrStatGrpBox.Controls.Add(this.label251);
            this.EngrStatGrpBox.Controls.Add(this.label215);
            this.EngrStatGrpBox.Controls.Add(this.label233);
            this.EngrStatGrpBox.Location = new System.Drawing.Point(638, 275);
            this.EngrStatGrpBox.Name = "EngrStatGrpBox";
            this.EngrStatGrpBox.Size = new System.Drawing.Size(488, 235);
            this.EngrStatGrpBox.TabIndex = 15;
            this.EngrStatGrpBox.TabStop = false;
            this.EngrStatGrpBox.Text = "Internal Status (0xEB)";
            this.EngrStatGrpBox.Visible = false;
            // 
            // InClTxtBox
            // 
            this.InClTxtBox.ReadOnly = true;
            this.InClTxtBox.Location = new System.Drawing.Point(104, 20);
            this.InClTxtBox.Name = "InClTxtBox";
            this.InClTxtBox.Size = new System.Drawing.Size(24, 20);
            this.InClTxtBox.TabIndex = 0;
            // 
            // Resrv1TxtBox
            // 
            this.Resrv1TxtBox.ReadOnly = true;
            this.Resrv1TxtBox.Location = new System.Drawing.Point(226, 20);
            this.Resrv1TxtBox.Name = "Resrv1TxtBox";
            this.Resrv1TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv1TxtBox.TabIndex = 1;
            // 
            // BusAdjTxtBox
            // 
            this.BusAdjTxtBox.ReadOnly = true;
            this.BusAdjTxtBox.Location = new System.Drawing.Point(361, 20);
            this.BusAdjTxtBox.Name = "BusAdjTxtBox";
            this.BusAdjTxtBox.Size = new System.Drawing.Size(24, 20);
            this.BusAdjTxtBox.TabIndex = 2;
            // 
            // Resrv4TxtBox
            // 
            this.Resrv4TxtBox.ReadOnly = true;
            this.Resrv4TxtBox.Location = new System.Drawing.Point(456, 20);
            this.Resrv4TxtBox.Name = "Resrv4TxtBox";
            this.Resrv4TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv4TxtBox.TabIndex = 3;
            // 
            // InPwlTxtBox
            // 
            this.InPwlTxtBox.ReadOnly = true;
            this.InPwlTxtBox.Location = new System.Drawing.Point(104, 43);
            this.InPwlTxtBox.Name = "InPwlTxtBox";
            this.InPwlTxtBox.Size = new System.Drawing.Size(24, 20);
            this.InPwlTxtBox.TabIndex = 4;
            // 
            // EngrUvTxtBox
            // 
            this.EngrUvTxtBox.ReadOnly = true;
            this.EngrUvTxtBox.Location = new System.Drawing.Point(226, 43);
            this.EngrUvTxtBox.Name = "EngrUvTxtBox";
            this.EngrUvTxtBox.Size = new System.Drawing.Size(24, 20);
            this.EngrUvTxtBox.TabIndex = 5;
            // 
            // SftStTxtBox
            // 
            this.SftStTxtBox.ReadOnly = true;
            this.SftStTxtBox.Location = new System.Drawing.Point(361, 43);
            this.SftStTxtBox.Name = "SftStTxtBox";
            this.SftStTxtBox.Size = new System.Drawing.Size(24, 20);
            this.SftStTxtBox.TabIndex = 6;
            // 
            // PriOtpTxtBox
            // 
            this.PriOtpTxtBox.ReadOnly = true;
            this.PriOtpTxtBox.Location = new System.Drawing.Point(456, 43);
            this.PriOtpTxtBox.Name = "PriOtpTxtBox";
            this.PriOtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriOtpTxtBox.TabIndex = 7;
            // 
            // AcHlTxtBox
            // 
            this.AcHlTxtBox.ReadOnly = true;
            this.AcHlTxtBox.Location = new System.Drawing.Point(104, 66);
            this.AcHlTxtBox.Name = "AcHlTxtBox";
            this.AcHlTxtBox.Size = new System.Drawing.Size(24, 20);
            this.AcHlTxtBox.TabIndex = 8;
            // 
            // AnalogTxtBox
            // 
            this.AnalogTxtBox.ReadOnly = true;
            this.AnalogTxtBox.Location = new System.Drawing.Point(226, 66);
            this.AnalogTxtBox.Name = "AnalogTxtBox";
            this.AnalogTxtBox.Size = new System.Drawing.Size(24, 20);
            this.AnalogTxtBox.TabIndex = 9;
            // 
            // Resrv5TxtBox
            // 
            this.Resrv5TxtBox.ReadOnly = true;
            this.Resrv5TxtBox.Location = new System.Drawing.Point(361, 66);
            this.Resrv5TxtBox.Name = "Resrv5TxtBox";
            this.Resrv5TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv5TxtBox.TabIndex = 10;
            // 
            // P1OtpTxtBox
            // 
            this.P1OtpTxtBox.ReadOnly = true;
            this.P1OtpTxtBox.Location = new System.Drawing.Point(456, 66);
            this.P1OtpTxtBox.Name = "P1OtpTxtBox";
            this.P1OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.P1OtpTxtBox.TabIndex = 11;
            // 
            // PwmEnTxtBox
            // 
            this.PwmEnTxtBox.ReadOnly = true;
            this.PwmEnTxtBox.Location = new System.Drawing.Point(104, 89);
            this.PwmEnTxtBox.Name = "PwmEnTxtBox";
            this.PwmEnTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PwmEnTxtBox.TabIndex = 12;
            // 
            // Ena5vTxtBox
            // 
            this.Ena5vTxtBox.ReadOnly = true;
            this.Ena5vTxtBox.Location = new System.Drawing.Point(226, 89);
            this.Ena5vTxtBox.Name = "Ena5vTxtBox";
            this.Ena5vTxtBox.Size = new System.Drawing.Size(24, 20);
            this.Ena5vTxtBox.TabIndex = 13;
            // 
            // PreLdTxtBox
            // 
            this.PreLdTxtBox.ReadOnly = true;
            this.PreLdTxtBox.Location = new System.Drawing.Point(361, 89);
            this.PreLdTxtBox.Name = "PreLdTxtBox";
            this.PreLdTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PreLdTxtBox.TabIndex = 14;
            // 
            // P2OtpTxtBox
            // 
            this.P2OtpTxtBox.ReadOnly = true;
            this.P2OtpTxtBox.Location = new System.Drawing.Point(456, 89);
            this.P2OtpTxtBox.Name = "P2OtpTxtBox";
            this.P2OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.P2OtpTxtBox.TabIndex = 15;
            // 
            // OtWrnTxtBox
            // 
            this.OtWrnTxtBox.ReadOnly = true;
            this.OtWrnTxtBox.Location = new System.Drawing.Point(104, 112);
            this.OtWrnTxtBox.Name = "OtWrnTxtBox";
            this.OtWrnTxtBox.Size = new System.Drawing.Size(24, 20);
            this.OtWrnTxtBox.TabIndex = 16;
            // 
            // IWlkTxtBox
            // 
            this.IWlkTxtBox.ReadOnly = true;
            this.IWlkTxtBox.Location = new System.Drawing.Point(226, 112);
            this.IWlkTxtBox.Name = "IWlkTxtBox";
            this.IWlkTxtBox.Size = new System.Drawing.Size(24, 20);
            this.IWlkTxtBox.TabIndex = 17;
            // 
            // Resrv2TxtBox
            // 
            this.Resrv2TxtBox.ReadOnly = true;
            this.Resrv2TxtBox.Location = new System.Drawing.Point(361, 112);
            this.Resrv2TxtBox.Name = "Resrv2TxtBox";
            this.Resrv2TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv2TxtBox.TabIndex = 18;
            // 
            // P3OtpTxtBox
            // 
            this.P3OtpTxtBox.ReadOnly = true;
            this.P3OtpTxtBox.Location = new System.Drawing.Point(456, 112);
            this.P3OtpTxtBox.Name = "P3OtpTxtBox";
            this.P3OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.P3OtpTxtBox.TabIndex = 19;
            // 
            // OtFltTxtBox
            // 
            this.OtFltTxtBox.ReadOnly = true;
            this.OtFltTxtBox.Location = new System.Drawing.Point(104, 135);
            this.OtFltTxtBox.Name = "OtFltTxtBox";
            this.OtFltTxtBox.Size = new System.Drawing.Size(24, 20);
            this.OtFltTxtBox.TabIndex = 20;
            // 
            // OvpTstTxtBox
            // 
            this.OvpTstTxtBox.ReadOnly = true;
            this.OvpTstTxtBox.Location = new System.Drawing.Point(226, 135);
            this.OvpTstTxtBox.Name = "OvpTstTxtBox";
            this.OvpTstTxtBox.Size = new System.Drawing.Size(24, 20);
            this.OvpTstTxtBox.TabIndex = 21;
            // 
            // IshEnTxtBox
            // 
            this.IshEnTxtBox.ReadOnly = true;
            this.IshEnTxtBox.Location = new System.Drawing.Point(361, 135);
            this.IshEnTxtBox.Name = "IshEnTxtBox";
            this.IshEnTxtBox.Size = new System.Drawing.Size(24, 20);
            this.IshEnTxtBox.TabIndex = 22;
            // 
            // S1OtpTxtBox
            // 
            this.S1OtpTxtBox.ReadOnly = true;
            this.S1OtpTxtBox.Location = new System.Drawing.Point(456, 135);
            this.S1OtpTxtBox.Name = "S1OtpTxtBox";
            this.S1OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.S1OtpTxtBox.TabIndex = 23;
            // 
            // LowTmpTxtBox
            // 
            this.LowTmpTxtBox.ReadOnly = true;
            this.LowTmpTxtBox.Location = new System.Drawing.Point(104, 158);
            this.LowTmpTxtBox.Name = "LowTmpTxtBox";
            this.LowTmpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.LowTmpTxtBox.TabIndex = 24;
            // 
            // SecCalTxtBox
            // 
            this.SecCalTxtBox.ReadOnly = true;
            this.SecCalTxtBox.Location = new System.Drawing.Point(226, 158);
            this.SecCalTxtBox.Name = "SecCalTxtBox";
            this.SecCalTxtBox.Size = new System.Drawing.Size(24, 20);
            this.SecCalTxtBox.TabIndex = 25;
            // 
            // Resrv3TxtBox
            // 
            this.Resrv3TxtBox.ReadOnly = true;
            this.Resrv3TxtBox.Location = new System.Drawing.Point(361, 158);
            this.Resrv3TxtBox.Name = "Resrv3TxtBox";
            this.Resrv3TxtBox.Size = new System.Drawing.Size(24, 20);
            this.Resrv3TxtBox.TabIndex = 26;
            // 
            // S2OtpTxtBox
            // 
            this.S2OtpTxtBox.ReadOnly = true;
            this.S2OtpTxtBox.Location = new System.Drawing.Point(456, 158);
            this.S2OtpTxtBox.Name = "S2OtpTxtBox";
            this.S2OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.S2OtpTxtBox.TabIndex = 27;
            // 
            // FanFltTxtBox
            // 
            this.FanFltTxtBox.ReadOnly = true;
            this.FanFltTxtBox.Location = new System.Drawing.Point(104, 181);
            this.FanFltTxtBox.Name = "FanFltTxtBox";
            this.FanFltTxtBox.Size = new System.Drawing.Size(24, 20);
            this.FanFltTxtBox.TabIndex = 28;
            // 
            // PriCalTxtBox
            // 
            this.PriCalTxtBox.ReadOnly = true;
            this.PriCalTxtBox.Location = new System.Drawing.Point(226, 181);
            this.PriCalTxtBox.Name = "PriCalTxtBox";
            this.PriCalTxtBox.Size = new System.Drawing.Size(24, 20);
            this.PriCalTxtBox.TabIndex = 29;
            // 
            // DckFstTxtBox
            // 
            this.DckFstTxtBox.ReadOnly = true;
            this.DckFstTxtBox.Location = new System.Drawing.Point(361, 181);
            this.DckFstTxtBox.Name = "DckFstTxtBox";
            this.DckFstTxtBox.Size = new System.Drawing.Size(24, 20);
            this.DckFstTxtBox.TabIndex = 30;
            // 
            // S3OtpTxtBox
            // 
            this.S3OtpTxtBox.ReadOnly = true;
            this.S3OtpTxtBox.Location = new System.Drawing.Point(456, 181);
            this.S3OtpTxtBox.Name = "S3OtpTxtBox";
            this.S3OtpTxtBox.Size = new System.Drawing.Size(24, 20);
            this.S3OtpTxtBox.TabIndex = 31;
            // 
            // RdEngrStatBtn
            // 
            this.RdEngrStatBtn.Location = new System.Drawing.Point(8, 204);
            this.RdEngrStatBtn.Name = "RdEngrStatBtn";
            this.RdEngrStatBtn.Size = new System.Drawing.Size(138, 23);
            this.RdEngrStatBtn.TabIndex = 32;
            this.RdEngrStatBtn.Text = "Read Status (0xEB)";
            this.RdEngrStatBtn.UseVisualStyleBackColor = true;
            this.RdEngrStatBtn.Click += new System.EventHandler(this.RdEngrStatBtn_Click);
            // 
            // label234
            // 
            this.label234.Location = new System.Drawing.Point(8, 23);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(93, 15);
            this.label234.TabIndex = 33;
            this.label234.Text = "IN_CURR_LIMIT";
            // 
            // label244
            // 
            this.label244.Location = new System.Drawing.Point(136, 23);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(60, 15);
            this.label244.TabIndex = 34;
            this.label244.Text = "Reserved";
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(258, 23);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(67, 15);
            this.label207.TabIndex = 35;
            this.label207.Text = "DCBUS_ADJ";
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(393, 23);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(60, 15);
            this.label212.TabIndex = 36;
            this.label212.Text = "Reserved";
            // 
            // label235
            // 
            this.label235.Location = new System.Drawing.Point(8, 46);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(87, 15);
            this.label235.TabIndex = 37;
            this.label235.Text = "IN_PWR_LIMIT";
            // 
            // label245
            // 
            this.label245.Location = new System.Drawing.Point(136, 46);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(54, 15);
            this.label245.TabIndex = 38;
            this.label245.Text = "VOUT_UV";
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(258, 46);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(74, 15);
            this.label209.TabIndex = 39;
            this.label209.Text = "SOFT_START";
            // 
            // label227
            // 
            this.label227.Location = new System.Drawing.Point(393, 46);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(54, 15);
            this.label227.TabIndex = 40;
            this.label227.Text = "PFC_OTP";
            // 
            // label236
            // 
            this.label236.Location = new System.Drawing.Point(8, 69);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(93, 15);
            this.label236.TabIndex = 41;
            this.label236.Text = "VIN_HIGH_LINE";
            // 
            // label246
            // 
            this.label246.Location = new System.Drawing.Point(136, 69);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(80, 15);
            this.label246.TabIndex = 42;
            this.label246.Text = "ANALOG_PROG";
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(258, 69);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(60, 15);
            this.label210.TabIndex = 43;
            this.label210.Text = "Reserved";
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(393, 69);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(60, 15);
            this.label228.TabIndex = 44;
            this.label228.Text = "PFC1_OTP";
            // 
            // label237
            // 
            this.label237.Location = new System.Drawing.Point(8, 92);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(74, 15);
            this.label237.TabIndex = 45;
            this.label237.Text = "PWM_ENABLE";
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(136, 92);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(87, 15);
            this.label247.TabIndex = 46;
            this.label247.Text = "VSTBY_ENABLE";
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(258, 92);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(100, 15);
            this.label211.TabIndex = 47;
            this.label211.Text = "PRELOAD_ENABLE";
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(393, 92);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(60, 15);
            this.label229.TabIndex = 48;
            this.label229.Text = "PFC2_OTP";
            // 
            // label238
            // 
            this.label238.Location = new System.Drawing.Point(8, 115);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(80, 15);
            this.label238.TabIndex = 49;
            this.label238.Text = "OTP_WARNING";
            // 
            // label248
            // 
            this.label248.Location = new System.Drawing.Point(136, 115);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(60, 15);
            this.label248.TabIndex = 50;
            this.label248.Text = "I_WALKIN";
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(258, 115);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(60, 15);
            this.label208.TabIndex = 51;
            this.label208.Text = "Reserved";
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(393, 115);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(60, 15);
            this.label230.TabIndex = 52;
            this.label230.Text = "PFC3_OTP";
            // 
            // label239
            // 
            this.label239.Location = new System.Drawing.Point(8, 138);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(54, 15);
            this.label239.TabIndex = 53;
            this.label239.Text = "OTP_FLT";
            // 
            // label249
            // 
            this.label249.Location = new System.Drawing.Point(136, 138);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(80, 15);
            this.label249.TabIndex = 54;
            this.label249.Text = "HW_OVP_TEST";
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(258, 138);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(93, 15);
            this.label213.TabIndex = 55;
            this.label213.Text = "ISHARE_ENABLE";
            // 
            // label231
            // 
            this.label231.Location = new System.Drawing.Point(393, 138);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(60, 15);
            this.label231.TabIndex = 56;
            this.label231.Text = "SEC1_OTP";
            // 
            // label240
            // 
            this.label240.Location = new System.Drawing.Point(8, 161);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(93, 15);
            this.label240.TabIndex = 57;
            this.label240.Text = "TEMP_TOO_COLD";
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(136, 161);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(54, 15);
            this.label250.TabIndex = 58;
            this.label250.Text = "SEC_CAL";
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(258, 161);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(60, 15);
            this.label214.TabIndex = 59;
            this.label214.Text = "Reserved";
            // 
            // label232
            // 
            this.label232.Location = new System.Drawing.Point(393, 161);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(60, 15);
            this.label232.TabIndex = 60;
            this.label232.Text = "SEC2_OTP";
            // 
            // label241
            // 
            this.label241.Location = new System.Drawing.Point(8, 184);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(54, 15);
            this.label241.TabIndex = 61;
            this.label241.Text = "FAN_FLT";
            // 
            // label251
            // 
            this.label251.Location = new System.Drawing.Point(136, 184);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(54, 15);
            this.label251.TabIndex = 62;
            this.label251.Text = "PRI_CAL";
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(258, 184);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(67, 15);
            this.label215.TabIndex = 63;
            this.label215.Text = "DCOK_FAST";
            // 
            // label233
            // 
            this.label233.Location = new System.Drawing.Point(393, 184);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(60, 15);
            this.label233.TabIndex = 64;
            this.label233.Text = "SEC3_OTP";
            // 
            // label297
            // 
            this.label297.Location = new System.Drawing.Point(6, 9);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(60, 15);
            this.label297.TabIndex = 16;
            this.label297.Text = "Address:";
            // 
            // label257
            // 
            this.label257.Location = new System.Drawing.Point(6, 33);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(140, 15);
            this.label257.TabIndex = 17;
            this.label257.Text = "Password / messages:";
            // 
            // label306
            // 
            this.label306.Location = new System.Drawing.Point(6, 498);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(80, 15);
            this.label306.TabIndex = 18;
            this.label306.Text = "UV retries:";
            // 
            // label307
            // 
            this.label307.Location = new System.Drawing.Point(157, 498);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(87, 15);
            this.label307.TabIndex = 19;
            this.label307.Text = "OCP retries:";
            // 
            // label308
            // 
            this.label308.Location = new System.Drawing.Point(6, 521);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(87, 15);
            this.label308.TabIndex = 20;
            this.label308.Text = "OVP retries:";
            // 
            // label309
            // 
            this.label309.Location = new System.Drawing.Point(157, 521);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(93, 15);
            this.label309.TabIndex = 21;
            this.label309.Text = "OCPX retries:";
            // 
            // label310
            // 
            this.label310.Location = new System.Drawing.Point(6, 544);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(100, 15);
            this.label310.TabIndex = 22;
            this.label310.Text = "Input retries:";
            // 
            // label311
            // 
            this.label311.Location = new System.Drawing.Point(157, 544);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(60, 15);
            this.label311.TabIndex = 23;
            this.label311.Text = "Fan/OTP:";
            // 
            // tabPageMultiUnits
            // 
            this.tabPageMultiUnits.Controls.Add(this.dataGridMulti);
            this.tabPageMultiUnits.Controls.Add(this.BTN_STOP);
            this.tabPageMultiUnits.Location = new System.Drawing.Point(4, 22);
            this.tabPageMultiUnits.Name = "tabPageMultiUnits";
            this.tabPageMultiUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMultiUnits.Size = new System.Drawing.Size(1160, 766);
            this.tabPageMultiUnits.TabIndex = 5;
            this.tabPageMultiUnits.Text = "Multi Units";
            this.tabPageMultiUnits.UseVisualStyleBackColor = true;
            // 
            // dataGridMulti
            // 
            this.dataGridMulti.AllowUserToAddRows = false;
            this.dataGridMulti.AllowUserToDeleteRows = false;
            this.dataGridMulti.AllowUserToResizeRows = false;
            this.dataGridMulti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridMulti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.Column0,
                        this.Column1,
                        this.Column2,
                        this.Column3,
                        this.Column4,
                        this.Column5,
                        this.Column6,
                        this.Column7,
                        this.Column8});
            this.dataGridMulti.RowHeadersVisible = false;
            this.dataGridMulti.RowTemplate.Height = 22;
            this.dataGridMulti.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridMulti.ColumnHeadersVisible = false;
            this.dataGridMulti.Location = new System.Drawing.Point(6, 6);
            this.dataGridMulti.Name = "dataGridMulti";
            this.dataGridMulti.Size = new System.Drawing.Size(1145, 560);
            this.dataGridMulti.TabIndex = 0;
            this.dataGridMulti.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMulti_CellClick);
            this.dataGridMulti.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMulti_CellEndEdit);
            this.dataGridMulti.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMulti_CellMouseEnter);
            this.dataGridMulti.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMulti_CellMouseLeave);
            this.dataGridMulti.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMulti_CellValueChanged);
            this.dataGridMulti.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridMulti_CurrentCellDirtyStateChanged);
            // 
            // BTN_STOP
            // 
            this.BTN_STOP.Location = new System.Drawing.Point(6, 570);
            this.BTN_STOP.Name = "BTN_STOP";
            this.BTN_STOP.Size = new System.Drawing.Size(75, 23);
            this.BTN_STOP.TabIndex = 1;
            this.BTN_STOP.Text = "Stop";
            this.BTN_STOP.UseVisualStyleBackColor = true;
            this.BTN_STOP.Click += new System.EventHandler(this.StopMultiRead);
            // 
            // tabPagePMBusUtil
            // 
            this.tabPagePMBusUtil.Controls.Add(this.DeviceAddrCboBx);
            this.tabPagePMBusUtil.Controls.Add(this.ScanAddrBtn);
            this.tabPagePMBusUtil.Controls.Add(this.ClrStatBtn);
            this.tabPagePMBusUtil.Controls.Add(this.BlkBoxDataBtn);
            this.tabPagePMBusUtil.Controls.Add(this.CmdBox);
            this.tabPagePMBusUtil.Controls.Add(this.BytesBox);
            this.tabPagePMBusUtil.Controls.Add(this.VoutModeTxBx);
            this.tabPagePMBusUtil.Controls.Add(this.lblPage);
            this.tabPagePMBusUtil.Controls.Add(this.PageTxBx);
            this.tabPagePMBusUtil.Controls.Add(this.lblVoutOffset);
            this.tabPagePMBusUtil.Controls.Add(this.VoutOffsetTxBox);
            this.tabPagePMBusUtil.Controls.Add(this.lblIoutMode);
            this.tabPagePMBusUtil.Controls.Add(this.IoutModeTxBox);
            this.tabPagePMBusUtil.Controls.Add(this.lblIoutOffset);
            this.tabPagePMBusUtil.Controls.Add(this.IoutOffsetTxtBox);
            this.tabPagePMBusUtil.Controls.Add(this.DataTxBx);
            this.tabPagePMBusUtil.Controls.Add(this.ReadBtn);
            this.tabPagePMBusUtil.Controls.Add(this.WriteBtn);
            this.tabPagePMBusUtil.Controls.Add(this.ReadLoopChxBx);
            this.tabPagePMBusUtil.Controls.Add(this.UseCmdChkBox);
            this.tabPagePMBusUtil.Controls.Add(this.GFR_ChxBx);
            this.tabPagePMBusUtil.Controls.Add(this.nanoFlexChkBx);
            this.tabPagePMBusUtil.Controls.Add(this.checkBoxPEC_1);
            this.tabPagePMBusUtil.Controls.Add(this.MsgReadDelay);
            this.tabPagePMBusUtil.Controls.Add(this.XpUsbI2CGrpBx);
            this.tabPagePMBusUtil.Controls.Add(this.BasicCmdLabel);
            this.tabPagePMBusUtil.Controls.Add(this.BasicCmdList);
            this.tabPagePMBusUtil.Controls.Add(this.GFRCmdLabel);
            this.tabPagePMBusUtil.Controls.Add(this.GFRCmdList);
            this.tabPagePMBusUtil.Controls.Add(this.nanoCmdLabel);
            this.tabPagePMBusUtil.Controls.Add(this.nanoCmdList);
            this.tabPagePMBusUtil.Controls.Add(this.GfrRdAllPanel);
            this.tabPagePMBusUtil.Controls.Add(this.PmbUtilStatusTxtBx);
            this.tabPagePMBusUtil.Controls.Add(this.label336);
            this.tabPagePMBusUtil.Controls.Add(this.label337);
            this.tabPagePMBusUtil.Controls.Add(this.label338);
            this.tabPagePMBusUtil.Controls.Add(this.label344);
            this.tabPagePMBusUtil.Controls.Add(this.label339);
            this.tabPagePMBusUtil.Controls.Add(this.label468);
            this.tabPagePMBusUtil.Controls.Add(this.label333);
            this.tabPagePMBusUtil.Location = new System.Drawing.Point(4, 22);
            this.tabPagePMBusUtil.Name = "tabPagePMBusUtil";
            this.tabPagePMBusUtil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePMBusUtil.Size = new System.Drawing.Size(1160, 766);
            this.tabPagePMBusUtil.TabIndex = 6;
            this.tabPagePMBusUtil.Text = "PMBus Utility";
            this.tabPagePMBusUtil.UseVisualStyleBackColor = true;
            // 
            // DeviceAddrCboBx
            // 
            this.DeviceAddrCboBx.FormattingEnabled = true;
            this.DeviceAddrCboBx.Location = new System.Drawing.Point(69, 6);
            this.DeviceAddrCboBx.Name = "DeviceAddrCboBx";
            this.DeviceAddrCboBx.Size = new System.Drawing.Size(80, 21);
            this.DeviceAddrCboBx.TabIndex = 0;
            // 
            // ScanAddrBtn
            // 
            this.ScanAddrBtn.Location = new System.Drawing.Point(157, 6);
            this.ScanAddrBtn.Name = "ScanAddrBtn";
            this.ScanAddrBtn.Size = new System.Drawing.Size(75, 23);
            this.ScanAddrBtn.TabIndex = 1;
            this.ScanAddrBtn.Text = "Scan";
            this.ScanAddrBtn.UseVisualStyleBackColor = true;
            this.ScanAddrBtn.Click += new System.EventHandler(this.ScanAddrBtn_Click);
            // 
            // ClrStatBtn
            // 
            this.ClrStatBtn.Location = new System.Drawing.Point(240, 6);
            this.ClrStatBtn.Name = "ClrStatBtn";
            this.ClrStatBtn.Size = new System.Drawing.Size(75, 23);
            this.ClrStatBtn.TabIndex = 2;
            this.ClrStatBtn.Text = "Clear";
            this.ClrStatBtn.UseVisualStyleBackColor = true;
            this.ClrStatBtn.Click += new System.EventHandler(this.ClrStatBtn_Click);
            // 
            // BlkBoxDataBtn
            // 
            this.BlkBoxDataBtn.Location = new System.Drawing.Point(323, 6);
            this.BlkBoxDataBtn.Name = "BlkBoxDataBtn";
            this.BlkBoxDataBtn.Size = new System.Drawing.Size(112, 23);
            this.BlkBoxDataBtn.TabIndex = 3;
            this.BlkBoxDataBtn.Text = "Black Box Data";
            this.BlkBoxDataBtn.UseVisualStyleBackColor = true;
            this.BlkBoxDataBtn.Click += new System.EventHandler(this.BlkBoxData_Clicked);
            // 
            // CmdBox
            // 
            this.CmdBox.Location = new System.Drawing.Point(101, 33);
            this.CmdBox.Name = "CmdBox";
            this.CmdBox.Size = new System.Drawing.Size(60, 20);
            this.CmdBox.TabIndex = 4;
            // 
            // BytesBox
            // 
            this.BytesBox.Location = new System.Drawing.Point(251, 33);
            this.BytesBox.Name = "BytesBox";
            this.BytesBox.Size = new System.Drawing.Size(60, 20);
            this.BytesBox.TabIndex = 5;
            // 
            // VoutModeTxBx
            // 
            this.VoutModeTxBx.Location = new System.Drawing.Point(101, 57);
            this.VoutModeTxBx.Name = "VoutModeTxBx";
            this.VoutModeTxBx.Size = new System.Drawing.Size(60, 20);
            this.VoutModeTxBx.TabIndex = 6;
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(169, 58);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(41, 13);
            this.lblPage.TabIndex = 7;
            this.lblPage.Text = "Page:";
            this.lblPage.Visible = false;
            // 
            // PageTxBx
            // 
            this.PageTxBx.Location = new System.Drawing.Point(251, 57);
            this.PageTxBx.Name = "PageTxBx";
            this.PageTxBx.Size = new System.Drawing.Size(60, 20);
            this.PageTxBx.TabIndex = 8;
            this.PageTxBx.Visible = false;
            // 
            // lblVoutOffset
            // 
            this.lblVoutOffset.AutoSize = true;
            this.lblVoutOffset.Location = new System.Drawing.Point(6, 82);
            this.lblVoutOffset.Name = "lblVoutOffset";
            this.lblVoutOffset.Size = new System.Drawing.Size(87, 13);
            this.lblVoutOffset.TabIndex = 9;
            this.lblVoutOffset.Text = "Vout offset:";
            this.lblVoutOffset.Visible = false;
            // 
            // VoutOffsetTxBox
            // 
            this.VoutOffsetTxBox.Location = new System.Drawing.Point(101, 81);
            this.VoutOffsetTxBox.Name = "VoutOffsetTxBox";
            this.VoutOffsetTxBox.Size = new System.Drawing.Size(60, 20);
            this.VoutOffsetTxBox.TabIndex = 10;
            this.VoutOffsetTxBox.Visible = false;
            // 
            // lblIoutMode
            // 
            this.lblIoutMode.AutoSize = true;
            this.lblIoutMode.Location = new System.Drawing.Point(169, 82);
            this.lblIoutMode.Name = "lblIoutMode";
            this.lblIoutMode.Size = new System.Drawing.Size(74, 13);
            this.lblIoutMode.TabIndex = 11;
            this.lblIoutMode.Text = "Iout mode:";
            this.lblIoutMode.Visible = false;
            // 
            // IoutModeTxBox
            // 
            this.IoutModeTxBox.Location = new System.Drawing.Point(251, 81);
            this.IoutModeTxBox.Name = "IoutModeTxBox";
            this.IoutModeTxBox.Size = new System.Drawing.Size(60, 20);
            this.IoutModeTxBox.TabIndex = 12;
            this.IoutModeTxBox.Visible = false;
            // 
            // lblIoutOffset
            // 
            this.lblIoutOffset.AutoSize = true;
            this.lblIoutOffset.Location = new System.Drawing.Point(6, 106);
            this.lblIoutOffset.Name = "lblIoutOffset";
            this.lblIoutOffset.Size = new System.Drawing.Size(87, 13);
            this.lblIoutOffset.TabIndex = 13;
            this.lblIoutOffset.Text = "Iout offset:";
            this.lblIoutOffset.Visible = false;
            // 
            // IoutOffsetTxtBox
            // 
            this.IoutOffsetTxtBox.Location = new System.Drawing.Point(101, 105);
            this.IoutOffsetTxtBox.Name = "IoutOffsetTxtBox";
            this.IoutOffsetTxtBox.Size = new System.Drawing.Size(60, 20);
            this.IoutOffsetTxtBox.TabIndex = 14;
            this.IoutOffsetTxtBox.Visible = false;
            // 
            // DataTxBx
            // 
            this.DataTxBx.Location = new System.Drawing.Point(50, 129);
            this.DataTxBx.Name = "DataTxBx";
            this.DataTxBx.Size = new System.Drawing.Size(300, 20);
            this.DataTxBx.TabIndex = 15;
            // 
            // ReadBtn
            // 
            this.ReadBtn.Location = new System.Drawing.Point(6, 153);
            this.ReadBtn.Name = "ReadBtn";
            this.ReadBtn.Size = new System.Drawing.Size(75, 23);
            this.ReadBtn.TabIndex = 16;
            this.ReadBtn.Text = "Read";
            this.ReadBtn.UseVisualStyleBackColor = true;
            this.ReadBtn.Click += new System.EventHandler(this.ReadBtn_Click);
            // 
            // WriteBtn
            // 
            this.WriteBtn.Location = new System.Drawing.Point(89, 153);
            this.WriteBtn.Name = "WriteBtn";
            this.WriteBtn.Size = new System.Drawing.Size(75, 23);
            this.WriteBtn.TabIndex = 17;
            this.WriteBtn.Text = "Write";
            this.WriteBtn.UseVisualStyleBackColor = true;
            this.WriteBtn.Click += new System.EventHandler(this.WriteBtn_Click);
            // 
            // ReadLoopChxBx
            // 
            this.ReadLoopChxBx.AutoSize = true;
            this.ReadLoopChxBx.Location = new System.Drawing.Point(172, 155);
            this.ReadLoopChxBx.Name = "ReadLoopChxBx";
            this.ReadLoopChxBx.Size = new System.Drawing.Size(87, 17);
            this.ReadLoopChxBx.TabIndex = 18;
            this.ReadLoopChxBx.Text = "Read loop";
            this.ReadLoopChxBx.UseVisualStyleBackColor = true;
            this.ReadLoopChxBx.CheckedChanged += new System.EventHandler(this.ReadLoopChxBx_CheckedChanged);
            // 
            // UseCmdChkBox
            // 
            this.UseCmdChkBox.AutoSize = true;
            this.UseCmdChkBox.Location = new System.Drawing.Point(267, 155);
            this.UseCmdChkBox.Name = "UseCmdChkBox";
            this.UseCmdChkBox.Size = new System.Drawing.Size(100, 17);
            this.UseCmdChkBox.TabIndex = 19;
            this.UseCmdChkBox.Text = "Use command";
            this.UseCmdChkBox.UseVisualStyleBackColor = true;
            // 
            // GFR_ChxBx
            // 
            this.GFR_ChxBx.AutoSize = true;
            this.GFR_ChxBx.Location = new System.Drawing.Point(6, 182);
            this.GFR_ChxBx.Name = "GFR_ChxBx";
            this.GFR_ChxBx.Size = new System.Drawing.Size(47, 17);
            this.GFR_ChxBx.TabIndex = 20;
            this.GFR_ChxBx.Text = "GFR";
            this.GFR_ChxBx.UseVisualStyleBackColor = true;
            this.GFR_ChxBx.CheckedChanged += new System.EventHandler(this.GFR_ChxBx_CheckedChanged);
            // 
            // nanoFlexChkBx
            // 
            this.nanoFlexChkBx.AutoSize = true;
            this.nanoFlexChkBx.Location = new System.Drawing.Point(61, 182);
            this.nanoFlexChkBx.Name = "nanoFlexChkBx";
            this.nanoFlexChkBx.Size = new System.Drawing.Size(80, 17);
            this.nanoFlexChkBx.TabIndex = 21;
            this.nanoFlexChkBx.Text = "nanoFlex";
            this.nanoFlexChkBx.UseVisualStyleBackColor = true;
            this.nanoFlexChkBx.CheckedChanged += new System.EventHandler(this.nanoFlexChkBx_CheckedChanged);
            // 
            // checkBoxPEC_1
            // 
            this.checkBoxPEC_1.AutoSize = true;
            this.checkBoxPEC_1.Location = new System.Drawing.Point(149, 182);
            this.checkBoxPEC_1.Name = "checkBoxPEC_1";
            this.checkBoxPEC_1.Size = new System.Drawing.Size(47, 17);
            this.checkBoxPEC_1.TabIndex = 22;
            this.checkBoxPEC_1.Text = "PEC";
            this.checkBoxPEC_1.UseVisualStyleBackColor = true;
            this.checkBoxPEC_1.CheckedChanged += new System.EventHandler(this.checkBoxPEC_1_CheckedChanged);
            // 
            // MsgReadDelay
            // 
            this.MsgReadDelay.Location = new System.Drawing.Point(320, 180);
            this.MsgReadDelay.Name = "MsgReadDelay";
            this.MsgReadDelay.Size = new System.Drawing.Size(60, 20);
            this.MsgReadDelay.TabIndex = 23;
            // 
            // XpUsbI2CGrpBx
            // 
            this.XpUsbI2CGrpBx.Controls.Add(this.TimeOutTxBx);
            this.XpUsbI2CGrpBx.Controls.Add(this.ReadDlayTxBx);
            this.XpUsbI2CGrpBx.Controls.Add(this.WrtDelayTxBx);
            this.XpUsbI2CGrpBx.Controls.Add(this.RetriesTxBx);
            this.XpUsbI2CGrpBx.Controls.Add(this.MaxRetriesTxBx);
            this.XpUsbI2CGrpBx.Controls.Add(this.GetDelayBtn);
            this.XpUsbI2CGrpBx.Controls.Add(this.SetDelayBtn);
            this.XpUsbI2CGrpBx.Controls.Add(this.label351);
            this.XpUsbI2CGrpBx.Controls.Add(this.label340);
            this.XpUsbI2CGrpBx.Controls.Add(this.label341);
            this.XpUsbI2CGrpBx.Controls.Add(this.label350);
            this.XpUsbI2CGrpBx.Controls.Add(this.label346);
            this.XpUsbI2CGrpBx.Location = new System.Drawing.Point(6, 204);
            this.XpUsbI2CGrpBx.Name = "XpUsbI2CGrpBx";
            this.XpUsbI2CGrpBx.Size = new System.Drawing.Size(437, 99);
            this.XpUsbI2CGrpBx.TabIndex = 24;
            this.XpUsbI2CGrpBx.TabStop = false;
            this.XpUsbI2CGrpBx.Text = "I2C Delays (ms)";
            // 
            // TimeOutTxBx
            // 
            this.TimeOutTxBx.Location = new System.Drawing.Point(98, 20);
            this.TimeOutTxBx.Name = "TimeOutTxBx";
            this.TimeOutTxBx.Size = new System.Drawing.Size(45, 20);
            this.TimeOutTxBx.TabIndex = 0;
            // 
            // ReadDlayTxBx
            // 
            this.ReadDlayTxBx.Location = new System.Drawing.Point(241, 20);
            this.ReadDlayTxBx.Name = "ReadDlayTxBx";
            this.ReadDlayTxBx.Size = new System.Drawing.Size(45, 20);
            this.ReadDlayTxBx.TabIndex = 1;
            // 
            // WrtDelayTxBx
            // 
            this.WrtDelayTxBx.Location = new System.Drawing.Point(384, 20);
            this.WrtDelayTxBx.Name = "WrtDelayTxBx";
            this.WrtDelayTxBx.Size = new System.Drawing.Size(45, 20);
            this.WrtDelayTxBx.TabIndex = 2;
            // 
            // RetriesTxBx
            // 
            this.RetriesTxBx.Location = new System.Drawing.Point(98, 44);
            this.RetriesTxBx.Name = "RetriesTxBx";
            this.RetriesTxBx.Size = new System.Drawing.Size(45, 20);
            this.RetriesTxBx.TabIndex = 3;
            // 
            // MaxRetriesTxBx
            // 
            this.MaxRetriesTxBx.Location = new System.Drawing.Point(241, 44);
            this.MaxRetriesTxBx.Name = "MaxRetriesTxBx";
            this.MaxRetriesTxBx.Size = new System.Drawing.Size(45, 20);
            this.MaxRetriesTxBx.TabIndex = 4;
            // 
            // GetDelayBtn
            // 
            this.GetDelayBtn.Location = new System.Drawing.Point(8, 68);
            this.GetDelayBtn.Name = "GetDelayBtn";
            this.GetDelayBtn.Size = new System.Drawing.Size(86, 23);
            this.GetDelayBtn.TabIndex = 5;
            this.GetDelayBtn.Text = "Get Delays";
            this.GetDelayBtn.UseVisualStyleBackColor = true;
            this.GetDelayBtn.Click += new System.EventHandler(this.GetDelayBtn_Click);
            // 
            // SetDelayBtn
            // 
            this.SetDelayBtn.Location = new System.Drawing.Point(102, 68);
            this.SetDelayBtn.Name = "SetDelayBtn";
            this.SetDelayBtn.Size = new System.Drawing.Size(86, 23);
            this.SetDelayBtn.TabIndex = 6;
            this.SetDelayBtn.Text = "Set Delays";
            this.SetDelayBtn.UseVisualStyleBackColor = true;
            this.SetDelayBtn.Click += new System.EventHandler(this.SetDelayBtn_Click);
            // 
            // label351
            // 
            this.label351.Location = new System.Drawing.Point(8, 23);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(60, 15);
            this.label351.TabIndex = 7;
            this.label351.Text = "Timeout:";
            // 
            // label340
            // 
            this.label340.Location = new System.Drawing.Point(151, 23);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(80, 15);
            this.label340.TabIndex = 8;
            this.label340.Text = "Read delay:";
            // 
            // label341
            // 
            this.label341.Location = new System.Drawing.Point(294, 23);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(87, 15);
            this.label341.TabIndex = 9;
            this.label341.Text = "Write delay:";
            // 
            // label350
            // 
            this.label350.Location = new System.Drawing.Point(8, 47);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(87, 15);
            this.label350.TabIndex = 10;
            this.label350.Text = "Retry delay:";
            // 
            // label346
            // 
            this.label346.Location = new System.Drawing.Point(151, 47);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(87, 15);
            this.label346.TabIndex = 11;
            this.label346.Text = "Max retries:";
            // 
            // BasicCmdLabel
            // 
            this.BasicCmdLabel.AutoSize = true;
            this.BasicCmdLabel.Location = new System.Drawing.Point(445, 10);
            this.BasicCmdLabel.Name = "BasicCmdLabel";
            this.BasicCmdLabel.Size = new System.Drawing.Size(140, 13);
            this.BasicCmdLabel.TabIndex = 25;
            this.BasicCmdLabel.Text = "Basic PMBus Commands";
            // 
            // BasicCmdList
            // 
            this.BasicCmdList.FormattingEnabled = true;
            this.BasicCmdList.HorizontalScrollbar = true;
            this.BasicCmdList.Items.AddRange(new object[] {
                        "PAGE",
                        "OPERATION",
                        "ON_OFF_CONFIG",
                        "CLEAR_FAULTS",
                        "WRITE_PROTECT",
                        "STORE_DEFAULT_ALL",
                        "RESTORE_DEFAULT_ALL",
                        "STORE_USER_ALL",
                        "RESTORE_USER_ALL",
                        "VOUT_MODE",
                        "VOUT_COMMAND",
                        "POUT_MAX",
                        "FAN_CONFIG_1_2",
                        "FAN_COMMAND_1",
                        "FAN_COMMAND_2",
                        "FAN_CONFIG_3_4",
                        "FAN_COMMAND_3",
                        "FAN_COMMAND_4",
                        "VOUT_OV_FAULT_LIMIT",
                        "VOUT_OV_FAULT_RESPONSE",
                        "VOUT_OV_WARN_LIMIT",
                        "VOUT_UV_WARN_LIMIT",
                        "VOUT_UV_FAULT_LIMIT",
                        "VOUT_UV_FAULT_RESPONSE",
                        "IOUT_OC_FAULT_LIMIT",
                        "IOUT_OC_FAULT_RESPONSE",
                        "IOUT_OC_LV_FAULT_LIMIT",
                        "IOUT_OC_WARN_LIMIT",
                        "OT_PRI_WARN_LIMIT",
                        "OT_PRI_FAULT_LIMIT",
                        "OT_SEC_FAULT_LIMIT",
                        "OT_FAULT_RESPONSE",
                        "OT_SEC_WARN_LIMIT",
                        "VIN_OV_FAULT_LIMIT",
                        "VIN_OV_FAULT_RESPONSE",
                        "VIN_OV_WARN_LIMIT",
                        "VIN_UV_WARN_LIMIT",
                        "VIN_UV_FAULT_LIMIT",
                        "VIN_UV_FAULT_RESPONSE",
                        "STATUS_BYTE",
                        "STATUS_WORD",
                        "STATUS_VOUT",
                        "STATUS_IOUT",
                        "STATUS_INPUT",
                        "STATUS_TEMPERATURE",
                        "STATUS_CML",
                        "STATUS_OTHER",
                        "STATUS_MFR_SPECIFIC",
                        "STATUS_FAN_1_2",
                        "STATUS_FAN_3_4",
                        "READ_VIN",
                        "READ_VOUT",
                        "READ_IOUT",
                        "READ_TEMPERATURE_1",
                        "READ_TEMPERATURE_2",
                        "READ_TEMPERATURE_3",
                        "READ_FAN_SPEED_1",
                        "READ_FAN_SPEED_2",
                        "READ_FAN_SPEED_3",
                        "READ_FAN_SPEED_4",
                        "READ_STAT_LOG_VER",
                        "READ_SHTDN_LOG_VER",
                        "READ_POUT",
                        "READ_STAT_LOG",
                        "READ_SHTDN_LOG",
                        "MFR_ID",
                        "MFR_MODEL",
                        "MFR_REVISION",
                        "MFR_LOCATION",
                        "MFR_DATE",
                        "MFR_SERIAL",
                        "MFR_VIN_MIN",
                        "MFR_VIN_MAX",
                        "MFR_IIN_MAX",
                        "MFR_PIN_MAX",
                        "MFR_VOUT_MIN",
                        "MFR_VOUT_MAX",
                        "MFR_IOUT_MAX",
                        "MFR_POUT_MAX",
                        "MFR_TAMBIENT_MAX",
                        "MFR_TAMBIENT_MIN",
                        "MFR_PRODUCT_CODE",
                        "USER_DATA_00",
                        "USER_DATA_01",
                        "USER_DATA_02",
                        "USER_DATA_03",
                        "USER_DATA_04",
                        "USER_DATA_05",
                        "USER_DATA_06",
                        "USER_DATA_07",
                        "UV_RETRY_COUNT",
                        "OCP_RETRY_COUNT",
                        "OVP_RETRY_COUNT",
                        "FAN_OTP_RETRY_COUNT",
                        "OCPX_RETRY_COUNT",
                        "INPUT_RETRY_COUNT",
                        "FIRMWARE_REVISION",
                        "RUN_TIME",
                        "SLEW_RATE",
                        "SET_ADDR",
                        "SET_BASE_ADDR",
                        "CAN_BUS_CONFIG",
                        "PREFETCH",
                        "USER_CONFIGURATION",
                        "SERIAL_COMM_CONFIG",
                        "READ_IOUT1",
                        "READ_IOUT2",
                        "READ_IOUT3",
                        "IOUTX_FAULT_RESPONSE",
                        "HW_CONFIGURATION",
                        "READ_DATA_PFC1",
                        "READ_DATA_PFC2",
                        "READ_DATA_PFC3",
                        "READ_INFO_PFC1",
                        "READ_INFO_PFC2",
                        "READ_INFO_PFC3",
                        "SHUTDOWN_EVENT",
                        "SHUTDOWN_EVENT_LAST",
                        "STATUS_INTERNAL",
                        "STATE_INTERNAL",
                        "STATUS_PRIMARY",
                        "FAN_DUTY_CYCLE",
                        "CALIBRATION"});
            this.BasicCmdList.Location = new System.Drawing.Point(447, 27);
            this.BasicCmdList.Name = "BasicCmdList";
            this.BasicCmdList.Size = new System.Drawing.Size(155, 420);
            this.BasicCmdList.TabIndex = 26;
            this.BasicCmdList.SelectedIndexChanged += new System.EventHandler(this.BasicCmdList_SelectedIndexChanged);
            // 
            // GFRCmdLabel
            // 
            this.GFRCmdLabel.AutoSize = true;
            this.GFRCmdLabel.Location = new System.Drawing.Point(650, 10);
            this.GFRCmdLabel.Name = "GFRCmdLabel";
            this.GFRCmdLabel.Size = new System.Drawing.Size(87, 13);
            this.GFRCmdLabel.TabIndex = 27;
            this.GFRCmdLabel.Text = "GFR Commands";
            this.GFRCmdLabel.Visible = false;
            // 
            // GFRCmdList
            // 
            this.GFRCmdList.FormattingEnabled = true;
            this.GFRCmdList.HorizontalScrollbar = true;
            this.GFRCmdList.Items.AddRange(new object[] {
                        "OPERATION",
                        "IOUT_OC_FAULT_LIMIT",
                        "IOUT_OC_FAULT_RESPONSE",
                        "STATUS_WORD",
                        "READ_VOUT",
                        "READ_IOUT",
                        "READ_TEMPERATURE_1",
                        "MFR_ID",
                        "MFR_MODEL",
                        "MFR_SERIAL",
                        "USER_DATA_00",
                        "USER_DATA_01",
                        "USER_DATA_02",
                        "USER_DATA_03",
                        "USER_DATA_04",
                        "USER_DATA_05",
                        "USER_DATA_06",
                        "USER_DATA_07",
                        "RUN_TIME"});
            this.GFRCmdList.Location = new System.Drawing.Point(650, 27);
            this.GFRCmdList.Name = "GFRCmdList";
            this.GFRCmdList.Size = new System.Drawing.Size(155, 420);
            this.GFRCmdList.TabIndex = 28;
            this.GFRCmdList.Visible = false;
            this.GFRCmdList.SelectedIndexChanged += new System.EventHandler(this.GFRCmdList_SelectedIndexChanged);
            // 
            // nanoCmdLabel
            // 
            this.nanoCmdLabel.AutoSize = true;
            this.nanoCmdLabel.Location = new System.Drawing.Point(822, 10);
            this.nanoCmdLabel.Name = "nanoCmdLabel";
            this.nanoCmdLabel.Size = new System.Drawing.Size(120, 13);
            this.nanoCmdLabel.TabIndex = 29;
            this.nanoCmdLabel.Text = "nanoFlex Commands";
            this.nanoCmdLabel.Visible = false;
            // 
            // nanoCmdList
            // 
            this.nanoCmdList.FormattingEnabled = true;
            this.nanoCmdList.HorizontalScrollbar = true;
            this.nanoCmdList.Items.AddRange(new object[] {
                        "PAGE",
                        "OPERATION",
                        "ON_OFF_CONFIG",
                        "CLEAR_FAULTS",
                        "WRITE_PROTECT",
                        "STORE_DEFAULT_ALL",
                        "RESTORE_DEFAULT_ALL",
                        "STORE_USER_ALL",
                        "RESTORE_USER_ALL",
                        "VOUT_MODE",
                        "VOUT_COMMAND",
                        "POUT_MAX",
                        "FAN_CONFIG_1_2",
                        "FAN_COMMAND_1",
                        "FAN_COMMAND_2",
                        "FAN_CONFIG_3_4",
                        "FAN_COMMAND_3",
                        "FAN_COMMAND_4",
                        "VOUT_OV_FAULT_LIMIT",
                        "VOUT_OV_FAULT_RESPONSE",
                        "VOUT_OV_WARN_LIMIT",
                        "VOUT_UV_WARN_LIMIT",
                        "VOUT_UV_FAULT_LIMIT",
                        "VOUT_UV_FAULT_RESPONSE",
                        "IOUT_OC_FAULT_LIMIT",
                        "IOUT_OC_FAULT_RESPONSE",
                        "IOUT_OC_LV_FAULT_LIMIT",
                        "IOUT_OC_WARN_LIMIT",
                        "OT_PRI_WARN_LIMIT",
                        "OT_PRI_FAULT_LIMIT",
                        "OT_SEC_FAULT_LIMIT",
                        "OT_FAULT_RESPONSE",
                        "OT_SEC_WARN_LIMIT",
                        "VIN_OV_FAULT_LIMIT",
                        "VIN_OV_FAULT_RESPONSE",
                        "VIN_OV_WARN_LIMIT",
                        "VIN_UV_WARN_LIMIT",
                        "VIN_UV_FAULT_LIMIT",
                        "VIN_UV_FAULT_RESPONSE",
                        "STATUS_BYTE",
                        "STATUS_WORD",
                        "STATUS_VOUT",
                        "STATUS_IOUT",
                        "STATUS_INPUT",
                        "STATUS_TEMPERATURE",
                        "STATUS_CML",
                        "STATUS_OTHER",
                        "STATUS_MFR_SPECIFIC",
                        "STATUS_FAN_1_2",
                        "STATUS_FAN_3_4",
                        "READ_VIN",
                        "READ_VOUT",
                        "READ_IOUT",
                        "READ_TEMPERATURE_1",
                        "READ_TEMPERATURE_2",
                        "READ_TEMPERATURE_3",
                        "READ_FAN_SPEED_1",
                        "READ_FAN_SPEED_2",
                        "READ_FAN_SPEED_3",
                        "READ_FAN_SPEED_4",
                        "READ_STAT_LOG_VER",
                        "READ_SHTDN_LOG_VER",
                        "READ_POUT",
                        "READ_STAT_LOG",
                        "READ_SHTDN_LOG",
                        "MFR_ID",
                        "MFR_MODEL",
                        "MFR_REVISION",
                        "MFR_LOCATION",
                        "MFR_DATE",
                        "MFR_SERIAL",
                        "MFR_VIN_MIN",
                        "MFR_VIN_MAX",
                        "MFR_IIN_MAX",
                        "MFR_PIN_MAX",
                        "MFR_VOUT_MIN",
                        "MFR_VOUT_MAX",
                        "MFR_IOUT_MAX",
                        "MFR_POUT_MAX",
                        "MFR_TAMBIENT_MAX",
                        "MFR_TAMBIENT_MIN",
                        "MFR_PRODUCT_CODE"});
            this.nanoCmdList.Location = new System.Drawing.Point(822, 27);
            this.nanoCmdList.Name = "nanoCmdList";
            this.nanoCmdList.Size = new System.Drawing.Size(155, 420);
            this.nanoCmdList.TabIndex = 30;
            this.nanoCmdList.Visible = false;
            this.nanoCmdList.SelectedIndexChanged += new System.EventHandler(this.nanoCmdList_SelectedIndexChanged);
            // 
            // GfrRdAllPanel
            // 
            this.GfrRdAllPanel.Controls.Add(this.GfrRdAllBtn);
            this.GfrRdAllPanel.Controls.Add(this.GFR_Rd_All_Loop);
            this.GfrRdAllPanel.Controls.Add(this.GFRDataTxtBx);
            this.GfrRdAllPanel.Location = new System.Drawing.Point(610, 5);
            this.GfrRdAllPanel.Name = "GfrRdAllPanel";
            this.GfrRdAllPanel.Size = new System.Drawing.Size(332, 440);
            this.GfrRdAllPanel.TabIndex = 31;
            this.GfrRdAllPanel.Visible = false;
            // 
            // GfrRdAllBtn
            // 
            this.GfrRdAllBtn.Location = new System.Drawing.Point(8, 8);
            this.GfrRdAllBtn.Name = "GfrRdAllBtn";
            this.GfrRdAllBtn.Size = new System.Drawing.Size(99, 23);
            this.GfrRdAllBtn.TabIndex = 0;
            this.GfrRdAllBtn.Text = "GFR Read All";
            this.GfrRdAllBtn.UseVisualStyleBackColor = true;
            this.GfrRdAllBtn.Click += new System.EventHandler(this.GfrRdAllBtn_Click);
            // 
            // GFR_Rd_All_Loop
            // 
            this.GFR_Rd_All_Loop.AutoSize = true;
            this.GFR_Rd_All_Loop.Location = new System.Drawing.Point(115, 10);
            this.GFR_Rd_All_Loop.Name = "GFR_Rd_All_Loop";
            this.GFR_Rd_All_Loop.Size = new System.Drawing.Size(54, 17);
            this.GFR_Rd_All_Loop.TabIndex = 1;
            this.GFR_Rd_All_Loop.Text = "Loop";
            this.GFR_Rd_All_Loop.UseVisualStyleBackColor = true;
            this.GFR_Rd_All_Loop.CheckedChanged += new System.EventHandler(this.GFR_Rd_All_Loop_CheckedChanged);
            // 
            // GFRDataTxtBx
            // 
            this.GFRDataTxtBx.Multiline = true;
            this.GFRDataTxtBx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GFRDataTxtBx.Location = new System.Drawing.Point(8, 35);
            this.GFRDataTxtBx.Name = "GFRDataTxtBx";
            this.GFRDataTxtBx.Size = new System.Drawing.Size(300, 360);
            this.GFRDataTxtBx.TabIndex = 2;
            // 
            // PmbUtilStatusTxtBx
            // 
            this.PmbUtilStatusTxtBx.Multiline = true;
            this.PmbUtilStatusTxtBx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PmbUtilStatusTxtBx.Location = new System.Drawing.Point(6, 473);
            this.PmbUtilStatusTxtBx.Name = "PmbUtilStatusTxtBx";
            this.PmbUtilStatusTxtBx.Size = new System.Drawing.Size(1144, 285);
            this.PmbUtilStatusTxtBx.TabIndex = 32;
            // 
            // label336
            // 
            this.label336.Location = new System.Drawing.Point(6, 9);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(60, 15);
            this.label336.TabIndex = 33;
            this.label336.Text = "Address:";
            // 
            // label337
            // 
            this.label337.Location = new System.Drawing.Point(6, 36);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(60, 15);
            this.label337.TabIndex = 34;
            this.label337.Text = "Command:";
            // 
            // label338
            // 
            this.label338.Location = new System.Drawing.Point(169, 36);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(47, 15);
            this.label338.TabIndex = 35;
            this.label338.Text = "Bytes:";
            // 
            // label344
            // 
            this.label344.Location = new System.Drawing.Point(6, 60);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(74, 15);
            this.label344.TabIndex = 36;
            this.label344.Text = "VOUT_MODE:";
            // 
            // label339
            // 
            this.label339.Location = new System.Drawing.Point(6, 132);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(41, 15);
            this.label339.TabIndex = 37;
            this.label339.Text = "Data:";
            // 
            // label468
            // 
            this.label468.Location = new System.Drawing.Point(204, 183);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(113, 15);
            this.label468.TabIndex = 38;
            this.label468.Text = "Next read delay:";
            // 
            // label333
            // 
            this.label333.Location = new System.Drawing.Point(6, 456);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(47, 13);
            this.label333.TabIndex = 39;
            this.label333.Text = "Status";
            // 
            // tabPageBlackBox
            // 
            this.tabPageBlackBox.Controls.Add(this.comboBoxBlkBoxAddr);
            this.tabPageBlackBox.Controls.Add(this.BB_Data_TxtBx);
            this.tabPageBlackBox.Controls.Add(this.BB_Data_Clr_Btn);
            this.tabPageBlackBox.Controls.Add(this.grpBoxShutDn);
            this.tabPageBlackBox.Controls.Add(this.grpBoxStatistic);
            this.tabPageBlackBox.Controls.Add(this.label368);
            this.tabPageBlackBox.Controls.Add(this.label388);
            this.tabPageBlackBox.Location = new System.Drawing.Point(4, 22);
            this.tabPageBlackBox.Name = "tabPageBlackBox";
            this.tabPageBlackBox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBlackBox.Size = new System.Drawing.Size(1160, 766);
            this.tabPageBlackBox.TabIndex = 7;
            this.tabPageBlackBox.Text = "Black Box";
            this.tabPageBlackBox.UseVisualStyleBackColor = true;
            // 
            // comboBoxBlkBoxAddr
            // 
            this.comboBoxBlkBoxAddr.FormattingEnabled = true;
            this.comboBoxBlkBoxAddr.Location = new System.Drawing.Point(69, 6);
            this.comboBoxBlkBoxAddr.Name = "comboBoxBlkBoxAddr";
            this.comboBoxBlkBoxAddr.Size = new System.Drawing.Size(80, 21);
            this.comboBoxBlkBoxAddr.TabIndex = 0;
            this.comboBoxBlkBoxAddr.SelectedIndexChanged += new System.EventHandler(this.comboBoxBlkBoxAddr_SelectedIndexChanged);
            // 
            // BB_Data_TxtBx
            // 
            this.BB_Data_TxtBx.Multiline = true;
            this.BB_Data_TxtBx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BB_Data_TxtBx.Location = new System.Drawing.Point(6, 50);
            this.BB_Data_TxtBx.Name = "BB_Data_TxtBx";
            this.BB_Data_TxtBx.Size = new System.Drawing.Size(480, 220);
            this.BB_Data_TxtBx.TabIndex = 1;
            // 
            // BB_Data_Clr_Btn
            // 
            this.BB_Data_Clr_Btn.Location = new System.Drawing.Point(6, 274);
            this.BB_Data_Clr_Btn.Name = "BB_Data_Clr_Btn";
            this.BB_Data_Clr_Btn.Size = new System.Drawing.Size(75, 23);
            this.BB_Data_Clr_Btn.TabIndex = 2;
            this.BB_Data_Clr_Btn.Text = "Clear";
            this.BB_Data_Clr_Btn.UseVisualStyleBackColor = true;
            this.BB_Data_Clr_Btn.Click += new System.EventHandler(this.BB_Data_Clr_Btn_Click);
            // 
            // grpBoxShutDn
            // 
            this.grpBoxShutDn.Controls.Add(this.SdRunTimeTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdFaultNumTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdShtDnStatTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdDcBus1TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdDcBus2TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdDcBus3TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdVin1TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdVin2TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdVin3TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdIoutMainTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdIout1TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdIout2TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdIout3TxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdPfcTmpTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdSecTmpTxtBox);
            this.grpBoxShutDn.Controls.Add(this.SdFanSpdTxtBox);
            this.grpBoxShutDn.Controls.Add(this.ShtDnTxtBxIdx);
            this.grpBoxShutDn.Controls.Add(this.BtnRdShtDnLog);
            this.grpBoxShutDn.Controls.Add(this.label345);
            this.grpBoxShutDn.Controls.Add(this.label430);
            this.grpBoxShutDn.Controls.Add(this.label353);
            this.grpBoxShutDn.Controls.Add(this.label389);
            this.grpBoxShutDn.Controls.Add(this.label390);
            this.grpBoxShutDn.Controls.Add(this.label391);
            this.grpBoxShutDn.Controls.Add(this.label392);
            this.grpBoxShutDn.Controls.Add(this.label362);
            this.grpBoxShutDn.Controls.Add(this.label354);
            this.grpBoxShutDn.Controls.Add(this.label356);
            this.grpBoxShutDn.Controls.Add(this.label357);
            this.grpBoxShutDn.Controls.Add(this.label358);
            this.grpBoxShutDn.Controls.Add(this.label355);
            this.grpBoxShutDn.Controls.Add(this.label359);
            this.grpBoxShutDn.Controls.Add(this.label360);
            this.grpBoxShutDn.Controls.Add(this.label361);
            this.grpBoxShutDn.Controls.Add(this.label393);
            this.grpBoxShutDn.Location = new System.Drawing.Point(6, 305);
            this.grpBoxShutDn.Name = "grpBoxShutDn";
            this.grpBoxShutDn.Size = new System.Drawing.Size(396, 243);
            this.grpBoxShutDn.TabIndex = 3;
            this.grpBoxShutDn.TabStop = false;
            this.grpBoxShutDn.Text = "Shutdown Log";
            // 
            // SdRunTimeTxtBox
            // 
            this.SdRunTimeTxtBox.Location = new System.Drawing.Point(124, 20);
            this.SdRunTimeTxtBox.Name = "SdRunTimeTxtBox";
            this.SdRunTimeTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdRunTimeTxtBox.TabIndex = 0;
            // 
            // SdFaultNumTxtBox
            // 
            this.SdFaultNumTxtBox.Location = new System.Drawing.Point(308, 20);
            this.SdFaultNumTxtBox.Name = "SdFaultNumTxtBox";
            this.SdFaultNumTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdFaultNumTxtBox.TabIndex = 1;
            // 
            // SdShtDnStatTxtBox
            // 
            this.SdShtDnStatTxtBox.Location = new System.Drawing.Point(124, 44);
            this.SdShtDnStatTxtBox.Name = "SdShtDnStatTxtBox";
            this.SdShtDnStatTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdShtDnStatTxtBox.TabIndex = 2;
            this.SdShtDnStatTxtBox.MouseHover += new System.EventHandler(this.ShtDnBits_Lookup);
            this.SdShtDnStatTxtBox.MouseLeave += new System.EventHandler(this.ShtDnBits_MouseLeave);
            // 
            // SdDcBus1TxtBox
            // 
            this.SdDcBus1TxtBox.Location = new System.Drawing.Point(308, 44);
            this.SdDcBus1TxtBox.Name = "SdDcBus1TxtBox";
            this.SdDcBus1TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdDcBus1TxtBox.TabIndex = 3;
            // 
            // SdDcBus2TxtBox
            // 
            this.SdDcBus2TxtBox.Location = new System.Drawing.Point(124, 68);
            this.SdDcBus2TxtBox.Name = "SdDcBus2TxtBox";
            this.SdDcBus2TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdDcBus2TxtBox.TabIndex = 4;
            // 
            // SdDcBus3TxtBox
            // 
            this.SdDcBus3TxtBox.Location = new System.Drawing.Point(308, 68);
            this.SdDcBus3TxtBox.Name = "SdDcBus3TxtBox";
            this.SdDcBus3TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdDcBus3TxtBox.TabIndex = 5;
            // 
            // SdVin1TxtBox
            // 
            this.SdVin1TxtBox.Location = new System.Drawing.Point(124, 92);
            this.SdVin1TxtBox.Name = "SdVin1TxtBox";
            this.SdVin1TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdVin1TxtBox.TabIndex = 6;
            // 
            // SdVin2TxtBox
            // 
            this.SdVin2TxtBox.Location = new System.Drawing.Point(308, 92);
            this.SdVin2TxtBox.Name = "SdVin2TxtBox";
            this.SdVin2TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdVin2TxtBox.TabIndex = 7;
            // 
            // SdVin3TxtBox
            // 
            this.SdVin3TxtBox.Location = new System.Drawing.Point(124, 116);
            this.SdVin3TxtBox.Name = "SdVin3TxtBox";
            this.SdVin3TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdVin3TxtBox.TabIndex = 8;
            // 
            // SdIoutMainTxtBox
            // 
            this.SdIoutMainTxtBox.Location = new System.Drawing.Point(308, 116);
            this.SdIoutMainTxtBox.Name = "SdIoutMainTxtBox";
            this.SdIoutMainTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdIoutMainTxtBox.TabIndex = 9;
            // 
            // SdIout1TxtBox
            // 
            this.SdIout1TxtBox.Location = new System.Drawing.Point(124, 140);
            this.SdIout1TxtBox.Name = "SdIout1TxtBox";
            this.SdIout1TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdIout1TxtBox.TabIndex = 10;
            // 
            // SdIout2TxtBox
            // 
            this.SdIout2TxtBox.Location = new System.Drawing.Point(308, 140);
            this.SdIout2TxtBox.Name = "SdIout2TxtBox";
            this.SdIout2TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdIout2TxtBox.TabIndex = 11;
            // 
            // SdIout3TxtBox
            // 
            this.SdIout3TxtBox.Location = new System.Drawing.Point(124, 164);
            this.SdIout3TxtBox.Name = "SdIout3TxtBox";
            this.SdIout3TxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdIout3TxtBox.TabIndex = 12;
            // 
            // SdPfcTmpTxtBox
            // 
            this.SdPfcTmpTxtBox.Location = new System.Drawing.Point(308, 164);
            this.SdPfcTmpTxtBox.Name = "SdPfcTmpTxtBox";
            this.SdPfcTmpTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdPfcTmpTxtBox.TabIndex = 13;
            // 
            // SdSecTmpTxtBox
            // 
            this.SdSecTmpTxtBox.Location = new System.Drawing.Point(124, 188);
            this.SdSecTmpTxtBox.Name = "SdSecTmpTxtBox";
            this.SdSecTmpTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdSecTmpTxtBox.TabIndex = 14;
            // 
            // SdFanSpdTxtBox
            // 
            this.SdFanSpdTxtBox.Location = new System.Drawing.Point(308, 188);
            this.SdFanSpdTxtBox.Name = "SdFanSpdTxtBox";
            this.SdFanSpdTxtBox.Size = new System.Drawing.Size(80, 20);
            this.SdFanSpdTxtBox.TabIndex = 15;
            // 
            // ShtDnTxtBxIdx
            // 
            this.ShtDnTxtBxIdx.Location = new System.Drawing.Point(85, 212);
            this.ShtDnTxtBxIdx.Name = "ShtDnTxtBxIdx";
            this.ShtDnTxtBxIdx.Size = new System.Drawing.Size(40, 20);
            this.ShtDnTxtBxIdx.TabIndex = 16;
            // 
            // BtnRdShtDnLog
            // 
            this.BtnRdShtDnLog.Location = new System.Drawing.Point(133, 212);
            this.BtnRdShtDnLog.Name = "BtnRdShtDnLog";
            this.BtnRdShtDnLog.Size = new System.Drawing.Size(132, 23);
            this.BtnRdShtDnLog.TabIndex = 17;
            this.BtnRdShtDnLog.Text = "Read Shutdown Log";
            this.BtnRdShtDnLog.UseVisualStyleBackColor = true;
            this.BtnRdShtDnLog.Click += new System.EventHandler(this.BtnRdShtDnLog_Click);
            // 
            // label345
            // 
            this.label345.Location = new System.Drawing.Point(8, 23);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(67, 15);
            this.label345.TabIndex = 18;
            this.label345.Text = "Run time:";
            // 
            // label430
            // 
            this.label430.Location = new System.Drawing.Point(212, 23);
            this.label430.Name = "label430";
            this.label430.Size = new System.Drawing.Size(93, 15);
            this.label430.TabIndex = 19;
            this.label430.Text = "Fault number:";
            // 
            // label353
            // 
            this.label353.Location = new System.Drawing.Point(8, 47);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(113, 15);
            this.label353.TabIndex = 20;
            this.label353.Text = "Shutdown status:";
            // 
            // label389
            // 
            this.label389.Location = new System.Drawing.Point(212, 47);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(67, 15);
            this.label389.TabIndex = 21;
            this.label389.Text = "DC bus 1:";
            // 
            // label390
            // 
            this.label390.Location = new System.Drawing.Point(8, 71);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(67, 15);
            this.label390.TabIndex = 22;
            this.label390.Text = "DC bus 2:";
            // 
            // label391
            // 
            this.label391.Location = new System.Drawing.Point(212, 71);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(67, 15);
            this.label391.TabIndex = 23;
            this.label391.Text = "DC bus 3:";
            // 
            // label392
            // 
            this.label392.Location = new System.Drawing.Point(8, 95);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(47, 15);
            this.label392.TabIndex = 24;
            this.label392.Text = "Vin 1:";
            // 
            // label362
            // 
            this.label362.Location = new System.Drawing.Point(212, 95);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(47, 15);
            this.label362.TabIndex = 25;
            this.label362.Text = "Vin 2:";
            // 
            // label354
            // 
            this.label354.Location = new System.Drawing.Point(8, 119);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(47, 15);
            this.label354.TabIndex = 26;
            this.label354.Text = "Vin 3:";
            // 
            // label356
            // 
            this.label356.Location = new System.Drawing.Point(212, 119);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(41, 15);
            this.label356.TabIndex = 27;
            this.label356.Text = "Iout:";
            // 
            // label357
            // 
            this.label357.Location = new System.Drawing.Point(8, 143);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(54, 15);
            this.label357.TabIndex = 28;
            this.label357.Text = "Iout 1:";
            // 
            // label358
            // 
            this.label358.Location = new System.Drawing.Point(212, 143);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(54, 15);
            this.label358.TabIndex = 29;
            this.label358.Text = "Iout 2:";
            // 
            // label355
            // 
            this.label355.Location = new System.Drawing.Point(8, 167);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(54, 15);
            this.label355.TabIndex = 30;
            this.label355.Text = "Iout 3:";
            // 
            // label359
            // 
            this.label359.Location = new System.Drawing.Point(212, 167);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(67, 15);
            this.label359.TabIndex = 31;
            this.label359.Text = "PFC temp:";
            // 
            // label360
            // 
            this.label360.Location = new System.Drawing.Point(8, 191);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(67, 15);
            this.label360.TabIndex = 32;
            this.label360.Text = "Sec temp:";
            // 
            // label361
            // 
            this.label361.Location = new System.Drawing.Point(212, 191);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(74, 15);
            this.label361.TabIndex = 33;
            this.label361.Text = "Fan speed:";
            // 
            // label393
            // 
            this.label393.Location = new System.Drawing.Point(8, 215);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(74, 15);
            this.label393.TabIndex = 34;
            this.label393.Text = "Log index:";
            // 
            // grpBoxStatistic
            // 
            this.grpBoxStatistic.Controls.Add(this.Vout1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vout2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vout3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vout4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vin1LLTxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vin2LLTxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vin1HLTxtBox);
            this.grpBoxStatistic.Controls.Add(this.Vin2HLTxtBox);
            this.grpBoxStatistic.Controls.Add(this.Iout1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Iout2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Iout3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.Iout4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.PfcTmp1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.PfcTmp2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.PfcTmp3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.PfcTmp4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.SecTmp1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.SecTmp2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.SecTmp3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.SecTmp4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanSpd1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanSpd2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanSpd3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanSpd4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanCtrl1TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanCtrl2TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanCtrl3TxtBox);
            this.grpBoxStatistic.Controls.Add(this.FanCtrl4TxtBox);
            this.grpBoxStatistic.Controls.Add(this.PriComErrTxtBox);
            this.grpBoxStatistic.Controls.Add(this.ShortCntTxtBox);
            this.grpBoxStatistic.Controls.Add(this.RdStatLogBtn);
            this.grpBoxStatistic.Controls.Add(this.label408);
            this.grpBoxStatistic.Controls.Add(this.label407);
            this.grpBoxStatistic.Controls.Add(this.label406);
            this.grpBoxStatistic.Controls.Add(this.label405);
            this.grpBoxStatistic.Controls.Add(this.label404);
            this.grpBoxStatistic.Controls.Add(this.label387);
            this.grpBoxStatistic.Controls.Add(this.label422);
            this.grpBoxStatistic.Controls.Add(this.label421);
            this.grpBoxStatistic.Controls.Add(this.label386);
            this.grpBoxStatistic.Controls.Add(this.label383);
            this.grpBoxStatistic.Controls.Add(this.label382);
            this.grpBoxStatistic.Controls.Add(this.label381);
            this.grpBoxStatistic.Controls.Add(this.label385);
            this.grpBoxStatistic.Controls.Add(this.label380);
            this.grpBoxStatistic.Controls.Add(this.label379);
            this.grpBoxStatistic.Controls.Add(this.label384);
            this.grpBoxStatistic.Controls.Add(this.label371);
            this.grpBoxStatistic.Controls.Add(this.label370);
            this.grpBoxStatistic.Controls.Add(this.label372);
            this.grpBoxStatistic.Controls.Add(this.label373);
            this.grpBoxStatistic.Controls.Add(this.label374);
            this.grpBoxStatistic.Controls.Add(this.label375);
            this.grpBoxStatistic.Controls.Add(this.label376);
            this.grpBoxStatistic.Controls.Add(this.label377);
            this.grpBoxStatistic.Controls.Add(this.label378);
            this.grpBoxStatistic.Controls.Add(this.label395);
            this.grpBoxStatistic.Controls.Add(this.label397);
            this.grpBoxStatistic.Controls.Add(this.label394);
            this.grpBoxStatistic.Controls.Add(this.label396);
            this.grpBoxStatistic.Controls.Add(this.label401);
            this.grpBoxStatistic.Location = new System.Drawing.Point(494, 6);
            this.grpBoxStatistic.Name = "grpBoxStatistic";
            this.grpBoxStatistic.Size = new System.Drawing.Size(666, 235);
            this.grpBoxStatistic.TabIndex = 4;
            this.grpBoxStatistic.TabStop = false;
            this.grpBoxStatistic.Text = "Statistics Log";
            // 
            // Vout1TxtBox
            // 
            this.Vout1TxtBox.Location = new System.Drawing.Point(124, 20);
            this.Vout1TxtBox.Name = "Vout1TxtBox";
            this.Vout1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vout1TxtBox.TabIndex = 0;
            // 
            // Vout2TxtBox
            // 
            this.Vout2TxtBox.Location = new System.Drawing.Point(282, 20);
            this.Vout2TxtBox.Name = "Vout2TxtBox";
            this.Vout2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vout2TxtBox.TabIndex = 1;
            // 
            // Vout3TxtBox
            // 
            this.Vout3TxtBox.Location = new System.Drawing.Point(440, 20);
            this.Vout3TxtBox.Name = "Vout3TxtBox";
            this.Vout3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vout3TxtBox.TabIndex = 2;
            // 
            // Vout4TxtBox
            // 
            this.Vout4TxtBox.Location = new System.Drawing.Point(598, 20);
            this.Vout4TxtBox.Name = "Vout4TxtBox";
            this.Vout4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vout4TxtBox.TabIndex = 3;
            // 
            // Vin1LLTxtBox
            // 
            this.Vin1LLTxtBox.Location = new System.Drawing.Point(124, 43);
            this.Vin1LLTxtBox.Name = "Vin1LLTxtBox";
            this.Vin1LLTxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vin1LLTxtBox.TabIndex = 4;
            // 
            // Vin2LLTxtBox
            // 
            this.Vin2LLTxtBox.Location = new System.Drawing.Point(282, 43);
            this.Vin2LLTxtBox.Name = "Vin2LLTxtBox";
            this.Vin2LLTxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vin2LLTxtBox.TabIndex = 5;
            // 
            // Vin1HLTxtBox
            // 
            this.Vin1HLTxtBox.Location = new System.Drawing.Point(440, 43);
            this.Vin1HLTxtBox.Name = "Vin1HLTxtBox";
            this.Vin1HLTxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vin1HLTxtBox.TabIndex = 6;
            // 
            // Vin2HLTxtBox
            // 
            this.Vin2HLTxtBox.Location = new System.Drawing.Point(598, 43);
            this.Vin2HLTxtBox.Name = "Vin2HLTxtBox";
            this.Vin2HLTxtBox.Size = new System.Drawing.Size(60, 20);
            this.Vin2HLTxtBox.TabIndex = 7;
            // 
            // Iout1TxtBox
            // 
            this.Iout1TxtBox.Location = new System.Drawing.Point(124, 66);
            this.Iout1TxtBox.Name = "Iout1TxtBox";
            this.Iout1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Iout1TxtBox.TabIndex = 8;
            // 
            // Iout2TxtBox
            // 
            this.Iout2TxtBox.Location = new System.Drawing.Point(282, 66);
            this.Iout2TxtBox.Name = "Iout2TxtBox";
            this.Iout2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Iout2TxtBox.TabIndex = 9;
            // 
            // Iout3TxtBox
            // 
            this.Iout3TxtBox.Location = new System.Drawing.Point(440, 66);
            this.Iout3TxtBox.Name = "Iout3TxtBox";
            this.Iout3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Iout3TxtBox.TabIndex = 10;
            // 
            // Iout4TxtBox
            // 
            this.Iout4TxtBox.Location = new System.Drawing.Point(598, 66);
            this.Iout4TxtBox.Name = "Iout4TxtBox";
            this.Iout4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.Iout4TxtBox.TabIndex = 11;
            // 
            // PfcTmp1TxtBox
            // 
            this.PfcTmp1TxtBox.Location = new System.Drawing.Point(124, 89);
            this.PfcTmp1TxtBox.Name = "PfcTmp1TxtBox";
            this.PfcTmp1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.PfcTmp1TxtBox.TabIndex = 12;
            // 
            // PfcTmp2TxtBox
            // 
            this.PfcTmp2TxtBox.Location = new System.Drawing.Point(282, 89);
            this.PfcTmp2TxtBox.Name = "PfcTmp2TxtBox";
            this.PfcTmp2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.PfcTmp2TxtBox.TabIndex = 13;
            // 
            // PfcTmp3TxtBox
            // 
            this.PfcTmp3TxtBox.Location = new System.Drawing.Point(440, 89);
            this.PfcTmp3TxtBox.Name = "PfcTmp3TxtBox";
            this.PfcTmp3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.PfcTmp3TxtBox.TabIndex = 14;
            // 
            // PfcTmp4TxtBox
            // 
            this.PfcTmp4TxtBox.Location = new System.Drawing.Point(598, 89);
            this.PfcTmp4TxtBox.Name = "PfcTmp4TxtBox";
            this.PfcTmp4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.PfcTmp4TxtBox.TabIndex = 15;
            // 
            // SecTmp1TxtBox
            // 
            this.SecTmp1TxtBox.Location = new System.Drawing.Point(124, 112);
            this.SecTmp1TxtBox.Name = "SecTmp1TxtBox";
            this.SecTmp1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.SecTmp1TxtBox.TabIndex = 16;
            // 
            // SecTmp2TxtBox
            // 
            this.SecTmp2TxtBox.Location = new System.Drawing.Point(282, 112);
            this.SecTmp2TxtBox.Name = "SecTmp2TxtBox";
            this.SecTmp2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.SecTmp2TxtBox.TabIndex = 17;
            // 
            // SecTmp3TxtBox
            // 
            this.SecTmp3TxtBox.Location = new System.Drawing.Point(440, 112);
            this.SecTmp3TxtBox.Name = "SecTmp3TxtBox";
            this.SecTmp3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.SecTmp3TxtBox.TabIndex = 18;
            // 
            // SecTmp4TxtBox
            // 
            this.SecTmp4TxtBox.Location = new System.Drawing.Point(598, 112);
            this.SecTmp4TxtBox.Name = "SecTmp4TxtBox";
            this.SecTmp4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.SecTmp4TxtBox.TabIndex = 19;
            // 
            // FanSpd1TxtBox
            // 
            this.FanSpd1TxtBox.Location = new System.Drawing.Point(124, 135);
            this.FanSpd1TxtBox.Name = "FanSpd1TxtBox";
            this.FanSpd1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanSpd1TxtBox.TabIndex = 20;
            // 
            // FanSpd2TxtBox
            // 
            this.FanSpd2TxtBox.Location = new System.Drawing.Point(282, 135);
            this.FanSpd2TxtBox.Name = "FanSpd2TxtBox";
            this.FanSpd2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanSpd2TxtBox.TabIndex = 21;
            // 
            // FanSpd3TxtBox
            // 
            this.FanSpd3TxtBox.Location = new System.Drawing.Point(440, 135);
            this.FanSpd3TxtBox.Name = "FanSpd3TxtBox";
            this.FanSpd3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanSpd3TxtBox.TabIndex = 22;
            // 
            // FanSpd4TxtBox
            // 
            this.FanSpd4TxtBox.Location = new System.Drawing.Point(598, 135);
            this.FanSpd4TxtBox.Name = "FanSpd4TxtBox";
            this.FanSpd4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanSpd4TxtBox.TabIndex = 23;
            // 
            // FanCtrl1TxtBox
            // 
            this.FanCtrl1TxtBox.Location = new System.Drawing.Point(124, 158);
            this.FanCtrl1TxtBox.Name = "FanCtrl1TxtBox";
            this.FanCtrl1TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanCtrl1TxtBox.TabIndex = 24;
            // 
            // FanCtrl2TxtBox
            // 
            this.FanCtrl2TxtBox.Location = new System.Drawing.Point(282, 158);
            this.FanCtrl2TxtBox.Name = "FanCtrl2TxtBox";
            this.FanCtrl2TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanCtrl2TxtBox.TabIndex = 25;
            // 
            // FanCtrl3TxtBox
            // 
            this.FanCtrl3TxtBox.Location = new System.Drawing.Point(440, 158);
            this.FanCtrl3TxtBox.Name = "FanCtrl3TxtBox";
            this.FanCtrl3TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanCtrl3TxtBox.TabIndex = 26;
            // 
            // FanCtrl4TxtBox
            // 
            this.FanCtrl4TxtBox.Location = new System.Drawing.Point(598, 158);
            this.FanCtrl4TxtBox.Name = "FanCtrl4TxtBox";
            this.FanCtrl4TxtBox.Size = new System.Drawing.Size(60, 20);
            this.FanCtrl4TxtBox.TabIndex = 27;
            // 
            // PriComErrTxtBox
            // 
            this.PriComErrTxtBox.Location = new System.Drawing.Point(124, 181);
            this.PriComErrTxtBox.Name = "PriComErrTxtBox";
            this.PriComErrTxtBox.Size = new System.Drawing.Size(60, 20);
            this.PriComErrTxtBox.TabIndex = 28;
            // 
            // ShortCntTxtBox
            // 
            this.ShortCntTxtBox.Location = new System.Drawing.Point(282, 181);
            this.ShortCntTxtBox.Name = "ShortCntTxtBox";
            this.ShortCntTxtBox.Size = new System.Drawing.Size(60, 20);
            this.ShortCntTxtBox.TabIndex = 29;
            // 
            // RdStatLogBtn
            // 
            this.RdStatLogBtn.Location = new System.Drawing.Point(8, 204);
            this.RdStatLogBtn.Name = "RdStatLogBtn";
            this.RdStatLogBtn.Size = new System.Drawing.Size(145, 23);
            this.RdStatLogBtn.TabIndex = 30;
            this.RdStatLogBtn.Text = "Read Statistics Log";
            this.RdStatLogBtn.UseVisualStyleBackColor = true;
            this.RdStatLogBtn.Click += new System.EventHandler(this.RdStatLogBtn_Click);
            // 
            // label408
            // 
            this.label408.Location = new System.Drawing.Point(8, 23);
            this.label408.Name = "label408";
            this.label408.Size = new System.Drawing.Size(54, 15);
            this.label408.TabIndex = 31;
            this.label408.Text = "Vout 1:";
            // 
            // label407
            // 
            this.label407.Location = new System.Drawing.Point(192, 23);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(54, 15);
            this.label407.TabIndex = 32;
            this.label407.Text = "Vout 2:";
            // 
            // label406
            // 
            this.label406.Location = new System.Drawing.Point(350, 23);
            this.label406.Name = "label406";
            this.label406.Size = new System.Drawing.Size(54, 15);
            this.label406.TabIndex = 33;
            this.label406.Text = "Vout 3:";
            // 
            // label405
            // 
            this.label405.Location = new System.Drawing.Point(508, 23);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(54, 15);
            this.label405.TabIndex = 34;
            this.label405.Text = "Vout 4:";
            // 
            // label404
            // 
            this.label404.Location = new System.Drawing.Point(8, 46);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(60, 15);
            this.label404.TabIndex = 35;
            this.label404.Text = "Vin1 LL:";
            // 
            // label387
            // 
            this.label387.Location = new System.Drawing.Point(192, 46);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(60, 15);
            this.label387.TabIndex = 36;
            this.label387.Text = "Vin2 LL:";
            // 
            // label422
            // 
            this.label422.Location = new System.Drawing.Point(350, 46);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(60, 15);
            this.label422.TabIndex = 37;
            this.label422.Text = "Vin1 HL:";
            // 
            // label421
            // 
            this.label421.Location = new System.Drawing.Point(508, 46);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(60, 15);
            this.label421.TabIndex = 38;
            this.label421.Text = "Vin2 HL:";
            // 
            // label386
            // 
            this.label386.Location = new System.Drawing.Point(8, 69);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(54, 15);
            this.label386.TabIndex = 39;
            this.label386.Text = "Iout 1:";
            // 
            // label383
            // 
            this.label383.Location = new System.Drawing.Point(192, 69);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(54, 15);
            this.label383.TabIndex = 40;
            this.label383.Text = "Iout 2:";
            // 
            // label382
            // 
            this.label382.Location = new System.Drawing.Point(350, 69);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(54, 15);
            this.label382.TabIndex = 41;
            this.label382.Text = "Iout 3:";
            // 
            // label381
            // 
            this.label381.Location = new System.Drawing.Point(508, 69);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(54, 15);
            this.label381.TabIndex = 42;
            this.label381.Text = "Iout 4:";
            // 
            // label385
            // 
            this.label385.Location = new System.Drawing.Point(8, 92);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(80, 15);
            this.label385.TabIndex = 43;
            this.label385.Text = "PFC temp 1:";
            // 
            // label380
            // 
            this.label380.Location = new System.Drawing.Point(192, 92);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(80, 15);
            this.label380.TabIndex = 44;
            this.label380.Text = "PFC temp 2:";
            // 
            // label379
            // 
            this.label379.Location = new System.Drawing.Point(350, 92);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(80, 15);
            this.label379.TabIndex = 45;
            this.label379.Text = "PFC temp 3:";
            // 
            // label384
            // 
            this.label384.Location = new System.Drawing.Point(508, 92);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(80, 15);
            this.label384.TabIndex = 46;
            this.label384.Text = "PFC temp 4:";
            // 
            // label371
            // 
            this.label371.Location = new System.Drawing.Point(8, 115);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(80, 15);
            this.label371.TabIndex = 47;
            this.label371.Text = "Sec temp 1:";
            // 
            // label370
            // 
            this.label370.Location = new System.Drawing.Point(192, 115);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(80, 15);
            this.label370.TabIndex = 48;
            this.label370.Text = "Sec temp 2:";
            // 
            // label372
            // 
            this.label372.Location = new System.Drawing.Point(350, 115);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(80, 15);
            this.label372.TabIndex = 49;
            this.label372.Text = "Sec temp 3:";
            // 
            // label373
            // 
            this.label373.Location = new System.Drawing.Point(508, 115);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(80, 15);
            this.label373.TabIndex = 50;
            this.label373.Text = "Sec temp 4:";
            // 
            // label374
            // 
            this.label374.Location = new System.Drawing.Point(8, 138);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(87, 15);
            this.label374.TabIndex = 51;
            this.label374.Text = "Fan speed 1:";
            // 
            // label375
            // 
            this.label375.Location = new System.Drawing.Point(192, 138);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(87, 15);
            this.label375.TabIndex = 52;
            this.label375.Text = "Fan speed 2:";
            // 
            // label376
            // 
            this.label376.Location = new System.Drawing.Point(350, 138);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(87, 15);
            this.label376.TabIndex = 53;
            this.label376.Text = "Fan speed 3:";
            // 
            // label377
            // 
            this.label377.Location = new System.Drawing.Point(508, 138);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(87, 15);
            this.label377.TabIndex = 54;
            this.label377.Text = "Fan speed 4:";
            // 
            // label378
            // 
            this.label378.Location = new System.Drawing.Point(8, 161);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(80, 15);
            this.label378.TabIndex = 55;
            this.label378.Text = "Fan ctrl 1:";
            // 
            // label395
            // 
            this.label395.Location = new System.Drawing.Point(192, 161);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(80, 15);
            this.label395.TabIndex = 56;
            this.label395.Text = "Fan ctrl 2:";
            // 
            // label397
            // 
            this.label397.Location = new System.Drawing.Point(350, 161);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(80, 15);
            this.label397.TabIndex = 57;
            this.label397.Text = "Fan ctrl 3:";
            // 
            // label394
            // 
            this.label394.Location = new System.Drawing.Point(508, 161);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(80, 15);
            this.label394.TabIndex = 58;
            this.label394.Text = "Fan ctrl 4:";
            // 
            // label396
            // 
            this.label396.Location = new System.Drawing.Point(8, 184);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(113, 15);
            this.label396.TabIndex = 59;
            this.label396.Text = "Pri comm errors:";
            // 
            // label401
            // 
            this.label401.Location = new System.Drawing.Point(192, 184);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(87, 15);
            this.label401.TabIndex = 60;
            this.label401.Text = "Short count:";
            // 
            // label368
            // 
            this.label368.Location = new System.Drawing.Point(6, 9);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(60, 15);
            this.label368.TabIndex = 5;
            this.label368.Text = "Address:";
            // 
            // label388
            // 
            this.label388.Location = new System.Drawing.Point(6, 31);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(87, 15);
            this.label388.TabIndex = 6;
            this.label388.Text = "Raw log data";
            // 
            // tabPageBootloader
            // 
            this.tabPageBootloader.Controls.Add(this.gbImageSelect);
            this.tabPageBootloader.Controls.Add(this.btnEnterBootloading);
            this.tabPageBootloader.Controls.Add(this.btnFlashEraseAll);
            this.tabPageBootloader.Controls.Add(this.btnEraseAppFlash);
            this.tabPageBootloader.Controls.Add(this.btnProgram);
            this.tabPageBootloader.Controls.Add(this.btnChecksum);
            this.tabPageBootloader.Controls.Add(this.btnReset);
            this.tabPageBootloader.Controls.Add(this.listBoxBootloader);
            this.tabPageBootloader.Controls.Add(this.btnClearBootloaderList);
            this.tabPageBootloader.Controls.Add(this.groupBox5);
            this.tabPageBootloader.Controls.Add(this.groupBox19);
            this.tabPageBootloader.Controls.Add(this.groupBox20);
            this.tabPageBootloader.Controls.Add(this.label455);
            this.tabPageBootloader.Location = new System.Drawing.Point(4, 22);
            this.tabPageBootloader.Name = "tabPageBootloader";
            this.tabPageBootloader.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBootloader.Size = new System.Drawing.Size(1160, 766);
            this.tabPageBootloader.TabIndex = 8;
            this.tabPageBootloader.Text = "Bootloader";
            this.tabPageBootloader.UseVisualStyleBackColor = true;
            this.tabPageBootloader.Click += new System.EventHandler(this.tabPageBootloader_Click);
            // 
            // gbImageSelect
            // 
            this.gbImageSelect.Controls.Add(this.Cbox_BL_Process);
            this.gbImageSelect.Controls.Add(this.textTargetLevel);
            this.gbImageSelect.Controls.Add(this.tbImageFile);
            this.gbImageSelect.Controls.Add(this.btnSelectFile);
            this.gbImageSelect.Controls.Add(this.label465);
            this.gbImageSelect.Controls.Add(this.label451);
            this.gbImageSelect.Controls.Add(this.lblImageFilename);
            this.gbImageSelect.Location = new System.Drawing.Point(6, 6);
            this.gbImageSelect.Name = "gbImageSelect";
            this.gbImageSelect.Size = new System.Drawing.Size(519, 76);
            this.gbImageSelect.TabIndex = 0;
            this.gbImageSelect.TabStop = false;
            this.gbImageSelect.Text = "Image";
            // 
            // Cbox_BL_Process
            // 
            this.Cbox_BL_Process.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbox_BL_Process.FormattingEnabled = true;
            this.Cbox_BL_Process.Items.AddRange(new object[] {
                        "Secondary DSP (0x10)",
                        "Primary Global (0x20)",
                        "Primary Ch. 1 (0x21)",
                        "Primary Ch. 2 (0x22)",
                        "Primary Ch. 3 (0x23)"});
            this.Cbox_BL_Process.Location = new System.Drawing.Point(71, 20);
            this.Cbox_BL_Process.Name = "Cbox_BL_Process";
            this.Cbox_BL_Process.Size = new System.Drawing.Size(160, 21);
            this.Cbox_BL_Process.TabIndex = 0;
            this.Cbox_BL_Process.SelectedIndexChanged += new System.EventHandler(this.Cbox_BL_Process_SelectedIndexChanged);
            // 
            // textTargetLevel
            // 
            this.textTargetLevel.Location = new System.Drawing.Point(296, 20);
            this.textTargetLevel.Name = "textTargetLevel";
            this.textTargetLevel.Size = new System.Drawing.Size(60, 20);
            this.textTargetLevel.TabIndex = 1;
            this.textTargetLevel.Text = "00";
            // 
            // tbImageFile
            // 
            this.tbImageFile.Location = new System.Drawing.Point(91, 45);
            this.tbImageFile.Name = "tbImageFile";
            this.tbImageFile.Size = new System.Drawing.Size(300, 20);
            this.tbImageFile.TabIndex = 2;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(399, 45);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(112, 23);
            this.btnSelectFile.TabIndex = 3;
            this.btnSelectFile.Text = "Select File...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // label465
            // 
            this.label465.Location = new System.Drawing.Point(8, 23);
            this.label465.Name = "label465";
            this.label465.Size = new System.Drawing.Size(60, 15);
            this.label465.TabIndex = 4;
            this.label465.Text = "Process:";
            // 
            // label451
            // 
            this.label451.Location = new System.Drawing.Point(239, 23);
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(54, 15);
            this.label451.TabIndex = 5;
            this.label451.Text = "Target:";
            this.label451.Click += new System.EventHandler(this.label451_Click);
            // 
            // lblImageFilename
            // 
            this.lblImageFilename.Location = new System.Drawing.Point(8, 48);
            this.lblImageFilename.Name = "lblImageFilename";
            this.lblImageFilename.Size = new System.Drawing.Size(80, 15);
            this.lblImageFilename.TabIndex = 6;
            this.lblImageFilename.Text = "Image file:";
            // 
            // btnEnterBootloading
            // 
            this.btnEnterBootloading.Location = new System.Drawing.Point(6, 90);
            this.btnEnterBootloading.Name = "btnEnterBootloading";
            this.btnEnterBootloading.Size = new System.Drawing.Size(125, 23);
            this.btnEnterBootloading.TabIndex = 1;
            this.btnEnterBootloading.Text = "Enter Bootloader";
            this.btnEnterBootloading.UseVisualStyleBackColor = true;
            this.btnEnterBootloading.Click += new System.EventHandler(this.btnEnterBootloading_Click);
            // 
            // btnFlashEraseAll
            // 
            this.btnFlashEraseAll.Location = new System.Drawing.Point(139, 90);
            this.btnFlashEraseAll.Name = "btnFlashEraseAll";
            this.btnFlashEraseAll.Size = new System.Drawing.Size(79, 23);
            this.btnFlashEraseAll.TabIndex = 2;
            this.btnFlashEraseAll.Text = "Erase All";
            this.btnFlashEraseAll.UseVisualStyleBackColor = true;
            this.btnFlashEraseAll.Click += new System.EventHandler(this.btnFlashEraseAll_Click);
            // 
            // btnEraseAppFlash
            // 
            this.btnEraseAppFlash.Location = new System.Drawing.Point(226, 90);
            this.btnEraseAppFlash.Name = "btnEraseAppFlash";
            this.btnEraseAppFlash.Size = new System.Drawing.Size(132, 23);
            this.btnEraseAppFlash.TabIndex = 3;
            this.btnEraseAppFlash.Text = "Erase Application";
            this.btnEraseAppFlash.UseVisualStyleBackColor = true;
            this.btnEraseAppFlash.Click += new System.EventHandler(this.btnEraseAppFlash_Click);
            // 
            // btnProgram
            // 
            this.btnProgram.Location = new System.Drawing.Point(6, 117);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(75, 23);
            this.btnProgram.TabIndex = 4;
            this.btnProgram.Text = "Program";
            this.btnProgram.UseVisualStyleBackColor = true;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // btnChecksum
            // 
            this.btnChecksum.Location = new System.Drawing.Point(89, 117);
            this.btnChecksum.Name = "btnChecksum";
            this.btnChecksum.Size = new System.Drawing.Size(75, 23);
            this.btnChecksum.TabIndex = 5;
            this.btnChecksum.Text = "Checksum";
            this.btnChecksum.UseVisualStyleBackColor = true;
            this.btnChecksum.Click += new System.EventHandler(this.btnChecksum_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(172, 117);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // listBoxBootloader
            // 
            this.listBoxBootloader.FormattingEnabled = true;
            this.listBoxBootloader.HorizontalScrollbar = true;
            this.listBoxBootloader.Location = new System.Drawing.Point(6, 163);
            this.listBoxBootloader.Name = "listBoxBootloader";
            this.listBoxBootloader.Size = new System.Drawing.Size(560, 360);
            this.listBoxBootloader.TabIndex = 7;
            // 
            // btnClearBootloaderList
            // 
            this.btnClearBootloaderList.Location = new System.Drawing.Point(6, 527);
            this.btnClearBootloaderList.Name = "btnClearBootloaderList";
            this.btnClearBootloaderList.Size = new System.Drawing.Size(79, 23);
            this.btnClearBootloaderList.TabIndex = 8;
            this.btnClearBootloaderList.Text = "Clear Log";
            this.btnClearBootloaderList.UseVisualStyleBackColor = true;
            this.btnClearBootloaderList.Click += new System.EventHandler(this.btnClearBootloaderList_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblBtldrModel);
            this.groupBox5.Controls.Add(this.lblTargetLvl);
            this.groupBox5.Controls.Add(this.lblBootLdrVersion);
            this.groupBox5.Controls.Add(this.lblBootLdrMaxData);
            this.groupBox5.Controls.Add(this.lblBootLdrEraseTime);
            this.groupBox5.Controls.Add(this.lblBootLdrWriteTime);
            this.groupBox5.Controls.Add(this.label134);
            this.groupBox5.Controls.Add(this.label133);
            this.groupBox5.Controls.Add(this.label450);
            this.groupBox5.Controls.Add(this.label449);
            this.groupBox5.Controls.Add(this.label448);
            this.groupBox5.Controls.Add(this.label446);
            this.groupBox5.Location = new System.Drawing.Point(574, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(463, 90);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Bootloader Information";
            // 
            // lblBtldrModel
            // 
            this.lblBtldrModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBtldrModel.Location = new System.Drawing.Point(91, 20);
            this.lblBtldrModel.Name = "lblBtldrModel";
            this.lblBtldrModel.Size = new System.Drawing.Size(130, 18);
            this.lblBtldrModel.TabIndex = 0;
            // 
            // lblTargetLvl
            // 
            this.lblTargetLvl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTargetLvl.Location = new System.Drawing.Point(325, 20);
            this.lblTargetLvl.Name = "lblTargetLvl";
            this.lblTargetLvl.Size = new System.Drawing.Size(130, 18);
            this.lblTargetLvl.TabIndex = 1;
            // 
            // lblBootLdrVersion
            // 
            this.lblBootLdrVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBootLdrVersion.Location = new System.Drawing.Point(91, 42);
            this.lblBootLdrVersion.Name = "lblBootLdrVersion";
            this.lblBootLdrVersion.Size = new System.Drawing.Size(130, 18);
            this.lblBootLdrVersion.TabIndex = 2;
            // 
            // lblBootLdrMaxData
            // 
            this.lblBootLdrMaxData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBootLdrMaxData.Location = new System.Drawing.Point(325, 42);
            this.lblBootLdrMaxData.Name = "lblBootLdrMaxData";
            this.lblBootLdrMaxData.Size = new System.Drawing.Size(130, 18);
            this.lblBootLdrMaxData.TabIndex = 3;
            // 
            // lblBootLdrEraseTime
            // 
            this.lblBootLdrEraseTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBootLdrEraseTime.Location = new System.Drawing.Point(91, 64);
            this.lblBootLdrEraseTime.Name = "lblBootLdrEraseTime";
            this.lblBootLdrEraseTime.Size = new System.Drawing.Size(130, 18);
            this.lblBootLdrEraseTime.TabIndex = 4;
            // 
            // lblBootLdrWriteTime
            // 
            this.lblBootLdrWriteTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBootLdrWriteTime.Location = new System.Drawing.Point(325, 64);
            this.lblBootLdrWriteTime.Name = "lblBootLdrWriteTime";
            this.lblBootLdrWriteTime.Size = new System.Drawing.Size(130, 18);
            this.lblBootLdrWriteTime.TabIndex = 5;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(8, 23);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(47, 15);
            this.label134.TabIndex = 6;
            this.label134.Text = "Model:";
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(229, 23);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(93, 15);
            this.label133.TabIndex = 7;
            this.label133.Text = "Target level:";
            // 
            // label450
            // 
            this.label450.Location = new System.Drawing.Point(8, 45);
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(60, 15);
            this.label450.TabIndex = 8;
            this.label450.Text = "Version:";
            // 
            // label449
            // 
            this.label449.Location = new System.Drawing.Point(229, 45);
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(67, 15);
            this.label449.TabIndex = 9;
            this.label449.Text = "Max data:";
            // 
            // label448
            // 
            this.label448.Location = new System.Drawing.Point(8, 67);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(80, 15);
            this.label448.TabIndex = 10;
            this.label448.Text = "Erase time:";
            // 
            // label446
            // 
            this.label446.Location = new System.Drawing.Point(229, 67);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(80, 15);
            this.label446.TabIndex = 11;
            this.label446.Text = "Write time:";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.lblMfrBoot);
            this.groupBox19.Controls.Add(this.lblCml);
            this.groupBox19.Controls.Add(this.CBoxBoot0);
            this.groupBox19.Controls.Add(this.CBoxBoot1);
            this.groupBox19.Controls.Add(this.CBoxBoot2);
            this.groupBox19.Controls.Add(this.CBoxBoot3);
            this.groupBox19.Controls.Add(this.CBoxBoot4);
            this.groupBox19.Controls.Add(this.CBoxBoot5);
            this.groupBox19.Controls.Add(this.CBoxBoot6);
            this.groupBox19.Controls.Add(this.CBoxBoot7);
            this.groupBox19.Controls.Add(this.CBoxBoot8);
            this.groupBox19.Controls.Add(this.CBoxBoot9);
            this.groupBox19.Controls.Add(this.CBoxBoot10);
            this.groupBox19.Controls.Add(this.CBoxBoot11);
            this.groupBox19.Controls.Add(this.CBoxBoot12);
            this.groupBox19.Controls.Add(this.CBoxBoot13);
            this.groupBox19.Controls.Add(this.CBoxBoot14);
            this.groupBox19.Controls.Add(this.CBoxBoot15);
            this.groupBox19.Controls.Add(this.btnReadBlStatus);
            this.groupBox19.Controls.Add(this.btnClearFlt);
            this.groupBox19.Controls.Add(this.label454);
            this.groupBox19.Controls.Add(this.label452);
            this.groupBox19.Location = new System.Drawing.Point(574, 104);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(411, 157);
            this.groupBox19.TabIndex = 10;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Bootloader Status";
            // 
            // lblMfrBoot
            // 
            this.lblMfrBoot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMfrBoot.Location = new System.Drawing.Point(52, 20);
            this.lblMfrBoot.Name = "lblMfrBoot";
            this.lblMfrBoot.Size = new System.Drawing.Size(130, 18);
            this.lblMfrBoot.TabIndex = 0;
            // 
            // lblCml
            // 
            this.lblCml.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCml.Location = new System.Drawing.Point(273, 20);
            this.lblCml.Name = "lblCml";
            this.lblCml.Size = new System.Drawing.Size(130, 18);
            this.lblCml.TabIndex = 1;
            // 
            // CBoxBoot0
            // 
            this.CBoxBoot0.AutoSize = true;
            this.CBoxBoot0.Location = new System.Drawing.Point(8, 42);
            this.CBoxBoot0.Name = "CBoxBoot0";
            this.CBoxBoot0.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot0.TabIndex = 2;
            this.CBoxBoot0.Text = "Bit 0";
            this.CBoxBoot0.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot1
            // 
            this.CBoxBoot1.AutoSize = true;
            this.CBoxBoot1.Location = new System.Drawing.Point(77, 42);
            this.CBoxBoot1.Name = "CBoxBoot1";
            this.CBoxBoot1.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot1.TabIndex = 3;
            this.CBoxBoot1.Text = "Bit 1";
            this.CBoxBoot1.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot2
            // 
            this.CBoxBoot2.AutoSize = true;
            this.CBoxBoot2.Location = new System.Drawing.Point(146, 42);
            this.CBoxBoot2.Name = "CBoxBoot2";
            this.CBoxBoot2.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot2.TabIndex = 4;
            this.CBoxBoot2.Text = "Bit 2";
            this.CBoxBoot2.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot3
            // 
            this.CBoxBoot3.AutoSize = true;
            this.CBoxBoot3.Location = new System.Drawing.Point(215, 42);
            this.CBoxBoot3.Name = "CBoxBoot3";
            this.CBoxBoot3.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot3.TabIndex = 5;
            this.CBoxBoot3.Text = "Bit 3";
            this.CBoxBoot3.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot4
            // 
            this.CBoxBoot4.AutoSize = true;
            this.CBoxBoot4.Location = new System.Drawing.Point(8, 63);
            this.CBoxBoot4.Name = "CBoxBoot4";
            this.CBoxBoot4.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot4.TabIndex = 6;
            this.CBoxBoot4.Text = "Bit 4";
            this.CBoxBoot4.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot5
            // 
            this.CBoxBoot5.AutoSize = true;
            this.CBoxBoot5.Location = new System.Drawing.Point(77, 63);
            this.CBoxBoot5.Name = "CBoxBoot5";
            this.CBoxBoot5.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot5.TabIndex = 7;
            this.CBoxBoot5.Text = "Bit 5";
            this.CBoxBoot5.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot6
            // 
            this.CBoxBoot6.AutoSize = true;
            this.CBoxBoot6.Location = new System.Drawing.Point(146, 63);
            this.CBoxBoot6.Name = "CBoxBoot6";
            this.CBoxBoot6.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot6.TabIndex = 8;
            this.CBoxBoot6.Text = "Bit 6";
            this.CBoxBoot6.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot7
            // 
            this.CBoxBoot7.AutoSize = true;
            this.CBoxBoot7.Location = new System.Drawing.Point(215, 63);
            this.CBoxBoot7.Name = "CBoxBoot7";
            this.CBoxBoot7.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot7.TabIndex = 9;
            this.CBoxBoot7.Text = "Bit 7";
            this.CBoxBoot7.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot8
            // 
            this.CBoxBoot8.AutoSize = true;
            this.CBoxBoot8.Location = new System.Drawing.Point(8, 84);
            this.CBoxBoot8.Name = "CBoxBoot8";
            this.CBoxBoot8.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot8.TabIndex = 10;
            this.CBoxBoot8.Text = "Bit 8";
            this.CBoxBoot8.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot9
            // 
            this.CBoxBoot9.AutoSize = true;
            this.CBoxBoot9.Location = new System.Drawing.Point(77, 84);
            this.CBoxBoot9.Name = "CBoxBoot9";
            this.CBoxBoot9.Size = new System.Drawing.Size(61, 17);
            this.CBoxBoot9.TabIndex = 11;
            this.CBoxBoot9.Text = "Bit 9";
            this.CBoxBoot9.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot10
            // 
            this.CBoxBoot10.AutoSize = true;
            this.CBoxBoot10.Location = new System.Drawing.Point(146, 84);
            this.CBoxBoot10.Name = "CBoxBoot10";
            this.CBoxBoot10.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot10.TabIndex = 12;
            this.CBoxBoot10.Text = "Bit 10";
            this.CBoxBoot10.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot11
            // 
            this.CBoxBoot11.AutoSize = true;
            this.CBoxBoot11.Location = new System.Drawing.Point(221, 84);
            this.CBoxBoot11.Name = "CBoxBoot11";
            this.CBoxBoot11.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot11.TabIndex = 13;
            this.CBoxBoot11.Text = "Bit 11";
            this.CBoxBoot11.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot12
            // 
            this.CBoxBoot12.AutoSize = true;
            this.CBoxBoot12.Location = new System.Drawing.Point(8, 105);
            this.CBoxBoot12.Name = "CBoxBoot12";
            this.CBoxBoot12.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot12.TabIndex = 14;
            this.CBoxBoot12.Text = "Bit 12";
            this.CBoxBoot12.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot13
            // 
            this.CBoxBoot13.AutoSize = true;
            this.CBoxBoot13.Location = new System.Drawing.Point(83, 105);
            this.CBoxBoot13.Name = "CBoxBoot13";
            this.CBoxBoot13.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot13.TabIndex = 15;
            this.CBoxBoot13.Text = "Bit 13";
            this.CBoxBoot13.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot14
            // 
            this.CBoxBoot14.AutoSize = true;
            this.CBoxBoot14.Location = new System.Drawing.Point(158, 105);
            this.CBoxBoot14.Name = "CBoxBoot14";
            this.CBoxBoot14.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot14.TabIndex = 16;
            this.CBoxBoot14.Text = "Bit 14";
            this.CBoxBoot14.UseVisualStyleBackColor = true;
            // 
            // CBoxBoot15
            // 
            this.CBoxBoot15.AutoSize = true;
            this.CBoxBoot15.Location = new System.Drawing.Point(233, 105);
            this.CBoxBoot15.Name = "CBoxBoot15";
            this.CBoxBoot15.Size = new System.Drawing.Size(67, 17);
            this.CBoxBoot15.TabIndex = 17;
            this.CBoxBoot15.Text = "Bit 15";
            this.CBoxBoot15.UseVisualStyleBackColor = true;
            // 
            // btnReadBlStatus
            // 
            this.btnReadBlStatus.Location = new System.Drawing.Point(8, 126);
            this.btnReadBlStatus.Name = "btnReadBlStatus";
            this.btnReadBlStatus.Size = new System.Drawing.Size(92, 23);
            this.btnReadBlStatus.TabIndex = 18;
            this.btnReadBlStatus.Text = "Read Status";
            this.btnReadBlStatus.UseVisualStyleBackColor = true;
            this.btnReadBlStatus.Click += new System.EventHandler(this.btnReadBlStatus_Click);
            // 
            // btnClearFlt
            // 
            this.btnClearFlt.Location = new System.Drawing.Point(108, 126);
            this.btnClearFlt.Name = "btnClearFlt";
            this.btnClearFlt.Size = new System.Drawing.Size(99, 23);
            this.btnClearFlt.TabIndex = 19;
            this.btnClearFlt.Text = "Clear Faults";
            this.btnClearFlt.UseVisualStyleBackColor = true;
            this.btnClearFlt.Click += new System.EventHandler(this.btnClearFlt_Click);
            // 
            // label454
            // 
            this.label454.Location = new System.Drawing.Point(8, 23);
            this.label454.Name = "label454";
            this.label454.Size = new System.Drawing.Size(41, 15);
            this.label454.TabIndex = 20;
            this.label454.Text = "Mode:";
            // 
            // label452
            // 
            this.label452.Location = new System.Drawing.Point(190, 23);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(80, 15);
            this.label452.TabIndex = 21;
            this.label452.Text = "STATUS_CML:";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cmbProjectListHex);
            this.groupBox20.Controls.Add(this.tbInputHexFile);
            this.groupBox20.Controls.Add(this.btnSelectInputHex);
            this.groupBox20.Controls.Add(this.tbOutputHexFile);
            this.groupBox20.Controls.Add(this.btnSelectOutputHex);
            this.groupBox20.Controls.Add(this.tbStartAdr);
            this.groupBox20.Controls.Add(this.tbEndAdr);
            this.groupBox20.Controls.Add(this.tbCrcAdr);
            this.groupBox20.Controls.Add(this.tbFlashSize);
            this.groupBox20.Controls.Add(this.tbRecordSize);
            this.groupBox20.Controls.Add(this.checkBoxEncryption);
            this.groupBox20.Controls.Add(this.btnCreateHexFile);
            this.groupBox20.Controls.Add(this.label464);
            this.groupBox20.Controls.Add(this.label460);
            this.groupBox20.Controls.Add(this.label459);
            this.groupBox20.Controls.Add(this.label457);
            this.groupBox20.Controls.Add(this.label456);
            this.groupBox20.Controls.Add(this.label461);
            this.groupBox20.Controls.Add(this.label463);
            this.groupBox20.Controls.Add(this.label458);
            this.groupBox20.Location = new System.Drawing.Point(574, 269);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(493, 202);
            this.groupBox20.TabIndex = 11;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Convert Hex File";
            // 
            // cmbProjectListHex
            // 
            this.cmbProjectListHex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProjectListHex.FormattingEnabled = true;
            this.cmbProjectListHex.Items.AddRange(new object[] {
                        "Secondary",
                        "Primary"});
            this.cmbProjectListHex.Location = new System.Drawing.Point(111, 20);
            this.cmbProjectListHex.Name = "cmbProjectListHex";
            this.cmbProjectListHex.Size = new System.Drawing.Size(120, 21);
            this.cmbProjectListHex.TabIndex = 0;
            this.cmbProjectListHex.SelectedIndexChanged += new System.EventHandler(this.cmbProjectListHex_SelectedIndexChanged);
            // 
            // tbInputHexFile
            // 
            this.tbInputHexFile.Location = new System.Drawing.Point(91, 45);
            this.tbInputHexFile.Name = "tbInputHexFile";
            this.tbInputHexFile.Size = new System.Drawing.Size(300, 20);
            this.tbInputHexFile.TabIndex = 1;
            // 
            // btnSelectInputHex
            // 
            this.btnSelectInputHex.Location = new System.Drawing.Point(399, 45);
            this.btnSelectInputHex.Name = "btnSelectInputHex";
            this.btnSelectInputHex.Size = new System.Drawing.Size(79, 23);
            this.btnSelectInputHex.TabIndex = 2;
            this.btnSelectInputHex.Text = "Select...";
            this.btnSelectInputHex.UseVisualStyleBackColor = true;
            this.btnSelectInputHex.Click += new System.EventHandler(this.btnSelectInputHex_Click);
            // 
            // tbOutputHexFile
            // 
            this.tbOutputHexFile.Location = new System.Drawing.Point(98, 72);
            this.tbOutputHexFile.Name = "tbOutputHexFile";
            this.tbOutputHexFile.Size = new System.Drawing.Size(300, 20);
            this.tbOutputHexFile.TabIndex = 3;
            // 
            // btnSelectOutputHex
            // 
            this.btnSelectOutputHex.Location = new System.Drawing.Point(406, 72);
            this.btnSelectOutputHex.Name = "btnSelectOutputHex";
            this.btnSelectOutputHex.Size = new System.Drawing.Size(79, 23);
            this.btnSelectOutputHex.TabIndex = 4;
            this.btnSelectOutputHex.Text = "Select...";
            this.btnSelectOutputHex.UseVisualStyleBackColor = true;
            this.btnSelectOutputHex.Click += new System.EventHandler(this.btnSelectOutputHex_Click);
            // 
            // tbStartAdr
            // 
            this.tbStartAdr.Location = new System.Drawing.Point(111, 99);
            this.tbStartAdr.Name = "tbStartAdr";
            this.tbStartAdr.Size = new System.Drawing.Size(80, 20);
            this.tbStartAdr.TabIndex = 5;
            this.tbStartAdr.TextChanged += new System.EventHandler(this.tbStartAdr_TextChanged);
            // 
            // tbEndAdr
            // 
            this.tbEndAdr.Location = new System.Drawing.Point(341, 99);
            this.tbEndAdr.Name = "tbEndAdr";
            this.tbEndAdr.Size = new System.Drawing.Size(80, 20);
            this.tbEndAdr.TabIndex = 6;
            // 
            // tbCrcAdr
            // 
            this.tbCrcAdr.Location = new System.Drawing.Point(111, 123);
            this.tbCrcAdr.Name = "tbCrcAdr";
            this.tbCrcAdr.Size = new System.Drawing.Size(80, 20);
            this.tbCrcAdr.TabIndex = 7;
            // 
            // tbFlashSize
            // 
            this.tbFlashSize.Location = new System.Drawing.Point(341, 123);
            this.tbFlashSize.Name = "tbFlashSize";
            this.tbFlashSize.Size = new System.Drawing.Size(80, 20);
            this.tbFlashSize.TabIndex = 8;
            // 
            // tbRecordSize
            // 
            this.tbRecordSize.Location = new System.Drawing.Point(111, 147);
            this.tbRecordSize.Name = "tbRecordSize";
            this.tbRecordSize.Size = new System.Drawing.Size(80, 20);
            this.tbRecordSize.TabIndex = 9;
            // 
            // checkBoxEncryption
            // 
            this.checkBoxEncryption.AutoSize = true;
            this.checkBoxEncryption.Location = new System.Drawing.Point(239, 149);
            this.checkBoxEncryption.Name = "checkBoxEncryption";
            this.checkBoxEncryption.Size = new System.Drawing.Size(94, 17);
            this.checkBoxEncryption.TabIndex = 10;
            this.checkBoxEncryption.Text = "Encryption";
            this.checkBoxEncryption.UseVisualStyleBackColor = true;
            // 
            // btnCreateHexFile
            // 
            this.btnCreateHexFile.Location = new System.Drawing.Point(8, 171);
            this.btnCreateHexFile.Name = "btnCreateHexFile";
            this.btnCreateHexFile.Size = new System.Drawing.Size(119, 23);
            this.btnCreateHexFile.TabIndex = 11;
            this.btnCreateHexFile.Text = "Create Hex File";
            this.btnCreateHexFile.UseVisualStyleBackColor = true;
            this.btnCreateHexFile.Click += new System.EventHandler(this.btnCreateHexFile_Click);
            // 
            // label464
            // 
            this.label464.Location = new System.Drawing.Point(8, 23);
            this.label464.Name = "label464";
            this.label464.Size = new System.Drawing.Size(60, 15);
            this.label464.TabIndex = 12;
            this.label464.Text = "Project:";
            // 
            // label460
            // 
            this.label460.Location = new System.Drawing.Point(8, 48);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(80, 15);
            this.label460.TabIndex = 13;
            this.label460.Text = "Input file:";
            // 
            // label459
            // 
            this.label459.Location = new System.Drawing.Point(8, 75);
            this.label459.Name = "label459";
            this.label459.Size = new System.Drawing.Size(87, 15);
            this.label459.TabIndex = 14;
            this.label459.Text = "Output file:";
            // 
            // label457
            // 
            this.label457.Location = new System.Drawing.Point(8, 102);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(100, 15);
            this.label457.TabIndex = 15;
            this.label457.Text = "Start address:";
            // 
            // label456
            // 
            this.label456.Location = new System.Drawing.Point(239, 102);
            this.label456.Name = "label456";
            this.label456.Size = new System.Drawing.Size(87, 15);
            this.label456.TabIndex = 16;
            this.label456.Text = "End address:";
            // 
            // label461
            // 
            this.label461.Location = new System.Drawing.Point(8, 126);
            this.label461.Name = "label461";
            this.label461.Size = new System.Drawing.Size(87, 15);
            this.label461.TabIndex = 17;
            this.label461.Text = "CRC address:";
            // 
            // label463
            // 
            this.label463.Location = new System.Drawing.Point(239, 126);
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(80, 15);
            this.label463.TabIndex = 18;
            this.label463.Text = "Flash size:";
            // 
            // label458
            // 
            this.label458.Location = new System.Drawing.Point(8, 150);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(87, 15);
            this.label458.TabIndex = 19;
            this.label458.Text = "Record size:";
            // 
            // label455
            // 
            this.label455.Location = new System.Drawing.Point(6, 144);
            this.label455.Name = "label455";
            this.label455.Size = new System.Drawing.Size(100, 15);
            this.label455.TabIndex = 12;
            this.label455.Text = "Bootloader log";
            // 
            // tabPageUpDateFw
            // 
            this.tabPageUpDateFw.Controls.Add(this.cBoxFirmwareSelect);
            this.tabPageUpDateFw.Controls.Add(this.checkBox1);
            this.tabPageUpDateFw.Controls.Add(this.checkBox2);
            this.tabPageUpDateFw.Controls.Add(this.TboxFwFile);
            this.tabPageUpDateFw.Controls.Add(this.btnSelFwFile);
            this.tabPageUpDateFw.Controls.Add(this.BtnPgmFw);
            this.tabPageUpDateFw.Controls.Add(this.UpdStatClrBtn);
            this.tabPageUpDateFw.Controls.Add(this.UpdateFwStatus);
            this.tabPageUpDateFw.Controls.Add(this.label447);
            this.tabPageUpDateFw.Controls.Add(this.label453);
            this.tabPageUpDateFw.Controls.Add(this.label466);
            this.tabPageUpDateFw.Location = new System.Drawing.Point(4, 22);
            this.tabPageUpDateFw.Name = "tabPageUpDateFw";
            this.tabPageUpDateFw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUpDateFw.Size = new System.Drawing.Size(1160, 766);
            this.tabPageUpDateFw.TabIndex = 9;
            this.tabPageUpDateFw.Text = "Update Firmware";
            this.tabPageUpDateFw.UseVisualStyleBackColor = true;
            this.tabPageUpDateFw.Click += new System.EventHandler(this.tabPageUpDateFw_Click);
            // 
            // cBoxFirmwareSelect
            // 
            this.cBoxFirmwareSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFirmwareSelect.FormattingEnabled = true;
            this.cBoxFirmwareSelect.Items.AddRange(new object[] {
                        "Primary",
                        "Secondary"});
            this.cBoxFirmwareSelect.Location = new System.Drawing.Point(76, 6);
            this.cBoxFirmwareSelect.Name = "cBoxFirmwareSelect";
            this.cBoxFirmwareSelect.Size = new System.Drawing.Size(120, 21);
            this.cBoxFirmwareSelect.TabIndex = 0;
            this.cBoxFirmwareSelect.SelectedIndexChanged += new System.EventHandler(this.cBoxFirmwareSelect_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(204, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(133, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Erase all memory";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(345, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(113, 17);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Text = "Disable reset";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // TboxFwFile
            // 
            this.TboxFwFile.Location = new System.Drawing.Point(109, 31);
            this.TboxFwFile.Name = "TboxFwFile";
            this.TboxFwFile.Size = new System.Drawing.Size(300, 20);
            this.TboxFwFile.TabIndex = 3;
            // 
            // btnSelFwFile
            // 
            this.btnSelFwFile.Location = new System.Drawing.Point(417, 31);
            this.btnSelFwFile.Name = "btnSelFwFile";
            this.btnSelFwFile.Size = new System.Drawing.Size(152, 23);
            this.btnSelFwFile.TabIndex = 4;
            this.btnSelFwFile.Text = "Select Firmware File";
            this.btnSelFwFile.UseVisualStyleBackColor = true;
            this.btnSelFwFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // BtnPgmFw
            // 
            this.BtnPgmFw.Location = new System.Drawing.Point(6, 58);
            this.BtnPgmFw.Name = "BtnPgmFw";
            this.BtnPgmFw.Size = new System.Drawing.Size(119, 23);
            this.BtnPgmFw.TabIndex = 5;
            this.BtnPgmFw.Text = "Update Firmware";
            this.BtnPgmFw.UseVisualStyleBackColor = true;
            this.BtnPgmFw.Click += new System.EventHandler(this.BtnPgmFw_Click);
            // 
            // UpdStatClrBtn
            // 
            this.UpdStatClrBtn.Location = new System.Drawing.Point(133, 58);
            this.UpdStatClrBtn.Name = "UpdStatClrBtn";
            this.UpdStatClrBtn.Size = new System.Drawing.Size(75, 23);
            this.UpdStatClrBtn.TabIndex = 6;
            this.UpdStatClrBtn.Text = "Clear";
            this.UpdStatClrBtn.UseVisualStyleBackColor = true;
            this.UpdStatClrBtn.Click += new System.EventHandler(this.UpdStatClrBtn_Click);
            // 
            // UpdateFwStatus
            // 
            this.UpdateFwStatus.Multiline = true;
            this.UpdateFwStatus.ReadOnly = true;
            this.UpdateFwStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UpdateFwStatus.Location = new System.Drawing.Point(6, 104);
            this.UpdateFwStatus.Name = "UpdateFwStatus";
            this.UpdateFwStatus.Size = new System.Drawing.Size(700, 420);
            this.UpdateFwStatus.TabIndex = 7;
            // 
            // label447
            // 
            this.label447.Location = new System.Drawing.Point(6, 9);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(67, 15);
            this.label447.TabIndex = 8;
            this.label447.Text = "Firmware:";
            // 
            // label453
            // 
            this.label453.Location = new System.Drawing.Point(6, 34);
            this.label453.Name = "label453";
            this.label453.Size = new System.Drawing.Size(100, 15);
            this.label453.TabIndex = 9;
            this.label453.Text = "Firmware file:";
            // 
            // label466
            // 
            this.label466.Location = new System.Drawing.Point(6, 85);
            this.label466.Name = "label466";
            this.label466.Size = new System.Drawing.Size(93, 15);
            this.label466.TabIndex = 10;
            this.label466.Text = "Update status";
            // 
            // Column20
            // 
            this.Column20.HeaderText = "";
            this.Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column20.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 24;
            // 
            // Column37
            // 
            this.Column37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column37.HeaderText = "";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column37.Width = 97;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 24;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 97;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 24;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 97;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 24;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 97;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Width = 24;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 97;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Width = 24;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 97;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "";
            this.dataGridViewImageColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn6.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.ReadOnly = true;
            this.dataGridViewImageColumn6.Width = 24;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 97;
            // 
            // Column0
            // 
            this.Column0.FillWeight = 140F;
            this.Column0.HeaderText = "";
            this.Column0.Name = "Column0";
            this.Column0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column0.Width = 160;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 130;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 130;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 130;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 130;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 130;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 130;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 130;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 130;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.FileName = "openFileDialog3";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 860);
            this.Controls.Add(this.GrpBoxConnection);
            this.Controls.Add(this.tabGalmeBex);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DorriNex";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ChartOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPfcTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartSecTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusPmbus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatusByte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc1DCBus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc3DCBus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc2DCBus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec3Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec2Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSec1Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc3Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc2Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPfc1Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED_PsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEDWrtEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED_Sec_Cal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlewRateTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrKiTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrKpTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltKiTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltKpTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadTimeTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResFreqTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoutTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoutTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBusTrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus3TrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus2TrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCBus1TrkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPout)).EndInit();
            this.tabGalmeBex.ResumeLayout(false);
            this.tabPageMonitor.ResumeLayout(false);
            this.tabPageMonitor.PerformLayout();
            this.tabPageConfigure.ResumeLayout(false);
            this.tabPageConfigure.PerformLayout();
            this.GrpBoxPsInformation.ResumeLayout(false);
            this.GrpBoxPsInformation.PerformLayout();
            this.GrpBoxOutput.ResumeLayout(false);
            this.GrpBoxOutput.PerformLayout();
            this.GrpBoxInput.ResumeLayout(false);
            this.GrpBoxInput.PerformLayout();
            this.GrpBoxControl.ResumeLayout(false);
            this.GrpBoxControl.PerformLayout();
            this.GrpBoxCommLog.ResumeLayout(false);
            this.GrpBoxCommLog.PerformLayout();
            this.GrpBoxStatus.ResumeLayout(false);
            this.GrpBoxStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.SwCfgGrpBx.ResumeLayout(false);
            this.SwCfgGrpBx.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPageScpi.ResumeLayout(false);
            this.tabPageScpi.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPageFactory.ResumeLayout(false);
            this.tabPageFactory.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.MfrDataGrpBox.ResumeLayout(false);
            this.MfrDataGrpBox.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.CalGrpBox.ResumeLayout(false);
            this.CalGrpBox.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.GrpBoxConnection.ResumeLayout(false);
            this.GrpBoxConnection.PerformLayout();
            this.tabPageEngr.ResumeLayout(false);
            this.tabPageEngr.PerformLayout();
            this.AdjGrpBox.ResumeLayout(false);
            this.AdjGrpBox.PerformLayout();
            this.EngrStatGrpBox.ResumeLayout(false);
            this.EngrStatGrpBox.PerformLayout();
            this.ShutDnFltGrpBox.ResumeLayout(false);
            this.ShutDnFltGrpBox.PerformLayout();
            this.tabPageMultiUnits.ResumeLayout(false);
            this.tabPageMultiUnits.PerformLayout();
            this.DVT_Test.ResumeLayout(false);
            this.DVT_Test.PerformLayout();
            this.AteGrpBox.ResumeLayout(false);
            this.AteGrpBox.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.HwCfgGrpBx.ResumeLayout(false);
            this.HwCfgGrpBx.PerformLayout();
            this.UserConfigGrpBox.ResumeLayout(false);
            this.UserConfigGrpBox.PerformLayout();
            this.tabPagePMBusUtil.ResumeLayout(false);
            this.tabPagePMBusUtil.PerformLayout();
            this.XpUsbI2CGrpBx.ResumeLayout(false);
            this.XpUsbI2CGrpBx.PerformLayout();
            this.GfrRdAllPanel.ResumeLayout(false);
            this.GfrRdAllPanel.PerformLayout();
            this.tabPageBlackBox.ResumeLayout(false);
            this.tabPageBlackBox.PerformLayout();
            this.grpBoxStatistic.ResumeLayout(false);
            this.grpBoxStatistic.PerformLayout();
            this.grpBoxShutDn.ResumeLayout(false);
            this.grpBoxShutDn.PerformLayout();
            this.tabPageBootloader.ResumeLayout(false);
            this.tabPageBootloader.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbImageSelect.ResumeLayout(false);
            this.gbImageSelect.PerformLayout();
            this.tabPageUpDateFw.ResumeLayout(false);
            this.tabPageUpDateFw.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The Stop button of tabPageMultiUnits (BTN_STOP in the comment above StopMultiRead). FormMain.cs
        /// declares no field for it, so it is declared here.
        /// </summary>
        private System.Windows.Forms.Button BTN_STOP;
    }
}
