namespace DbwLogger
{
    partial class FormMain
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
            if (disposing) {
                try {
                    device_thread_.threadRequestStop();
                    if (components != null) {
                        components.Dispose();
                    }
                } finally {
                    try {
                        base.Dispose(true);
                    } finally {
                        device_thread_.Dispose();
                    }
                }
            } else {
                base.Dispose(false);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.btnRecord = new System.Windows.Forms.Button();
            this.timerUsb = new System.Windows.Forms.Timer(this.components);
            this.listDevices = new System.Windows.Forms.ListView();
            this.colBus = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.cbAutoSelect = new System.Windows.Forms.CheckBox();
            this.cbAutoRecord = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cbRxHS1 = new System.Windows.Forms.CheckBox();
            this.lblHeaderRx = new System.Windows.Forms.Label();
            this.lblHeaderRate = new System.Windows.Forms.Label();
            this.lblHeaderCount = new System.Windows.Forms.Label();
            this.lblRateHS1 = new System.Windows.Forms.Label();
            this.lblCountHS1 = new System.Windows.Forms.Label();
            this.cbTxHS1 = new System.Windows.Forms.CheckBox();
            this.lblHeaderTx = new System.Windows.Forms.Label();
            this.lblHeaderHS1 = new System.Windows.Forms.Label();
            this.cbRxPSCM = new System.Windows.Forms.CheckBox();
            this.cbTxPSCM = new System.Windows.Forms.CheckBox();
            this.lblHeaderPSCM = new System.Windows.Forms.Label();
            this.lblRatePSCM = new System.Windows.Forms.Label();
            this.lblCountPSCM = new System.Windows.Forms.Label();
            this.cbRxPriv = new System.Windows.Forms.CheckBox();
            this.cbTxPriv = new System.Windows.Forms.CheckBox();
            this.lblHeaderPriv = new System.Windows.Forms.Label();
            this.lblRatePriv = new System.Windows.Forms.Label();
            this.lblCountPriv = new System.Windows.Forms.Label();
            this.cbRxHS2 = new System.Windows.Forms.CheckBox();
            this.cbTxHS2 = new System.Windows.Forms.CheckBox();
            this.lblHeaderHS2 = new System.Windows.Forms.Label();
            this.lblRateHS2 = new System.Windows.Forms.Label();
            this.lblCountHS2 = new System.Windows.Forms.Label();
            this.lblHeaderTotal = new System.Windows.Forms.Label();
            this.lblRateTotal = new System.Windows.Forms.Label();
            this.lblCountTotal = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.labelHeaderErrRx = new System.Windows.Forms.Label();
            this.lblErrRxTotal = new System.Windows.Forms.Label();
            this.lblErrRxHS2 = new System.Windows.Forms.Label();
            this.lblErrRxPriv = new System.Windows.Forms.Label();
            this.lblErrRxPSCM = new System.Windows.Forms.Label();
            this.lblErrRxHS1 = new System.Windows.Forms.Label();
            this.lblErrTxHS1 = new System.Windows.Forms.Label();
            this.lblErrTxPSCM = new System.Windows.Forms.Label();
            this.lblErrTxPriv = new System.Windows.Forms.Label();
            this.lblErrTxHS2 = new System.Windows.Forms.Label();
            this.lblErrTxTotal = new System.Windows.Forms.Label();
            this.labelHeaderErrTx = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRecord
            // 
            this.btnRecord.Location = new System.Drawing.Point(171, 41);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(75, 23);
            this.btnRecord.TabIndex = 3;
            this.btnRecord.Text = "Record";
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // timerUsb
            // 
            this.timerUsb.Interval = 200;
            this.timerUsb.Tick += new System.EventHandler(this.timerUsb_Tick);
            // 
            // listDevices
            // 
            this.listDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.listDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBus,
            this.colVersion});
            this.listDevices.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listDevices.FullRowSelect = true;
            this.listDevices.GridLines = true;
            this.listDevices.HideSelection = false;
            this.listDevices.Location = new System.Drawing.Point(12, 12);
            this.listDevices.MultiSelect = false;
            this.listDevices.Name = "listDevices";
            this.listDevices.Size = new System.Drawing.Size(153, 152);
            this.listDevices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listDevices.TabIndex = 5;
            this.listDevices.UseCompatibleStateImageBehavior = false;
            this.listDevices.View = System.Windows.Forms.View.Details;
            this.listDevices.SelectedIndexChanged += new System.EventHandler(this.listDevices_SelectedIndexChanged);
            // 
            // colBus
            // 
            this.colBus.Text = "BUS";
            this.colBus.Width = 69;
            // 
            // colVersion
            // 
            this.colVersion.Text = "Version";
            this.colVersion.Width = 80;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(171, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(171, 70);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 10;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Location = new System.Drawing.Point(171, 144);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(426, 20);
            this.txtStatus.TabIndex = 11;
            // 
            // cbAutoSelect
            // 
            this.cbAutoSelect.AutoSize = true;
            this.cbAutoSelect.Checked = true;
            this.cbAutoSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoSelect.Location = new System.Drawing.Point(171, 99);
            this.cbAutoSelect.Name = "cbAutoSelect";
            this.cbAutoSelect.Size = new System.Drawing.Size(81, 17);
            this.cbAutoSelect.TabIndex = 12;
            this.cbAutoSelect.Text = "Auto Select";
            this.cbAutoSelect.UseVisualStyleBackColor = true;
            this.cbAutoSelect.CheckedChanged += new System.EventHandler(this.cbAutoSelect_CheckedChanged);
            // 
            // cbAutoRecord
            // 
            this.cbAutoRecord.AutoSize = true;
            this.cbAutoRecord.Location = new System.Drawing.Point(171, 122);
            this.cbAutoRecord.Name = "cbAutoRecord";
            this.cbAutoRecord.Size = new System.Drawing.Size(86, 17);
            this.cbAutoRecord.TabIndex = 12;
            this.cbAutoRecord.Text = "Auto Record";
            this.cbAutoRecord.UseVisualStyleBackColor = true;
            this.cbAutoRecord.CheckedChanged += new System.EventHandler(this.cbAutoSelect_CheckedChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "DBW files|*.dbw|All files|*.*";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // cbRxHS1
            // 
            this.cbRxHS1.AutoSize = true;
            this.cbRxHS1.Checked = true;
            this.cbRxHS1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRxHS1.Location = new System.Drawing.Point(344, 88);
            this.cbRxHS1.Name = "cbRxHS1";
            this.cbRxHS1.Size = new System.Drawing.Size(15, 14);
            this.cbRxHS1.TabIndex = 13;
            this.cbRxHS1.UseVisualStyleBackColor = true;
            this.cbRxHS1.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // lblHeaderRx
            // 
            this.lblHeaderRx.AutoSize = true;
            this.lblHeaderRx.Location = new System.Drawing.Point(340, 9);
            this.lblHeaderRx.Name = "lblHeaderRx";
            this.lblHeaderRx.Size = new System.Drawing.Size(22, 13);
            this.lblHeaderRx.TabIndex = 14;
            this.lblHeaderRx.Text = "RX";
            // 
            // lblHeaderRate
            // 
            this.lblHeaderRate.AutoSize = true;
            this.lblHeaderRate.Location = new System.Drawing.Point(391, 9);
            this.lblHeaderRate.Name = "lblHeaderRate";
            this.lblHeaderRate.Size = new System.Drawing.Size(45, 13);
            this.lblHeaderRate.TabIndex = 14;
            this.lblHeaderRate.Text = "Count/s";
            // 
            // lblHeaderCount
            // 
            this.lblHeaderCount.AutoSize = true;
            this.lblHeaderCount.Location = new System.Drawing.Point(456, 9);
            this.lblHeaderCount.Name = "lblHeaderCount";
            this.lblHeaderCount.Size = new System.Drawing.Size(35, 13);
            this.lblHeaderCount.TabIndex = 14;
            this.lblHeaderCount.Text = "Count";
            // 
            // lblRateHS1
            // 
            this.lblRateHS1.Location = new System.Drawing.Point(386, 88);
            this.lblRateHS1.Name = "lblRateHS1";
            this.lblRateHS1.Size = new System.Drawing.Size(49, 13);
            this.lblRateHS1.TabIndex = 14;
            this.lblRateHS1.Text = "0";
            this.lblRateHS1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountHS1
            // 
            this.lblCountHS1.Location = new System.Drawing.Point(441, 88);
            this.lblCountHS1.Name = "lblCountHS1";
            this.lblCountHS1.Size = new System.Drawing.Size(49, 13);
            this.lblCountHS1.TabIndex = 14;
            this.lblCountHS1.Text = "0";
            this.lblCountHS1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTxHS1
            // 
            this.cbTxHS1.AutoSize = true;
            this.cbTxHS1.Checked = true;
            this.cbTxHS1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxHS1.Location = new System.Drawing.Point(365, 88);
            this.cbTxHS1.Name = "cbTxHS1";
            this.cbTxHS1.Size = new System.Drawing.Size(15, 14);
            this.cbTxHS1.TabIndex = 13;
            this.cbTxHS1.UseVisualStyleBackColor = true;
            this.cbTxHS1.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // lblHeaderTx
            // 
            this.lblHeaderTx.AutoSize = true;
            this.lblHeaderTx.Location = new System.Drawing.Point(361, 9);
            this.lblHeaderTx.Name = "lblHeaderTx";
            this.lblHeaderTx.Size = new System.Drawing.Size(21, 13);
            this.lblHeaderTx.TabIndex = 14;
            this.lblHeaderTx.Text = "TX";
            // 
            // lblHeaderHS1
            // 
            this.lblHeaderHS1.AutoSize = true;
            this.lblHeaderHS1.Location = new System.Drawing.Point(266, 88);
            this.lblHeaderHS1.Name = "lblHeaderHS1";
            this.lblHeaderHS1.Size = new System.Drawing.Size(72, 13);
            this.lblHeaderHS1.TabIndex = 14;
            this.lblHeaderHS1.Text = "RESERVED4";
            // 
            // cbRxPSCM
            // 
            this.cbRxPSCM.AutoSize = true;
            this.cbRxPSCM.Checked = true;
            this.cbRxPSCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRxPSCM.Location = new System.Drawing.Point(344, 48);
            this.cbRxPSCM.Name = "cbRxPSCM";
            this.cbRxPSCM.Size = new System.Drawing.Size(15, 14);
            this.cbRxPSCM.TabIndex = 13;
            this.cbRxPSCM.UseVisualStyleBackColor = true;
            this.cbRxPSCM.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbTxPSCM
            // 
            this.cbTxPSCM.AutoSize = true;
            this.cbTxPSCM.Checked = true;
            this.cbTxPSCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxPSCM.Location = new System.Drawing.Point(365, 48);
            this.cbTxPSCM.Name = "cbTxPSCM";
            this.cbTxPSCM.Size = new System.Drawing.Size(15, 14);
            this.cbTxPSCM.TabIndex = 13;
            this.cbTxPSCM.UseVisualStyleBackColor = true;
            this.cbTxPSCM.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // lblHeaderPSCM
            // 
            this.lblHeaderPSCM.AutoSize = true;
            this.lblHeaderPSCM.Location = new System.Drawing.Point(266, 48);
            this.lblHeaderPSCM.Name = "lblHeaderPSCM";
            this.lblHeaderPSCM.Size = new System.Drawing.Size(72, 13);
            this.lblHeaderPSCM.TabIndex = 14;
            this.lblHeaderPSCM.Text = "RESERVED2";
            // 
            // lblRatePSCM
            // 
            this.lblRatePSCM.Location = new System.Drawing.Point(386, 48);
            this.lblRatePSCM.Name = "lblRatePSCM";
            this.lblRatePSCM.Size = new System.Drawing.Size(49, 13);
            this.lblRatePSCM.TabIndex = 14;
            this.lblRatePSCM.Text = "0";
            this.lblRatePSCM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountPSCM
            // 
            this.lblCountPSCM.Location = new System.Drawing.Point(441, 48);
            this.lblCountPSCM.Name = "lblCountPSCM";
            this.lblCountPSCM.Size = new System.Drawing.Size(49, 13);
            this.lblCountPSCM.TabIndex = 14;
            this.lblCountPSCM.Text = "0";
            this.lblCountPSCM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbRxPriv
            // 
            this.cbRxPriv.AutoSize = true;
            this.cbRxPriv.Checked = true;
            this.cbRxPriv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRxPriv.Location = new System.Drawing.Point(344, 68);
            this.cbRxPriv.Name = "cbRxPriv";
            this.cbRxPriv.Size = new System.Drawing.Size(15, 14);
            this.cbRxPriv.TabIndex = 13;
            this.cbRxPriv.UseVisualStyleBackColor = true;
            this.cbRxPriv.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbTxPriv
            // 
            this.cbTxPriv.AutoSize = true;
            this.cbTxPriv.Checked = true;
            this.cbTxPriv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxPriv.Location = new System.Drawing.Point(365, 68);
            this.cbTxPriv.Name = "cbTxPriv";
            this.cbTxPriv.Size = new System.Drawing.Size(15, 14);
            this.cbTxPriv.TabIndex = 13;
            this.cbTxPriv.UseVisualStyleBackColor = true;
            this.cbTxPriv.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // lblHeaderPriv
            // 
            this.lblHeaderPriv.AutoSize = true;
            this.lblHeaderPriv.Location = new System.Drawing.Point(301, 68);
            this.lblHeaderPriv.Name = "lblHeaderPriv";
            this.lblHeaderPriv.Size = new System.Drawing.Size(37, 13);
            this.lblHeaderPriv.TabIndex = 14;
            this.lblHeaderPriv.Text = "USER";
            // 
            // lblRatePriv
            // 
            this.lblRatePriv.Location = new System.Drawing.Point(386, 68);
            this.lblRatePriv.Name = "lblRatePriv";
            this.lblRatePriv.Size = new System.Drawing.Size(49, 13);
            this.lblRatePriv.TabIndex = 14;
            this.lblRatePriv.Text = "0";
            this.lblRatePriv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountPriv
            // 
            this.lblCountPriv.Location = new System.Drawing.Point(441, 68);
            this.lblCountPriv.Name = "lblCountPriv";
            this.lblCountPriv.Size = new System.Drawing.Size(49, 13);
            this.lblCountPriv.TabIndex = 14;
            this.lblCountPriv.Text = "0";
            this.lblCountPriv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbRxHS2
            // 
            this.cbRxHS2.AutoSize = true;
            this.cbRxHS2.Checked = true;
            this.cbRxHS2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRxHS2.Location = new System.Drawing.Point(344, 28);
            this.cbRxHS2.Name = "cbRxHS2";
            this.cbRxHS2.Size = new System.Drawing.Size(15, 14);
            this.cbRxHS2.TabIndex = 13;
            this.cbRxHS2.UseVisualStyleBackColor = true;
            this.cbRxHS2.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbTxHS2
            // 
            this.cbTxHS2.AutoSize = true;
            this.cbTxHS2.Checked = true;
            this.cbTxHS2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxHS2.Location = new System.Drawing.Point(365, 28);
            this.cbTxHS2.Name = "cbTxHS2";
            this.cbTxHS2.Size = new System.Drawing.Size(15, 14);
            this.cbTxHS2.TabIndex = 13;
            this.cbTxHS2.UseVisualStyleBackColor = true;
            this.cbTxHS2.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // lblHeaderHS2
            // 
            this.lblHeaderHS2.AutoSize = true;
            this.lblHeaderHS2.Location = new System.Drawing.Point(266, 28);
            this.lblHeaderHS2.Name = "lblHeaderHS2";
            this.lblHeaderHS2.Size = new System.Drawing.Size(72, 13);
            this.lblHeaderHS2.TabIndex = 14;
            this.lblHeaderHS2.Text = "RESERVED1";
            // 
            // lblRateHS2
            // 
            this.lblRateHS2.Location = new System.Drawing.Point(386, 28);
            this.lblRateHS2.Name = "lblRateHS2";
            this.lblRateHS2.Size = new System.Drawing.Size(49, 13);
            this.lblRateHS2.TabIndex = 14;
            this.lblRateHS2.Text = "0";
            this.lblRateHS2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountHS2
            // 
            this.lblCountHS2.Location = new System.Drawing.Point(441, 28);
            this.lblCountHS2.Name = "lblCountHS2";
            this.lblCountHS2.Size = new System.Drawing.Size(49, 13);
            this.lblCountHS2.TabIndex = 14;
            this.lblCountHS2.Text = "0";
            this.lblCountHS2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHeaderTotal
            // 
            this.lblHeaderTotal.AutoSize = true;
            this.lblHeaderTotal.Location = new System.Drawing.Point(296, 108);
            this.lblHeaderTotal.Name = "lblHeaderTotal";
            this.lblHeaderTotal.Size = new System.Drawing.Size(42, 13);
            this.lblHeaderTotal.TabIndex = 14;
            this.lblHeaderTotal.Text = "TOTAL";
            // 
            // lblRateTotal
            // 
            this.lblRateTotal.Location = new System.Drawing.Point(386, 108);
            this.lblRateTotal.Name = "lblRateTotal";
            this.lblRateTotal.Size = new System.Drawing.Size(49, 13);
            this.lblRateTotal.TabIndex = 14;
            this.lblRateTotal.Text = "0";
            this.lblRateTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountTotal
            // 
            this.lblCountTotal.Location = new System.Drawing.Point(441, 108);
            this.lblCountTotal.Name = "lblCountTotal";
            this.lblCountTotal.Size = new System.Drawing.Size(49, 13);
            this.lblCountTotal.TabIndex = 14;
            this.lblCountTotal.Text = "0";
            this.lblCountTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(12, 167);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(157, 13);
            this.lblFileName.TabIndex = 15;
            this.lblFileName.Text = "Click Browse to select *.dbw file";
            // 
            // labelHeaderErrRx
            // 
            this.labelHeaderErrRx.AutoSize = true;
            this.labelHeaderErrRx.Location = new System.Drawing.Point(509, 9);
            this.labelHeaderErrRx.Name = "labelHeaderErrRx";
            this.labelHeaderErrRx.Size = new System.Drawing.Size(36, 13);
            this.labelHeaderErrRx.TabIndex = 16;
            this.labelHeaderErrRx.Text = "Rx Err";
            // 
            // lblErrRxTotal
            // 
            this.lblErrRxTotal.Location = new System.Drawing.Point(496, 108);
            this.lblErrRxTotal.Name = "lblErrRxTotal";
            this.lblErrRxTotal.Size = new System.Drawing.Size(49, 13);
            this.lblErrRxTotal.TabIndex = 17;
            this.lblErrRxTotal.Text = "0";
            this.lblErrRxTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrRxHS2
            // 
            this.lblErrRxHS2.Location = new System.Drawing.Point(496, 28);
            this.lblErrRxHS2.Name = "lblErrRxHS2";
            this.lblErrRxHS2.Size = new System.Drawing.Size(49, 13);
            this.lblErrRxHS2.TabIndex = 18;
            this.lblErrRxHS2.Text = "0";
            this.lblErrRxHS2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrRxPriv
            // 
            this.lblErrRxPriv.Location = new System.Drawing.Point(496, 68);
            this.lblErrRxPriv.Name = "lblErrRxPriv";
            this.lblErrRxPriv.Size = new System.Drawing.Size(49, 13);
            this.lblErrRxPriv.TabIndex = 19;
            this.lblErrRxPriv.Text = "0";
            this.lblErrRxPriv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrRxPSCM
            // 
            this.lblErrRxPSCM.Location = new System.Drawing.Point(496, 48);
            this.lblErrRxPSCM.Name = "lblErrRxPSCM";
            this.lblErrRxPSCM.Size = new System.Drawing.Size(49, 13);
            this.lblErrRxPSCM.TabIndex = 20;
            this.lblErrRxPSCM.Text = "0";
            this.lblErrRxPSCM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrRxHS1
            // 
            this.lblErrRxHS1.Location = new System.Drawing.Point(496, 88);
            this.lblErrRxHS1.Name = "lblErrRxHS1";
            this.lblErrRxHS1.Size = new System.Drawing.Size(49, 13);
            this.lblErrRxHS1.TabIndex = 21;
            this.lblErrRxHS1.Text = "0";
            this.lblErrRxHS1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrTxHS1
            // 
            this.lblErrTxHS1.Location = new System.Drawing.Point(546, 88);
            this.lblErrTxHS1.Name = "lblErrTxHS1";
            this.lblErrTxHS1.Size = new System.Drawing.Size(49, 13);
            this.lblErrTxHS1.TabIndex = 21;
            this.lblErrTxHS1.Text = "0";
            this.lblErrTxHS1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrTxPSCM
            // 
            this.lblErrTxPSCM.Location = new System.Drawing.Point(546, 48);
            this.lblErrTxPSCM.Name = "lblErrTxPSCM";
            this.lblErrTxPSCM.Size = new System.Drawing.Size(49, 13);
            this.lblErrTxPSCM.TabIndex = 20;
            this.lblErrTxPSCM.Text = "0";
            this.lblErrTxPSCM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrTxPriv
            // 
            this.lblErrTxPriv.Location = new System.Drawing.Point(546, 68);
            this.lblErrTxPriv.Name = "lblErrTxPriv";
            this.lblErrTxPriv.Size = new System.Drawing.Size(49, 13);
            this.lblErrTxPriv.TabIndex = 19;
            this.lblErrTxPriv.Text = "0";
            this.lblErrTxPriv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrTxHS2
            // 
            this.lblErrTxHS2.Location = new System.Drawing.Point(546, 28);
            this.lblErrTxHS2.Name = "lblErrTxHS2";
            this.lblErrTxHS2.Size = new System.Drawing.Size(49, 13);
            this.lblErrTxHS2.TabIndex = 18;
            this.lblErrTxHS2.Text = "0";
            this.lblErrTxHS2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblErrTxTotal
            // 
            this.lblErrTxTotal.Location = new System.Drawing.Point(546, 108);
            this.lblErrTxTotal.Name = "lblErrTxTotal";
            this.lblErrTxTotal.Size = new System.Drawing.Size(49, 13);
            this.lblErrTxTotal.TabIndex = 17;
            this.lblErrTxTotal.Text = "0";
            this.lblErrTxTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHeaderErrTx
            // 
            this.labelHeaderErrTx.AutoSize = true;
            this.labelHeaderErrTx.Location = new System.Drawing.Point(560, 9);
            this.labelHeaderErrTx.Name = "labelHeaderErrTx";
            this.labelHeaderErrTx.Size = new System.Drawing.Size(35, 13);
            this.labelHeaderErrTx.TabIndex = 16;
            this.labelHeaderErrTx.Text = "Tx Err";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 186);
            this.Controls.Add(this.labelHeaderErrTx);
            this.Controls.Add(this.lblErrTxTotal);
            this.Controls.Add(this.labelHeaderErrRx);
            this.Controls.Add(this.lblErrTxHS2);
            this.Controls.Add(this.lblErrRxTotal);
            this.Controls.Add(this.lblErrTxPriv);
            this.Controls.Add(this.lblErrRxHS2);
            this.Controls.Add(this.lblErrTxPSCM);
            this.Controls.Add(this.lblErrRxPriv);
            this.Controls.Add(this.lblErrTxHS1);
            this.Controls.Add(this.lblErrRxPSCM);
            this.Controls.Add(this.lblErrRxHS1);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblHeaderCount);
            this.Controls.Add(this.lblCountTotal);
            this.Controls.Add(this.lblCountHS2);
            this.Controls.Add(this.lblCountPriv);
            this.Controls.Add(this.lblCountPSCM);
            this.Controls.Add(this.lblCountHS1);
            this.Controls.Add(this.lblRateTotal);
            this.Controls.Add(this.lblRateHS2);
            this.Controls.Add(this.lblRatePriv);
            this.Controls.Add(this.lblRatePSCM);
            this.Controls.Add(this.lblRateHS1);
            this.Controls.Add(this.lblHeaderRate);
            this.Controls.Add(this.lblHeaderTx);
            this.Controls.Add(this.lblHeaderTotal);
            this.Controls.Add(this.lblHeaderHS2);
            this.Controls.Add(this.lblHeaderPriv);
            this.Controls.Add(this.lblHeaderPSCM);
            this.Controls.Add(this.lblHeaderHS1);
            this.Controls.Add(this.lblHeaderRx);
            this.Controls.Add(this.cbTxHS2);
            this.Controls.Add(this.cbTxPriv);
            this.Controls.Add(this.cbTxPSCM);
            this.Controls.Add(this.cbTxHS1);
            this.Controls.Add(this.cbRxHS2);
            this.Controls.Add(this.cbRxPriv);
            this.Controls.Add(this.cbRxPSCM);
            this.Controls.Add(this.cbRxHS1);
            this.Controls.Add(this.cbAutoRecord);
            this.Controls.Add(this.cbAutoSelect);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.listDevices);
            this.Controls.Add(this.btnRecord);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(619, 225);
            this.Name = "FormMain";
            this.Text = "Drive-By-Wire Logger v1.4";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRecord;
        private System.Windows.Forms.Timer timerUsb;
        private System.Windows.Forms.ListView listDevices;
        private System.Windows.Forms.ColumnHeader colBus;
        private System.Windows.Forms.ColumnHeader colVersion;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.CheckBox cbAutoSelect;
        private System.Windows.Forms.CheckBox cbAutoRecord;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblHeaderRx;
        private System.Windows.Forms.Label lblHeaderTx;
        private System.Windows.Forms.Label lblHeaderRate;
        private System.Windows.Forms.Label lblHeaderCount;
        private System.Windows.Forms.Label lblHeaderHS2;
        private System.Windows.Forms.Label lblHeaderPSCM;
        private System.Windows.Forms.Label lblHeaderPriv;
        private System.Windows.Forms.Label lblHeaderHS1;
        private System.Windows.Forms.Label lblHeaderTotal;
        private System.Windows.Forms.Label labelHeaderErrRx;
        private System.Windows.Forms.Label labelHeaderErrTx;
        private System.Windows.Forms.CheckBox cbRxHS2;
        private System.Windows.Forms.CheckBox cbRxPSCM;
        private System.Windows.Forms.CheckBox cbRxPriv;
        private System.Windows.Forms.CheckBox cbRxHS1;
        private System.Windows.Forms.CheckBox cbTxHS2;
        private System.Windows.Forms.CheckBox cbTxPSCM;
        private System.Windows.Forms.CheckBox cbTxPriv;
        private System.Windows.Forms.CheckBox cbTxHS1;
        private System.Windows.Forms.Label lblRateHS2;
        private System.Windows.Forms.Label lblRatePSCM;
        private System.Windows.Forms.Label lblRatePriv;
        private System.Windows.Forms.Label lblRateHS1;
        private System.Windows.Forms.Label lblRateTotal;
        private System.Windows.Forms.Label lblCountHS2;
        private System.Windows.Forms.Label lblCountPSCM;
        private System.Windows.Forms.Label lblCountPriv;
        private System.Windows.Forms.Label lblCountHS1;
        private System.Windows.Forms.Label lblCountTotal;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblErrRxTotal;
        private System.Windows.Forms.Label lblErrRxHS2;
        private System.Windows.Forms.Label lblErrRxPriv;
        private System.Windows.Forms.Label lblErrRxPSCM;
        private System.Windows.Forms.Label lblErrRxHS1;
        private System.Windows.Forms.Label lblErrTxHS1;
        private System.Windows.Forms.Label lblErrTxPSCM;
        private System.Windows.Forms.Label lblErrTxPriv;
        private System.Windows.Forms.Label lblErrTxHS2;
        private System.Windows.Forms.Label lblErrTxTotal;
    }
}
