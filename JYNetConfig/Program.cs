/*
 * Starts the device listener before the message loop, so a device can connect while the main
 * window is open.
 */
using System;
using System.Windows.Forms;
using JYCommon;
using JYNetConfig.View;

namespace JYNetConfig
{
    static class Program
    {
        /// <summary>
        /// 启动与设备的连接，然后显示主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SysRun.svr.Start();
            Application.Run(new FrmMain());
        }
    }
}
