namespace DorriNex
{
    partial class FormConnection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAdapter = new System.Windows.Forms.GroupBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.lblDeviceIndex = new System.Windows.Forms.Label();
            this.cmbDeviceIndex = new System.Windows.Forms.ComboBox();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.grpBus = new System.Windows.Forms.GroupBox();
            this.lblI2cClock = new System.Windows.Forms.Label();
            this.numI2cClock = new System.Windows.Forms.NumericUpDown();
            this.chkI2cPEC = new System.Windows.Forms.CheckBox();
            this.chkI2cPullUps = new System.Windows.Forms.CheckBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.numBaudrate = new System.Windows.Forms.NumericUpDown();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblCanClock = new System.Windows.Forms.Label();
            this.numCanClock = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpAdapter.SuspendLayout();
            this.grpBus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numI2cClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCanClock)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAdapter
            // 
            this.grpAdapter.Controls.Add(this.lblDevice);
            this.grpAdapter.Controls.Add(this.cmbDevice);
            this.grpAdapter.Controls.Add(this.lblDeviceIndex);
            this.grpAdapter.Controls.Add(this.cmbDeviceIndex);
            this.grpAdapter.Controls.Add(this.lblPortName);
            this.grpAdapter.Controls.Add(this.cmbPort);
            this.grpAdapter.Controls.Add(this.lblProtocol);
            this.grpAdapter.Controls.Add(this.cmbProtocol);
            this.grpAdapter.Location = new System.Drawing.Point(12, 12);
            this.grpAdapter.Name = "grpAdapter";
            this.grpAdapter.Size = new System.Drawing.Size(396, 134);
            this.grpAdapter.TabIndex = 0;
            this.grpAdapter.TabStop = false;
            this.grpAdapter.Text = "Adapter";
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(12, 25);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(47, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "Adapter:";
            // 
            // cmbDevice
            // 
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Items.AddRange(new object[] {
            "None",
            "GalmeBex USB-I2C Adaptor",
            "Microchip PICkit Serial"});
            this.cmbDevice.Location = new System.Drawing.Point(120, 22);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(260, 21);
            this.cmbDevice.TabIndex = 1;
            // 
            // lblDeviceIndex
            // 
            this.lblDeviceIndex.AutoSize = true;
            this.lblDeviceIndex.Location = new System.Drawing.Point(12, 52);
            this.lblDeviceIndex.Name = "lblDeviceIndex";
            this.lblDeviceIndex.Size = new System.Drawing.Size(75, 13);
            this.lblDeviceIndex.TabIndex = 2;
            this.lblDeviceIndex.Text = "Adapter index:";
            // 
            // cmbDeviceIndex
            // 
            this.cmbDeviceIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceIndex.FormattingEnabled = true;
            this.cmbDeviceIndex.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbDeviceIndex.Location = new System.Drawing.Point(120, 49);
            this.cmbDeviceIndex.Name = "cmbDeviceIndex";
            this.cmbDeviceIndex.Size = new System.Drawing.Size(60, 21);
            this.cmbDeviceIndex.TabIndex = 3;
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(12, 79);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(29, 13);
            this.lblPortName.TabIndex = 4;
            this.lblPortName.Text = "Port:";
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(120, 76);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(150, 21);
            this.cmbPort.TabIndex = 5;
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(12, 106);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(49, 13);
            this.lblProtocol.TabIndex = 6;
            this.lblProtocol.Text = "Protocol:";
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Location = new System.Drawing.Point(120, 103);
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Size = new System.Drawing.Size(150, 21);
            this.cmbProtocol.TabIndex = 7;
            // 
            // grpBus
            // 
            this.grpBus.Controls.Add(this.lblI2cClock);
            this.grpBus.Controls.Add(this.numI2cClock);
            this.grpBus.Controls.Add(this.chkI2cPEC);
            this.grpBus.Controls.Add(this.chkI2cPullUps);
            this.grpBus.Controls.Add(this.lblBaudrate);
            this.grpBus.Controls.Add(this.numBaudrate);
            this.grpBus.Controls.Add(this.lblStopBits);
            this.grpBus.Controls.Add(this.cmbStopBits);
            this.grpBus.Controls.Add(this.lblParity);
            this.grpBus.Controls.Add(this.cmbParity);
            this.grpBus.Controls.Add(this.lblCanClock);
            this.grpBus.Controls.Add(this.numCanClock);
            this.grpBus.Location = new System.Drawing.Point(12, 152);
            this.grpBus.Name = "grpBus";
            this.grpBus.Size = new System.Drawing.Size(396, 134);
            this.grpBus.TabIndex = 1;
            this.grpBus.TabStop = false;
            this.grpBus.Text = "Bus settings";
            // 
            // lblI2cClock
            // 
            this.lblI2cClock.AutoSize = true;
            this.lblI2cClock.Location = new System.Drawing.Point(12, 25);
            this.lblI2cClock.Name = "lblI2cClock";
            this.lblI2cClock.Size = new System.Drawing.Size(79, 13);
            this.lblI2cClock.TabIndex = 0;
            this.lblI2cClock.Text = "I2C clock (Hz):";
            // 
            // numI2cClock
            // 
            this.numI2cClock.Location = new System.Drawing.Point(120, 23);
            this.numI2cClock.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numI2cClock.Name = "numI2cClock";
            this.numI2cClock.Size = new System.Drawing.Size(90, 20);
            this.numI2cClock.TabIndex = 1;
            // 
            // chkI2cPEC
            // 
            this.chkI2cPEC.AutoSize = true;
            this.chkI2cPEC.Location = new System.Drawing.Point(222, 24);
            this.chkI2cPEC.Name = "chkI2cPEC";
            this.chkI2cPEC.Size = new System.Drawing.Size(47, 17);
            this.chkI2cPEC.TabIndex = 2;
            this.chkI2cPEC.Text = "PEC";
            this.chkI2cPEC.UseVisualStyleBackColor = true;
            // 
            // chkI2cPullUps
            // 
            this.chkI2cPullUps.AutoSize = true;
            this.chkI2cPullUps.Location = new System.Drawing.Point(290, 24);
            this.chkI2cPullUps.Name = "chkI2cPullUps";
            this.chkI2cPullUps.Size = new System.Drawing.Size(65, 17);
            this.chkI2cPullUps.TabIndex = 3;
            this.chkI2cPullUps.Text = "Pull-ups";
            this.chkI2cPullUps.UseVisualStyleBackColor = true;
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(12, 52);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(87, 13);
            this.lblBaudrate.TabIndex = 4;
            this.lblBaudrate.Text = "Serial baud rate:";
            // 
            // numBaudrate
            // 
            this.numBaudrate.Location = new System.Drawing.Point(120, 50);
            this.numBaudrate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numBaudrate.Name = "numBaudrate";
            this.numBaudrate.Size = new System.Drawing.Size(90, 20);
            this.numBaudrate.TabIndex = 5;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(12, 79);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(51, 13);
            this.lblStopBits.TabIndex = 6;
            this.lblStopBits.Text = "Stop bits:";
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits.FormattingEnabled = true;
            this.cmbStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cmbStopBits.Location = new System.Drawing.Point(120, 76);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new System.Drawing.Size(90, 21);
            this.cmbStopBits.TabIndex = 7;
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(222, 79);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(36, 13);
            this.lblParity.TabIndex = 8;
            this.lblParity.Text = "Parity:";
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cmbParity.Location = new System.Drawing.Point(290, 76);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(90, 21);
            this.cmbParity.TabIndex = 9;
            // 
            // lblCanClock
            // 
            this.lblCanClock.AutoSize = true;
            this.lblCanClock.Location = new System.Drawing.Point(12, 106);
            this.lblCanClock.Name = "lblCanClock";
            this.lblCanClock.Size = new System.Drawing.Size(83, 13);
            this.lblCanClock.TabIndex = 10;
            this.lblCanClock.Text = "CAN clock (Hz):";
            // 
            // numCanClock
            // 
            this.numCanClock.Location = new System.Drawing.Point(120, 104);
            this.numCanClock.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCanClock.Name = "numCanClock";
            this.numCanClock.Size = new System.Drawing.Size(90, 20);
            this.numCanClock.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 296);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(333, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormConnection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 331);
            this.Controls.Add(this.grpAdapter);
            this.Controls.Add(this.grpBus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.Load += new System.EventHandler(this.FormConnection_Load);
            this.grpAdapter.ResumeLayout(false);
            this.grpAdapter.PerformLayout();
            this.grpBus.ResumeLayout(false);
            this.grpBus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numI2cClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCanClock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAdapter;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.Label lblDeviceIndex;
        private System.Windows.Forms.ComboBox cmbDeviceIndex;
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.ComboBox cmbProtocol;
        private System.Windows.Forms.GroupBox grpBus;
        private System.Windows.Forms.Label lblI2cClock;
        private System.Windows.Forms.NumericUpDown numI2cClock;
        private System.Windows.Forms.CheckBox chkI2cPEC;
        private System.Windows.Forms.CheckBox chkI2cPullUps;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.NumericUpDown numBaudrate;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lblCanClock;
        private System.Windows.Forms.NumericUpDown numCanClock;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
