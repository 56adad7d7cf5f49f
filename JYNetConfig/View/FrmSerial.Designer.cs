namespace JYNetConfig.View
{
    partial class FrmSerial
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvmain = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxChannel = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpsel = new System.Windows.Forms.GroupBox();
            this.btnNetClear = new System.Windows.Forms.Button();
            this.btnSerialClear = new System.Windows.Forms.Button();
            this.cbxNetChannel = new System.Windows.Forms.CheckedListBox();
            this.cbxSerialChannel = new System.Windows.Forms.CheckedListBox();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.cbxDataBits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxStopBit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ColChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBaud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDataBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStopBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNetChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpsel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvmain
            // 
            this.dgvmain.AllowUserToAddRows = false;
            this.dgvmain.AllowUserToDeleteRows = false;
            this.dgvmain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvmain.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvmain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChannel,
            this.ColBaud,
            this.ColParity,
            this.ColDataBits,
            this.ColStopBits,
            this.ColNetChannel,
            this.ColSerialChannel});
            this.dgvmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmain.Location = new System.Drawing.Point(0, 200);
            this.dgvmain.Name = "dgvmain";
            this.dgvmain.ReadOnly = true;
            this.dgvmain.RowHeadersVisible = false;
            this.dgvmain.RowTemplate.Height = 23;
            this.dgvmain.Size = new System.Drawing.Size(561, 340);
            this.dgvmain.TabIndex = 7;
            this.dgvmain.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmain_CellContentDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "通道选择：";
            // 
            // cbxChannel
            // 
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5"});
            this.cbxChannel.Location = new System.Drawing.Point(95, 26);
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.Size = new System.Drawing.Size(101, 20);
            this.cbxChannel.TabIndex = 14;
            this.cbxChannel.Text = "COM1";
            this.cbxChannel.SelectedIndexChanged += new System.EventHandler(this.cbxChannel_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpsel);
            this.groupBox1.Controls.Add(this.cbxParity);
            this.groupBox1.Controls.Add(this.cbxDataBits);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxBaudRate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbxStopBit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxChannel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 200);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络通道配置";
            // 
            // grpsel
            // 
            this.grpsel.Controls.Add(this.btnNetClear);
            this.grpsel.Controls.Add(this.cbxNetChannel);
            this.grpsel.Location = new System.Drawing.Point(265, 20);
            this.grpsel.Name = "grpsel";
            this.grpsel.Size = new System.Drawing.Size(123, 160);
            this.grpsel.TabIndex = 30;
            this.grpsel.TabStop = false;
            this.grpsel.Text = "单向转发 透明传输";
            // 
            // btnNetClear
            // 
            this.btnNetClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNetClear.Location = new System.Drawing.Point(17, 129);
            this.btnNetClear.Name = "btnNetClear";
            this.btnNetClear.Size = new System.Drawing.Size(68, 25);
            this.btnNetClear.TabIndex = 76;
            this.btnNetClear.Text = "清空";
            this.btnNetClear.UseVisualStyleBackColor = true;
            this.btnNetClear.Click += new System.EventHandler(this.btnNetClear_Click);
            // 
            // btnSerialClear
            // 
            this.btnSerialClear.Enabled = false;
            this.btnSerialClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSerialClear.Location = new System.Drawing.Point(427, 366);
            this.btnSerialClear.Name = "btnSerialClear";
            this.btnSerialClear.Size = new System.Drawing.Size(68, 25);
            this.btnSerialClear.TabIndex = 75;
            this.btnSerialClear.Text = "清空";
            this.btnSerialClear.UseVisualStyleBackColor = true;
            this.btnSerialClear.Visible = false;
            this.btnSerialClear.Click += new System.EventHandler(this.btnSerialClear_Click);
            // 
            // cbxNetChannel
            // 
            this.cbxNetChannel.FormattingEnabled = true;
            this.cbxNetChannel.Items.AddRange(new object[] {
            "网络通道1",
            "网络通道2",
            "网络通道3",
            "网络通道4",
            "网络通道5",
            "网络通道6"});
            this.cbxNetChannel.Location = new System.Drawing.Point(17, 20);
            this.cbxNetChannel.Name = "cbxNetChannel";
            this.cbxNetChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxNetChannel.TabIndex = 20;
            // 
            // cbxSerialChannel
            // 
            this.cbxSerialChannel.Enabled = false;
            this.cbxSerialChannel.FormattingEnabled = true;
            this.cbxSerialChannel.Items.AddRange(new object[] {
            "串口1",
            "串口2",
            "串口3",
            "串口4",
            "串口5"});
            this.cbxSerialChannel.Location = new System.Drawing.Point(427, 260);
            this.cbxSerialChannel.Name = "cbxSerialChannel";
            this.cbxSerialChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxSerialChannel.TabIndex = 21;
            this.cbxSerialChannel.Visible = false;
            // 
            // cbxParity
            // 
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cbxParity.Location = new System.Drawing.Point(95, 78);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(101, 20);
            this.cbxParity.TabIndex = 25;
            // 
            // cbxDataBits
            // 
            this.cbxDataBits.FormattingEnabled = true;
            this.cbxDataBits.Items.AddRange(new object[] {
            "8",
            "7"});
            this.cbxDataBits.Location = new System.Drawing.Point(95, 104);
            this.cbxDataBits.Name = "cbxDataBits";
            this.cbxDataBits.Size = new System.Drawing.Size(101, 20);
            this.cbxDataBits.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(39, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "数据位：";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbxBaudRate.Location = new System.Drawing.Point(95, 52);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(101, 20);
            this.cbxBaudRate.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(39, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "波特率：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(39, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "停止位：";
            // 
            // cbxStopBit
            // 
            this.cbxStopBit.FormattingEnabled = true;
            this.cbxStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbxStopBit.Location = new System.Drawing.Point(95, 130);
            this.cbxStopBit.Name = "cbxStopBit";
            this.cbxStopBit.Size = new System.Drawing.Size(101, 20);
            this.cbxStopBit.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(39, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "校验位：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 200);
            this.panel1.TabIndex = 8;
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(457, 164);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 80;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnWrite.Location = new System.Drawing.Point(457, 128);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 76;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopy.Location = new System.Drawing.Point(457, 52);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(68, 25);
            this.btnCopy.TabIndex = 74;
            this.btnCopy.Text = "复制";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate.Location = new System.Drawing.Point(457, 92);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(68, 25);
            this.btnUpdate.TabIndex = 73;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(457, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 25);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "恢复";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ColChannel
            // 
            this.ColChannel.HeaderText = "网络通道";
            this.ColChannel.Name = "ColChannel";
            this.ColChannel.ReadOnly = true;
            // 
            // ColBaud
            // 
            this.ColBaud.HeaderText = "波特率";
            this.ColBaud.Name = "ColBaud";
            this.ColBaud.ReadOnly = true;
            // 
            // ColParity
            // 
            this.ColParity.HeaderText = "校验位";
            this.ColParity.Name = "ColParity";
            this.ColParity.ReadOnly = true;
            // 
            // ColDataBits
            // 
            this.ColDataBits.HeaderText = "数据位";
            this.ColDataBits.Name = "ColDataBits";
            this.ColDataBits.ReadOnly = true;
            // 
            // ColStopBits
            // 
            this.ColStopBits.HeaderText = "停止位";
            this.ColStopBits.Name = "ColStopBits";
            this.ColStopBits.ReadOnly = true;
            // 
            // ColNetChannel
            // 
            this.ColNetChannel.HeaderText = "网络透传";
            this.ColNetChannel.Name = "ColNetChannel";
            this.ColNetChannel.ReadOnly = true;
            // 
            // ColSerialChannel
            // 
            this.ColSerialChannel.HeaderText = "串口透传";
            this.ColSerialChannel.Name = "ColSerialChannel";
            this.ColSerialChannel.ReadOnly = true;
            this.ColSerialChannel.Visible = false;
            // 
            // FrmSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(561, 540);
            this.Controls.Add(this.btnSerialClear);
            this.Controls.Add(this.cbxSerialChannel);
            this.Controls.Add(this.dgvmain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSerial";
            this.Text = "FrmSerial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSerial_FormClosing);
            this.Load += new System.EventHandler(this.FrmSerial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpsel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvmain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxChannel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.ComboBox cbxDataBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxStopBit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpsel;
        private System.Windows.Forms.CheckedListBox cbxNetChannel;
        private System.Windows.Forms.CheckedListBox cbxSerialChannel;
        public System.Windows.Forms.Button btnCopy;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNetClear;
        public System.Windows.Forms.Button btnSerialClear;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBaud;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColParity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDataBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStopBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNetChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialChannel;
    }
}
