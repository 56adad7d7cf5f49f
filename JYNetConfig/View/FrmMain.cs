/*
 * The main window hosts the network and serial editor forms in two tabs and turns their "read" and
 * "write" requests into server calls. A write first copies both pages' current settings into the
 * shared model, so the block sent matches what the pages show. Server log lines arrive on worker
 * threads and are marshalled to the text box through Invoke.
 */
using System;
using System.Windows.Forms;
using JYCommon;
using JYNetConfig.Common;

namespace JYNetConfig.View
{
    public partial class FrmMain : Form
    {
        private FrmNet frmnet = new FrmNet();
        private FrmSerial frmserial = new FrmSerial();

        public FrmMain()
        {
            InitializeComponent();
            this.Text = CHelp.ProductName + " " + CHelp.ProductVer;
            ShowPage(tabNet, frmnet);
            ShowPage(tabSerial, frmserial);
            frmnet.wroprevent += WROpr;
            frmserial.wroprevent += WROpr;
            // The server holds a single delegate, so each new main window replaces the previous
            // window's handler.
            SysRun.svr.ShowDebugInfo = ShowDebugInfo;
        }

        private void ShowPage(TabPage page, Form frm)
        {
            // A form must stop being top-level before it can be added to a tab page as a child
            // control.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            page.Controls.Add(frm);
            frm.Show();
        }

        private void WROpr(string opr)
        {
            if (opr == "read")
            {
                SysRun.svr.Read();
            }
            else if (opr == "write")
            {
                SysRun.svr.clientinfo.model.SocketModel = frmnet.UIGetSocketConfigModel();
                SysRun.svr.clientinfo.model.SerialConfig = frmserial.UIGetSerialConfigModel();
                SysRun.svr.Write();
            }
        }

        /// <summary>
        /// svr 的线程送来的调试信息，经 Invoke 加到界面线程
        /// </summary>
        private void ShowDebugInfo(string info)
        {
            if (InvokeRequired)
            {
                Invoke(new CDebugInfo.ShowDebugInfoDelegate(ShowDebugInfo), info);
                return;
            }
            txtDebug.AppendText(DateTime.Now.ToString("HH:mm:ss ") + info + Environment.NewLine);
        }
    }
}
