using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorriNex
{
    /// <summary>
    /// The connection dialog that btnConnection opens. OK stores the choice in FormMain's statics,
    /// which SaveProperties keeps, and reconnects with it. Loaded while Globals.Dev_Removed_Flag is
    /// set, it reconnects with the current settings at once.
    /// </summary>
    public partial class FormConnection : Form
    {
        private FormMain mainForm;

        public FormConnection(FormMain callingForm)
        {
            mainForm = callingForm;
            InitializeComponent();

            // Each combo's index is the setting's code: cmbDevice the DeviceID (0 none, 1 USB-I2C
            // adapter, 2 PICkit Serial), cmbPort and cmbProtocol FormMain's name tables, cmbStopBits
            // and cmbParity the UART codes (stop bits 1, 1.5, 2; parity none, odd, even, mark, space).
            cmbPort.Items.AddRange(mainForm.PORT_NAME_STR);
            cmbProtocol.Items.AddRange(mainForm.PROTOCOL_NAME_STR);
            cmbDevice.SelectedIndex = (int)FormMain.DeviceId;
            cmbDeviceIndex.SelectedIndex = (int)FormMain.DeviceIndex;
            cmbPort.SelectedIndex = (int)FormMain.DevicePort;
            cmbProtocol.SelectedIndex = (int)FormMain.DeviceProtocol;
            numI2cClock.Value = FormMain.I2cClock;
            chkI2cPEC.Checked = FormMain.I2cPEC != 0;
            chkI2cPullUps.Checked = FormMain.I2cPullUps != 0;
            numBaudrate.Value = FormMain.SerialBaudrate;
            cmbStopBits.SelectedIndex = (int)FormMain.SerialStopBit;
            cmbParity.SelectedIndex = (int)FormMain.SerialParity;
            numCanClock.Value = FormMain.CANBusClock;
        }

        private void FormConnection_Load(object sender, EventArgs e)
        {
            // btnConnection_Click shows and closes the form at once after a device removal.
            if (Globals.Dev_Removed_Flag)
            {
                Reconnect();
                Globals.Dev_Removed_Flag = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FormMain.DeviceId = (uint)cmbDevice.SelectedIndex;
            FormMain.DeviceIndex = (uint)cmbDeviceIndex.SelectedIndex;
            FormMain.DevicePort = (uint)cmbPort.SelectedIndex;
            FormMain.DeviceProtocol = (uint)cmbProtocol.SelectedIndex;
            FormMain.I2cClock = (uint)numI2cClock.Value;
            FormMain.I2cPEC = chkI2cPEC.Checked ? 1u : 0u;
            FormMain.I2cPullUps = chkI2cPullUps.Checked ? 1u : 0u;
            FormMain.SerialBaudrate = (uint)numBaudrate.Value;
            FormMain.SerialStopBit = (uint)cmbStopBits.SelectedIndex;
            FormMain.SerialParity = (uint)cmbParity.SelectedIndex;
            FormMain.CANBusClock = (uint)numCanClock.Value;
            Reconnect();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the adapter in use and connects as FormMain_Load does: create the handle, find the
        /// adapter, configure the port, scan. A failure only shows in the connection strip.
        /// </summary>
        private void Reconnect()
        {
            DeviceInformation DevInfo = FormMain.DevInfo1;
            uint Status;

            // The SCPI serial port belongs to the handle closed here.
            if (Globals.SCPI_Serial_Openned == true)
            {
                Globals.SCPI_Serial_Openned = false;
                GalmeBexLibrary.XP_CloseSerial(DevInfo.hDevicehandle, DevInfo.Port, 0);
            }
            AlroTo.XpCloseDevice(DevInfo);
            AlroTo.XpReleaseHandle(DevInfo);

            mainForm.textBoxDeviceList.Clear();
            mainForm.textBoxDeviceList.BackColor = mainForm.textBoxDeviceList.BackColor;
            mainForm.textBoxDeviceList.ForeColor = Color.Red;

            Status = AlroTo.XpCreateHandle(DevInfo, FormMain.DeviceId, FormMain.DevicePort, FormMain.DeviceProtocol);
            if (Status != ValvaDexConst.ERR_SUCCESS)
            {
                AlroTo.XpDisplayLogMsg("Err: XpCreateHandle: " + AlroTo.LookUpErrCode(Status));
                mainForm.GrpBoxConnection.Text = "Connection: Failed to create the adapter handle";
                Globals.gNoPickitModule = true;
                Globals.NoInterfaceDeviceFlag = true;
            }
            else if (FormMain.DeviceId == ValvaDexConst.DEVICE_GALMEBEX_USB)
            {
                Globals.NoInterfaceDeviceFlag = false;
                Status = AlroTo.XpFindDeviceIndex(DevInfo, FormMain.DeviceIndex);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    mainForm.GrpBoxConnection.Text = "Connection: GalmeBex USB Adaptor";
                    if (DevInfo.Port <= ValvaDexConst.PORT_CYVADEX_I2C_1)
                        AlroTo.XpSetConfigI2c(DevInfo, DevInfo.Port, FormMain.I2cClock, FormMain.I2cPEC, FormMain.I2cPullUps);
                    else if (DevInfo.Port <= ValvaDexConst.PORT_CYVADEX_RS485_FULL_1)
                        AlroTo.XpSetConfigUART(DevInfo, DevInfo.Port, FormMain.SerialBaudrate, FormMain.SerialStopBit, FormMain.SerialParity, 0, 0);
                    else if (DevInfo.Port == ValvaDexConst.PORT_CYVADEX_CAN_0 || DevInfo.Port == ValvaDexConst.PORT_CYVADEX_CAN_1)
                        AlroTo.XpSetConfigCAN(DevInfo, DevInfo.Port, FormMain.CANBusClock, 0);

                    if (FormMain.DeviceProtocol == ValvaDexConst.PROTOCOL_SCPI)
                    {
                        Status = GalmeBexLibrary.XP_OpenSerial(DevInfo.hDevicehandle, DevInfo.Port, 0);
                        if (Status != ValvaDexConst.ERR_SUCCESS)
                            AlroTo.XpDisplayLogMsg("Err18: SCPI XP_OpenSerial: " + AlroTo.LookUpErrCode(Status));
                        else
                            Globals.SCPI_Serial_Openned = true;
                    }
                    mainForm.btnScanBus_Click(this, EventArgs.Empty);
                }
                else
                {
                    mainForm.GrpBoxConnection.Text = "Connection: Failed to connect to GalmeBex USB Adaptor";
                    mainForm.textBoxDeviceList.Text = "GalmeBex USB Adpator Not Found";
                }
            }
            else if (FormMain.DeviceId == ValvaDexConst.DEVICE_PICKIT)
            {
                Globals.NoInterfaceDeviceFlag = false;
                Status = AlroTo.XpFindFirstDevice(DevInfo);
                if (Status == ValvaDexConst.ERR_SUCCESS)
                {
                    mainForm.GrpBoxConnection.Text = "Connection: Connected to Microchip PICKit Serial";
                    Globals.gNoPickitModule = false;
                    mainForm.btnScanBus_Click(this, EventArgs.Empty);
                    // As in FormMain_Load, the PICkit path drops the SCPI tab.
                    mainForm.tabGalmeBex.TabPages.Remove(mainForm.tabPageScpi);
                }
                else
                {
                    mainForm.GrpBoxConnection.Text = "Connection: Failed to connect to Microchip PICKit Serial";
                    mainForm.textBoxDeviceList.Text = "Microchip PICKit Not Found";
                    Globals.gNoPickitModule = true;
                    Globals.NoInterfaceDeviceFlag = true;
                }
            }
            else
            {
                Globals.NoInterfaceDeviceFlag = false;
                mainForm.GrpBoxConnection.Text = "Connection: No adapter";
                Globals.gNoPickitModule = true;
            }

            // After the scan: the PICkit scan sets the protocol to PMBus.
            mainForm.lblPort.Text = mainForm.PORT_NAME_STR[FormMain.DevicePort] + "/" + mainForm.PROTOCOL_NAME_STR[FormMain.DeviceProtocol];
        }
    }
}
