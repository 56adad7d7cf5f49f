/*
 * Test helpers that drive the real main window and play the device over TCP. The static
 * constructor starts the one shared server once per test run. Each CUi gives the server a fresh
 * model and a new window, and that window takes over the debug output. Waiting pumps window
 * messages, because the server's threads reach the UI through Invoke.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using JYCommon;
using JYMethord;
using JYModel;
using JYNetConfig.View;
using Xunit;

namespace JYNetConfig.Tests
{
    /// <summary>
    /// The main window as the program shows it, over svr listening on a free loopback port.
    /// </summary>
    public class CUi : IDisposable
    {
        public FrmMain frm;

        static CUi()
        {
            // Binding port 0 lets the system pick a free port. The probe is stopped so the server
            // can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            SysRun.svr.port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            SysRun.svr.Start();
        }

        public CUi()
        {
            // A new model keeps edits from earlier tests out of this one.
            SysRun.svr.clientinfo.model = new CEquipModel();
            frm = new FrmMain();
            frm.Show();
            Application.DoEvents();
        }

        public Form Page(string name)
        {
            Form page = Find<Form>(frm, name);
            // FrmMain added each page form to its tab page, so the form's parent is the tab to
            // select.
            Find<TabControl>(frm, "tabMain").SelectedTab = (TabPage)page.Parent;
            Application.DoEvents();
            return page;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // The search covers all descendants; with no match, indexing [0] throws.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks the button; a message box that the click shows is closed, and its caption
        /// returned. Null where none shows.
        /// </summary>
        public static string Click(Control root, string name)
        {
            string shown = null;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The timer ticks on the UI thread even inside a modal loop started by the click,
                // so the box is closed from the tick and PerformClick can return.
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal)
                        {
                            shown = f.Text;
                            f.Close();
                            return;
                        }
                    }
                };
                closer.Start();
                Find<Button>(root, name).PerformClick();
                Application.DoEvents();
            }
            return shown;
        }

        public string DebugText
        {
            get { return Find<TextBox>(frm, "txtDebug").Text; }
        }

        public void WaitFor(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumping messages lets pending Invoke calls from server threads finish. After five
            // seconds the final assert fails the test.
            while (!done() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        public void Dispose()
        {
            Find<Form>(frm, "FrmNet").Close();
            Find<Form>(frm, "FrmSerial").Close();
            frm.Close();
            frm.Dispose();
        }
    }

    /// <summary>
    /// The test's side of a device connected to svr.
    /// </summary>
    public class CDevice : IDisposable
    {
        private CUi ui;
        private TcpClient client;

        public CDevice(CUi ui)
        {
            this.ui = ui;
            client = new TcpClient("127.0.0.1", SysRun.svr.port);
            // The constructor returns only after the server's accept loop has stored this
            // connection.
            ui.WaitFor(() => SysRun.svr.clientinfo.client != null);
        }

        public byte[] ReadFrame(byte cmd)
        {
            byte[] head = Read(3);
            Assert.Equal(cmd, head[0]);
            return Read(CHex.bytetou16(head, 1));
        }

        private byte[] Read(int len)
        {
            byte[] buf = new byte[len];
            // A read times out with an exception instead of hanging. A zero-byte read means the
            // server closed the connection.
            client.GetStream().ReadTimeout = 5000;
            for (int n = 0, got; n < len; n += got)
            {
                got = client.GetStream().Read(buf, n, len - n);
                Assert.NotEqual(0, got);
            }
            return buf;
        }

        public void Send(byte cmd, byte[] data)
        {
            byte[] frame = new byte[3 + data.Length];
            frame[0] = cmd;
            CHex.u16tobyte((UInt16)data.Length).CopyTo(frame, 1);
            data.CopyTo(frame, 3);
            client.GetStream().Write(frame, 0, frame.Length);
        }

        public void Dispose()
        {
            client.Close();
            // The disconnect line is logged after the receive loop clears clientinfo.client, so
            // the next CDevice cannot mistake this stale client for its own.
            ui.WaitFor(() => ui.DebugText.Contains("设备已断开"));
        }
    }
}
