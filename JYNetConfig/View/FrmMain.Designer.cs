namespace JYNetConfig.View
{
    partial class FrmMain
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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabNet = new System.Windows.Forms.TabPage();
            this.tabSerial = new System.Windows.Forms.TabPage();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabNet);
            this.tabMain.Controls.Add(this.tabSerial);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(570, 570);
            this.tabMain.TabIndex = 0;
            // 
            // tabNet
            // 
            this.tabNet.Location = new System.Drawing.Point(4, 22);
            this.tabNet.Name = "tabNet";
            this.tabNet.Size = new System.Drawing.Size(562, 544);
            this.tabNet.TabIndex = 0;
            this.tabNet.Text = "网络通道";
            // 
            // tabSerial
            // 
            this.tabSerial.Location = new System.Drawing.Point(4, 22);
            this.tabSerial.Name = "tabSerial";
            this.tabSerial.Size = new System.Drawing.Size(562, 544);
            this.tabSerial.TabIndex = 1;
            this.tabSerial.Text = "串口通道";
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDebug.Location = new System.Drawing.Point(0, 570);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(570, 120);
            this.txtDebug.TabIndex = 1;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 690);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.txtDebug);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabNet;
        private System.Windows.Forms.TabPage tabSerial;
        private System.Windows.Forms.TextBox txtDebug;
    }
}
